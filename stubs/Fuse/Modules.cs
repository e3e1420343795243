// Stands in for the Uno/Fuse framework: the JavaScript modules that an app makes. The app's
// script uses only fetch, which Http puts in the JavaScript context, so the others are plain.
using System.Net.Http;
using System.Threading.Tasks;
using Fuse.Scripting;
using Jint;
using Jint.Native;
using Jint.Native.Json;
using Jint.Native.Object;
using Jint.Runtime;
using Jint.Runtime.Interop;

namespace Fuse.Reactive.FuseJS
{
	public class TimerModule { }

	/// <summary>
	/// fetch(url, { method, body }): a promise of the response, with ok and json().
	/// </summary>
	public class Http
	{
		static readonly HttpClient Client = new HttpClient();

		public Http() { Context.Engine.SetValue("fetch", new ClrFunction(Context.Engine, "fetch", Fetch)); }

		static JsValue Fetch(JsValue self, JsValue[] arguments)
		{
			var engine = Context.Engine;
			var options = arguments.At(1) as ObjectInstance;
			// Only method and body are read from the options. Headers and the other fields are
			// ignored, unlike a standard fetch.
			var method = options == null || options.Get("method").IsUndefined() ? "GET" : options.Get("method").ToString();
			var request = new HttpRequestMessage(new HttpMethod(method), arguments.At(0).ToString());
			if (options != null && !options.Get("body").IsUndefined())
				request.Content = new StringContent(options.Get("body").ToString());
			var response = engine.Advanced.RegisterPromise();
			Context.BeginWait();
			Task.Run(async () =>
			{
				try
				{
					var answer = await Client.SendAsync(request);
					var text = await answer.Content.ReadAsStringAsync();
					Context.EndWait(() => response.Resolve(Response(answer.IsSuccessStatusCode, text)));
				}
				catch (System.Exception e)
				{
					Context.EndWait(() => response.Reject(e.Message));
				}
			});
			return response.Promise;
		}

		/// <summary>
		/// The response has only ok and json(). It has no status, headers or text(), which a
		/// standard fetch Response has.
		/// </summary>
		static JsValue Response(bool ok, string text)
		{
			var engine = Context.Engine;
			var response = new JsObject(engine);
			response.Set("ok", ok);
			response.Set("json", new ClrFunction(engine, "json", (self, arguments) =>
			{
				var json = engine.Advanced.RegisterPromise();
				json.Resolve(new JsonParser(engine).Parse(text));
				return json.Promise;
			}));
			return response;
		}
	}
}

namespace Fuse.Storage
{
	public class StorageModule { }
}

namespace Fuse.LocalNotifications
{
	public class LocalNotify { }
}

namespace Polyfills.Window
{
	public class WindowModule { }
}

namespace FuseJS
{
	public class Globals { }
	public class Lifecycle { }
	public class Environment { }
	public class Base64 { }
	public class Bundle { }
	public class FileReaderImpl { }
	public class UserEvents { }
}
