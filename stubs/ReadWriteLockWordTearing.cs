// Stand-in for the native host engine, which is not part of this project.

using System;

namespace syleNex.Sync
{
    public struct ReadWriteLockWordTearing
    {
        public Int32 word;
    }
}
