namespace syleNexDotNet
{
    /// <summary>
    /// The managed entry point; the host registers its context as instance.
    /// </summary>
    public abstract class sylenex
    {
        public static sylenex instance;

        public InTrackLoading loading;
        public InTrackEditing editing;
        public InTrackFactory factory;
        public InTrackEnvironment Environment;
    }
}
