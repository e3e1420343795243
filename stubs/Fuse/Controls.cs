// Stands in for the Uno/Fuse framework: Fuse's elements and controls. Layout and drawing are
// the renderer's, so sizes, margins, alignment, brushes and effects are only held; what the
// device stand-in shows is each element's text, opacity and active page.
using System.Collections.Generic;
using Uno;
using Uno.UX;

namespace Fuse.Elements
{
	public enum Alignment { Default, Left, Center, CenterLeft, Bottom }
	public enum StretchMode { Uniform, UniformToFill }
	public enum HitTestMode { LocalBounds, LocalBoundsAndChildren }

	public class Element : Visual
	{
		public Size Width { get; set; }
		public Size Height { get; set; }
		public Float4 Margin { get; set; }
		public Float4 Padding { get; set; }
		public Alignment Alignment { get; set; }
		public HitTestMode HitTestMode { get; set; }
		public List<Fuse.Effects.Effect> Effects { get; } = new List<Fuse.Effects.Effect>();
		public float Opacity { get; set; } = 1.0f;

		/// <summary>
		/// This only stores the value. No change is raised and origin is ignored, unlike Fuse,
		/// where SetOpacity notifies the element's property listeners.
		/// </summary>
		public void SetOpacity(float value, IPropertyListener origin) { Opacity = value; }
	}
}

namespace Fuse.Layouts
{
	public enum Dock { Left, Top }
	public enum Orientation { Vertical, Horizontal }

	public class Layout
	{
	}

	public class DockLayout : Layout
	{
	}
}

namespace Fuse.Drawing
{
	public class Brush : PropertyObject
	{
	}

	public class SolidColor : Brush
	{
		public Float4 Color { get; set; }

		/// <summary>
		/// This only stores Color and raises no change, unlike Fuse's SolidColor.SetColor.
		/// </summary>
		public void SetColor(Float4 value, IPropertyListener origin) { Color = value; }
	}

	public class StaticSolidColor : SolidColor
	{
		public StaticSolidColor(Float4 color) { Color = color; }
	}

	public class Stroke : PropertyObject
	{
		public float Width { get; set; }
		public Brush Brush { get; set; }
		public Float4 Color { get; set; }
	}
}

namespace Fuse.Effects
{
	public class Effect : Node
	{
	}

	public class Blur : Effect
	{
		public float Radius { get; set; }
	}

	public class DropShadow : Effect
	{
		public float Distance { get; set; }
		public float Size { get; set; }
	}
}

namespace Fuse.Controls
{
	using Fuse.Elements;

	public class Panel : Element
	{
		public Float4 Color { get; set; }
		public Fuse.Drawing.Brush Background { get; set; }
		public Fuse.Layouts.Layout Layout { get; set; }

		public void SetColor(Float4 value, IPropertyListener origin) { Color = value; }
	}

	public class DockPanel : Panel
	{
		/// <summary>
		/// This does nothing here. In Fuse it sets the child's Dock, which places the child in the
		/// DockPanel's layout.
		/// </summary>
		public static void SetDock(Visual visual, Fuse.Layouts.Dock dock) { }
	}

	public class StackPanel : Panel
	{
		public Fuse.Layouts.Orientation Orientation { get; set; }
	}

	public class Grid : Panel
	{
		public string Rows { get; set; }
		public string Columns { get; set; }
		public int RowCount { get; set; }

		/// <summary>
		/// These three do nothing here. In Fuse they set the child's row, column and column span in
		/// the grid.
		/// </summary>
		public static void SetRow(Visual visual, int row) { }
		public static void SetColumn(Visual visual, int column) { }
		public static void SetColumnSpan(Visual visual, int span) { }
	}

	public class ScrollView : Panel
	{
		public bool UserScroll { get; set; }
		public bool KeepFocusInView { get; set; }

		public class DefaultScroller : PropertyObject
		{
			public bool UserScroll { get; set; }
		}

		public class DefaultTrigger : PropertyObject
		{
			public bool Value { get; set; }
		}
	}

	public class Page : Panel
	{
		static readonly Selector TitleName = "Title";
		string _title;

		public string Title
		{
			get { return _title; }
			set
			{
				if (value != _title)
				{
					_title = value;
					OnPropertyChanged(TitleName, null);
				}
			}
		}
	}

	/// <summary>
	/// Shows its Active page, the first page until one is set.
	/// </summary>
	public class PageControl : Panel
	{
		Visual _active;

		public Visual Active
		{
			get
			{
				if (_active != null)
					return _active;
				foreach (var child in Children)
					if (child is Page page)
						return page;
				return null;
			}
			set { _active = value; }
		}
	}

	public class Shape : Panel
	{
		public Fuse.Drawing.Brush Fill { get; set; }
		public List<Fuse.Drawing.Stroke> Strokes { get; } = new List<Fuse.Drawing.Stroke>();
	}

	public class Rectangle : Shape
	{
		public Float4 CornerRadius { get; set; }
	}

	public class Circle : Shape
	{
		public float StartAngleDegrees { get; set; }
		public float LengthAngleDegrees { get; set; }
	}

	public class Image : Element
	{
		public BundleFileSource File { get; set; }
		public string Url { get; set; }
		public StretchMode StretchMode { get; set; }
	}

	public class TextControl : Element
	{
		static readonly Selector ValueName = "Value";
		string _value;

		public string Value
		{
			get { return _value; }
			set { SetValue(value, null); }
		}

		public void SetValue(string value, IPropertyListener origin)
		{
			if (value != _value)
			{
				_value = value;
				OnPropertyChanged(ValueName, origin);
			}
		}

		public float FontSize { get; set; }
		public Float4 TextColor { get; set; }
		public Float4 Color { get { return TextColor; } set { TextColor = value; } }
	}

	public class Text : TextControl
	{
	}

	public class TextInput : TextControl
	{
		public string PlaceholderText { get; set; }
		public Float4 PlaceholderColor { get; set; }
		public bool IsPassword { get; set; }
	}

	public class Button : Panel
	{
		public string Text { get; set; }

		/// <summary>
		/// This only stores Text and raises no change, unlike Fuse's Button.
		/// </summary>
		public void SetText(string value, IPropertyListener origin) { Text = value; }
	}

	public class BackButton : Button
	{
	}

	public class Switch : Panel
	{
		public bool Value { get; set; }

		/// <summary>
		/// This only stores Value and raises no change, unlike Fuse's Switch.
		/// </summary>
		public void SetValue(bool value, IPropertyListener origin) { Value = value; }
	}
}

namespace Outracks.Simulator
{
	/// <summary>
	/// Plain: the simulator's overlays.
	/// </summary>
	public class ErrorToast : Fuse.Controls.Panel
	{
		public string Message { get; set; }
		public bool ShowMonitorInfo { get; set; }
		public Float4 FillColor { get; set; }
		public Float4 StrokeColor { get; set; }

		public void SetMessage(string value, IPropertyListener origin) { Message = value; }
		public void SetShowMonitorInfo(bool value, IPropertyListener origin) { ShowMonitorInfo = value; }
		public void SetFillColor(Float4 value, IPropertyListener origin) { FillColor = value; }
		public void SetStrokeColor(Float4 value, IPropertyListener origin) { StrokeColor = value; }
	}

	public class DeveloperMenu : Fuse.Controls.Panel
	{
	}
}
