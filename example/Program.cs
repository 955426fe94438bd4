using System;
using syleNex;

/// <summary>
/// Plays the host's part: creates syleNexManagedContext over a native context and calls Init.
/// </summary>
internal static unsafe class Program
{
    private static void Main()
    {
        syleNexNativeContext* nativeContext = (syleNexNativeContext*)Native.New(sizeof(syleNexNativeContext));
        new syleNexManagedContext(nativeContext).Init();
        syleNexManagedContext instance = syleNexManagedContext.Instance();
        Console.WriteLine("syleNexManagedContext.Instance() is set: loading {0}, factory {1}, Environment {2}",
            instance.loading.GetType().Name, instance.factory.GetType().Name, instance.Environment.GetType().Name);
    }
}
