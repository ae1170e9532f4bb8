using System;

namespace DynamicLinkLibraries
{
    //Class implementing the interface
    class Lib : ILib
    {
        //says that the library's class speaks
        public void say()
        {
            Console.WriteLine("DynamicLinkLibraries.Lib says hello");
        }
    }
}
