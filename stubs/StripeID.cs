// Stand-in for the native host engine, which is not part of this project.

using System;

namespace syleNex
{
    public struct StripeID
    {
        public StripeMode mode;
        public Int32 order;
    }
}
