/*
 * Exposes PageWithTitle.HeaderTextColor as a Property<Float4>. It is the source that the header
 * title Text's TextColor binding follows.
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
    sealed class ValdeTo_PageWithTitle_HeaderTextColor_Property: global::Uno.UX.Property<global::Uno.Float4>
    {
        global::ValdeTo.PageWithTitle _obj;
        public ValdeTo_PageWithTitle_HeaderTextColor_Property(global::ValdeTo.PageWithTitle obj, global::Uno.UX.Selector name): base(name)
        {
            _obj = obj;
        }
        public override global::Uno.UX.PropertyObject Object { get { return _obj; } }
        public override bool SupportsOriginSetter { get { return true; } }
        public override global::Uno.Float4 Get()
        {
            return _obj.HeaderTextColor;
        }
        public override void Set(global::Uno.Float4 v, global::Uno.UX.IPropertyListener origin)
        {
            // Routed through SetHeaderTextColor, so only a differing Float4 notifies listeners and
            // the origin is carried along. That is why SupportsOriginSetter is true.
            _obj.SetHeaderTextColor(v, origin);
        }
    }
}
