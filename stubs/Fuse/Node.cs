// Stands in for the Uno/Fuse framework: Fuse's node tree. A node is rooted once it is in the
// tree of a running App; its bindings and children are rooted with it.
using Uno.Collections;

namespace Fuse
{
	public class Node : Uno.UX.PropertyObject
	{
		public Node()
		{
			Bindings = new RootableList<Binding>(
				binding => { binding.Parent = this; if (IsRooted) binding.Root(); },
				binding => { if (IsRooted) binding.Unroot(); });
		}

		public Uno.UX.Selector Name { get; set; }
		public Visual Parent { get; internal set; }
		public bool IsRooted { get; private set; }
		public RootableList<Binding> Bindings { get; }

		/// <summary>
		/// The data context that this node gives itself and all below it, or null.
		/// </summary>
		internal Jint.Native.JsValue DataContext;

		internal void Root()
		{
			if (IsRooted)
				return;
			IsRooted = true;
			OnRooted();
			foreach (var binding in Bindings)
				binding.Root();
		}

		internal void Unroot()
		{
			if (!IsRooted)
				return;
			foreach (var binding in Bindings)
				binding.Unroot();
			OnUnrooted();
			IsRooted = false;
		}

		protected virtual void OnRooted() { }
		protected virtual void OnUnrooted() { }
	}

	public class Visual : Node
	{
		public Visual()
		{
			Children = new RootableList<Node>(
				child => { child.Parent = this; if (IsRooted) child.Root(); },
				child => { child.Unroot(); child.Parent = null; });
		}

		public RootableList<Node> Children { get; }
		public bool IsEnabled { get; set; } = true;
		public Layer Layer { get; set; }

		protected override void OnRooted()
		{
			// By index: a child being rooted may add children after itself (an Each does).
			for (int i = 0; i < Children.Count; i++)
				Children[i].Root();
		}

		protected override void OnUnrooted()
		{
			foreach (var child in Children)
				child.Unroot();
		}
	}

	public abstract class Binding
	{
		public Node Parent { get; internal set; }

		internal virtual void Root() { }
		internal virtual void Unroot() { }
	}

	public class UserEvent : Node
	{
		public event System.Action Raised;

		internal void Raise()
		{
			if (Raised != null)
				Raised();
		}
	}

	public enum Layer { Layout, Background }

	public enum TranslationModes { Size }

	/// <summary>
	/// Plain: a transform, for the renderer.
	/// </summary>
	public class Scaling : Node
	{
		public float Factor { get; set; }
	}
}

namespace Fuse.iOS
{
	public class StatusBarConfig : Node
	{
		public Uno.Platform.iOS.StatusBarStyle Style { get; set; }
	}
}

namespace Fuse.Designer
{
	public class HideAttribute : System.Attribute
	{
	}
}
