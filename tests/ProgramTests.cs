/*
 * Runs the built program under mono with the stubs folder first on PATH, then checks its output:
 * twenty warning lines, then the payload line, then the browser search.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

public class ProgramTests
{
    [Fact]
    public void ShowsWarningsThenPayloadThenOpensSearchInEdge()
    {
        // Climbs four levels from the test output folder to the repository root.
        var root = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../.."));
        var start = new ProcessStartInfo("mono", Path.Combine(root, "src/bin/Debug/net48/MyAntivirus.exe"))
        {
            RedirectStandardOutput = true,
        };
        start.Environment["PATH"] = Path.Combine(root, "stubs") + ":" + Environment.GetEnvironmentVariable("PATH");
        start.Environment["LANG"] = "C.UTF-8";
        using var program = Process.Start(start)!;
        // Reading all output before WaitForExit keeps a full pipe from blocking the child.
        var lines = program.StandardOutput.ReadToEnd().Split('\n').ToList();
        program.WaitForExit();

        Assert.Equal(Enumerable.Repeat("⚠️ SYSTEM OVERRIDE INITIATED ⚠️", 20), lines.Take(20));
        var payload = lines.IndexOf("Injecting payload...");
        // IndexOf gives -1 if the line is absent, so this fails too.
        Assert.True(payload >= 20);
        Assert.Contains(lines.Skip(payload), l => l == "msedge stand-in: opening https://www.bing.com/search?q=Where+am+I+in+Maidens");
    }
}
