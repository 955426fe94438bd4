/*
 * A time span that only reports whether it is empty.
 */
using System;

namespace syleNexDotNet
{
    public interface ITimeUnitSpan
    {
        Boolean IsEmpty();
    }
}
