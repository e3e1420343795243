/*
 * Exposes PageWithTitle.Instructions as a Property<string>. The bottom panel's Text Value binding
 * reads its text from here.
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
    sealed class ValdeTo_PageWithTitle_Instructions_Property: global::Uno.UX.Property<string>
    {
        global::ValdeTo.PageWithTitle _obj;
        public ValdeTo_PageWithTitle_Instructions_Property(global::ValdeTo.PageWithTitle obj, global::Uno.UX.Selector name): base(name)
        {
            _obj = obj;
        }
        public override global::Uno.UX.PropertyObject Object { get { return _obj; } }
        public override bool SupportsOriginSetter { get { return true; } }
        public override string Get()
        {
            return _obj.Instructions;
        }
        public override void Set(string v, global::Uno.UX.IPropertyListener origin)
        {
            // Routed through SetInstructions, which compares strings by value, so writing the same
            // text, or null while the field is still null, raises no change.
            _obj.SetInstructions(v, origin);
        }
    }
}
