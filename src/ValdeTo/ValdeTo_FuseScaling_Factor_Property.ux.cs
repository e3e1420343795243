/*
 * Exposes the Factor of one Scaling node as a float binding property. Get and Set read and write
 * the node, and no copy is kept here.
 */
using Uno;
using Uno.UX;
using Uno.Collections;
using Fuse;
using Fuse.Controls;
using Fuse.Elements;
using Fuse.Controls.Native;
using Fuse.Controls.Native.Android;
using Fuse.Drawing;
using Fuse.Effects;
using Fuse.Layouts;
using Fuse.Navigation;
using Fuse.Triggers;
using Fuse.Triggers.Actions;
using Fuse.Animations;
namespace ValdeTo
{
    /// <summary>
    /// Binding wrapper for Scaling.Factor. Set assigns the property directly and ignores the origin,
    /// so SupportsOriginSetter returns false.
    /// </summary>
    sealed class ValdeTo_FuseScaling_Factor_Property: global::Uno.UX.Property<float>
    {
        global::Fuse.Scaling _obj;
        /// <summary>
        /// Bindings compare the Name made from this selector with the selector in change
        /// notifications, so it has to be the one the node raises for Factor.
        /// </summary>
        public ValdeTo_FuseScaling_Factor_Property(global::Fuse.Scaling obj, global::Uno.UX.Selector name): base(name)
        {
            _obj = obj;
        }
        public override global::Uno.UX.PropertyObject Object { get { return _obj; } }
        /// <summary>
        /// Because this is false, a DataBinding registers no listener on the node, so a Factor set
        /// by other code never reaches the bound Observable.
        /// </summary>
        public override bool SupportsOriginSetter { get { return false; } }
        public override float Get()
        {
            return _obj.Factor;
        }
        public override void Set(float v, global::Uno.UX.IPropertyListener origin)
        {
            _obj.Factor = v;
        }
    }
}
