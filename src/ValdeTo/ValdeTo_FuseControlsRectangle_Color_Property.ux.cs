/*
 * Exposes a Rectangle's Color as a Property<Float4>, with a typed Get and Set under the selector
 * passed to the constructor.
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
    sealed class ValdeTo_FuseControlsRectangle_Color_Property: global::Uno.UX.Property<global::Uno.Float4>
    {
        global::Fuse.Controls.Rectangle _obj;
        public ValdeTo_FuseControlsRectangle_Color_Property(global::Fuse.Controls.Rectangle obj, global::Uno.UX.Selector name): base(name)
        {
            _obj = obj;
        }
        public override global::Uno.UX.PropertyObject Object { get { return _obj; } }
        public override bool SupportsOriginSetter { get { return true; } }
        public override global::Uno.Float4 Get()
        {
            return _obj.Color;
        }
        public override void Set(global::Uno.Float4 v, global::Uno.UX.IPropertyListener origin)
        {
            // Calls SetColor rather than assigning the plain property, so the origin listener is
            // passed on. SupportsOriginSetter returns true to match.
            _obj.SetColor(v, origin);
        }
    }
}
