/*
 * Does the host's part: runs the static constructor of every class in the add-on's assembly that
 * is marked [StaticConstructorOnStartup], as the game does at start, then looks up each
 * command-line argument and prints what HasSourceText and TryTranslate give for it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;
using FactionTerritoriesZh;
using Verse;

Console.OutputEncoding = Encoding.UTF8;

foreach (Type type in typeof(HardcodedTextPatcher).Assembly.GetTypes())
{
    if (type.IsDefined(typeof(StaticConstructorOnStartupAttribute), false))
    {
        RuntimeHelpers.RunClassConstructor(type.TypeHandle);
    }
}

foreach (string source in args)
{
    bool found = HardcodedTextPatcher.TryTranslate(source, out string result);
    Console.WriteLine($"\"{source}\" HasSourceText={HardcodedTextPatcher.HasSourceText(source)} TryTranslate={found} \"{result}\"");
}
