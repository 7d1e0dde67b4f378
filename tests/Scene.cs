using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine stand-in keeps the scene, saved game and time in statics.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Scene
{
    public static bool Shown(this Host host, string field)
    {
        return host.Get<GameObject>(field).activeSelf;
    }

    /// <summary>
    /// What the stand-ins print from now on: sounds, banners and scenes.
    /// </summary>
    public static StringWriter CaptureOutput()
    {
        var output = new StringWriter();
        Console.SetOut(output);
        return output;
    }
}
