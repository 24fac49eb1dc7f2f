/*
 * A plain stand-in for the game's assembly, which is not rebuilt here. It holds only what the
 * add-on uses: the startup attribute that the host looks for, and Log.Error, which writes the
 * message to standard error instead of the game log.
 */
using System;

namespace Verse
{
    /// <summary>Marks a class whose static constructor the host runs while it starts up.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class StaticConstructorOnStartupAttribute : Attribute
    {
    }

    public static class Log
    {
        public static void Error(string text)
        {
            Console.Error.WriteLine(text);
        }
    }
}
