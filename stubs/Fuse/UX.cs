// Stands in for the Uno/Fuse framework: Uno.UX, the properties, selectors, sizes, templates and
// name tables that generated UX code is made of.
using System.Collections.Generic;

namespace Uno.UX
{
	public struct Selector
	{
		readonly string _name;

		Selector(string name) { _name = name; }

		public static Selector Get(string name) { return new Selector(name); }
		public static implicit operator Selector(string name) { return new Selector(name); }
		public static bool operator ==(Selector a, Selector b) { return a._name == b._name; }
		public static bool operator !=(Selector a, Selector b) { return a._name != b._name; }
		public override bool Equals(object obj) { return obj is Selector other && this == other; }
		public override int GetHashCode() { return _name == null ? 0 : _name.GetHashCode(); }
	}

	public interface IPropertyListener
	{
		void OnPropertyChanged(PropertyObject obj, Selector property);
	}

	/// <summary>
	/// An object whose property changes its listeners hear; the listener that made a change (the
	/// origin) is not told of it.
	/// </summary>
	public class PropertyObject
	{
		readonly List<IPropertyListener> _listeners = new List<IPropertyListener>();

		public void AddPropertyListener(IPropertyListener listener) { _listeners.Add(listener); }
		public void RemovePropertyListener(IPropertyListener listener) { _listeners.Remove(listener); }

		protected void OnPropertyChanged(Selector property, IPropertyListener origin)
		{
			foreach (var listener in _listeners.ToArray())
				if (listener != origin)
					listener.OnPropertyChanged(this, property);
		}
	}

	public abstract class Property<T>
	{
		protected Property(Selector name) { Name = name; }

		public Selector Name { get; }
		public abstract PropertyObject Object { get; }
		public abstract bool SupportsOriginSetter { get; }
		public abstract T Get();
		public abstract void Set(T value, IPropertyListener origin);
	}

	public enum Unit { Unspecified, Percent, Pixels }

	public struct Size
	{
		public Size(float value, Unit unit)
		{
			Value = value;
			Unit = unit;
		}

		public float Value { get; }
		public Unit Unit { get; }
	}

	public abstract class Template
	{
		protected Template(string matchCase, bool isDefault)
		{
		}

		public abstract object New();
	}

	/// <summary>
	/// The names of a UX file: Entries[i] names Objects[i].
	/// </summary>
	public class NameTable
	{
		public NameTable(NameTable parentTable, string[] entries)
		{
			Entries = entries;
		}

		public string[] Entries { get; }
		public object This { get; set; }
		public List<object> Objects { get; } = new List<object>();
	}

	public class BundleFileSource
	{
		public BundleFileSource(Uno.IO.BundleFile bundleFile) { BundleFile = bundleFile; }

		public Uno.IO.BundleFile BundleFile { get; }
	}

	public class UXConstructorAttribute : System.Attribute
	{
	}

	public class UXOriginSetterAttribute : System.Attribute
	{
		public UXOriginSetterAttribute(string setterName)
		{
		}
	}
}
