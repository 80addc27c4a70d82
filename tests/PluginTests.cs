/*
 * Checks the TelromexPlugin wrappers: all 40 public static string methods return their own name
 * without its first character, and greadf gives a non-zero pointer.
 */
using System;
using System.Linq;
using System.Reflection;
using Xunit;

[Collection("Plugin")]
public class PluginTests : PluginTest
{
    [Fact]
    public void EachWrapperReturnsItsExportsString()
    {
        var wrappers = typeof(TelromexPlugin).GetMethods(BindingFlags.Public | BindingFlags.Static)
            .Where(method => method.ReturnType == typeof(string)).ToList();
        Assert.Equal(40, wrappers.Count);
        foreach (MethodInfo wrapper in wrappers)
        {
            Assert.Equal(wrapper.Name.Substring(1), wrapper.Invoke(null, null));
        }
        Assert.NotEqual(IntPtr.Zero, TelromexPlugin.greadf());
    }
}
