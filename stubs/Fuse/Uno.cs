// Stands in for the Uno/Fuse framework: the Uno core types that the project's files name
// (vectors, math, compiler attributes, bundles, shader programs, collections).
using System.Collections.ObjectModel;

namespace Uno
{
	public struct Float4
	{
		public float X, Y, Z, W;

		public Float4(float x, float y, float z, float w)
		{
			X = x;
			Y = y;
			Z = z;
			W = w;
		}

		public static bool operator ==(Float4 a, Float4 b) { return a.X == b.X && a.Y == b.Y && a.Z == b.Z && a.W == b.W; }
		public static bool operator !=(Float4 a, Float4 b) { return !(a == b); }
		public override bool Equals(object obj) { return obj is Float4 other && this == other; }
		public override int GetHashCode() { return System.HashCode.Combine(X, Y, Z, W); }
	}

	public struct Float4x4
	{
	}

	public static class Math
	{
		public static float Pow(float x, float y) { return (float)System.Math.Pow(x, y); }
	}
}

namespace Uno.Platform.iOS
{
	public enum StatusBarStyle { Light }
}

namespace Uno.Compiler
{
	public class UxGeneratedAttribute : System.Attribute
	{
	}
}

namespace Uno.IO
{
	/// <summary>
	/// A bundle is the folder bundle/&lt;name&gt; beside the program.
	/// </summary>
	public class Bundle
	{
		readonly string _name;

		Bundle(string name) { _name = name; }

		public static Bundle Get(string name) { return new Bundle(name); }

		public BundleFile GetFile(string name)
		{
			var path = System.IO.Path.Combine(System.AppContext.BaseDirectory, "bundle", _name, name);
			if (!System.IO.File.Exists(path))
				throw new System.IO.FileNotFoundException("Bundle '" + _name + "' holds no file '" + name + "'", path);
			return new BundleFile(name, path);
		}
	}

	public class BundleFile
	{
		readonly string _path;

		internal BundleFile(string name, string path)
		{
			Name = name;
			_path = path;
		}

		public string Name { get; }

		public string ReadAllText() { return System.IO.File.ReadAllText(_path); }
	}
}

namespace Uno.Runtime.Implementation.ShaderBackends.OpenGL
{
	/// <summary>
	/// Plain: nothing draws here, so a program is only made.
	/// </summary>
	public class GLProgram
	{
		public static GLProgram Create(string vertexSource, string fragmentSource, int constantCount, int attributeCount, string[] names) { return new GLProgram(); }
	}
}

namespace Uno.Collections
{
	/// <summary>
	/// A list that tells its owner of each item added and removed.
	/// </summary>
	public class RootableList<T> : Collection<T>
	{
		readonly System.Action<T> _added, _removed;

		public RootableList(System.Action<T> added, System.Action<T> removed)
		{
			_added = added;
			_removed = removed;
		}

		protected override void InsertItem(int index, T item)
		{
			base.InsertItem(index, item);
			_added(item);
		}

		protected override void RemoveItem(int index)
		{
			var item = this[index];
			base.RemoveItem(index);
			_removed(item);
		}
	}
}

// The files name these namespaces in using lines but take no type from them; C# refuses a
// using line for a namespace that holds none, so each holds one empty marker.
namespace Uno.Text { static class NamespaceMarker { } }
namespace Uno.Threading { static class NamespaceMarker { } }
namespace Uno.UX.Markup { static class NamespaceMarker { } }
namespace Uno.Compiler.ExportTargetInterop { static class NamespaceMarker { } }
namespace Fuse.Controls.Native { static class NamespaceMarker { } }
namespace Fuse.Controls.Native.Android { static class NamespaceMarker { } }
