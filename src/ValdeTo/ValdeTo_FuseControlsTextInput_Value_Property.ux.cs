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
    /// Binding wrapper for TextInput.Value. The origin is passed through SetValue, so a two-way
    /// binding is not echoed its own change, and what is typed reaches the other listeners.
    /// </summary>
    sealed class ValdeTo_FuseControlsTextInput_Value_Property: global::Uno.UX.Property<string>
    {
        global::Fuse.Controls.TextInput _obj;
        public ValdeTo_FuseControlsTextInput_Value_Property(global::Fuse.Controls.TextInput obj, global::Uno.UX.Selector name): base(name)
        {
            _obj = obj;
        }
        public override global::Uno.UX.PropertyObject Object { get { return _obj; } }
        public override bool SupportsOriginSetter { get { return true; } }
        public override string Get()
        {
            return _obj.Value;
        }
        public override void Set(string v, global::Uno.UX.IPropertyListener origin)
        {
            _obj.SetValue(v, origin);
        }
    }
}
