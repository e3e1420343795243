// Stands in for ValdeTo's sign-in service: a small HttpListener on the localhost address that
// src/ValdeTo/LoginView.js names. POST /api/login with {"username", "password"} answers with
// that user's companies from users.json, or refuses with 401.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading;
using System.Threading.Tasks;

namespace ApiServer
{
	public static class Program
	{
		public const string Prefix = "http://localhost:5080/";

		static void Main()
		{
			Start(Prefix);
			Console.WriteLine("Sign-in stand-in listening on " + Prefix);
			Thread.Sleep(Timeout.Infinite);
		}

		public static HttpListener Start(string prefix)
		{
			var users = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "users.json"))).AsArray();
			var listener = new HttpListener();
			listener.Prefixes.Add(prefix);
			listener.Start();
			Task.Run(() =>
			{
				while (listener.IsListening)
					Answer(listener.GetContext(), users);
			});
			return listener;
		}

		static void Answer(HttpListenerContext context, JsonArray users)
		{
			using (context.Response)
			{
				if (context.Request.HttpMethod != "POST" || context.Request.Url.AbsolutePath != "/api/login")
				{
					context.Response.StatusCode = 404;
					return;
				}
				JsonNode login;
				using (var reader = new StreamReader(context.Request.InputStream))
					login = JsonNode.Parse(reader.ReadToEnd());
				var user = users.FirstOrDefault(u =>
					(string)u["username"] == (string)login?["username"] && (string)u["password"] == (string)login?["password"]);
				if (user == null)
				{
					context.Response.StatusCode = 401;
					return;
				}
				var body = Encoding.UTF8.GetBytes(user["companies"].ToJsonString());
				context.Response.ContentType = "application/json";
				context.Response.OutputStream.Write(body, 0, body.Length);
			}
		}
	}
}
