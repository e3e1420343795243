using System;
using Fuse.Designer;
using Fuse.Drawing.Meshes;
using Fuse.Entities.Primitives;
using Uno;
using Uno.Collections;
using Uno.Geometry;
using Uno.Graphics;

namespace Fuse.Entities
{
	/**
		@scenenode Scene

		Use Scene as the root an Entity subgraph. Scene defines the context of rendering: render-target and camera. You can have multiple scenes using render-targets as a sort of 'render-to-texture'.

		The `Scene` has a clear function that can be turned `on` and set to any color you'd like. The scene also tracks the Window Resized, Closing and Closed events.
	 */
    public class Scene : RenderNode, IViewport
    {
        /// <summary>
        /// Backing fields for the designer-exposed properties below.
        /// </summary>
        [Group("Camera")]
        Entity _Camera;

        /* The default camera for this scene. The camera defines the vantage point of the viewer.
            If multiple cameras are present in a subgraph, the speicifc camera used is defined by
            the combination of AlwaysUseOwnCamera and each camera configuration.
         */
        [Group("Camera")]
        public Entity Camera { get { return _Camera; } set { _Camera = value; } }

        /* Override `Camera` configurations with `AlwaysUseOwnCamera`.
            @default `false`
         */
        [Group("Camera"), DesignerName("Always use own camera")]
        bool _AlwaysUseOwnCamera;
        [Group("Camera"), DesignerName("Always use own camera")]
        public bool AlwaysUseOwnCamera { get { return _AlwaysUseOwnCamera; } set { _AlwaysUseOwnCamera = value; } }

        /* Should the scene always be cleared before drawing?
            @default `false`
         */
        [Group("Scene"), DesignerName("Always clear")]
        bool _AlwaysClear;
        [Group("Scene"), DesignerName("Always clear")]
        public bool AlwaysClear { get { return _AlwaysClear; } set { _AlwaysClear = value; } }

        /* The Background color of the scene. By default the background color is White.
            @default `1,1,1,1` -- Or White
         */
        [Group("Scene"), DesignerName("Clear color"), Color]
        Float4 _ClearColor;
        [Group("Scene"), DesignerName("Clear color"), Color]
        public Float4 ClearColor { get { return _ClearColor; } set { _ClearColor = value; } }

        /* WindowResized will fire when the window is resized.
            @event
         */
        [Group("Window events"), DesignerName("Resized")]
        public event System.EventHandler WindowResized
        {
            // The event is forwarded to the application window, so a subscriber stays attached to
            // that window rather than to this scene.
            add { Uno.Application.Current.Window.Resized += value; }
            remove { Uno.Application.Current.Window.Resized -= value; }
        }

        /* WindowClosing will fire when the client attempts to close the window.
            @event
         */
        [Group("Window events"), DesignerName("Closing")]
        public event System.EventHandler<Uno.Platform.ClosingEventArgs> WindowClosing
        {
            add { Uno.Application.Current.Window.Closing += value; }
            remove { Uno.Application.Current.Window.Closing -= value; }
        }

        /* WindowClosed will fire when the window has been closed.
            @event
         */
        [Group("Window events"), DesignerName("Closed")]
        public event System.EventHandler WindowClosed
        {
            add { Uno.Application.Current.Window.Closed += value; }
            remove { Uno.Application.Current.Window.Closed -= value; }
        }

        /// <summary>
        /// The clear colour defaults to opaque white, but clearing only happens when AlwaysClear is
        /// set.
        /// </summary>
        public Scene()
        {
            ClearColor = new Float4(1);
        }

        /// <summary>
        /// A camera is usable only if it has a frustum component. The projection and view
        /// properties below dereference it without checking, so they require HasCamera.
        /// </summary>
        bool HasCamera
        {
            get { return this.Camera != null && this.Camera.FrustumComponent != null; }
        }

        /// <summary>
        /// The size comes from the parent viewport, so a Scene needs a parent that has one.
        /// </summary>
        public Float2 Size { get { return this.Parent.Viewport.Size; } }
        public Float2 PixelSize { get { return this.Parent.Viewport.PixelSize; } }
        public float PixelsPerPoint { get { return this.Parent.Viewport.PixelsPerPoint; } }
        public Float4x4 ProjectionTransform { get { return this.Camera.FrustumComponent.GetProjectionTransform(this); } }
        public Float4x4 ProjectionTransformInverse { get { return this.Camera.FrustumComponent.GetProjectionTransformInverse(this); } }
        public Float4x4 ViewProjectionTransform { get { return Matrix.Mul(this.ViewTransform, this.ProjectionTransform); } }
        public Float4x4 ViewProjectionTransformInverse { get { return Matrix.Mul(this.ProjectionTransformInverse, this.ViewTransformInverse); } }
        public Float4x4 ViewTransform { get { return this.Camera.FrustumComponent.GetViewTransform(this); } }
        public Float4x4 ViewTransformInverse { get { return this.Camera.FrustumComponent.GetViewTransformInverse(this); } }
        public Float3 ViewOrigin { get { return this.Camera.FrustumComponent.GetWorldPosition(this); } }
        public Float2 ViewRange { get { return this.Camera.FrustumComponent.GetDepthRange(this); } }

        protected override void OnDraw(DrawContext dc)
        {
            // The clear runs before the viewport push, so it affects the current target whether or
            // not there is a camera.
            if (AlwaysClear) dc.Clear(ClearColor, 1.0f);

            // The push and pop must both evaluate HasCamera the same way. Changing the camera
            // while children draw would unbalance the viewport stack.
            if (HasCamera) dc.PushViewport(this);
            base.OnDraw(dc);
            if (HasCamera) dc.PopViewport();
        }

        /// <summary>
        /// Turns the window point into a world ray for the child hit tests, and restores the
        /// previous ray afterwards using its handle. Without a camera the children are hit tested
        /// as they are drawn, in the parent's viewport.
        /// </summary>
        protected override void OnHitTest(HitTestContext args)
        {
            if (Viewport == null) return;
            if (!HasCamera) { base.OnHitTest(args); return; }
            var ray = this.PointToWorldRay(args.WindowPoint);
            var handle = args.PushWorldRay(ray);
            base.OnHitTest(args);
            args.PopWorldRay(handle);
        }

        public override Ray WindowToWorldRay(Float2 windowCoord)
        {
            return this.PointToWorldRay(windowCoord);
        }

        public Ray PointToWorldRay(Float2 pointPos)
        {
            return FrustumViewport.PointToWorldRay(this, pointPos);
        }
    }
}
