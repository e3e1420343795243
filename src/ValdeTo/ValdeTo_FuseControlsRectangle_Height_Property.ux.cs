/*
 * Exposes a Rectangle's Height as a Property<Size>, where a Size carries both a number and a unit,
 * for typed reads and writes.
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
    sealed class ValdeTo_FuseControlsRectangle_Height_Property: global::Uno.UX.Property<global::Uno.UX.Size>
    {
        global::Fuse.Controls.Rectangle _obj;
        public ValdeTo_FuseControlsRectangle_Height_Property(global::Fuse.Controls.Rectangle obj, global::Uno.UX.Selector name): base(name)
        {
            _obj = obj;
        }
        public override global::Uno.UX.PropertyObject Object { get { return _obj; } }
        public override bool SupportsOriginSetter { get { return false; } }
        public override global::Uno.UX.Size Get()
        {
            return _obj.Height;
        }
        public override void Set(global::Uno.UX.Size v, global::Uno.UX.IPropertyListener origin)
        {
            // The plain assignment ignores origin, hence SupportsOriginSetter is false. The Size
            // keeps its unit, so a percent height stays percent.
            _obj.Height = v;
        }
    }
}
