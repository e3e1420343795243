/*
 * Exposes PageWithTitle.HeaderColor as a Property<Float4>. It is the source that the header
 * panel's Color binding follows.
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
    sealed class ValdeTo_PageWithTitle_HeaderColor_Property: global::Uno.UX.Property<global::Uno.Float4>
    {
        global::ValdeTo.PageWithTitle _obj;
        public ValdeTo_PageWithTitle_HeaderColor_Property(global::ValdeTo.PageWithTitle obj, global::Uno.UX.Selector name): base(name)
        {
            _obj = obj;
        }
        public override global::Uno.UX.PropertyObject Object { get { return _obj; } }
        public override bool SupportsOriginSetter { get { return true; } }
        public override global::Uno.Float4 Get()
        {
            return _obj.HeaderColor;
        }
        public override void Set(global::Uno.Float4 v, global::Uno.UX.IPropertyListener origin)
        {
            // Routed through SetHeaderColor, so writing an unchanged value raises no change event
            // and the origin is forwarded. That is why SupportsOriginSetter is true.
            _obj.SetHeaderColor(v, origin);
        }
    }
}
