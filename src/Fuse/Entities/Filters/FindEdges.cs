/*
 * Outlines the node's children. They are drawn into a pooled framebuffer the size of the viewport.
 * A quad then samples it with four axis offsets of Spread texels and passes Strength and the two
 * colors to the shader. With BlendEnabled, the children are also drawn normally and the edge image
 * is blended over them with BlendSrc and BlendDst.
 */
using Uno.Graphics;
using Uno.Runtime.Implementation;
using Uno.Runtime.Implementation.Internal;
using Uno.Runtime.Implementation.ShaderBackends.OpenGL;
using Fuse.Designer;
namespace Fuse.Entities.Filters
{
    public class FindEdges: Fuse.Entities.RenderNode
    {
        Uno.Graphics.IndexBuffer OnDraw_VertexData_fe86b546_9_5_2; Uno.Graphics.VertexBuffer OnDraw_VertexData_fe86b546_9_5_3; Uno.Runtime.Implementation.ShaderBackends.OpenGL.GLDrawCall _draw_fe86b546;
        public FindEdges()
        {
            Spread = 1.0f;
            Strength = 0.25f;
            BackgroundColor = new Uno.Float4(0.0f,0.0f,0.0f,0.0f);
            EdgeColor = new Uno.Float4(1.0f,1.0f,1.0f,1.0f);
            init_DrawCalls();
        }
        [Fuse.Designer.Range(1, 100, 4)]
        public float Spread { get; set; }
        [Fuse.Designer.Range(0, 5, 3)]
        public float Strength { get; set; }
        [Color]
        public Uno.Float4 BackgroundColor { get; set; }
        [Color]
        public Uno.Float4 EdgeColor { get; set; }
        public bool BlendEnabled { get; set; }
        public Uno.Graphics.BlendOperand BlendSrc { get; set; }
        public Uno.Graphics.BlendOperand BlendDst { get; set; }
        protected override void OnDraw( Fuse.Entities.DrawContext dc)
        {
            // Unlike Blur, the framebuffer is full viewport resolution, so Spread is measured in
            // viewport pixels.
            var rt = Fuse.Entities.FramebufferPool.Lock(dc.GLViewportPixelSize.X, dc.GLViewportPixelSize.Y, Uno.Graphics.Format.RGBA8888, true);
            dc.PushRenderTarget(rt.RenderTarget);
            dc.Clear(new Uno.Float4(1.0f, 1.0f, 1.0f, 0.0f), 1.0f);
            base.OnDraw(dc);
            dc.PopRenderTarget();
            // This second draw goes to the current target, so the blended edge quad lands on top
            // of the plain children.
            if (BlendEnabled)
            {
                base.OnDraw(dc);
                dc.Flush();
            }
            // The same operands are used for the color and alpha channels.
            _draw_fe86b546.BlendEnabled = BlendEnabled;
            _draw_fe86b546.BlendSrcRgb = BlendSrc;
            _draw_fe86b546.BlendSrcAlpha = BlendSrc;
            _draw_fe86b546.BlendDstRgb = BlendDst;
            _draw_fe86b546.BlendDstAlpha = BlendDst;
            _draw_fe86b546.Use();
            _draw_fe86b546.Attrib(0, Uno.Graphics.VertexAttributeType.Float2, OnDraw_VertexData_fe86b546_9_5_3, 8, 0);
            // These four uniforms are offsets of Spread texels right, along +Y, left and along -Y.
            // With Spread 1 on an 800x600 target they are ±1/800 in X and ±1/600 in Y.
            _draw_fe86b546.Uniform(1, new Uno.Float2(new Uno.Float2(Spread / rt.Size.X, Spread / rt.Size.Y).X, 0.0f));
            _draw_fe86b546.Uniform(2, new Uno.Float2(0.0f, new Uno.Float2(Spread / rt.Size.X, Spread / rt.Size.Y).Y));
            _draw_fe86b546.Uniform(3, new Uno.Float2(-new Uno.Float2(Spread / rt.Size.X, Spread / rt.Size.Y).X, 0.0f));
            _draw_fe86b546.Uniform(4, new Uno.Float2(0.0f, -new Uno.Float2(Spread / rt.Size.X, Spread / rt.Size.Y).Y));
            _draw_fe86b546.Uniform(5, Strength);
            _draw_fe86b546.Uniform(6, BackgroundColor);
            _draw_fe86b546.Uniform(7, EdgeColor);
            _draw_fe86b546.Sampler(8, rt.ColorBuffer);
            _draw_fe86b546.Draw(6, Uno.Graphics.IndexType.UShort, OnDraw_VertexData_fe86b546_9_5_2);
            // Released only after Draw, which samples rt's color buffer.
            Fuse.Entities.FramebufferPool.Release(rt);
        }
        void init_DrawCalls()
        {
            OnDraw_VertexData_fe86b546_9_5_2 = new Uno.Graphics.IndexBuffer(BufferConverters.ToBuffer(new ushort[] {0, 1, 2, 2, 3, 0}), Uno.Graphics.BufferUsage.Immutable);
            OnDraw_VertexData_fe86b546_9_5_3 = new Uno.Graphics.VertexBuffer(BufferConverters.ToBuffer(new Uno.Float2[] {new Uno.Float2(0.0f, 0.0f), new Uno.Float2(1.0f, 0.0f), new Uno.Float2(1.0f, 1.0f), new Uno.Float2(0.0f, 1.0f)}), Uno.Graphics.BufferUsage.Immutable);
            _draw_fe86b546 = new Uno.Runtime.Implementation.ShaderBackends.OpenGL.GLDrawCall(global::FuseEntities_bundle.FindEdges6e47be68.Singleton);
        }
        void free_DrawCalls()
        {
            OnDraw_VertexData_fe86b546_9_5_2.Dispose(); OnDraw_VertexData_fe86b546_9_5_3.Dispose();
        }
    }
}
