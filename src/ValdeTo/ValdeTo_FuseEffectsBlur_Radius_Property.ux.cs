/*
 * Exposes a Blur effect's float Radius as a Property<float>, with a typed Get and Set under the
 * selector passed to the constructor.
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
    sealed class ValdeTo_FuseEffectsBlur_Radius_Property: global::Uno.UX.Property<float>
    {
        global::Fuse.Effects.Blur _obj;
        public ValdeTo_FuseEffectsBlur_Radius_Property(global::Fuse.Effects.Blur obj, global::Uno.UX.Selector name): base(name)
        {
            _obj = obj;
        }
        public override global::Uno.UX.PropertyObject Object { get { return _obj; } }
        public override bool SupportsOriginSetter { get { return false; } }
        public override float Get()
        {
            return _obj.Radius;
        }
        public override void Set(float v, global::Uno.UX.IPropertyListener origin)
        {
            // Direct assignment drops origin, which matches SupportsOriginSetter returning false.
            _obj.Radius = v;
        }
    }
}
