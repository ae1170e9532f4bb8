/*
 * Gets a library object from the factory and has it speak.
 */
using DynamicLinkLibraries;

namespace Example
{
    class Program
    {
        static void Main()
        {
            ILib lib = absFactory.create();
            lib.say();
        }
    }
}
