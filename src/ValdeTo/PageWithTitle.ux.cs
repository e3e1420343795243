/*
 * Builds a page with a header strip docked at the top and a see-through instructions panel at the
 * bottom, and exposes HeaderColor, HeaderTextColor and Instructions as properties that report
 * their changes. The constructor builds the child tree once. It wraps each page property, and each
 * child property it drives, in a Property object, and a PropertyBinding pairs them: the header
 * Text follows Title and HeaderTextColor, the header Panel follows HeaderColor, and the bottom
 * Text follows Instructions. The setters call OnPropertyChanged only when a value really changes.
 * The static constructor fills the selectors before any instance exists.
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
    public class PageWithTitle: Fuse.Controls.Page
    {
        /// <summary>
        /// Backing stores for the three page properties. The getters read them, and only the
        /// matching Set methods write them, so every write goes through the change check.
        /// </summary>
        global::Uno.Float4 _field_HeaderColor;
        global::Uno.Float4 _field_HeaderTextColor;
        string _field_Instructions;
        /// <summary>
        /// Resolves each property name to a Selector once for the type. Both Text children reuse
        /// the same "Value" selector.
        /// </summary>
        static PageWithTitle()
        {
            __selector0 = global::Uno.UX.Selector.Get("Value");
            __selector1 = global::Uno.UX.Selector.Get("Title");
            __selector2 = global::Uno.UX.Selector.Get("TextColor");
            __selector3 = global::Uno.UX.Selector.Get("HeaderTextColor");
            __selector4 = global::Uno.UX.Selector.Get("Color");
            __selector5 = global::Uno.UX.Selector.Get("HeaderColor");
            __selector6 = global::Uno.UX.Selector.Get("Instructions");
            __selector7 = global::Uno.UX.Selector.Get("self");
        }
        /**
            Set default header color
        */
        [global::Uno.UX.UXOriginSetter("SetHeaderColor")]
        public global::Uno.Float4 HeaderColor
        {
            get { return _field_HeaderColor; }
            set { SetHeaderColor(value, null); }
        }
        /// <summary>
        /// Writes and notifies only when the new Float4 differs, so setting the same color twice
        /// raises one change. The origin is passed on so listeners can tell which one caused the
        /// update.
        /// </summary>
        public void SetHeaderColor(global::Uno.Float4 value, global::Uno.UX.IPropertyListener origin)
        {
            if (value != _field_HeaderColor)
            {
                _field_HeaderColor = value;
                OnPropertyChanged(__selector5, origin);
            }
        }
        [global::Uno.UX.UXOriginSetter("SetHeaderTextColor")]
        public global::Uno.Float4 HeaderTextColor
        {
            get { return _field_HeaderTextColor; }
            set { SetHeaderTextColor(value, null); }
        }
        public void SetHeaderTextColor(global::Uno.Float4 value, global::Uno.UX.IPropertyListener origin)
        {
            if (value != _field_HeaderTextColor)
            {
                _field_HeaderTextColor = value;
                OnPropertyChanged(__selector3, origin);
            }
        }
        [global::Uno.UX.UXOriginSetter("SetInstructions")]
        public string Instructions
        {
            get { return _field_Instructions; }
            set { SetInstructions(value, null); }
        }
        /// <summary>
        /// Strings compare by value. The field starts out null, so assigning null before any other
        /// value raises no change.
        /// </summary>
        public void SetInstructions(string value, global::Uno.UX.IPropertyListener origin)
        {
            if (value != _field_Instructions)
            {
                _field_Instructions = value;
                OnPropertyChanged(__selector6, origin);
            }
        }
        [global::Uno.UX.UXConstructor]
        public PageWithTitle()
        {
            // Every child and binding is built here, so the header and the bottom panel exist as
            // soon as the page is constructed.
            InitializeUX();
        }
        void InitializeUX()
        {
            var temp = new global::Fuse.Controls.Text();
            // Each wrapper pairs an object with the selector of the property it exposes. Here temp
            // is the header Text, temp1 the header Panel and temp2 the bottom Text.
            temp_Value_inst = new global::ValdeTo_FuseControlsText_Value_Property(temp, __selector0);
            this_Title_inst = new global::ValdeTo.ValdeTo_PageWithTitle_Title_Property(this, __selector1);
            temp_TextColor_inst = new global::ValdeTo.ValdeTo_FuseControlsText_TextColor_Property(temp, __selector2);
            this_HeaderTextColor_inst = new global::ValdeTo.ValdeTo_PageWithTitle_HeaderTextColor_Property(this, __selector3);
            var temp1 = new global::Fuse.Controls.Panel();
            temp1_Color_inst = new global::ValdeTo.ValdeTo_FuseControlsPanel_Color_Property(temp1, __selector4);
            this_HeaderColor_inst = new global::ValdeTo.ValdeTo_PageWithTitle_HeaderColor_Property(this, __selector5);
            var temp2 = new global::Fuse.Controls.Text();
            temp2_Value_inst = new global::ValdeTo_FuseControlsText_Value_Property(temp2, __selector0);
            this_Instructions_inst = new global::ValdeTo.ValdeTo_PageWithTitle_Instructions_Property(this, __selector6);
            var dockLayout = new global::Fuse.Layouts.DockLayout();
            var stackPanel = new global::Fuse.Controls.StackPanel();
            // Each binding ties a child's property, the first argument, to the page property it
            // mirrors, the second. The bindings are attached to the controls' Bindings lists
            // below.
            var titleBinding = new global::Fuse.Controls.PropertyBinding<string>(temp_Value_inst, this_Title_inst);
            var textColorBinding = new global::Fuse.Controls.PropertyBinding<global::Uno.Float4>(temp_TextColor_inst, this_HeaderTextColor_inst);
            var headerColorBinding = new global::Fuse.Controls.PropertyBinding<global::Uno.Float4>(temp1_Color_inst, this_HeaderColor_inst);
            var panel = new global::Fuse.Controls.Panel();
            var whileActive = new global::Fuse.Navigation.WhileActive();
            var move = new global::Fuse.Animations.Move();
            var instructionsBinding = new global::Fuse.Controls.PropertyBinding<string>(temp2_Value_inst, this_Instructions_inst);
            // Lets the page itself, not only its children, take hits within its own bounds.
            this.HitTestMode = global::Fuse.Elements.HitTestMode.LocalBoundsAndChildren;
            this.Name = __selector7;
            // Pins the header stack to the top edge once this.Layout is set to the DockLayout
            // below.
            global::Fuse.Controls.DockPanel.SetDock(stackPanel, global::Fuse.Layouts.Dock.Top);
            stackPanel.Children.Add(temp1);
            // Fixed header height of 45 pixels. The title Text inside is centred at font size 22.
            temp1.Height = new global::Uno.UX.Size(45f, global::Uno.UX.Unit.Pixels);
            temp1.Children.Add(temp);
            temp1.Bindings.Add(headerColorBinding);
            temp.FontSize = 22f;
            temp.Alignment = global::Fuse.Elements.Alignment.Center;
            temp.Bindings.Add(titleBinding);
            temp.Bindings.Add(textColorBinding);
            // Black with alpha of about 0.53, so whatever lies behind the instructions shows
            // through.
            panel.Color = new global::Uno.Float4(0f, 0f, 0f, 0.5333334f);
            // Height is 10 percent of the available height, for example 80 on a page 800 tall,
            // aligned to the bottom.
            panel.Height = new global::Uno.UX.Size(10f, global::Uno.UX.Unit.Percent);
            panel.Alignment = global::Fuse.Elements.Alignment.Bottom;
            panel.Children.Add(whileActive);
            panel.Children.Add(temp2);
            // Because Invert is set, the Move below plays while the page is not counted as active
            // at the 0.4 threshold, which slides the instructions away.
            whileActive.Threshold = 0.4f;
            whileActive.Invert = true;
            whileActive.Animators.Add(move);
            // Y of 1 relative to Size moves the panel down by its own height. For example, an
            // 80-tall panel moves 80 down and off the bottom edge over 0.4 seconds with circular
            // easing.
            move.Y = 1f;
            move.Easing = global::Fuse.Animations.Easing.CircularInOut;
            move.Duration = 0.4;
            move.RelativeTo = global::Fuse.TranslationModes.Size;
            temp2.TextColor = new global::Uno.Float4(1f, 1f, 1f, 1f);
            temp2.Alignment = global::Fuse.Elements.Alignment.Center;
            temp2.Margin = new global::Uno.Float4(20f, 20f, 20f, 20f);
            temp2.Bindings.Add(instructionsBinding);
            this.Layout = dockLayout;
            this.Children.Add(stackPanel);
            this.Children.Add(panel);
        }
        static global::Uno.UX.Selector __selector1;
        static global::Uno.UX.Selector __selector4;
        static global::Uno.UX.Selector __selector0;
        static global::Uno.UX.Selector __selector3;
        global::ValdeTo.ValdeTo_FuseControlsPanel_Color_Property temp1_Color_inst;
        global::ValdeTo.ValdeTo_FuseControlsText_TextColor_Property temp_TextColor_inst;
        global::ValdeTo_FuseControlsText_Value_Property temp2_Value_inst;
        global::ValdeTo.ValdeTo_PageWithTitle_Instructions_Property this_Instructions_inst;
        global::ValdeTo.ValdeTo_PageWithTitle_HeaderTextColor_Property this_HeaderTextColor_inst;
        global::ValdeTo_FuseControlsText_Value_Property temp_Value_inst;
        global::ValdeTo.ValdeTo_PageWithTitle_HeaderColor_Property this_HeaderColor_inst;
        global::ValdeTo.ValdeTo_PageWithTitle_Title_Property this_Title_inst;
        static global::Uno.UX.Selector __selector5;
        static global::Uno.UX.Selector __selector2;
        static global::Uno.UX.Selector __selector7;
        static global::Uno.UX.Selector __selector6;
    }
}
