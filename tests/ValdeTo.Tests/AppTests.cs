/*
 * Drives the app from xUnit: tests feed text commands such as "type <field> <text>" and "tap
 * <label>" to MainView.Run and read the printed screens, or root one page in a Fuse.App and read
 * its controls; the API server is started once for the class first.
 */
using System;
using System.IO;
using System.Linq;
using Fuse.Controls;
using Xunit;

// The app's JavaScript runs on one shared context, as on the device: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class AppTests
{
	static AppTests()
	{
		ApiServer.Program.Start(ApiServer.Program.Prefix);
	}

	/// <summary>
	/// Runs the app on the given input lines; gives each screen it printed, the first before any
	/// input.
	/// </summary>
	static string[][] Run(params string[] lines)
	{
		// Screens are split on a line of four dashes, so screens[i] is what showed after the i-th
		// input line; three input lines give four screens.
		var output = new StringWriter();
		new ValdeTo.MainView().Run(new StringReader(string.Join("\n", lines)), output);
		return output.ToString().Split("----" + Environment.NewLine)
			.Select(screen => screen.Split(Environment.NewLine)).ToArray();
	}

	[Fact]
	public void SigningInShowsTheCompaniesWithTheirNamesAndOrgNumbers()
	{
		var screens = Run("type Brukernavn ola", "type Passord hemmelig", "tap Logg inn");

		Assert.Contains("Passord: ********", screens[2]);
		var screen = screens[3].ToList();
		Assert.DoesNotContain("Logg inn", screen);
		int first = screen.IndexOf("Fjellvann Rørlegger AS");
		// The line just before the company name is its logo URL, and the org number follows the
		// label.
		Assert.Equal(new[] { "http://localhost:5080/logo/fjellvann.png", "Fjellvann Rørlegger AS", "Org.nr.", "912345678" }, screen.GetRange(first - 1, 4));
		int second = screen.IndexOf("Nordlys Bakeri");
		// A company with no org number still prints the label, then an empty line.
		Assert.Equal(new[] { "Nordlys Bakeri", "Org.nr.", "" }, screen.GetRange(second, 3));
	}

	[Fact]
	public void AWrongPasswordLeavesTheLoginScreen()
	{
		var screens = Run("type Brukernavn ola", "type Passord feil", "tap Logg inn", "tap Nordlys Bakeri");

		// screens[3] follows the tap on Logg inn; the later tap on a company name must not reach
		// the second page.
		Assert.Contains("Logg inn", screens[3]);
		Assert.DoesNotContain("Velg firma", screens[3]);
		Assert.DoesNotContain("Hurra side 2", screens[4]);
	}

	[Fact]
	public void ATapOnACompanyShowsTheSecondPage()
	{
		var screens = Run("type Brukernavn ola", "type Passord hemmelig", "tap Logg inn", "tap Nordlys Bakeri");

		Assert.DoesNotContain("Hurra side 2", screens[3]);
		Assert.Contains("Hurra side 2", screens[4]);
		Assert.DoesNotContain("Velg firma", screens[4]);
	}

	[Fact]
	public void PageWithTitleShowsItsPropertiesThroughItsBindingsAndFollowsAChange()
	{
		var page = new ValdeTo.PageWithTitle();
		page.Title = "Velkommen";
		page.HeaderTextColor = new Uno.Float4(1f, 0f, 0f, 1f);
		page.HeaderColor = new Uno.Float4(0f, 0f, 1f, 1f);
		page.Instructions = "Trykk for å fortsette";
		var app = new Fuse.App();
		app.Children.Add(page);
		// Empty input only roots the page and runs it once; the changes below are checked without
		// another Run, so the bindings must follow at once.
		app.Run(new StringReader(""), TextWriter.Null);

		// These child indexes follow the page's layout: a StackPanel whose first child is the
		// header panel, whose first child is the title text.
		var header = (Panel)((StackPanel)page.Children[0]).Children[0];
		var title = (Text)header.Children[0];
		var instructions = (Text)((Panel)page.Children[1]).Children[1];
		Assert.Equal("Velkommen", title.Value);
		Assert.Equal(page.HeaderTextColor, title.TextColor);
		Assert.Equal(page.HeaderColor, header.Color);
		Assert.Equal("Trykk for å fortsette", instructions.Value);

		page.Title = "Ferdig";
		page.HeaderColor = new Uno.Float4(0f, 1f, 0f, 1f);
		page.Instructions = "Ingen flere steg";
		Assert.Equal("Ferdig", title.Value);
		Assert.Equal(page.HeaderColor, header.Color);
		Assert.Equal("Ingen flere steg", instructions.Value);
	}
}
