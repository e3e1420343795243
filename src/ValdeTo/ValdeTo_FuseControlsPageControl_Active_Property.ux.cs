/*
 * Exposes which child a PageControl shows as a Visual binding property, so a binding can switch
 * pages by setting it. Reads and writes go straight to the control.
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
    /// Binding wrapper for PageControl.Active, the page shown. Set assigns the property directly
    /// and ignores the origin, so SupportsOriginSetter returns false.
    /// </summary>
    sealed class ValdeTo_FuseControlsPageControl_Active_Property: global::Uno.UX.Property<global::Fuse.Visual>
    {
        global::Fuse.Controls.PageControl _obj;
        /// <summary>
        /// Bindings compare the Name built from this selector with the selector in each change
        /// notification, so it has to be the selector the control raises when Active changes.
        /// </summary>
        public ValdeTo_FuseControlsPageControl_Active_Property(global::Fuse.Controls.PageControl obj, global::Uno.UX.Selector name): base(name)
        {
            _obj = obj;
        }
        public override global::Uno.UX.PropertyObject Object { get { return _obj; } }
        /// <summary>
        /// Because this is false, a DataBinding adds no listener on the control, so a page change
        /// made by other code is not copied back to the data source.
        /// </summary>
        public override bool SupportsOriginSetter { get { return false; } }
        public override global::Fuse.Visual Get()
        {
            return _obj.Active;
        }
        public override void Set(global::Fuse.Visual v, global::Uno.UX.IPropertyListener origin)
        {
            _obj.Active = v;
        }
    }
}
