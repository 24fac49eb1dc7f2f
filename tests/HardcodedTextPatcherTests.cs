/*
 * Tests the add-on's startup and lookup behaviour. The first test loads a separate copy of the
 * assembly, runs each marked static constructor while capturing standard error, then checks that
 * only HardcodedTextPatcher is marked and that nothing was written. The other tests check that
 * lookups match keys exactly: a change of case, an added trailing space, or null all miss.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Loader;
using FactionTerritoriesZh;
using Verse;
using Xunit;

public class HardcodedTextPatcherTests
{
    [Fact]
    public void StartupRunsMarkedConstructorWithoutLoggingAnError()
    {
        // A fresh copy of the add-on's assembly, so its static constructor runs here even when
        // another test has already initialized the class in the default context.
        var context = new AssemblyLoadContext("startup", isCollectible: true);
        Assembly addOn = context.LoadFromAssemblyPath(typeof(HardcodedTextPatcher).Assembly.Location);
        TextWriter standardError = Console.Error;
        var errors = new StringWriter();
        Console.SetError(errors);
        try
        {
            Type[] marked = addOn.GetTypes()
                .Where(type => type.IsDefined(typeof(StaticConstructorOnStartupAttribute), false))
                .ToArray();
            foreach (Type type in marked)
            {
                RuntimeHelpers.RunClassConstructor(type.TypeHandle);
            }

            Assert.Equal(new[] { typeof(HardcodedTextPatcher).FullName }, marked.Select(type => type.FullName));
        }
        finally
        {
            // The original writer is restored even when an assertion fails, so later tests write
            // to the real stream.
            Console.SetError(standardError);
            context.Unload();
        }

        Assert.Equal("", errors.ToString());
    }

    [Fact]
    public void TryTranslateGivesChineseOnExactMatchAndSourceOtherwise()
    {
        Assert.True(HardcodedTextPatcher.TryTranslate("Cancel", out string hit));
        Assert.Equal("取消", hit);

        foreach (string miss in new[] { "cancel", "Cancel " })
        {
            Assert.False(HardcodedTextPatcher.TryTranslate(miss, out string result));
            // On a miss, the out value is the same source instance.
            Assert.Same(miss, result);
        }

        // Null input gives false and a null result rather than throwing.
        Assert.False(HardcodedTextPatcher.TryTranslate(null, out string none));
        Assert.Null(none);
    }

    [Fact]
    public void HasSourceTextFindsOnlyExactKeys()
    {
        Assert.True(HardcodedTextPatcher.HasSourceText(" goodwill)"));
        Assert.False(HardcodedTextPatcher.HasSourceText(" goodwill) "));
        Assert.False(HardcodedTextPatcher.HasSourceText(null));
    }
}
