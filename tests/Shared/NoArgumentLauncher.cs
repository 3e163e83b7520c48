using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

// The test assembly's entry point: a test starts it as `mono <tests>.exe`, with no argument, and
// it runs the program's own Program.Main in that process, printing the text of each message box.
static class NoArgumentLauncher
{
    [STAThread]
    static void Main()
    {
        var texts = new List<string>();
        var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) => FormDriver.CloseBoxes(texts);
        timer.Start();
        string program = Assembly.GetEntryAssembly().GetName().Name.Replace(".Tests", "");
        Assembly.Load(program).GetType(program + ".Program")
            .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
        foreach (string text in texts)
            Console.WriteLine("MessageBox: " + text);
    }

    /// <summary>Runs the test assembly as that launcher and returns the message boxes it printed.</summary>
    public static string[] Run()
    {
        var start = new System.Diagnostics.ProcessStartInfo("mono",
            "\"" + System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Assembly.GetExecutingAssembly().GetName().Name + ".exe") + "\"")
        {
            UseShellExecute = false,
            RedirectStandardOutput = true
        };
        using (var process = System.Diagnostics.Process.Start(start))
        {
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            return output.Split('\n').Where(line => line.StartsWith("MessageBox: ")).ToArray();
        }
    }
}
