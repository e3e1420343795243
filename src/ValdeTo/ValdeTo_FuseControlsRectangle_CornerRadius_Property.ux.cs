/*
 * Exposes a Rectangle's CornerRadius as a Property<Float4>, so it can be read and written through
 * the Property interface under the selector given at construction.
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
    sealed class ValdeTo_FuseControlsRectangle_CornerRadius_Property: global::Uno.UX.Property<global::Uno.Float4>
    {
        global::Fuse.Controls.Rectangle _obj;
        public ValdeTo_FuseControlsRectangle_CornerRadius_Property(global::Fuse.Controls.Rectangle obj, global::Uno.UX.Selector name): base(name)
        {
            _obj = obj;
        }
        public override global::Uno.UX.PropertyObject Object { get { return _obj; } }
        /// <summary>
        /// False because Set below assigns the plain property, so the origin argument is dropped
        /// instead of reaching the Rectangle.
        /// </summary>
        public override bool SupportsOriginSetter { get { return false; } }
        public override global::Uno.Float4 Get()
        {
            return _obj.CornerRadius;
        }
        public override void Set(global::Uno.Float4 v, global::Uno.UX.IPropertyListener origin)
        {
            _obj.CornerRadius = v;
        }
    }
}
