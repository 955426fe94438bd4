/*
 * A sequential struct fixed at 16 bytes. Assign copies one value into another through
 * Native.TimeUnitSet.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 16)]
public unsafe struct TimeUnit
{
    private long value;

    public static void Assign(TimeUnit* a, TimeUnit* b)
    {
        Native.TimeUnitSet(a, b);
    }
}
