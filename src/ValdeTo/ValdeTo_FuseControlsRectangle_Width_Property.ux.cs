/*
 * Exposes a Rectangle's Width, a Uno.UX.Size, as a binding property whose Get and Set go straight
 * to the rectangle.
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
    /// Binding wrapper for Rectangle.Width. Set assigns the property directly and ignores the
    /// origin, so SupportsOriginSetter returns false.
    /// </summary>
    sealed class ValdeTo_FuseControlsRectangle_Width_Property: global::Uno.UX.Property<global::Uno.UX.Size>
    {
        global::Fuse.Controls.Rectangle _obj;
        /// <summary>
        /// Bindings compare the Name built from this selector with the selector in change
        /// notifications, so it has to be the one the rectangle raises for Width.
        /// </summary>
        public ValdeTo_FuseControlsRectangle_Width_Property(global::Fuse.Controls.Rectangle obj, global::Uno.UX.Selector name): base(name)
        {
            _obj = obj;
        }
        public override global::Uno.UX.PropertyObject Object { get { return _obj; } }
        /// <summary>
        /// Because this is false, a DataBinding adds no listener, and a width set on the rectangle
        /// by other code is not copied back to the data source.
        /// </summary>
        public override bool SupportsOriginSetter { get { return false; } }
        public override global::Uno.UX.Size Get()
        {
            return _obj.Width;
        }
        public override void Set(global::Uno.UX.Size v, global::Uno.UX.IPropertyListener origin)
        {
            _obj.Width = v;
        }
    }
}
