/*
 * Launches the built cmdlineclass.dll through dotnet with chosen arguments and environment, then
 * checks its captured standard output and exit code. Run passes SEBRING_AP and SEBRING_MAC to the
 * child and points LD_LIBRARY_PATH at the library folder only when asked, so tests can compare
 * behaviour with and without the native library present.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

// Runs the built program as its own process, as a user does, with the
// SebringDLL stand-in (stubs/libSebringDLL.dll.so) found through LD_LIBRARY_PATH.
public class SebMainTests
{
    const string Mac = "00A0C9112233";

    static string StubsDir()
    {
        var dir = new DirectoryInfo(AppContext.BaseDirectory);
        // Walks up from the test output folder until a parent holds stubs/libSebringDLL.dll.so;
        // running out of parents throws with a build hint.
        while (!File.Exists(Path.Combine(dir.FullName, "stubs", "libSebringDLL.dll.so")))
        {
            dir = dir.Parent ?? throw new FileNotFoundException("build stubs/libSebringDLL.dll.so first (see README)");
        }
        return Path.Combine(dir.FullName, "stubs");
    }

    static (string Output, int ExitCode) Run(string associatedAp, bool withStub, params string[] args)
    {
        var start = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true };
        start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "cmdlineclass.dll"));
        foreach (string arg in args)
        {
            start.ArgumentList.Add(arg);
        }
        start.Environment["SEBRING_AP"] = associatedAp;
        start.Environment["SEBRING_MAC"] = Mac;
        start.Environment["LD_LIBRARY_PATH"] = withStub ? StubsDir() : null;
        using var process = Process.Start(start)!;
        string output = process.StandardOutput.ReadToEnd();
        process.WaitForExit();
        return (output, process.ExitCode);
    }

    [Fact]
    public void PrintsTrueAndMacWhenAssociatedWithTheNamedAp()
    {
        Assert.Equal("<[[[True," + Mac + "]]]>\n", Run("Office", true, "Office").Output);
    }

    [Theory]
    [InlineData("Lab", true, new[] { "Office" }, "<[[[False," + Mac + "]]]>\n")]
    [InlineData("Office", true, new string[0], "")]
    [InlineData("Office", false, new[] { "Office" }, "")]
    public void OtherApNoArgumentOrMissingSdk(string associatedAp, bool withStub, string[] args, string expected)
    {
        var (output, exitCode) = Run(associatedAp, withStub, args);

        Assert.Equal(expected, output);
        // Each case, including no argument and no library, must still exit with code zero.
        Assert.Equal(0, exitCode);
    }
}
