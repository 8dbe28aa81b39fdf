// Each test starts the game as a fresh process would: the scripts' statics back at their first values.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Puts every settable static field of the game's assembly back to the value read the first time
/// game_test is used. It then routes the host's output lines into seen and starts the player at a
/// scene and seed. play sends commands one by one and fails the test if host.errors holds anything
/// afterwards.
/// </summary>
public abstract class game_test
{
    /// <summary>
    /// Constants, readonly fields and fields of open generic types are left out, because they
    /// cannot be set or cannot be read without a type argument.
    /// </summary>
    static readonly List<(FieldInfo field, object value)> first_values = typeof(manager).Assembly.GetTypes()
        .SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
        .Where(f => !f.IsLiteral && !f.IsInitOnly && !f.DeclaringType.ContainsGenericParameters)
        .Select(f => (f, f.GetValue(null))).ToList();

    protected readonly List<string> seen = new List<string>();

    protected void start(int scene, int seed = 1)
    {
        // The reset runs before output is attached, so a reset field cannot detach seen from the
        // host.
        foreach ((FieldInfo field, object value) in first_values) field.SetValue(null, value);
        host.output = seen.Add;
        player.start(seed, scene);
    }

    protected void play(params string[] commands)
    {
        foreach (string c in commands) player.command(c);
        Assert.Empty(host.errors);
    }

    protected GameObject find(string name) => host.find(name);

    protected bool saw(string line) => seen.Contains(line);

    protected string shown(string name) => find(name).GetComponent<TMPro.TextMeshPro>().text;
}
