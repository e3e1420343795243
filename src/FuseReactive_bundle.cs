/*
 * Looks up three script files in the "Fuse.Reactive" bundle once, in the static constructor,
 * before any field is first read, and shares the resulting handles through read-only fields.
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

public static class FuseReactive_bundle
{
    static FuseReactive_bundle()
    {
        // Each lookup needs its exact file name, suffix included, to be present in the bundle.
        es6promise29ad07e3 = global::Uno.IO.Bundle.Get("Fuse.Reactive").GetFile("es6-promise-50b2740f.js");
        Observablec2dc27f3 = global::Uno.IO.Bundle.Get("Fuse.Reactive").GetFile("observable-b4b458ef.js");
        SubscriberProxy98276cea = global::Uno.IO.Bundle.Get("Fuse.Reactive").GetFile("subscriberproxy-705ef316.js");
    }
    public static readonly global::Uno.IO.BundleFile es6promise29ad07e3;
    public static readonly global::Uno.IO.BundleFile Observablec2dc27f3;
    public static readonly global::Uno.IO.BundleFile SubscriberProxy98276cea;
}
