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

public static class ValdeTo_bundle
{
    /// <summary>
    /// Looks up the ValdeTo bundle once per file. Each name, suffix included, must match a
    /// packaged file. All five load on first use of any field, and one failed lookup leaves the
    /// whole class unusable.
    /// </summary>
    static ValdeTo_bundle()
    {
        LoginView643538e4 = global::Uno.IO.Bundle.Get("ValdeTo").GetFile("loginview-1290c5a9.js");
        modalena0963598 = global::Uno.IO.Bundle.Get("ValdeTo").GetFile("modalen-704df99d.jpg");
        password_icon59f9fda7 = global::Uno.IO.Bundle.Get("ValdeTo").GetFile("password_icon-865788ec.png");
        ue54862634 = global::Uno.IO.Bundle.Get("ValdeTo").GetFile("ue-a48315b7.png");
        user_icon18d2cbf7 = global::Uno.IO.Bundle.Get("ValdeTo").GetFile("user_icon-368617bc.png");
    }
    public static readonly global::Uno.IO.BundleFile LoginView643538e4;
    public static readonly global::Uno.IO.BundleFile modalena0963598;
    public static readonly global::Uno.IO.BundleFile password_icon59f9fda7;
    public static readonly global::Uno.IO.BundleFile ue54862634;
    public static readonly global::Uno.IO.BundleFile user_icon18d2cbf7;
}
