using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the plugin once for all tests as the example does, after placing one event script in the
/// scene, and keeps what that printed.
/// </summary>
public class PluginFixture
{
    public readonly string[] StartOutput = PluginTest.Output(() =>
    {
        new GameObject("Scene", typeof(TelromexConfigEvent));
        new GameObject("Telromex", typeof(Telromex));
    });
}

[CollectionDefinition("Plugin")]
public class PluginCollection : ICollectionFixture<PluginFixture>
{
}

public abstract class PluginTest
{
    protected PluginTest()
    {
        AndroidJavaClass.Answers.Clear();
    }

    /// <summary>
    /// The lines that the action writes on standard output.
    /// </summary>
    public static string[] Output(Action action)
    {
        TextWriter console = Console.Out;
        var writer = new StringWriter();
        Console.SetOut(writer);
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(console);
        }
        return writer.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
    }

    /// <summary>
    /// The line the SDK stand-in prints for one call.
    /// </summary>
    protected static string Call(string className, string methodName, string args)
    {
        return "AndroidJavaClass " + className + "." + methodName + "(" + args + ")";
    }
}
