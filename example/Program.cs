// Runs one menu script as the engine would:
// dotnet run --project example -- <Script> [key=value | Button | seconds]...
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

// Arguments with '=' become the saved game and all others become steps in their given order, so a
// step can never contain '='; args[0] must name a type of the Game assembly.
var host = new Host(args[0], args.Skip(1).Where(a => a.Contains('=')).ToArray());
host.Do(args.Skip(1).Where(a => !a.Contains('=')).ToArray());

// Public instance fields holding a GameObject print as shown or hidden, Text fields print their
// text, and null or other fields print nothing.
foreach (var field in host.Script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
{
    if (field.GetValue(host.Script) is GameObject shown)
        Console.WriteLine($"{field.Name}: {(shown.activeSelf ? "shown" : "hidden")}");
    else if (field.GetValue(host.Script) is Text label)
        Console.WriteLine($"{field.Name}: \"{label.text}\"");
}
foreach (var field in host.Script.GetType().GetFields(BindingFlags.Public | BindingFlags.Static))
    Console.WriteLine($"{field.Name} = {field.GetValue(null)}");
foreach (var saved in PlayerPrefs.all)
    Console.WriteLine($"saved {saved.Key} = {saved.Value}");
Console.WriteLine("scene asked for: " + (Application.loadedLevelName ?? "none"));
