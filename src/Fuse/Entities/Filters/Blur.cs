/*
 * Blurs the node's children. They are drawn into a pooled framebuffer scaled by Quality percent of
 * the viewport, blurred back and forth between that buffer and a second one, and the result is
 * blitted to the current target. Each pass runs a horizontal draw into rt2, then a vertical draw
 * back into rt, so the result always ends in rt. With Glow, the children are also drawn sharply
 * first and the blur is blended on top of them.
 */
using Uno.Graphics;
using Uno.Runtime.Implementation;
using Uno.Runtime.Implementation.Internal;
using Uno.Runtime.Implementation.ShaderBackends.OpenGL;
using Fuse.Designer;
namespace Fuse.Entities.Filters
{
    public class Blur: Fuse.Entities.RenderNode
    {
        float _quality;
        int _passes;
        Uno.Graphics.IndexBuffer DirectionalBlur_VertexData_cd9d8ce5_2_5_2; Uno.Graphics.VertexBuffer DirectionalBlur_VertexData_cd9d8ce5_2_5_3; Uno.Runtime.Implementation.ShaderBackends.OpenGL.GLDrawCall _draw_cd9d8ce5;
        public Blur()
        {
            _quality = 100.0f;
            _passes = 4;
            ClearColor = new Uno.Float4(0.0f,0.0f,0.0f,0.0f);
            init_DrawCalls();
        }
        [Fuse.Designer.Range(1, 100)]
        public float Quality
        {
            get  
            {
                return _quality;
            }
            set  
            {
                // The clamp runs only when the new value differs from the stored one. Setting 150
                // stores 100, and 0 stores 1, matching the Range attribute.
                if (_quality != value)
                {
                    _quality = value;
                    if (_quality < 1)
                    {
                        _quality = 1;
                    }
                    if (_quality > 100)
                    {
                        _quality = 100;
                    }
                }
            }
        }
        [Fuse.Designer.Range(0, 20)]
        public int Passes
        {
            get  
            {
                return _passes;
            }
            set  
            {
                if (_passes != value)
                {
                    // Clamped to 0..20, so -3 stores 0 and 25 stores 20.
                    _passes = value;
                    if (_passes < 0)
                    {
                        _passes = 0;
                    }
                    if (_passes > 20)
                    {
                        _passes = 20;
                    }
                }
            }
        }
        [Color]
        public Uno.Float4 ClearColor { get; set; }
        public bool Glow { get; set; }
        protected override void OnDraw( Fuse.Entities.DrawContext dc)
        {
            // For an 800x600 viewport, Quality 50 gives 400x300. A 50-pixel viewport at Quality 1
            // gives 0, which the checks below raise to 1.
            int width = (int)(dc.GLViewportPixelSize.X * Quality / 100.0f);
            int height = (int)(dc.GLViewportPixelSize.Y * Quality / 100.0f);
            if (width < 1)
            {
                width = 1;
            }
            if (height < 1)
            {
                height = 1;
            }
            var rt = Fuse.Entities.FramebufferPool.Lock(width, height, Uno.Graphics.Format.RGBA8888, true);
            var rt2 = Fuse.Entities.FramebufferPool.Lock(width, height, Uno.Graphics.Format.RGBA8888, false);
            dc.PushRenderTarget(rt.RenderTarget);
            // ClearColor defaults to transparent black, so uncovered areas are transparent when
            // the result is blitted.
            dc.Clear(ClearColor, 1.0f);
            base.OnDraw(dc);
            dc.PopRenderTarget();
            // Passes of 0 runs no blur pass, and 4 runs four horizontal plus vertical rounds.
            // Each round ends back in rt, which is what gets blitted.
            for (int p = 0; p < Passes; p++)
            {
                dc.PushRenderTarget(rt2.RenderTarget);
                dc.Clear(new Uno.Float4(1.0f, 1.0f, 1.0f, 0.0f), 1.0f);
                // DirectionalBlur divides dir by the texture size, so (0.5, 0) becomes a
                // horizontal offset in texture coordinates.
                DirectionalBlur(rt.ColorBuffer, new Uno.Float2(0.5f, 0.0f));
                dc.PopRenderTarget();
                dc.PushRenderTarget(rt.RenderTarget);
                dc.Clear(new Uno.Float4(1.0f, 1.0f, 1.0f, 0.0f), 1.0f);
                DirectionalBlur(rt2.ColorBuffer, new Uno.Float2(0.0f, 0.5f));
                dc.PopRenderTarget();
            }
            // The children go to the current target at full resolution and are flushed before the
            // blit. The blit then blends because Glow is passed as its blend flag.
            if (Glow)
            {
                base.OnDraw(dc);
                dc.Flush();
            }
            Blitter.Instance.Blit(rt.ColorBuffer, Glow);
            // Both framebuffers go back to the pool only after the blit has read rt's color
            // buffer.
            Fuse.Entities.FramebufferPool.Release(rt);
            Fuse.Entities.FramebufferPool.Release(rt2);
        }
        void DirectionalBlur( Uno.Graphics.Texture2D tex,  Uno.Float2 dir)
        {
            _draw_cd9d8ce5.DepthTestEnabled = false;
            _draw_cd9d8ce5.CullFace = Uno.Graphics.PolygonFace.None;
            _draw_cd9d8ce5.Use();
            _draw_cd9d8ce5.Attrib(0, Uno.Graphics.VertexAttributeType.Float2, DirectionalBlur_VertexData_cd9d8ce5_2_5_3, 8, 0);
            // For a 400-pixel-wide texture and dir (0.5, 0), uniform 1 is (0.00125, 0), half a
            // texel. Uniform 2 is three times that, 1.5 texels.
            _draw_cd9d8ce5.Uniform(1, new Uno.Float2(dir.X / tex.Size.X, dir.Y / tex.Size.Y));
            _draw_cd9d8ce5.Uniform(2, new Uno.Float2(dir.X / tex.Size.X, dir.Y / tex.Size.Y) * 3.0f);
            _draw_cd9d8ce5.Sampler(3, tex);
            _draw_cd9d8ce5.Draw(6, Uno.Graphics.IndexType.UShort, DirectionalBlur_VertexData_cd9d8ce5_2_5_2);
        }
        void init_DrawCalls()
        {
            // Same unit quad and index order as Blitter.
            DirectionalBlur_VertexData_cd9d8ce5_2_5_2 = new Uno.Graphics.IndexBuffer(BufferConverters.ToBuffer(new ushort[] {0, 1, 2, 2, 3, 0}), Uno.Graphics.BufferUsage.Immutable);
            DirectionalBlur_VertexData_cd9d8ce5_2_5_3 = new Uno.Graphics.VertexBuffer(BufferConverters.ToBuffer(new Uno.Float2[] {new Uno.Float2(0.0f, 0.0f), new Uno.Float2(1.0f, 0.0f), new Uno.Float2(1.0f, 1.0f), new Uno.Float2(0.0f, 1.0f)}), Uno.Graphics.BufferUsage.Immutable);
            _draw_cd9d8ce5 = new Uno.Runtime.Implementation.ShaderBackends.OpenGL.GLDrawCall(global::FuseEntities_bundle.Blur17c40e2b.Singleton);
        }
        void free_DrawCalls()
        {
            DirectionalBlur_VertexData_cd9d8ce5_2_5_2.Dispose(); DirectionalBlur_VertexData_cd9d8ce5_2_5_3.Dispose();
        }
    }
}
