// Stands in for the Uno/Fuse framework: Fuse's JavaScript thread, run on Jint. The UI queues
// its calls into JavaScript here, and they run after the UI's own reactions to the same input;
// Settle runs them, and what they start (fetch), until nothing is left to wait for.
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using Jint;
using Jint.Native;
using Jint.Native.Object;
using Jint.Runtime;
using Jint.Runtime.Interop;

namespace Fuse.Scripting
{
	public static class Context
	{
		internal static readonly Engine Engine = new Engine();
		static readonly BlockingCollection<System.Action> Jobs = new BlockingCollection<System.Action>();
		static int _waiting;
		static JsValue _observable;

		internal static void Invoke(System.Action job) { Jobs.Add(job); }

		/// <summary>
		/// Something has started that will end in a job; Settle waits for it.
		/// </summary>
		internal static void BeginWait() { Interlocked.Increment(ref _waiting); }

		internal static void EndWait(System.Action job)
		{
			Jobs.Add(() =>
			{
				Interlocked.Decrement(ref _waiting);
				job();
			});
		}

		internal static void Settle()
		{
			while (_waiting > 0 || Jobs.Count > 0)
			{
				Jobs.Take()();
				Engine.Advanced.ProcessTasks();
			}
		}

		/// <summary>
		/// Runs a script as a module: with module, exports, require and the names of its UX file in
		/// scope. Gives its module.exports.
		/// </summary>
		internal static JsValue RunModule(Uno.IO.BundleFile file, Uno.UX.NameTable names)
		{
			var module = new JsObject(Engine);
			module.Set("exports", new JsObject(Engine));
			var parameters = new List<string> { "module", "exports", "require" };
			var arguments = new List<JsValue> { module, module.Get("exports"), new ClrFunction(Engine, "require", Require) };
			for (int i = 0; names != null && i < names.Entries.Length; i++)
			{
				parameters.Add(names.Entries[i]);
				arguments.Add(JsValue.FromObject(Engine, names.Objects[i]));
			}
			var function = Engine.Evaluate("(function(" + string.Join(", ", parameters) + ") {\n" + file.ReadAllText() + "\n})", file.Name);
			Engine.Call(function, JsValue.Undefined, arguments.ToArray());
			return module.Get("exports");
		}

		static JsValue Require(JsValue self, JsValue[] arguments)
		{
			if (arguments.At(0).ToString() != "FuseJS/Observable")
				throw new JavaScriptException("No module named " + arguments.At(0));
			if (_observable == null)
				_observable = RunModule(FuseReactive_bundle.Observablec2dc27f3, null);
			return _observable;
		}

		internal static bool IsObservable(JsValue value)
		{
			return value is ObjectInstance obj && obj.Get("addSubscriber") is Jint.Native.Function.Function;
		}

		/// <summary>
		/// Reads a dotted path from the nearest data context of node that holds its first step,
		/// taking an Observable met on the way by its value. Gives undefined where a step is
		/// missing; each Observable met is added to observables.
		/// </summary>
		internal static JsValue Lookup(Node node, string path, List<ObjectInstance> observables)
		{
			var steps = path.Split('.');
			for (var context = node; context != null; context = context.Parent)
			{
				if (!(context.DataContext is ObjectInstance obj) || !obj.HasProperty(steps[0]))
					continue;
				JsValue value = obj;
				foreach (var step in steps)
				{
					if (IsObservable(value))
					{
						observables.Add((ObjectInstance)value);
						value = ((ObjectInstance)value).Get("value");
					}
					if (!(value is ObjectInstance holder))
						return JsValue.Undefined;
					value = holder.Get(step);
				}
				return value;
			}
			return JsValue.Undefined;
		}

		internal static JsValue DataContextOf(Node node)
		{
			for (; node != null; node = node.Parent)
				if (node.DataContext != null)
					return node.DataContext;
			return JsValue.Undefined;
		}
	}
}
