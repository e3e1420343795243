// Stands in for the Uno/Fuse framework: the JavaScript modules that an app makes. Each registers
// itself with the JavaScript context; the app's script uses only fetch, from Http, so the others
// are plain.
namespace Fuse.Reactive.FuseJS
{
	public class TimerModule { }
	public class Http { }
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

namespace Fuse.Scripting
{
	public static class Context
	{
		public static void Settle() { }
	}
}
