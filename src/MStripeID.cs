namespace syleNexDotNet
{
    public class MStripeID
    {
        /// <summary>
        /// Same values as the native syleNex.StripeMode, so one casts to the other.
        /// </summary>
        public enum StripeMode
        {
            STRIPE_NORMAL,
            STRIPE_AUX
        }
    }
}
