/*
 * Compiles two text-drawing GL programs once, in the static constructor, and shares them through
 * read-only fields. Both pass vertex color and texture coordinates straight through and draw alpha
 * from the texture's red channel.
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

public static class UnoCore_bundle
{
    static UnoCore_bundle()
    {
        // Coverage is smoothstep from e to f over texture i's red channel, and fragments below
        // 0.15 are discarded; with e=0.4, f=0.6 a sample of 0.5 draws at 0.5, while 0.42 gives
        // about 0.028 and is dropped. Alpha is h's alpha times coverage.
        SdfFontShader06541a00 = global::Uno.Runtime.Implementation.ShaderBackends.OpenGL.GLProgram.Create(@"uniform mat4 d;

attribute vec2 a, b;
attribute vec4 c;

varying vec2 g;
varying vec4 h;

void main()
{
    g = b;
    h = c;
    gl_Position = d * vec4(a, float(0), float(1));
}
", @"uniform float e, f;

uniform sampler2D i;

varying vec2 g;
varying vec4 h;

void main()
{
    float j = smoothstep(e, f, texture2D(i, g).x);
    if (j < 0.15) discard;
    gl_FragColor = h * vec4(float(1), float(1), float(1), j);
}
", 0, 3, new string[]{"a", "b", "c", "d", "e", "f", "i"});
        // Keeps the vertex color's rgb and multiplies its alpha by texture g's red channel, with
        // no discard.
        SpriteFontShaderf730f5ae = global::Uno.Runtime.Implementation.ShaderBackends.OpenGL.GLProgram.Create(@"uniform mat4 d;

attribute vec2 a, c;
attribute vec4 b;

varying vec2 e;
varying vec4 f;

void main()
{
    e = c;
    f = b;
    gl_Position = d * vec4(a, float(0), float(1));
}
", @"uniform sampler2D g;

varying vec2 e;
varying vec4 f;

void main()
{
    gl_FragColor = f * vec4(float(1), float(1), float(1), texture2D(g, e).x);
}
", 0, 3, new string[]{"a", "b", "c", "d", "g"});
    }
    public static readonly global::Uno.Runtime.Implementation.ShaderBackends.OpenGL.GLProgram SdfFontShader06541a00;
    public static readonly global::Uno.Runtime.Implementation.ShaderBackends.OpenGL.GLProgram SpriteFontShaderf730f5ae;
}
