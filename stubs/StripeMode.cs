// Stand-in for the native host engine, which is not part of this project.

namespace syleNex
{
    public enum StripeMode
    {
        STRIPE_NORMAL,
        STRIPE_AUX
    }
}
