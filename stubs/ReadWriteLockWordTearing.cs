// Stand-in for the native host engine, which is not part of this project.

using System;

namespace syleNex.Sync
{
    public struct ReadWriteLockWordTearing
    {
        /// <summary>
        /// The number of readers, or -1 while a writer holds the lock; 0 when free.
        /// </summary>
        public Int32 word;
    }
}
