/*
 * Runs Creator.exe as a separate mono process and the library factory in-process, checking each by
 * the console text it writes.
 */
using System;
using System.Diagnostics;
using System.IO;
using DynamicLinkLibraries;
using Xunit;

public class Tests
{
    /// <summary>
    /// Starts Creator.exe from the test output folder, with the given working directory, and
    /// returns all its standard output once the stream ends.
    /// </summary>
    static string creator(string dir)
    {
        var psi = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Creator.exe") + "\"")
        {
            WorkingDirectory = dir, UseShellExecute = false, RedirectStandardOutput = true
        };
        using (var p = Process.Start(psi))
            return p.StandardOutput.ReadToEnd();
    }

    [Fact]
    public void CreatorRunsTestHarnessInChildDomain()
    {
        string output = creator(AppDomain.CurrentDomain.BaseDirectory);
        Assert.Contains("\n  TestHarness, Version=", output);
        Assert.Contains("\n  testHarness() running in AppDomain TestHarness", output);
    }

    [Fact]
    public void CreatorPrintsLoadErrorWithoutTestHarnessDll()
    {
        // The temp folder is expected to lack TestHarness.dll, so output should show a load error
        // and no harness call.
        string output = creator(Path.GetTempPath());
        Assert.Contains("Could not load", output);
        Assert.DoesNotContain("testHarness()", output);
    }

    [Fact]
    public void FactoryLibSays()
    {
        var writer = new StringWriter();
        // Capturing console output lets say() be checked exactly, including its trailing newline.
        Console.SetOut(writer);
        absFactory.create().say();
        Assert.Equal("DynamicLinkLibraries.Lib says hello" + Environment.NewLine, writer.ToString());
    }
}
