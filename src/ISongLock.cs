/*
 * Song locks are IDisposable, so a using block can end them.
 */
using System;

namespace syleNexDotNet
{
    public interface ISongLock : IDisposable
    {
    }
}
