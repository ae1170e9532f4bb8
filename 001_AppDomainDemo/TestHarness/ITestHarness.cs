namespace AppDomainDemo
{
  public interface ITestHarness  // declared once, so both domains resolve the same type
  {
    void testHarness();
  }
}
