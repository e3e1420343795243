/*
 * Compiles one flat-color GL program and looks up a font file from the "FuseCore" bundle, once, in
 * the static constructor.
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

public static class FuseCore_bundle
{
    static FuseCore_bundle()
    {
        // Vertices are scaled by b and offset by c before transform d, so a=(1,1), b=(100,50),
        // c=(10,20) lands at (110,70); every fragment gets color e.
        DrawHelpersbba46184 = global::Uno.Runtime.Implementation.ShaderBackends.OpenGL.GLProgram.Create(@"uniform vec2 c, b;
uniform mat4 d;

attribute vec2 a;

void main()
{
    gl_Position = d * vec4(c + (a * b), float(0), float(1));
}
", @"uniform vec4 e;

void main()
{
    gl_FragColor = e;
}
", 0, 1, new string[]{"a", "b", "c", "d", "e"});
        RobotoRegular081f4d20 = global::Uno.IO.Bundle.Get("FuseCore").GetFile("roboto-regular-8e96360c.ttf");
    }
    public static readonly global::Uno.Runtime.Implementation.ShaderBackends.OpenGL.GLProgram DrawHelpersbba46184;
    public static readonly global::Uno.IO.BundleFile RobotoRegular081f4d20;
}
