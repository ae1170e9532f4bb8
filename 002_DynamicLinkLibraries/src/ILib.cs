namespace DynamicLinkLibraries
{
    //Interface class
    public interface ILib
    {
        //function can say something
        void say();
    }
}
