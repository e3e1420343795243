/*
 * Compiles four GL programs in a static constructor that runs once before any field is first read;
 * the read-only fields then hand the same program objects to every caller. One program draws a
 * tinted texture, one a flat color, one a texture lookup along a projected axis, and one an
 * untinted texture copy.
 */
using global::System;
using global::System.IO;
using global::System.Threading.Tasks;
using global::Uno;
using global::Uno.Collections;
using global::Uno.Threading;
using global::Uno.UX;
using global::Uno.UX.Markup;
using global::Uno.Compiler.ExportTargetInterop;
using global::Uno.Compiler;
using global::Uno.IO;
using global::Uno.Runtime.Implementation.ShaderBackends.OpenGL;

public static class FuseControls_bundle
{
    static FuseControls_bundle()
    {
        // The fragment is transparent black when b is true, else texture n tinted by i; rgb is
        // then premultiplied by alpha and everything scaled by j and k, so o=(1,0,0,0.5) with
        // j=k=1 yields (0.5,0,0,0.5).
        SolidRectangleafb52825 = global::Uno.Runtime.Implementation.ShaderBackends.OpenGL.GLProgram.Create(@"uniform mat4 l, c;
uniform vec2 d, e, f, g, h;

attribute vec2 a;

varying vec2 m;

void main()
{
    m = ((((d * (false ? vec2(a.x, float(1) - a.y) : a)) - e) / f) * g) + h;
    gl_Position = c * (l * vec4(vec3(a, float(0)), 1.));
}
", @"uniform bool b;
uniform vec4 i;
uniform float j, k;

uniform sampler2D n;

varying vec2 m;

void main()
{
    vec4 o = (b ? vec4(float(0)) : texture2D(n, m)) * i;
    gl_FragColor = vec4((o.xyz * o.w) * j, o.w * j) * k;
}
", 1, 1, new string[]{"b", "a", "c", "d", "e", "f", "g", "h", "i", "j", "k", "l", "n"});
        // Every fragment gets the single uniform color c, unmodified.
        SolidRectangleafb52826 = global::Uno.Runtime.Implementation.ShaderBackends.OpenGL.GLProgram.Create(@"uniform mat4 d, b;

attribute vec2 a;

void main()
{
    gl_Position = b * (d * vec4(vec3(a, float(0)), 1.));
}
", @"uniform vec4 c;

void main()
{
    gl_FragColor = c;
}
", 0, 1, new string[]{"a", "b", "c", "d"});
        // Each vertex projects (a*c - d) onto direction i and divides by j, then maps e.x..e.x+e.y
        // onto 0..1, so r=0.6 with e=(0.2,0.8) gives 0.5; that value selects the column of texture
        // l, sampled at height 0.5.
        SolidRectangleafb52827 = global::Uno.Runtime.Implementation.ShaderBackends.OpenGL.GLProgram.Create(@"uniform mat4 h, b;
uniform vec2 c, d, e, i;
uniform float j;

attribute vec2 a;

varying float k;

float m(vec2 n, vec2 o, float p){
    vec2 q = (n * c) - d;
    float r = dot(q, o) / p;
    return (r - e.x) / e.y;
}

void main()
{
    k = m(false ? vec2(a.x, float(1) - a.y) : a, i, j);
    gl_Position = b * (h * vec4(vec3(a, float(0)), 1.));
}
", @"uniform float f, g;

uniform sampler2D l;

varying float k;

void main()
{
    vec4 n = texture2D(l, vec2(k, 0.5));
    gl_FragColor = vec4((n.xyz * n.w) * f, n.w * f) * g;
}
", 0, 1, new string[]{"a", "b", "c", "d", "e", "f", "g", "h", "i", "j", "l"});
        // Samples texture e at the vertex position taken as a coordinate and outputs it with no
        // tint or alpha change.
        Viewportb83477c3 = global::Uno.Runtime.Implementation.ShaderBackends.OpenGL.GLProgram.Create(@"uniform mat4 c, b;

attribute vec2 a;

varying vec2 d;

void main()
{
    d = false ? vec2(a.x, float(1) - a.y) : a;
    gl_Position = b * (c * vec4(vec3(a, float(0)), 1.));
}
", @"uniform sampler2D e;

varying vec2 d;

void main()
{
    gl_FragColor = texture2D(e, d);
}
", 0, 1, new string[]{"a", "b", "c", "e"});
    }
    public static readonly global::Uno.Runtime.Implementation.ShaderBackends.OpenGL.GLProgram SolidRectangleafb52825;
    public static readonly global::Uno.Runtime.Implementation.ShaderBackends.OpenGL.GLProgram SolidRectangleafb52826;
    public static readonly global::Uno.Runtime.Implementation.ShaderBackends.OpenGL.GLProgram SolidRectangleafb52827;
    public static readonly global::Uno.Runtime.Implementation.ShaderBackends.OpenGL.GLProgram Viewportb83477c3;
}
