// Stands in for the Uno/Fuse framework: Fuse.App, run on the device stand-in, the console. It
// prints the screen, one line for each Text, TextInput and Image that shows, and takes input
// lines: "type <placeholder> <text>" and "tap <text>".
using System.Collections.Generic;
using System.IO;
using Fuse.Controls;

namespace Fuse
{
	public class App : Visual
	{
		/// <summary>
		/// Roots the app and prints its screen, then after each input line, once all that the line
		/// caused has settled, prints it again. The end of input ends the run.
		/// </summary>
		public void Run(TextReader input, TextWriter output)
		{
			Root();
			Fuse.Scripting.Context.Settle();
			Print(output);
			string line;
			while ((line = input.ReadLine()) != null)
			{
				var words = line.Split(' ', 3);
				if (words[0] == "type" && words.Length == 3)
					Type(words[1], words[2], output);
				else if (words[0] == "tap" && words.Length > 1)
					Tap(line.Substring(4), output);
				else
					output.WriteLine("Unknown input: " + line);
				Fuse.Scripting.Context.Settle();
				output.WriteLine("----");
				Print(output);
			}
		}

		void Print(TextWriter output)
		{
			foreach (var shown in Screen(this))
				output.WriteLine(shown.Value);
		}

		void Type(string placeholder, string text, TextWriter output)
		{
			foreach (var shown in Screen(this))
				if (shown.Key is TextInput textInput && textInput.PlaceholderText == placeholder)
				{
					textInput.SetValue(text, null);
					return;
				}
			output.WriteLine("No field shows: " + placeholder);
		}

		/// <summary>
		/// Clicks the nearest element that holds the one showing that text and handles clicks.
		/// </summary>
		void Tap(string text, TextWriter output)
		{
			foreach (var shown in Screen(this))
				if (shown.Value == text)
					for (var visual = shown.Key; visual != null; visual = visual.Parent)
						if (Fuse.Gestures.Clicked.Click(visual))
							return;
			output.WriteLine("Nothing to tap shows: " + text);
		}

		/// <summary>
		/// What shows, in tree order: what has Opacity 0 does not, nor the pages of a PageControl
		/// other than its Active page.
		/// </summary>
		static IEnumerable<KeyValuePair<Visual, string>> Screen(Visual visual)
		{
			if (visual is Fuse.Elements.Element element && element.Opacity == 0)
				yield break;
			if (visual is TextInput textInput)
				yield return new KeyValuePair<Visual, string>(visual, textInput.PlaceholderText + ": " + (textInput.IsPassword ? new string('*', (textInput.Value ?? "").Length) : textInput.Value));
			else if (visual is Text text)
				yield return new KeyValuePair<Visual, string>(visual, text.Value ?? "");
			else if (visual is Image image)
				yield return new KeyValuePair<Visual, string>(visual, image.Url ?? (image.File == null ? "" : image.File.BundleFile.Name));
			foreach (var child in visual.Children)
				if (child is Visual childVisual && !(visual is PageControl pages && child is Page && child != pages.Active))
					foreach (var shown in Screen(childVisual))
						yield return shown;
		}
	}
}
