using Uno;
using Uno.Collections;
using Uno.Compiler.ExportTargetInterop;
using Fuse;
using Fuse.Drawing;
using Fuse.Elements;
using Fuse.Layouts;
using Fuse.Controls;
using Uno.UX;
using Fuse.Reactive;

[Uno.Compiler.UxGenerated]
public class CompanySelect: Fuse.Controls.DockPanel
{
	/// <summary>
	/// Lets the companies binding write into Each.Items. It is typed object to match Items.
	/// </summary>
	global::Uno.UX.Property<object> temp_Items_inst;
	static global::Uno.UX.Selector __selector0;
	[Uno.UX.UXConstructor]
	public CompanySelect()
	{
		InitializeUX();
	}
	static CompanySelect()
	{
		__selector0 = "Items";
	}
	void InitializeUX()
	{
		global::Fuse.Reactive.Each temp7 = new global::Fuse.Reactive.Each();
		temp_Items_inst = new ValdeTo_FuseReactiveEach_Items_Property(temp7, __selector0);
		global::Fuse.Controls.Grid temp = new global::Fuse.Controls.Grid();
		global::Fuse.Controls.Image temp1 = new global::Fuse.Controls.Image();
		global::Fuse.Controls.Text temp2 = new global::Fuse.Controls.Text();
		global::Fuse.Controls.ScrollView temp3 = new global::Fuse.Controls.ScrollView();
		global::Fuse.Controls.DockPanel temp4 = new global::Fuse.Controls.DockPanel();
		global::Fuse.Controls.StackPanel temp6 = new global::Fuse.Controls.StackPanel();
		CompanySelect.Template temp10 = new CompanySelect.Template(this);
		global::Fuse.Reactive.DataBinding<object> temp11 = new global::Fuse.Reactive.DataBinding<object>(temp_Items_inst, "companies");
		// Light grey on each channel: 0.8666667 is 221/255.
		global::Fuse.Drawing.StaticSolidColor temp12 = new global::Fuse.Drawing.StaticSolidColor(new Uno.Float4(0.8666667f, 0.8666667f, 0.8666667f, 1f));
		// Row 0 is a proportional star row and row 1 sizes to its content.
		temp.Rows = "0.5*,auto";
		temp.RowCount = 2;
		temp.Children.Add(temp1);
		temp.Children.Add(temp2);
		temp.Children.Add(temp3);
		temp1.Width = new Uno.UX.Size(150f, Uno.UX.Unit.Unspecified);
		Fuse.Controls.Grid.SetRow(temp1, 0);
		temp1.File = new global::Uno.UX.BundleFileSource(ValdeTo_bundle.ue54862634);
		temp2.Value = "Velg firma";
		temp2.FontSize = 12f;
		temp2.Color = new Uno.Float4(1f, 1f, 1f, 1f);
		temp2.Margin = new Uno.Float4(2f, 2f, 2f, 2f);
		temp3.Children.Add(temp4);
		Fuse.Controls.Grid.SetRow(temp4, 1);
		temp4.Background = temp12;
		temp4.Children.Add(temp6);
		temp6.Children.Add(temp7);
		// Each builds its children from this template for every entry of Items; the binding added
		// next supplies Items.
		temp7.Templates.Add(temp10);
		temp7.Bindings.Add(temp11);
		this.Children.Add(temp);
	}
	[Uno.Compiler.UxGenerated]
	public class Template: Uno.UX.Template
	{
		readonly CompanySelect __parent;
		public Template(CompanySelect parent): base(null, false)
		{
			__parent = parent;
		}
		static Template()
		{
		}
		/// <summary>
		/// Called once per created row. It returns a new CompanyItem every time, so rows never
		/// share controls.
		/// </summary>
		public override object New()
		{
			CompanyItem temp = new global::CompanyItem();
			return temp;
		}
	}
}
