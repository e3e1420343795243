/*
 * Exposes a Panel's Opacity as a float binding property. Get reads the panel's current value, and
 * Set goes through SetOpacity together with the caller.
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
    /// Binding wrapper for Panel.Opacity. The origin is passed through SetOpacity, so
    /// SupportsOriginSetter reports true.
    /// </summary>
    sealed class ValdeTo_FuseControlsPanel_Opacity_Property: global::Uno.UX.Property<float>
    {
        global::Fuse.Controls.Panel _obj;
        public ValdeTo_FuseControlsPanel_Opacity_Property(global::Fuse.Controls.Panel obj, global::Uno.UX.Selector name): base(name)
        {
            _obj = obj;
        }
        public override global::Uno.UX.PropertyObject Object { get { return _obj; } }
        /// <summary>
        /// True makes a DataBinding add itself as a listener on the panel, so it writes each
        /// Opacity change it hears back to the bound Observable.
        /// </summary>
        public override bool SupportsOriginSetter { get { return true; } }
        public override float Get()
        {
            // The value is read fresh on each call, so a PropertyBinding copying from this
            // property gets the latest opacity.
            return _obj.Opacity;
        }
        public override void Set(float v, global::Uno.UX.IPropertyListener origin)
        {
            _obj.SetOpacity(v, origin);
        }
    }
}
