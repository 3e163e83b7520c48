using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;

// Starts and stops the USI web service stand-in (stubs/UsiService) at the address that the
// programs' App.config files name; a stand-in that already listens there is used as it is.
public static class StandIn
{
    const int Port = 47180;
    static Process process;

    public static void Start()
    {
        if (Listening())
            return;
        string exe = Path.Combine(FormDriver.Repo, "stubs", "UsiService", "bin", "Debug", "net48", "UsiService.exe");
        process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"")
        {
            UseShellExecute = false,
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            RedirectStandardError = true
        });
        AppDomain.CurrentDomain.DomainUnload += (s, e) => Stop();
        AppDomain.CurrentDomain.ProcessExit += (s, e) => Stop();
        for (int i = 0; i < 200 && !Listening(); i++)
            Thread.Sleep(50);
        Thread.Sleep(500);   // the port opens with the first of its two contracts' hosts
    }

    public static void Stop()
    {
        if (process == null)
            return;
        process.Kill();
        process.WaitForExit();
        process = null;
    }

    static bool Listening()
    {
        try
        {
            using (new TcpClient("127.0.0.1", Port))
                return true;
        }
        catch (SocketException)
        {
            return false;
        }
    }
}
