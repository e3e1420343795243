// Stands in for the Uno/Fuse framework: Fuse's triggers, animators, actions and gestures. Time is
// the renderer's: an animator reaches its end at once, and Delay, Duration, Easing, Spin, Cycle,
// Move and WhileActive have no effect.
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Uno.UX;

namespace Fuse.Triggers
{
	/// <summary>
	/// On activation its animators take hold, then its actions fire; on deactivation the
	/// animators let go, last first.
	/// </summary>
	public class Trigger : Node
	{
		bool _active;

		public List<Fuse.Animations.Animator> Animators { get; } = new List<Fuse.Animations.Animator>();
		public List<Fuse.Triggers.Actions.TriggerAction> Actions { get; } = new List<Fuse.Triggers.Actions.TriggerAction>();

		protected void SetActive(bool active)
		{
			if (active == _active)
				return;
			_active = active;
			if (active)
			{
				foreach (var animator in Animators)
					animator.Activate();
				foreach (var action in Actions)
					action.Perform(this);
			}
			else
			{
				for (int i = Animators.Count - 1; i >= 0; i--)
					Animators[i].Deactivate();
			}
		}
	}

	public class WhileTrue : Trigger
	{
		bool _value;

		public bool Value
		{
			get { return _value; }
			set
			{
				_value = value;
				if (IsRooted)
					SetActive(value);
			}
		}

		protected override void OnRooted() { SetActive(_value); }
	}
}

namespace Fuse.Triggers.Actions
{
	public abstract class TriggerAction
	{
		internal abstract void Perform(Node target);
	}

	public class Set<T> : TriggerAction
	{
		readonly Property<T> _target;

		public Set(Property<T> target) { _target = target; }

		public T Value { get; set; }

		internal override void Perform(Node target) { _target.Set(Value, null); }
	}

	/// <summary>
	/// Raises the UserEvent of that name that stands beside the trigger or above it.
	/// </summary>
	public class RaiseUserEvent : TriggerAction
	{
		public Selector Name { get; set; }

		internal override void Perform(Node target)
		{
			for (var visual = target.Parent; visual != null; visual = visual.Parent)
				foreach (var child in visual.Children)
					if (child is UserEvent userEvent && userEvent.Name == Name)
					{
						userEvent.Raise();
						return;
					}
		}
	}
}

namespace Fuse.Controls
{
	public class Toggle : Fuse.Triggers.Actions.TriggerAction
	{
		public Fuse.Triggers.WhileTrue Target { get; set; }

		internal override void Perform(Node target) { Target.Value = !Target.Value; }
	}
}

namespace Fuse.Animations
{
	public enum Easing { Linear, CircularInOut, ExponentialInOut, CubicInOut }

	public class Animator
	{
		public double Delay { get; set; }
		public double DelayBack { get; set; }
		public double Duration { get; set; }
		public double DurationBack { get; set; }
		public Easing Easing { get; set; }

		internal virtual void Activate() { }
		internal virtual void Deactivate() { }
	}

	/// <summary>
	/// Holds its target at Value while its trigger is active, and gives back the old value after.
	/// </summary>
	public class Change<T> : Animator
	{
		readonly Property<T> _target;
		T _restValue;

		public Change(Property<T> target) { _target = target; }

		public T Value { get; set; }

		internal override void Activate()
		{
			_restValue = _target.Get();
			_target.Set(Value, null);
		}

		internal override void Deactivate() { _target.Set(_restValue, null); }
	}

	public class Cycle<T> : Animator
	{
		public Cycle(Property<T> target) { }

		public T Low { get; set; }
		public T High { get; set; }
		public double Frequency { get; set; }
	}

	public class Spin : Animator
	{
		public double Frequency { get; set; }
		public Visual Target { get; set; }
	}

	public class Move : Animator
	{
		public float Y { get; set; }
		public TranslationModes RelativeTo { get; set; }
	}
}

namespace Fuse.Navigation
{
	public class WhileActive : Fuse.Triggers.Trigger
	{
		public float Threshold { get; set; }
		public bool Invert { get; set; }
	}
}

namespace Fuse.Gestures
{
	public class ClickedArgs : System.EventArgs
	{
	}

	public delegate void ClickedHandler(object sender, ClickedArgs args);

	/// <summary>
	/// Runs its actions when its element is clicked.
	/// </summary>
	public class Clicked : Fuse.Triggers.Trigger
	{
		static readonly ConditionalWeakTable<Visual, ClickedHandler> Handlers = new ConditionalWeakTable<Visual, ClickedHandler>();

		public static void AddHandler(Visual visual, ClickedHandler handler)
		{
			ClickedHandler handlers;
			Handlers.AddOrUpdate(visual, Handlers.TryGetValue(visual, out handlers) ? handlers + handler : handler);
		}

		/// <summary>
		/// Clicks the visual; false if nothing handles its clicks.
		/// </summary>
		internal static bool Click(Visual visual)
		{
			ClickedHandler handlers;
			if (!Handlers.TryGetValue(visual, out handlers))
				return false;
			handlers(visual, new ClickedArgs());
			return true;
		}

		protected override void OnRooted() { AddHandler(Parent, OnClicked); }

		void OnClicked(object sender, ClickedArgs args)
		{
			foreach (var action in Actions)
				action.Perform(this);
		}
	}

	public class SwipeGesture : Node
	{
		public bool IsActive { get; set; }

		public void SetIsActive(bool value, IPropertyListener origin) { IsActive = value; }
	}
}
