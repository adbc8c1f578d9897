using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

// The tests share serial lines and the working folder, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A socat pseudo-terminal pair of a test's own: bytes written at one end come out at the other.
/// </summary>
sealed class PtyPair : IDisposable
{
    public readonly string Program;
    public readonly string Other;
    private readonly string dir;
    private readonly Process socat;

    public PtyPair()
    {
        dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(dir);
        Program = Path.Combine(dir, "program");
        Other = Path.Combine(dir, "other");
        socat = Process.Start(new ProcessStartInfo("socat",
            "pty,raw,echo=0,link=" + Program + " pty,raw,echo=0,link=" + Other) { UseShellExecute = false });
        for (int i = 0; i < 100 && !(File.Exists(Program) && File.Exists(Other)); i++)
        {
            Thread.Sleep(50);
        }
    }

    public void Dispose()
    {
        socat.Kill();
        socat.WaitForExit();
        Directory.Delete(dir, true);
    }
}
