namespace DynamicLinkLibraries
{
    //Abstract factory
    public abstract class absFactory
    {
        /// <summary>
        /// Always returns null for now, so callers must check before calling say.
        /// </summary>
        public static ILib create()
        {
            return null;
        }
    }
}
