using System;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

// Drives the program's own window and handlers, as its user does.
static class UI
{
    const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

    // The main window as Main starts it; Load has run once it is shown.
    public static RS232.ZalvimexDAQ Start()
    {
        var form = new RS232.ZalvimexDAQ();
        form.Show();
        Pump(100);
        return form;
    }

    // Closes the window. Tests hold many windows in one process: a closed one's poll
    // timers (which closing may restart, through the focused box's Validated) must not
    // poll on while the next window traces.
    public static void Close(RS232.ZalvimexDAQ form)
    {
        form.Close();
        form.Dispose();
        Field<System.Timers.Timer>(form, "Repeat_CMD_Clock").Dispose();
        Field<System.Timers.Timer>(form, "Read_Data_Delay_Clock").Dispose();
    }

    public static T Field<T>(object o, string name)
    {
        return (T)o.GetType().GetField(name, Any).GetValue(o);
    }

    public static void SetField(object o, string name, object value)
    {
        o.GetType().GetField(name, Any).SetValue(o, value);
    }

    // The points of a trace slot's curve (DataSet1 for slot 0).
    public static ZedGraph.PointPairList Points(RS232.ZalvimexDAQ form, int slot)
    {
        return Field<ZedGraph.PointPairList>(form, "DataSet" + (slot + 1));
    }

    public static object Call(object o, string name, params object[] args)
    {
        return o.GetType().GetMethod(name, Any).Invoke(o, args);
    }

    // A handler the Designer wires to a control's event, e.g. a box's Validated.
    public static void Raise(object o, string handler)
    {
        Call(o, handler, null, EventArgs.Empty);
    }

    public static void Click(object o, string name)
    {
        object item = o.GetType().GetField(name, Any).GetValue(o);
        if (item is ToolStripItem) ((ToolStripItem)item).PerformClick();
        else ((Button)item).PerformClick();
    }

    public static void Pump(int ms)
    {
        Until(() => false, ms);
    }

    public static bool Until(Func<bool> condition, int ms = 5000)
    {
        var watch = Stopwatch.StartNew();
        while (!condition())
        {
            if (watch.ElapsedMilliseconds > ms) return false;
            Application.DoEvents();
            Thread.Sleep(10);
        }
        return true;
    }

    // Answers the next modal window (dialog or message box) once it shows.
    public static void Answer(Action<Form> answer)
    {
        var timer = new System.Windows.Forms.Timer();
        timer.Interval = 50;
        timer.Tick += (sender, e) =>
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form.Modal && form.Visible)
                {
                    timer.Stop();
                    timer.Dispose();
                    answer(form);
                    return;
                }
            }
        };
        timer.Start();
    }

    // Caption and message of a message box, Mono's or any form's own text.
    public static string Message(Form box)
    {
        FieldInfo message = box.GetType().GetField("msgbox_text", Any);
        return box.Text + " " + (message != null ? message.GetValue(box) : "");
    }

    // The repository's root, above the test's output folder.
    public static string Root()
    {
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        while (!System.IO.File.Exists(System.IO.Path.Combine(dir, "stubs", "device.py")))
        {
            dir = System.IO.Path.GetDirectoryName(dir.TrimEnd('/'));
        }
        return dir;
    }
}

// The board's stand-in, stubs/device.py, on a pseudo-terminal linked at Path.
sealed class Board : IDisposable
{
    public readonly string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "ttyDAQ-" + Guid.NewGuid().ToString("N"));
    private readonly Process process;
    private readonly System.Collections.Generic.List<string> lines = new System.Collections.Generic.List<string>();

    public Board()
    {
        var start = new ProcessStartInfo("python3", "-u " + System.IO.Path.Combine(UI.Root(), "stubs", "device.py") + " " + Path);
        start.UseShellExecute = false;
        start.RedirectStandardOutput = true;
        start.RedirectStandardError = true;
        start.Environment.Remove("LD_PRELOAD");
        process = Process.Start(start);
        process.OutputDataReceived += (sender, e) => { if (e.Data != null) lock (lines) lines.Add(e.Data); };
        process.ErrorDataReceived += (sender, e) => { if (e.Data != null) lock (lines) lines.Add(e.Data); };
        process.BeginOutputReadLine();
        process.BeginErrorReadLine();
        UI.Until(() => Saw("device ready at " + Path));
    }

    // Whether the board printed a line that starts so, e.g. "frame ascii A13FFF3B0D" or "line hello".
    public bool Saw(string line)
    {
        lock (lines) return lines.Exists(printed => printed.StartsWith(line));
    }

    // Waits for the board to print such a line.
    public void Sees(string line)
    {
        bool seen = UI.Until(() => Saw(line));
        lock (lines) Xunit.Assert.True(seen, "not seen: " + line + "; printed: " + string.Join(" | ", lines));
    }

    // Connects the window to the board from the toolbar.
    public void Connect(RS232.ZalvimexDAQ form)
    {
        RS232.Settings.SerialPort.PortName = Path;
        UI.Click(form, "ConnectStripButton");
    }

    public void Dispose()
    {
        process.Kill();
        process.WaitForExit();
        System.IO.File.Delete(Path);
    }
}
