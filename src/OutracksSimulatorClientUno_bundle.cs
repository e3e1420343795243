/*
 * Looks up a single image in the "Outracks.Simulator.Client.Uno" bundle once, before the field is
 * first read, and shares that handle.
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

public static class OutracksSimulatorClientUno_bundle
{
    static OutracksSimulatorClientUno_bundle()
    {
        fightb073b460 = global::Uno.IO.Bundle.Get("Outracks.Simulator.Client.Uno").GetFile("fight-af32bb4b.png");
    }
    public static readonly global::Uno.IO.BundleFile fightb073b460;
}
