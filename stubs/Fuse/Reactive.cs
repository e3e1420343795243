// Stands in for the Uno/Fuse framework: Fuse.Reactive, the JavaScript node and the bindings
// between the UX tree and JavaScript data. A JavaScript node's module.exports is the data
// context of its parent and all below it.
using System.Collections.Generic;
using Fuse.Scripting;
using Jint;
using Jint.Native;
using Jint.Native.Object;
using Jint.Runtime.Interop;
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

		protected override void OnRooted() { Parent.DataContext = Context.RunModule(File.BundleFile, _nameTable); }
	}

	/// <summary>
	/// Keeps its target equal to what a dotted path reads from the data context, following the
	/// Observables on the way; a missing step leaves the target unset. An object target (an
	/// Each's Items) takes all of an Observable's values, any other its value. Where the target
	/// has an origin setter, a change that others make to it is written back to the Observable.
	/// </summary>
	public class DataBinding<T> : Binding, IPropertyListener
	{
		readonly Property<T> _target;
		readonly string _key;
		readonly List<ObjectInstance> _observables = new List<ObjectInstance>();
		readonly JsValue _subscriber;
		ObjectInstance _source;

		public DataBinding(Property<T> target, string key)
		{
			_target = target;
			_key = key;
			_subscriber = new ClrFunction(Context.Engine, "subscriber", (self, arguments) => { Update(); return JsValue.Undefined; });
		}

		internal override void Root()
		{
			if (_target.SupportsOriginSetter)
				_target.Object.AddPropertyListener(this);
			Update();
		}

		internal override void Unroot()
		{
			_target.Object.RemovePropertyListener(this);
			Unsubscribe();
		}

		void Unsubscribe()
		{
			foreach (var observable in _observables)
				Context.Engine.Invoke(observable.Get("removeSubscriber"), observable, new object[] { _subscriber });
			_observables.Clear();
		}

		void Update()
		{
			Unsubscribe();
			var value = Context.Lookup(Parent, _key, _observables);
			_source = Context.IsObservable(value) ? (ObjectInstance)value : null;
			if (_source != null)
				_observables.Add(_source);
			foreach (var observable in _observables)
				Context.Engine.Invoke(observable.Get("addSubscriber"), observable, new object[] { _subscriber });
			if (_source != null && typeof(T) == typeof(object))
			{
				var items = new JsValue[(int)_source.Get("length").AsNumber()];
				for (int i = 0; i < items.Length; i++)
					items[i] = Context.Engine.Invoke(_source.Get("getAt"), _source, new object[] { i });
				_target.Set((T)(object)items, this);
				return;
			}
			if (_source != null)
				value = _source.Get("value");
			if (value.IsUndefined() || value.IsNull())
				return;
			var clrValue = value.ToObject();
			_target.Set((T)(clrValue is T ? clrValue : System.Convert.ChangeType(clrValue, typeof(T), System.Globalization.CultureInfo.InvariantCulture)), this);
		}

		public void OnPropertyChanged(PropertyObject obj, Selector property)
		{
			if (property != _target.Name || _source == null)
				return;
			var source = _source;
			var value = _target.Get();
			Context.Invoke(() => source.Set("value", JsValue.FromObject(Context.Engine, value)));
		}
	}

	/// <summary>
	/// Calls the function of that name in the data context, on the JavaScript thread, with one
	/// argument whose data is the data context of its node.
	/// </summary>
	public class EventBinding : Binding
	{
		readonly string _key;

		public EventBinding(string key) { _key = key; }

		public void OnEvent(object sender, System.EventArgs args)
		{
			var node = Parent;
			Context.Invoke(() =>
			{
				var handler = Context.Lookup(node, _key, new List<ObjectInstance>());
				var argument = new JsObject(Context.Engine);
				argument.Set("data", Context.DataContextOf(node));
				Context.Engine.Invoke(handler, argument);
			});
		}
	}

	/// <summary>
	/// Makes one instance of its templates per item, with the item as its data context, in its
	/// parent at its own place; new Items replace the instances.
	/// </summary>
	public class Each : Node
	{
		readonly List<Node> _instances = new List<Node>();
		object _items;

		public List<Template> Templates { get; } = new List<Template>();

		public object Items
		{
			get { return _items; }
			set
			{
				_items = value;
				if (IsRooted)
					Refresh();
			}
		}

		protected override void OnRooted() { Refresh(); }

		void Refresh()
		{
			foreach (var instance in _instances)
				Parent.Children.Remove(instance);
			_instances.Clear();
			if (!(_items is IEnumerable<JsValue> items))
				return;
			int index = Parent.Children.IndexOf(this);
			foreach (var item in items)
				foreach (var template in Templates)
				{
					var instance = (Node)template.New();
					instance.DataContext = item;
					_instances.Add(instance);
					Parent.Children.Insert(++index, instance);
				}
		}
	}
}

namespace Fuse.Controls
{
	/// <summary>
	/// Keeps its target property equal to its source property.
	/// </summary>
	public class PropertyBinding<T> : Binding, IPropertyListener
	{
		readonly Property<T> _target;
		readonly Property<T> _source;

		public PropertyBinding(Property<T> target, Property<T> source)
		{
			_target = target;
			_source = source;
		}

		internal override void Root()
		{
			_source.Object.AddPropertyListener(this);
			_target.Set(_source.Get(), this);
		}

		public void OnPropertyChanged(PropertyObject obj, Selector property)
		{
			if (property == _source.Name)
				_target.Set(_source.Get(), this);
		}
	}
}
