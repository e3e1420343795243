/*
 * Exposes a Text's TextColor as a Property<Float4>. PageWithTitle binds it so the header title's
 * color follows HeaderTextColor.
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
    sealed class ValdeTo_FuseControlsText_TextColor_Property: global::Uno.UX.Property<global::Uno.Float4>
    {
        global::Fuse.Controls.Text _obj;
        public ValdeTo_FuseControlsText_TextColor_Property(global::Fuse.Controls.Text obj, global::Uno.UX.Selector name): base(name)
        {
            _obj = obj;
        }
        public override global::Uno.UX.PropertyObject Object { get { return _obj; } }
        /// <summary>
        /// False because Set assigns TextColor directly, so the origin listener is never passed to
        /// the Text.
        /// </summary>
        public override bool SupportsOriginSetter { get { return false; } }
        public override global::Uno.Float4 Get()
        {
            return _obj.TextColor;
        }
        public override void Set(global::Uno.Float4 v, global::Uno.UX.IPropertyListener origin)
        {
            _obj.TextColor = v;
        }
    }
}
