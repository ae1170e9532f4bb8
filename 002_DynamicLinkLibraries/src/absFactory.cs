namespace DynamicLinkLibraries
{
    //Abstract factory
    public abstract class absFactory
    {
        /// <summary>
        /// Returns a new Lib, the library's ILib.
        /// </summary>
        public static ILib create()
        {
            return new Lib();
        }
    }
}
