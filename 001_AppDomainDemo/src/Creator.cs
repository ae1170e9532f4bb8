using System;
using System.Runtime.Remoting;
using System.Reflection;
using System.Security;
using System.Security.Policy;

namespace AppDomainDemo
{
  class Creator  // show AppDomain creation, loading and unload
  {
    private static void showAssemblies(AppDomain ad)
    {
      Assembly[] a = ad.GetAssemblies();
      foreach (Assembly item in a)
        Console.Write("\n  {0}", item);
    }
    /// <summary>
    /// MultiDomainHost shares strong-named assemblies domain-neutral across domains, so the child
    /// domain does not load its own copy of each.
    /// </summary>
    [LoaderOptimization(LoaderOptimization.MultiDomainHost)]
    [STAThread]
    static void Main(string[] args)
    {
      Console.Write("\n  Application Domain Demo #2 ");
      Console.Write("\n ============================\n");

      try
      {
        AppDomain currentDomain = AppDomain.CurrentDomain;  // get reference to current domain
        Console.Write("\n  Starting in AppDomain {0}\n", currentDomain.FriendlyName);

        AppDomainSetup adSetup = new AppDomainSetup();
        // Probing for TestHarness.dll starts in the current working directory, so the load fails
        // unless the dll is there.
        adSetup.ApplicationBase = "file:///" + Environment.CurrentDirectory;
        // The child domain gets the same evidence as this domain.
        Evidence adevidence = AppDomain.CurrentDomain.Evidence;

        // create subordinate AppDomain and load TestHarness.dll there

        AppDomain ad = AppDomain.CreateDomain("TestHarness", adevidence, adSetup);  // create another AppDomain in this process
        ad.Load("TestHarness");  // loads TestHarness.dll into new AppDomain

        showAssemblies(ad);

        Console.Write("\n\n");

        // create an instance of TestHarness type in newly created AppDomain
        // TestHarness must have a default constructor for this to succeed.

        ObjectHandle oh = ad.CreateInstance("TestHarness", "AppDomainDemo.TestHarness");
        object obj = oh.Unwrap();  // to run code in new AppDomain, unwrap handle

        Console.Write("\n  {0}", obj);

        // The cast succeeds only if both domains resolve ITestHarness to the same type identity.
        ITestHarness th = (ITestHarness)obj;
        th.testHarness();   // exercise ITestHarness services in new AppDomain

        // Unload is reached only when every earlier step succeeded.
        AppDomain.Unload(ad);  // unload TestHarness's AppDomain and all assemblies loaded there

        Console.Write("\n\n");
      }
      catch (Exception ex)
      {
        Console.Write("\n  {0}\n\n", ex.Message);
      }
    }
  }
}
