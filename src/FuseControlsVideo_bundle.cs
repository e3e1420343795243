/*
 * Loads one image from the "Fuse.Controls.Video" bundle and compiles two GL programs from vertex
 * and fragment source text. All of this happens in the static constructor, which runs once before
 * any of the three read-only fields is first read, so every caller shares the same objects.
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

public static class FuseControlsVideo_bundle
{
    static FuseControlsVideo_bundle()
    {
        placeholder00d06918 = global::Uno.IO.Bundle.Get("Fuse.Controls.Video").GetFile("placeholder-68492f2e.png");
        // The vertex stage weighs attributes a and b one way for position (c,d,e and f,g,h) and
        // another for the texture coordinate (c,k,l and f,m,n, divided by o), so a=b=(1,0,0)
        // samples at (c/o.x, f/o.y).
        Scale9Rectangleb08a8ede = global::Uno.Runtime.Implementation.ShaderBackends.OpenGL.GLProgram.Create(@"uniform float c, d, e, f, g, h, k, l, m, n;
uniform mat4 i, j;
uniform vec2 o;

attribute vec3 a, b;

varying vec2 p;

void main()
{
    p = vec2(((a.x * c) + (a.y * k)) + (a.z * l), ((b.x * f) + (b.y * m)) + (b.z * n)) / o;
    gl_Position = j * (i * vec4(vec2(((a.x * c) + (a.y * d)) + (a.z * e), ((b.x * f) + (b.y * g)) + (b.z * h)), float(0), float(1)));
}
", @"uniform sampler2D q;

varying vec2 p;

void main()
{
    gl_FragColor = vec4(texture2D(q, p).xyz, 1.0);
}
", 0, 2, new string[]{"a", "b", "c", "d", "e", "f", "g", "h", "i", "j", "k", "l", "m", "n", "o", "q"});
        // The texture coordinate is the position scaled by c and shifted by d, so a=(1,1),
        // c=(0.5,0.5), d=(0.25,0) samples at (0.75,0.5); the fragment keeps only rgb and forces
        // alpha to 1.
        VideoDrawElementd598cf98 = global::Uno.Runtime.Implementation.ShaderBackends.OpenGL.GLProgram.Create(@"uniform mat4 e, b;
uniform vec2 c, d;

attribute vec2 a;

varying vec2 f;

void main()
{
    f = (a * c) + d;
    gl_Position = b * (e * vec4(vec3(a, float(0)), 1.));
}
", @"uniform sampler2D g;

varying vec2 f;

void main()
{
    gl_FragColor = vec4(texture2D(g, vec2(f.x, f.y)).xyz, 1.0);
}
", 0, 1, new string[]{"a", "b", "c", "d", "e", "g"});
    }
    public static readonly global::Uno.IO.BundleFile placeholder00d06918;
    public static readonly global::Uno.Runtime.Implementation.ShaderBackends.OpenGL.GLProgram Scale9Rectangleb08a8ede;
    public static readonly global::Uno.Runtime.Implementation.ShaderBackends.OpenGL.GLProgram VideoDrawElementd598cf98;
}
