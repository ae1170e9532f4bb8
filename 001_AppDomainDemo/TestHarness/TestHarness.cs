using System;

namespace AppDomainDemo
{
  public class TestHarness : MarshalByRefObject, ITestHarness  // proxied, so it runs in its own domain
  {
    public void testHarness()
    {
      Console.Write("\n  testHarness() running in AppDomain {0}", AppDomain.CurrentDomain.FriendlyName);
    }
  }
}
