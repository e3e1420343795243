// Stands in for the Uno/Fuse framework: Fuse.Reactive, the JavaScript node and the bindings
// between the UX tree and JavaScript data.
using System.Collections.Generic;
using Uno.UX;

namespace Fuse.Reactive
{
	public class JavaScript : Node
	{
		readonly NameTable _nameTable;

		public JavaScript(NameTable nameTable) { _nameTable = nameTable; }

		public int LineNumber { get; set; }
		public string FileName { get; set; }
		public BundleFileSource File { get; set; }
	}

	public class DataBinding<T> : Binding
	{
		public DataBinding(Property<T> target, string key) { }
	}

	public class EventBinding : Binding
	{
		public EventBinding(string key) { }

		public void OnEvent(object sender, System.EventArgs args) { }
	}

	public class Each : Node
	{
		public List<Template> Templates { get; } = new List<Template>();
		public object Items { get; set; }
	}
}

namespace Fuse.Controls
{
	public class PropertyBinding<T> : Binding
	{
		public PropertyBinding(Property<T> target, Property<T> source) { }
	}
}
