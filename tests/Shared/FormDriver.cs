/*
 * Runs one of the program's forms inside the test process and plays both user and host. The
 * constructor clears the static state of the form's ServiceChannel, points the host's user32
 * replacement at a fresh message log, and writes the request file. It then starts a timer that
 * closes message boxes and shows the form. Press, Post and WaitIdle drive the form and let its
 * background worker settle. Boxes and Messages report what the user and the host would have seen.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.ComponentModel;
using System.Windows.Forms;

// Drives a program's form in this process as the host does: writes the request file that the
// first command-line argument names, starts the form, presses its buttons, posts window messages,
// answers message boxes, and reads what the host stand-in (stubs/user32) recorded.
public class FormDriver : IDisposable
{
    /// <summary>
    /// These flags let Get, Press and CloseBoxes reach the form's private fields and handlers.
    /// </summary>
    const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
    public static readonly string Repo = FindRepo();
    public static readonly string Keystore = Path.Combine(Repo, "stubs", "AbrKeyStore", "sample-keystore.txt");
    public readonly Form Form;
    public readonly List<string> Boxes = new List<string>();
    /// <summary>
    /// GetTempFileName creates this file, and the constructor deletes it, so Messages stays empty
    /// until the host side writes a line.
    /// </summary>
    readonly string messageLog = Path.GetTempFileName();
    readonly System.Windows.Forms.Timer boxCloser = new System.Windows.Forms.Timer { Interval = 50 };

    /// <summary>Starts the form as a new process would: ServiceChannel's static state is reset.</summary>
    public FormDriver(Type form, string request)
    {
        // Each non-constant static field is set back to null, so one test's channel state does not
        // carry into the next form in the same process. Constant fields cannot be set and are
        // skipped.
        foreach (FieldInfo field in form.Assembly.GetType(form.Namespace + ".ServiceChannel").GetFields(BindingFlags.Static | BindingFlags.NonPublic))
            if (!field.IsLiteral)
                field.SetValue(null, null);
        File.Delete(messageLog);
        Environment.SetEnvironmentVariable("USER32_MESSAGE_LOG", messageLog);
        // The program reads its request from <temp>/<first argument>.ini, so the driver writes
        // that file before the form is created.
        WriteRequest(Environment.GetCommandLineArgs()[1], request);
        // The timer starts before the form exists. A modal box shown while the form is built or
        // shown runs its own message loop, where the timer still fires and closes it.
        boxCloser.Tick += (s, e) => CloseBoxes(Boxes);
        boxCloser.Start();
        Form = (Form)Activator.CreateInstance(form);
        Form.Show();
        WaitIdle();
    }

    public static string Connect(bool test, string password = "Password1!")
    {
        // The [connect] section goes ahead of the request text. Passing true adds TEST_mode=Y, so
        // the program calls no service.
        return "[connect]\norgcode=VA1803\nAUSK_path=" + Keystore + "\nAUSK_alias=ABRD:12345678901_TestDevice01\nAUSK_passwd="
            + password + "\n" + (test ? "TEST_mode=Y\n" : "");
    }

    public static void WriteRequest(string name, string text)
    {
        // For example, the name "31337" gives <temp>/31337.ini.
        File.WriteAllText(Path.GetTempPath() + name + ".ini", text);
    }

    public static void CloseBoxes(List<string> texts)
    {
        // Message boxes are found by their form type name, and their text is read from a private
        // field. The list is copied first because closing a box changes Application.OpenForms.
        foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
        {
            texts.Add((string)box.GetType().GetField("msgbox_text", Any).GetValue(box));
            box.Close();
        }
    }

    public T Get<T>(string name)
    {
        // This reads a field of the form by its field name, not a control by its Name property.
        return (T)Form.GetType().GetField(name, Any).GetValue(Form);
    }

    public string Text(string control)
    {
        return Get<Control>(control).Text;
    }

    public void Press(string handler)
    {
        // The handler gets a null sender. WaitIdle then lets any background work it started finish
        // before the test checks results.
        Form.GetType().GetMethod(handler, Any).Invoke(Form, new object[] { null, EventArgs.Empty });
        WaitIdle();
    }

    public void Post(int msg, int wParam, int lParam)
    {
        // Posts into the form's own message queue through Windows Forms' internal XplatUI, turning
        // the int into its internal Msg enum.
        Type xplat = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUI");
        Type msgType = typeof(Form).Assembly.GetType("System.Windows.Forms.Msg");
        xplat.GetMethod("PostMessage", BindingFlags.Static | BindingFlags.NonPublic, null,
            new[] { typeof(IntPtr), msgType, typeof(IntPtr), typeof(IntPtr) }, null)
            .Invoke(null, new object[] { Form.Handle, Enum.ToObject(msgType, msg), (IntPtr)wParam, (IntPtr)lParam });
        WaitIdle();
    }

    /// <summary>Lines "hWnd msg wParam lParam" that the host window received.</summary>
    public string[] Messages
    {
        get { return File.Exists(messageLog) ? File.ReadAllLines(messageLog) : new string[0]; }
    }

    public string Log
    {
        get { return Text("mmLog"); }
    }

    public void WaitIdle()
    {
        BackgroundWorker worker = Get<BackgroundWorker>("worker");
        var clock = Stopwatch.StartNew();
        // The loop ends after 10 polls in a row, about 200 ms, with the worker idle, or after 60
        // seconds. A single busy poll sets the count back to 0.
        for (int idle = 0; idle < 10 && clock.Elapsed.TotalSeconds < 60; idle = worker.IsBusy ? 0 : idle + 1)
        {
            Application.DoEvents();
            Thread.Sleep(20);
        }
    }

    public void Dispose()
    {
        // A test may already have closed the form itself.
        if (!Form.IsDisposed)
            Form.Close();
        boxCloser.Dispose();
        File.Delete(messageLog);
    }

    static string FindRepo()
    {
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        // Walks up from the test binaries until a parent directory holds "stubs".
        while (!Directory.Exists(Path.Combine(dir, "stubs")))
            dir = Path.GetDirectoryName(dir);
        return dir;
    }
}
