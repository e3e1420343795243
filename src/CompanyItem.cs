/*
 * Builds one clickable row of a company list: a 50-by-50 logo docked left, then a two-row grid
 * with the company name above a grey "Org.nr." label and the organization number. The logo URL,
 * the name and Settings.OrganizationNumber come from the row's data context. Each value reaches
 * its control through a data binding that writes into a property adapter tied to a shared static
 * selector. A click anywhere on the row fires the companySelected event binding.
 */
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
using Fuse.Gestures;

[Uno.Compiler.UxGenerated]
public class CompanyItem: Fuse.Controls.DockPanel
{
	/// <summary>
	/// Each adapter wraps one control property so a DataBinding can write into it. They are built
	/// at the top of InitializeUX because the bindings created later take them as targets.
	/// </summary>
	global::Uno.UX.Property<string> temp_Url_inst;
	global::Uno.UX.Property<string> temp1_Value_inst;
	global::Uno.UX.Property<string> temp2_Value_inst;
	internal global::Fuse.Reactive.EventBinding temp_eb0;
	/// <summary>
	/// Filled once by the static constructor and shared by every instance. Both Text adapters use
	/// the Value selector.
	/// </summary>
	static global::Uno.UX.Selector __selector0;
	static global::Uno.UX.Selector __selector1;
	[Uno.UX.UXConstructor]
	public CompanyItem()
	{
		InitializeUX();
	}
	static CompanyItem()
	{
		__selector0 = "Url";
		__selector1 = "Value";
	}
	void InitializeUX()
	{
		global::Fuse.Controls.Image temp = new global::Fuse.Controls.Image();
		temp_Url_inst = new ValdeTo_FuseControlsImage_Url_Property(temp, __selector0);
		global::Fuse.Controls.Text temp1 = new global::Fuse.Controls.Text();
		temp1_Value_inst = new ValdeTo_FuseControlsText_Value_Property(temp1, __selector1);
		// This is the organization number text, created early so its Value adapter exists before
		// temp8 binds to it.
		global::Fuse.Controls.Text temp7 = new global::Fuse.Controls.Text();
		temp2_Value_inst = new ValdeTo_FuseControlsText_Value_Property(temp7, __selector1);
		global::Fuse.Reactive.DataBinding<string> temp4 = new global::Fuse.Reactive.DataBinding<string>(temp_Url_inst, "LogoUrl");
		global::Fuse.Controls.Grid temp3 = new global::Fuse.Controls.Grid();
		global::Fuse.Reactive.DataBinding<string> temp5 = new global::Fuse.Reactive.DataBinding<string>(temp1_Value_inst, "Name");
		global::Fuse.Controls.StackPanel temp2 = new global::Fuse.Controls.StackPanel();
		global::Fuse.Controls.Text temp6 = new global::Fuse.Controls.Text();
		// The dotted path reads OrganizationNumber from the Settings member of the current data
		// item.
		global::Fuse.Reactive.DataBinding<string> temp8 = new global::Fuse.Reactive.DataBinding<string>(temp2_Value_inst, "Settings.OrganizationNumber");
		global::Fuse.Drawing.StaticSolidColor temp9 = new global::Fuse.Drawing.StaticSolidColor(new Uno.Float4(1f, 1f, 1f, 1f));
		// Looks up the companySelected handler by name in the data context. It only gets that
		// context because it is also added to Bindings at the end of this method.
		temp_eb0 = new global::Fuse.Reactive.EventBinding("companySelected");
		this.Height = new Uno.UX.Size(80f, Uno.UX.Unit.Unspecified);
		this.Margin = new Uno.Float4(1f, 1f, 1f, 1f);
		this.Padding = new Uno.Float4(15f, 20f, 15f, 20f);
		// Forwards Clicked on the whole row, not just the logo or text, to the event binding.
		Fuse.Gestures.Clicked.AddHandler(this, new Fuse.Gestures.ClickedHandler(this.temp_eb0.OnEvent));
		temp.Width = new Uno.UX.Size(50f, Uno.UX.Unit.Unspecified);
		temp.Height = new Uno.UX.Size(50f, Uno.UX.Unit.Unspecified);
		global::Fuse.Controls.DockPanel.SetDock(temp, Fuse.Layouts.Dock.Left);
		temp.Bindings.Add(temp4);
		// Children are added in this order: the name text, then the horizontal label-and-number
		// stack.
		temp3.RowCount = 2;
		temp3.Margin = new Uno.Float4(40f, 0f, 40f, 0f);
		temp3.Children.Add(temp1);
		temp3.Children.Add(temp2);
		temp1.Bindings.Add(temp5);
		temp2.Orientation = Fuse.Layouts.Orientation.Horizontal;
		temp2.Children.Add(temp6);
		temp2.Children.Add(temp7);
		temp6.Value = "Org.nr.";
		temp6.FontSize = 11f;
		temp6.Color = new Uno.Float4(0.6f, 0.6f, 0.6f, 1f);
		temp7.FontSize = 11f;
		temp7.Color = new Uno.Float4(0.6f, 0.6f, 0.6f, 1f);
		temp7.Bindings.Add(temp8);
		this.Background = temp9;
		this.Children.Add(temp);
		this.Children.Add(temp3);
		this.Bindings.Add(temp_eb0);
	}
}
