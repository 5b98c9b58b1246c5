/*
 * Exercises the window's CSV path: saving the twelve trace curves, reading a file back into the
 * curves and the graph, the File menu's dialogs, and timed auto-save while tracing. Save and Open
 * set the form's private writer or reader field and call the same private methods its handlers
 * call, so the real code runs without a file dialog. Each test closes its window and deletes its
 * file in finally.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;
using ZedGraph;
using RS232;

// Save, open and auto-save CSV files.
public class FilesTest
{
    private static string TempFile()
    {
        // A GUID name gives each call a new temp file, so tests never read each other's output.
        return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".csv");
    }

    // What the save dialog's OK leads to (Write_CSV, the auto-save tick)
    private static void Save(ZalvimexDAQ form, string path)
    {
        UI.SetField(form, "m_CSVWriter", new StreamWriter(path));
        UI.Call(form, "WriteCSVToStream");
        // Closing the writer flushes the rows before the test reads the file.
        UI.Field<StreamWriter>(form, "m_CSVWriter").Close();
    }

    // What the open dialog's OK leads to, inside toolStripButton_OpenCSV_Click
    private static void Open(ZalvimexDAQ form, string path)
    {
        var graph = UI.Field<ZedGraphControl>(form, "zedGraphControl1");
        // The curves are cleared before reading and added again afterwards, so the graph holds
        // only the file's data and labels.
        UI.Call(form, "ZedGraph_ClearCurve", graph);
        UI.SetField(form, "m_CSVReader", new StreamReader(path));
        UI.Call(form, "ReadStreamtoDatset");
        UI.Field<StreamReader>(form, "m_CSVReader").Close();
        UI.Call(form, "ZedGraph_AddCurve", graph);
    }

    [Fact]
    public void Csv_SavedTrace_OpensBackIntoTheCurves()
    {
        var form = UI.Start();
        string path = TempFile();
        try
        {
            UI.SetField(form, "StartTime", (double)DateTime.Now.Ticks);
            for (int row = 0; row < 4; row++)
            {
                // Four rows across all 12 slots; slot i gets the value i*10 + row, so slot 7 in
                // row 1 is 71.
                for (int i = 0; i < 12; i++) UI.Call(form, "Add_Plot_Point", i, (float)(i * 10 + row));
            }
            double[] times = { UI.Points(form, 0)[0].X, UI.Points(form, 0)[1].X };

            Save(form, path);
            string[] lines = File.ReadAllLines(path);
            // One header line plus one line per row, each ending in a trailing comma.
            Assert.Equal(5, lines.Length);
            Assert.Equal("Time (s),AI0,AI1,AI2,AI3,AI4,AI5,AI6,AI7,AI8,AI9,AI10,AI11,", lines[0]);
            Assert.Equal(times[1] + ",1,11,21,31,41,51,61,71,81,91,101,111,", lines[2]);

            Open(form, path);
            Assert.Equal(4, UI.Points(form, 7).Count);
            // X is compared to six decimal places, because it went through text and back.
            Assert.Equal(times[1], UI.Points(form, 7)[1].X, 6);
            Assert.Equal(71, UI.Points(form, 7)[1].Y);
            Assert.Equal(12, UI.Field<ZedGraphControl>(form, "zedGraphControl1").GraphPane.CurveList.Count);
        }
        finally
        {
            UI.Close(form);
            File.Delete(path);
        }
    }

    [Fact]
    public void FileMenu_OpenAndSave_ShowTheirFileDialogs()
    {
        var form = UI.Start();
        try
        {
            string shown = "";
            // Each Answer is queued before its click, since the click blocks until the modal
            // dialog closes; the collected captions show which dialog each menu item opened.
            UI.Answer(dialog => { shown += dialog.Text + ";"; dialog.Close(); });
            UI.Click(form, "openToolStripMenuItem");
            UI.Answer(dialog => { shown += dialog.Text + ";"; dialog.Close(); });
            UI.Click(form, "saveToolStripMenuItem");
            Assert.Equal("Open;Save As;", shown);
        }
        finally
        {
            UI.Close(form);
        }
    }

    [Fact]
    public void Csv_OtherSlotLayout_SetsSlotsFromTheHeader()
    {
        var form = UI.Start();
        string path = TempFile();
        try
        {
            // The headers carry a signal name and a channel (AI 3, DI 5, ACC (rms) 13) instead of
            // the default AI0 to AI11.
            File.WriteAllText(path, "Time (s),AI3,DI5,ACC (rms)13,\n1.5,10,20,0.5,\n2.5,11,21,0.7,\n");

            Open(form, path);

            Assert.Equal(3, Settings.Trace.Channel[0]);
            Assert.Equal(1, Settings.Trace.Signal[1]);
            Assert.Equal(5, Settings.Trace.Channel[1]);
            Assert.Equal(new PointPair(2.5, 11), UI.Points(form, 0)[1]);
            Assert.Equal(new PointPair(2.5, 21), UI.Points(form, 1)[1]);
            Assert.Equal(2, Settings.Trace.Signal[2]);
            Assert.Equal(13, Settings.Trace.Channel[2]);
            // Signal 2 gives its slot the command C1, in both ASCII and binary form.
            Assert.Equal("C1", Settings.Trace.CMD[2]);
            Assert.Equal((char)0xC1, Settings.Trace.CMD_HEX[2]);
            Assert.Equal(new PointPair(2.5, 0.7), UI.Points(form, 2)[1]);
            // A fourth slot gets no points.
            Assert.Empty(UI.Points(form, 3));
            // The file's three columns are the whole layout
            Assert.Equal(new[] { true, true, true, false, false, false, false, false, false, false, false, false }, Settings.Trace.Selected);
            var curves = UI.Field<ZedGraphControl>(form, "zedGraphControl1").GraphPane.CurveList;
            Assert.Equal(3, curves.Count);
            Assert.Equal("AI3", curves[0].Label.Text);
            Assert.Equal("DI5", curves[1].Label.Text);
            Assert.Equal("ACC (rms)13", curves[2].Label.Text);
        }
        finally
        {
            UI.Close(form);
            File.Delete(path);
        }
    }

    [Fact]
    public void AutoSave_WritesEveryIntervalWhileTracing_NotWhenStopped()
    {
        var form = UI.Start();
        string file = null;
        try
        {
            using (var board = new Board())
            {
                board.Connect(form);
                // button2 fills File_name_Box with a .csv path, the same one the save dialog
                // holds.
                UI.Click(form, "button2");
                file = Path.GetFullPath(UI.Field<TextBox>(form, "File_name_Box").Text);
                Assert.EndsWith(".csv", file);
                Assert.Equal(file, Path.GetFullPath(UI.Field<SaveFileDialog>(form, "saveFileDialog1").FileName));

                UI.Field<TextBox>(form, "AutoSave_Interval_TextBox").Text = "1";
                UI.Raise(form, "AutoSave_Interval_TextBox_Validated");
                // The interval box is in seconds, so 1 becomes a 1000 ms timer once its Validated
                // handler runs.
                Assert.Equal(1000, UI.Field<Timer>(form, "AutoSave_Timer").Interval);

                UI.Click(form, "toolStripButtonTraceStart");
                // Waits up to five seconds for an auto-saved file with a header and at least two
                // rows.
                Assert.True(UI.Until(() => File.Exists(file) && File.ReadAllLines(file).Length > 2, 5000));
                Assert.StartsWith("Time (s),AI0,", File.ReadAllLines(file)[0]);

                UI.Click(form, "toolStripButtonTraceStop");
                File.Delete(file);
                // After Stop, the file is deleted and events are pumped for 1.5 s, more than one
                // interval; no new file means the timer has stopped writing.
                UI.Pump(1500);
                Assert.False(File.Exists(file));
            }
        }
        finally
        {
            UI.Close(form);
            if (file != null) File.Delete(file);
        }
    }
}
