/*
 * Draws a texture across a unit quad with one shared draw call, which Blur uses to put its
 * offscreen result onto the current target. The single instance is built on first access to
 * Instance, and its constructor creates the buffers and draw call once. Each later Blit only sets
 * state and issues the draw.
 */
using Uno;
using Uno.UX;
using Uno.Collections;
using Uno.Compiler.ExportTargetInterop;
using Uno.Graphics;
using Uno.Runtime.Implementation.ShaderBackends.OpenGL;
using Uno.Runtime.Implementation;
using Uno.Runtime.Implementation.Internal;
namespace Fuse.Entities.Filters
{
    internal class Blitter
    {
        static Blitter _instance;
        Uno.Graphics.IndexBuffer Blit_VertexData_5f2d2bfe_2_5_2; Uno.Graphics.VertexBuffer Blit_VertexData_5f2d2bfe_2_5_3; Uno.Runtime.Implementation.ShaderBackends.OpenGL.GLDrawCall _draw_5f2d2bfe;
        public Blitter()
        {
            init_DrawCalls();
        }
        public static Blitter Instance
        {
            get  
            {
                return _instance ?? (_instance = new Blitter());
            }
        }
        public void Blit( Uno.Graphics.Texture2D tex,  bool blend)
        {
            // Blend is set on every call because the draw call is shared. With blending the
            // texture is laid over what is already in the target; without it, the texture replaces
            // it.
            _draw_5f2d2bfe.BlendEnabled = blend;
            _draw_5f2d2bfe.DepthTestEnabled = false;
            _draw_5f2d2bfe.CullFace = Uno.Graphics.PolygonFace.None;
            _draw_5f2d2bfe.Use();
            // Stride 8 bytes is one Float2 per vertex, read from offset 0.
            _draw_5f2d2bfe.Attrib(0, Uno.Graphics.VertexAttributeType.Float2, Blit_VertexData_5f2d2bfe_2_5_3, 8, 0);
            _draw_5f2d2bfe.Sampler(1, tex);
            // The six indices {0,1,2} and {2,3,0} make two triangles covering the square from
            // (0,0) to (1,1).
            _draw_5f2d2bfe.Draw(6, Uno.Graphics.IndexType.UShort, Blit_VertexData_5f2d2bfe_2_5_2);
        }
        void init_DrawCalls()
        {
            Blit_VertexData_5f2d2bfe_2_5_2 = new Uno.Graphics.IndexBuffer(BufferConverters.ToBuffer(new ushort[] {0, 1, 2, 2, 3, 0}), Uno.Graphics.BufferUsage.Immutable);
            Blit_VertexData_5f2d2bfe_2_5_3 = new Uno.Graphics.VertexBuffer(BufferConverters.ToBuffer(new Uno.Float2[] {new Uno.Float2(0.0f, 0.0f), new Uno.Float2(1.0f, 0.0f), new Uno.Float2(1.0f, 1.0f), new Uno.Float2(0.0f, 1.0f)}), Uno.Graphics.BufferUsage.Immutable);
            _draw_5f2d2bfe = new Uno.Runtime.Implementation.ShaderBackends.OpenGL.GLDrawCall(global::FuseEffects_bundle.EffectHelpers19f0dc38.Singleton);
        }
        void free_DrawCalls()
        {
            Blit_VertexData_5f2d2bfe_2_5_2.Dispose(); Blit_VertexData_5f2d2bfe_2_5_3.Dispose();
        }
    }
}
