/*
 * Provides typed Uno.UX.Property adapters, one class per control property, so data bindings can
 * read and write a concrete member through a uniform Get/Set. Each adapter keeps the object passed
 * to its constructor, reports it through Object, and forwards Get and Set straight to one member.
 * When SupportsOriginSetter is true, Set calls the target's SetX(value, origin) method, so the
 * listener that caused the change reaches the target. When it is false, Set assigns the member
 * directly and the origin argument is dropped. The Selector handed to the base constructor names
 * the property; CompanyItem and CompanySelect pass "Url", "Value" and "Items".
 */
using Uno;
using Uno.Collections;
using Uno.Compiler.ExportTargetInterop;

/// <summary>
/// Reads and writes UserScroll on a ScrollView's DefaultScroller, not on the ScrollView itself.
/// Origin is not supported, so Set is a plain assignment.
/// </summary>
internal sealed class FuseControlsScrollView_FuseControlsScrollViewDefaultScroller_UserScroll_Property: global::Uno.UX.Property<bool>
{
	global::Fuse.Controls.ScrollView.DefaultScroller _obj;
	public FuseControlsScrollView_FuseControlsScrollViewDefaultScroller_UserScroll_Property(global::Fuse.Controls.ScrollView.DefaultScroller obj, global::Uno.UX.Selector name): base(name)
	{
		_obj = obj;
	}
	/// <summary>
	/// Object must be a PropertyObject, so every wrapped type here has to derive from it for the
	/// return to compile.
	/// </summary>
	public override global::Uno.UX.PropertyObject Object { get { return _obj; } }
	/// <summary>
	/// False tells callers that Set below ignores the origin listener.
	/// </summary>
	public override bool SupportsOriginSetter { get { return false; } }
	public override bool Get() { return _obj.UserScroll; }
	public override void Set(bool v, global::Uno.UX.IPropertyListener origin) { _obj.UserScroll = v; }
}

/// <summary>
/// Wraps the bool Value of a ScrollView's DefaultTrigger. Writes are plain assignments, so a change
/// coming from a listener is not tagged with that listener.
/// </summary>
internal sealed class FuseControlsScrollView_FuseControlsScrollViewDefaultTrigger_Value_Property: global::Uno.UX.Property<bool>
{
	global::Fuse.Controls.ScrollView.DefaultTrigger _obj;
	public FuseControlsScrollView_FuseControlsScrollViewDefaultTrigger_Value_Property(global::Fuse.Controls.ScrollView.DefaultTrigger obj, global::Uno.UX.Selector name): base(name)
	{
		_obj = obj;
	}
	public override global::Uno.UX.PropertyObject Object { get { return _obj; } }
	public override bool SupportsOriginSetter { get { return false; } }
	public override bool Get() { return _obj.Value; }
	public override void Set(bool v, global::Uno.UX.IPropertyListener origin) { _obj.Value = v; }
}

/// <summary>
/// Targets ScrollView.UserScroll directly. It is distinct from the DefaultScroller adapter above
/// even though both read a member named UserScroll, because they write different objects.
/// </summary>
internal sealed class FuseControlsScrollView_FuseControlsScrollView_UserScroll_Property: global::Uno.UX.Property<bool>
{
	global::Fuse.Controls.ScrollView _obj;
	public FuseControlsScrollView_FuseControlsScrollView_UserScroll_Property(global::Fuse.Controls.ScrollView obj, global::Uno.UX.Selector name): base(name)
	{
		_obj = obj;
	}
	public override global::Uno.UX.PropertyObject Object { get { return _obj; } }
	public override bool SupportsOriginSetter { get { return false; } }
	public override bool Get() { return _obj.UserScroll; }
	public override void Set(bool v, global::Uno.UX.IPropertyListener origin) { _obj.UserScroll = v; }
}

/// <summary>
/// Wraps KeepFocusInView. Get reads the live value on every call; the adapter caches nothing.
/// </summary>
internal sealed class FuseControlsScrollView_FuseControlsScrollView_KeepFocusInView_Property: global::Uno.UX.Property<bool>
{
	global::Fuse.Controls.ScrollView _obj;
	public FuseControlsScrollView_FuseControlsScrollView_KeepFocusInView_Property(global::Fuse.Controls.ScrollView obj, global::Uno.UX.Selector name): base(name)
	{
		_obj = obj;
	}
	public override global::Uno.UX.PropertyObject Object { get { return _obj; } }
	public override bool SupportsOriginSetter { get { return false; } }
	public override bool Get() { return _obj.KeepFocusInView; }
	public override void Set(bool v, global::Uno.UX.IPropertyListener origin) { _obj.KeepFocusInView = v; }
}

/// <summary>
/// Text.Value adapter that reports origin support, so Set goes through SetValue(v, origin) and the
/// text control learns which listener made the change.
/// </summary>
internal sealed class FuseControlsPrimitives_FuseControlsText_Value_Property: global::Uno.UX.Property<string>
{
	global::Fuse.Controls.Text _obj;
	public FuseControlsPrimitives_FuseControlsText_Value_Property(global::Fuse.Controls.Text obj, global::Uno.UX.Selector name): base(name)
	{
		_obj = obj;
	}
	public override global::Uno.UX.PropertyObject Object { get { return _obj; } }
	public override bool SupportsOriginSetter { get { return true; } }
	public override string Get() { return _obj.Value; }
	/// <summary>
	/// Passing origin here is what makes the true SupportsOriginSetter above hold.
	/// </summary>
	public override void Set(string v, global::Uno.UX.IPropertyListener origin) { _obj.SetValue(v, origin); }
}

/// <summary>
/// SwipeGesture.IsActive as a bool. Set calls SetIsActive with the origin, matching the true
/// SupportsOriginSetter.
/// </summary>
internal sealed class FuseControlsPrimitives_FuseGesturesSwipeGesture_IsActive_Property: global::Uno.UX.Property<bool>
{
	global::Fuse.Gestures.SwipeGesture _obj;
	public FuseControlsPrimitives_FuseGesturesSwipeGesture_IsActive_Property(global::Fuse.Gestures.SwipeGesture obj, global::Uno.UX.Selector name): base(name)
	{
		_obj = obj;
	}
	public override global::Uno.UX.PropertyObject Object { get { return _obj; } }
	public override bool SupportsOriginSetter { get { return true; } }
	public override bool Get() { return _obj.IsActive; }
	public override void Set(bool v, global::Uno.UX.IPropertyListener origin) { _obj.SetIsActive(v, origin); }
}

/// <summary>
/// BackButton.Text. The field is typed BackButton, so the constructor only accepts that control
/// even though a separate Button adapter follows.
/// </summary>
internal sealed class FuseControlsPrimitives_FuseControlsBackButton_Text_Property: global::Uno.UX.Property<string>
{
	global::Fuse.Controls.BackButton _obj;
	public FuseControlsPrimitives_FuseControlsBackButton_Text_Property(global::Fuse.Controls.BackButton obj, global::Uno.UX.Selector name): base(name)
	{
		_obj = obj;
	}
	public override global::Uno.UX.PropertyObject Object { get { return _obj; } }
	public override bool SupportsOriginSetter { get { return true; } }
	public override string Get() { return _obj.Text; }
	public override void Set(string v, global::Uno.UX.IPropertyListener origin) { _obj.SetText(v, origin); }
}

/// <summary>
/// Button.Text, forwarding writes and their origin through SetText.
/// </summary>
internal sealed class FuseControlsPrimitives_FuseControlsButton_Text_Property: global::Uno.UX.Property<string>
{
	global::Fuse.Controls.Button _obj;
	public FuseControlsPrimitives_FuseControlsButton_Text_Property(global::Fuse.Controls.Button obj, global::Uno.UX.Selector name): base(name)
	{
		_obj = obj;
	}
	public override global::Uno.UX.PropertyObject Object { get { return _obj; } }
	public override bool SupportsOriginSetter { get { return true; } }
	public override string Get() { return _obj.Text; }
	public override void Set(string v, global::Uno.UX.IPropertyListener origin) { _obj.SetText(v, origin); }
}

/// <summary>
/// Switch.Value as a bool, written through SetValue with the origin so the switch can tell who
/// changed it.
/// </summary>
internal sealed class FuseControlsPrimitives_FuseControlsSwitch_Value_Property: global::Uno.UX.Property<bool>
{
	global::Fuse.Controls.Switch _obj;
	public FuseControlsPrimitives_FuseControlsSwitch_Value_Property(global::Fuse.Controls.Switch obj, global::Uno.UX.Selector name): base(name)
	{
		_obj = obj;
	}
	public override global::Uno.UX.PropertyObject Object { get { return _obj; } }
	public override bool SupportsOriginSetter { get { return true; } }
	public override bool Get() { return _obj.Value; }
	public override void Set(bool v, global::Uno.UX.IPropertyListener origin) { _obj.SetValue(v, origin); }
}

/// <summary>
/// Text.TextColor as a Float4 colour. Unlike the Value adapter for the same control, it assigns
/// directly and drops origin.
/// </summary>
internal sealed class FuseControlsPrimitives_FuseControlsText_TextColor_Property: global::Uno.UX.Property<global::Uno.Float4>
{
	global::Fuse.Controls.Text _obj;
	public FuseControlsPrimitives_FuseControlsText_TextColor_Property(global::Fuse.Controls.Text obj, global::Uno.UX.Selector name): base(name)
	{
		_obj = obj;
	}
	public override global::Uno.UX.PropertyObject Object { get { return _obj; } }
	public override bool SupportsOriginSetter { get { return false; } }
	public override global::Uno.Float4 Get() { return _obj.TextColor; }
	public override void Set(global::Uno.Float4 v, global::Uno.UX.IPropertyListener origin) { _obj.TextColor = v; }
}

/// <summary>
/// Text.Opacity as a float, written through SetOpacity with the origin.
/// </summary>
internal sealed class FuseControlsPrimitives_FuseControlsText_Opacity_Property: global::Uno.UX.Property<float>
{
	global::Fuse.Controls.Text _obj;
	public FuseControlsPrimitives_FuseControlsText_Opacity_Property(global::Fuse.Controls.Text obj, global::Uno.UX.Selector name): base(name)
	{
		_obj = obj;
	}
	public override global::Uno.UX.PropertyObject Object { get { return _obj; } }
	public override bool SupportsOriginSetter { get { return true; } }
	public override float Get() { return _obj.Opacity; }
	public override void Set(float v, global::Uno.UX.IPropertyListener origin) { _obj.SetOpacity(v, origin); }
}

/// <summary>
/// Circle.Opacity. Same pattern as the Text opacity adapter, but the constructor takes a Circle.
/// </summary>
internal sealed class FuseControlsPrimitives_FuseControlsCircle_Opacity_Property: global::Uno.UX.Property<float>
{
	global::Fuse.Controls.Circle _obj;
	public FuseControlsPrimitives_FuseControlsCircle_Opacity_Property(global::Fuse.Controls.Circle obj, global::Uno.UX.Selector name): base(name)
	{
		_obj = obj;
	}
	public override global::Uno.UX.PropertyObject Object { get { return _obj; } }
	public override bool SupportsOriginSetter { get { return true; } }
	public override float Get() { return _obj.Opacity; }
	public override void Set(float v, global::Uno.UX.IPropertyListener origin) { _obj.SetOpacity(v, origin); }
}

/// <summary>
/// Circle.Fill typed as Brush. Set assigns the property directly with no origin.
/// </summary>
internal sealed class FuseControlsPrimitives_FuseControlsCircle_Fill_Property: global::Uno.UX.Property<global::Fuse.Drawing.Brush>
{
	global::Fuse.Controls.Circle _obj;
	public FuseControlsPrimitives_FuseControlsCircle_Fill_Property(global::Fuse.Controls.Circle obj, global::Uno.UX.Selector name): base(name)
	{
		_obj = obj;
	}
	public override global::Uno.UX.PropertyObject Object { get { return _obj; } }
	public override bool SupportsOriginSetter { get { return false; } }
	public override global::Fuse.Drawing.Brush Get() { return _obj.Fill; }
	public override void Set(global::Fuse.Drawing.Brush v, global::Uno.UX.IPropertyListener origin) { _obj.Fill = v; }
}

/// <summary>
/// Stroke.Brush. Object returns the Stroke itself, so non-visual objects can be binding targets
/// too.
/// </summary>
internal sealed class FuseControlsPrimitives_FuseDrawingStroke_Brush_Property: global::Uno.UX.Property<global::Fuse.Drawing.Brush>
{
	global::Fuse.Drawing.Stroke _obj;
	public FuseControlsPrimitives_FuseDrawingStroke_Brush_Property(global::Fuse.Drawing.Stroke obj, global::Uno.UX.Selector name): base(name)
	{
		_obj = obj;
	}
	public override global::Uno.UX.PropertyObject Object { get { return _obj; } }
	public override bool SupportsOriginSetter { get { return false; } }
	public override global::Fuse.Drawing.Brush Get() { return _obj.Brush; }
	public override void Set(global::Fuse.Drawing.Brush v, global::Uno.UX.IPropertyListener origin) { _obj.Brush = v; }
}

/// <summary>
/// DropShadow.Distance as a float, assigned directly.
/// </summary>
internal sealed class FuseControlsPrimitives_FuseEffectsDropShadow_Distance_Property: global::Uno.UX.Property<float>
{
	global::Fuse.Effects.DropShadow _obj;
	public FuseControlsPrimitives_FuseEffectsDropShadow_Distance_Property(global::Fuse.Effects.DropShadow obj, global::Uno.UX.Selector name): base(name)
	{
		_obj = obj;
	}
	public override global::Uno.UX.PropertyObject Object { get { return _obj; } }
	public override bool SupportsOriginSetter { get { return false; } }
	public override float Get() { return _obj.Distance; }
	public override void Set(float v, global::Uno.UX.IPropertyListener origin) { _obj.Distance = v; }
}

/// <summary>
/// DropShadow.Size as a float, same shape as the Distance adapter.
/// </summary>
internal sealed class FuseControlsPrimitives_FuseEffectsDropShadow_Size_Property: global::Uno.UX.Property<float>
{
	global::Fuse.Effects.DropShadow _obj;
	public FuseControlsPrimitives_FuseEffectsDropShadow_Size_Property(global::Fuse.Effects.DropShadow obj, global::Uno.UX.Selector name): base(name)
	{
		_obj = obj;
	}
	public override global::Uno.UX.PropertyObject Object { get { return _obj; } }
	public override bool SupportsOriginSetter { get { return false; } }
	public override float Get() { return _obj.Size; }
	public override void Set(float v, global::Uno.UX.IPropertyListener origin) { _obj.Size = v; }
}

/// <summary>
/// Rectangle.Fill as a Brush, assigned directly without origin.
/// </summary>
internal sealed class FuseControlsPrimitives_FuseControlsRectangle_Fill_Property: global::Uno.UX.Property<global::Fuse.Drawing.Brush>
{
	global::Fuse.Controls.Rectangle _obj;
	public FuseControlsPrimitives_FuseControlsRectangle_Fill_Property(global::Fuse.Controls.Rectangle obj, global::Uno.UX.Selector name): base(name)
	{
		_obj = obj;
	}
	public override global::Uno.UX.PropertyObject Object { get { return _obj; } }
	public override bool SupportsOriginSetter { get { return false; } }
	public override global::Fuse.Drawing.Brush Get() { return _obj.Fill; }
	public override void Set(global::Fuse.Drawing.Brush v, global::Uno.UX.IPropertyListener origin) { _obj.Fill = v; }
}

/// <summary>
/// Stroke.Color as a Float4, assigned directly. A class further down has the same body under
/// another name.
/// </summary>
internal sealed class FuseControlsPrimitives_FuseDrawingStroke_Color_Property: global::Uno.UX.Property<global::Uno.Float4>
{
	global::Fuse.Drawing.Stroke _obj;
	public FuseControlsPrimitives_FuseDrawingStroke_Color_Property(global::Fuse.Drawing.Stroke obj, global::Uno.UX.Selector name): base(name)
	{
		_obj = obj;
	}
	public override global::Uno.UX.PropertyObject Object { get { return _obj; } }
	public override bool SupportsOriginSetter { get { return false; } }
	public override global::Uno.Float4 Get() { return _obj.Color; }
	public override void Set(global::Uno.Float4 v, global::Uno.UX.IPropertyListener origin) { _obj.Color = v; }
}

/// <summary>
/// SolidColor.Color through SetColor, passing the origin.
/// </summary>
internal sealed class FuseControlsPrimitives_FuseDrawingSolidColor_Color_Property: global::Uno.UX.Property<global::Uno.Float4>
{
	global::Fuse.Drawing.SolidColor _obj;
	public FuseControlsPrimitives_FuseDrawingSolidColor_Color_Property(global::Fuse.Drawing.SolidColor obj, global::Uno.UX.Selector name): base(name)
	{
		_obj = obj;
	}
	public override global::Uno.UX.PropertyObject Object { get { return _obj; } }
	public override bool SupportsOriginSetter { get { return true; } }
	public override global::Uno.Float4 Get() { return _obj.Color; }
	public override void Set(global::Uno.Float4 v, global::Uno.UX.IPropertyListener origin) { _obj.SetColor(v, origin); }
}

/// <summary>
/// Circle.Color through SetColor with origin. The Circle Fill adapter above does not pass origin.
/// </summary>
internal sealed class FuseControlsNavigation_FuseControlsCircle_Color_Property: global::Uno.UX.Property<global::Uno.Float4>
{
	global::Fuse.Controls.Circle _obj;
	public FuseControlsNavigation_FuseControlsCircle_Color_Property(global::Fuse.Controls.Circle obj, global::Uno.UX.Selector name): base(name)
	{
		_obj = obj;
	}
	public override global::Uno.UX.PropertyObject Object { get { return _obj; } }
	public override bool SupportsOriginSetter { get { return true; } }
	public override global::Uno.Float4 Get() { return _obj.Color; }
	public override void Set(global::Uno.Float4 v, global::Uno.UX.IPropertyListener origin) { _obj.SetColor(v, origin); }
}

/// <summary>
/// Same body as the Text.Value adapter earlier; the two behave identically and differ only in name.
/// </summary>
internal sealed class OutracksSimulatorClientUno_FuseControlsText_Value_Property: global::Uno.UX.Property<string>
{
	global::Fuse.Controls.Text _obj;
	public OutracksSimulatorClientUno_FuseControlsText_Value_Property(global::Fuse.Controls.Text obj, global::Uno.UX.Selector name): base(name)
	{
		_obj = obj;
	}
	public override global::Uno.UX.PropertyObject Object { get { return _obj; } }
	public override bool SupportsOriginSetter { get { return true; } }
	public override string Get() { return _obj.Value; }
	public override void Set(string v, global::Uno.UX.IPropertyListener origin) { _obj.SetValue(v, origin); }
}

/// <summary>
/// WhileTrue.Value as a bool, assigned directly with no origin.
/// </summary>
internal sealed class OutracksSimulatorClientUno_FuseTriggersWhileTrue_Value_Property: global::Uno.UX.Property<bool>
{
	global::Fuse.Triggers.WhileTrue _obj;
	public OutracksSimulatorClientUno_FuseTriggersWhileTrue_Value_Property(global::Fuse.Triggers.WhileTrue obj, global::Uno.UX.Selector name): base(name)
	{
		_obj = obj;
	}
	public override global::Uno.UX.PropertyObject Object { get { return _obj; } }
	public override bool SupportsOriginSetter { get { return false; } }
	public override bool Get() { return _obj.Value; }
	public override void Set(bool v, global::Uno.UX.IPropertyListener origin) { _obj.Value = v; }
}

/// <summary>
/// Rectangle.Color through SetColor with origin, whereas the Rectangle Fill adapter assigns
/// directly.
/// </summary>
internal sealed class OutracksSimulatorClientUno_FuseControlsRectangle_Color_Property: global::Uno.UX.Property<global::Uno.Float4>
{
	global::Fuse.Controls.Rectangle _obj;
	public OutracksSimulatorClientUno_FuseControlsRectangle_Color_Property(global::Fuse.Controls.Rectangle obj, global::Uno.UX.Selector name): base(name)
	{
		_obj = obj;
	}
	public override global::Uno.UX.PropertyObject Object { get { return _obj; } }
	public override bool SupportsOriginSetter { get { return true; } }
	public override global::Uno.Float4 Get() { return _obj.Color; }
	public override void Set(global::Uno.Float4 v, global::Uno.UX.IPropertyListener origin) { _obj.SetColor(v, origin); }
}

/// <summary>
/// Stroke.Color again, assigning directly and ignoring origin.
/// </summary>
internal sealed class OutracksSimulatorClientUno_FuseDrawingStroke_Color_Property: global::Uno.UX.Property<global::Uno.Float4>
{
	global::Fuse.Drawing.Stroke _obj;
	public OutracksSimulatorClientUno_FuseDrawingStroke_Color_Property(global::Fuse.Drawing.Stroke obj, global::Uno.UX.Selector name): base(name)
	{
		_obj = obj;
	}
	public override global::Uno.UX.PropertyObject Object { get { return _obj; } }
	public override bool SupportsOriginSetter { get { return false; } }
	public override global::Uno.Float4 Get() { return _obj.Color; }
	public override void Set(global::Uno.Float4 v, global::Uno.UX.IPropertyListener origin) { _obj.Color = v; }
}

/// <summary>
/// ErrorToast.Message as a string, written through SetMessage with the origin.
/// </summary>
internal sealed class OutracksSimulatorClientUno_OutracksSimulatorErrorToast_Message_Property: global::Uno.UX.Property<string>
{
	global::Outracks.Simulator.ErrorToast _obj;
	public OutracksSimulatorClientUno_OutracksSimulatorErrorToast_Message_Property(global::Outracks.Simulator.ErrorToast obj, global::Uno.UX.Selector name): base(name)
	{
		_obj = obj;
	}
	public override global::Uno.UX.PropertyObject Object { get { return _obj; } }
	public override bool SupportsOriginSetter { get { return true; } }
	public override string Get() { return _obj.Message; }
	public override void Set(string v, global::Uno.UX.IPropertyListener origin) { _obj.SetMessage(v, origin); }
}

/// <summary>
/// ErrorToast.ShowMonitorInfo as a bool, written through SetShowMonitorInfo with the origin.
/// </summary>
internal sealed class OutracksSimulatorClientUno_OutracksSimulatorErrorToast_ShowMonitorInfo_Property: global::Uno.UX.Property<bool>
{
	global::Outracks.Simulator.ErrorToast _obj;
	public OutracksSimulatorClientUno_OutracksSimulatorErrorToast_ShowMonitorInfo_Property(global::Outracks.Simulator.ErrorToast obj, global::Uno.UX.Selector name): base(name)
	{
		_obj = obj;
	}
	public override global::Uno.UX.PropertyObject Object { get { return _obj; } }
	public override bool SupportsOriginSetter { get { return true; } }
	public override bool Get() { return _obj.ShowMonitorInfo; }
	public override void Set(bool v, global::Uno.UX.IPropertyListener origin) { _obj.SetShowMonitorInfo(v, origin); }
}

/// <summary>
/// ErrorToast.FillColor as a Float4, forwarded with origin through SetFillColor.
/// </summary>
internal sealed class OutracksSimulatorClientUno_OutracksSimulatorErrorToast_FillColor_Property: global::Uno.UX.Property<global::Uno.Float4>
{
	global::Outracks.Simulator.ErrorToast _obj;
	public OutracksSimulatorClientUno_OutracksSimulatorErrorToast_FillColor_Property(global::Outracks.Simulator.ErrorToast obj, global::Uno.UX.Selector name): base(name)
	{
		_obj = obj;
	}
	public override global::Uno.UX.PropertyObject Object { get { return _obj; } }
	public override bool SupportsOriginSetter { get { return true; } }
	public override global::Uno.Float4 Get() { return _obj.FillColor; }
	public override void Set(global::Uno.Float4 v, global::Uno.UX.IPropertyListener origin) { _obj.SetFillColor(v, origin); }
}

/// <summary>
/// ErrorToast.StrokeColor as a Float4, forwarded with origin through SetStrokeColor.
/// </summary>
internal sealed class OutracksSimulatorClientUno_OutracksSimulatorErrorToast_StrokeColor_Property: global::Uno.UX.Property<global::Uno.Float4>
{
	global::Outracks.Simulator.ErrorToast _obj;
	public OutracksSimulatorClientUno_OutracksSimulatorErrorToast_StrokeColor_Property(global::Outracks.Simulator.ErrorToast obj, global::Uno.UX.Selector name): base(name)
	{
		_obj = obj;
	}
	public override global::Uno.UX.PropertyObject Object { get { return _obj; } }
	public override bool SupportsOriginSetter { get { return true; } }
	public override global::Uno.Float4 Get() { return _obj.StrokeColor; }
	public override void Set(global::Uno.Float4 v, global::Uno.UX.IPropertyListener origin) { _obj.SetStrokeColor(v, origin); }
}

/// <summary>
/// ErrorToast.Opacity as a float, forwarded with origin through SetOpacity.
/// </summary>
internal sealed class OutracksSimulatorClientUno_OutracksSimulatorErrorToast_Opacity_Property: global::Uno.UX.Property<float>
{
	global::Outracks.Simulator.ErrorToast _obj;
	public OutracksSimulatorClientUno_OutracksSimulatorErrorToast_Opacity_Property(global::Outracks.Simulator.ErrorToast obj, global::Uno.UX.Selector name): base(name)
	{
		_obj = obj;
	}
	public override global::Uno.UX.PropertyObject Object { get { return _obj; } }
	public override bool SupportsOriginSetter { get { return true; } }
	public override float Get() { return _obj.Opacity; }
	public override void Set(float v, global::Uno.UX.IPropertyListener origin) { _obj.SetOpacity(v, origin); }
}

/// <summary>
/// DeveloperMenu.Opacity as a float, forwarded with origin through SetOpacity.
/// </summary>
internal sealed class OutracksSimulatorClientUno_OutracksSimulatorDeveloperMenu_Opacity_Property: global::Uno.UX.Property<float>
{
	global::Outracks.Simulator.DeveloperMenu _obj;
	public OutracksSimulatorClientUno_OutracksSimulatorDeveloperMenu_Opacity_Property(global::Outracks.Simulator.DeveloperMenu obj, global::Uno.UX.Selector name): base(name)
	{
		_obj = obj;
	}
	public override global::Uno.UX.PropertyObject Object { get { return _obj; } }
	public override bool SupportsOriginSetter { get { return true; } }
	public override float Get() { return _obj.Opacity; }
	public override void Set(float v, global::Uno.UX.IPropertyListener origin) { _obj.SetOpacity(v, origin); }
}

/// <summary>
/// Image.Url, into which CompanyItem binds LogoUrl. With no origin support, Set just assigns Url.
/// </summary>
internal sealed class ValdeTo_FuseControlsImage_Url_Property: global::Uno.UX.Property<string>
{
	global::Fuse.Controls.Image _obj;
	public ValdeTo_FuseControlsImage_Url_Property(global::Fuse.Controls.Image obj, global::Uno.UX.Selector name): base(name)
	{
		_obj = obj;
	}
	public override global::Uno.UX.PropertyObject Object { get { return _obj; } }
	public override bool SupportsOriginSetter { get { return false; } }
	public override string Get() { return _obj.Url; }
	public override void Set(string v, global::Uno.UX.IPropertyListener origin) { _obj.Url = v; }
}

/// <summary>
/// Text.Value, used by CompanyItem for both the name and the organization number. Writes pass their
/// origin through SetValue.
/// </summary>
internal sealed class ValdeTo_FuseControlsText_Value_Property: global::Uno.UX.Property<string>
{
	global::Fuse.Controls.Text _obj;
	public ValdeTo_FuseControlsText_Value_Property(global::Fuse.Controls.Text obj, global::Uno.UX.Selector name): base(name)
	{
		_obj = obj;
	}
	public override global::Uno.UX.PropertyObject Object { get { return _obj; } }
	public override bool SupportsOriginSetter { get { return true; } }
	public override string Get() { return _obj.Value; }
	public override void Set(string v, global::Uno.UX.IPropertyListener origin) { _obj.SetValue(v, origin); }
}

/// <summary>
/// Each.Items, into which CompanySelect binds companies. It is typed object, so whatever the
/// binding yields is handed to Items unchanged.
/// </summary>
internal sealed class ValdeTo_FuseReactiveEach_Items_Property: global::Uno.UX.Property<object>
{
	global::Fuse.Reactive.Each _obj;
	public ValdeTo_FuseReactiveEach_Items_Property(global::Fuse.Reactive.Each obj, global::Uno.UX.Selector name): base(name)
	{
		_obj = obj;
	}
	public override global::Uno.UX.PropertyObject Object { get { return _obj; } }
	public override bool SupportsOriginSetter { get { return false; } }
	public override object Get() { return _obj.Items; }
	public override void Set(object v, global::Uno.UX.IPropertyListener origin) { _obj.Items = v; }
}
