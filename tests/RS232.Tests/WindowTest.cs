/*
 * Drives the main window and its dialogs through their own controls. It covers the state Load
 * leaves, the trace-slot dialog's OK and Cancel, the serial port dialog, the About box from the
 * graph's context menu, and a curve's visibility box. Dialog answers are queued with UI.Answer
 * before the click that opens them, since the click blocks until the modal dialog closes. Settings
 * are static and outlive each window, so a later test sees what an earlier one stored unless it is
 * put back.
 */
using System.Windows.Forms;
using Xunit;
using ZedGraph;
using RS232;

// The main window, its dialogs and its graph.
public class WindowTest
{
    /// <summary>
    /// The graph pane's curve list holds one curve per shown trace slot.
    /// </summary>
    private static CurveList Curves(ZalvimexDAQ form)
    {
        return UI.Field<ZedGraphControl>(form, "zedGraphControl1").GraphPane.CurveList;
    }

    [Fact]
    public void Start_LoadRunsToItsEnd()
    {
        var form = UI.Start();
        try
        {
            // A fresh window has FANUC chosen with a five-character command length, checksums on
            // in both the box and Settings, and the Connect image set. Trace start is disabled,
            // the sampling interval is 1000, and all twelve AI curves and their value boxes are
            // present.
            Assert.True(UI.Field<RadioButton>(form, "radioButton_FANUC").Checked);
            Assert.Equal(5, UI.Field<int>(form, "MaxCommandLength"));
            Assert.True(UI.Field<CheckBox>(form, "CheckSum_checkBox").Checked);
            Assert.True(Settings.Trace.CheckSum_Selected);
            Assert.NotNull(UI.Field<ToolStripButton>(form, "ConnectStripButton").Image);
            Assert.False(UI.Field<ToolStripButton>(form, "toolStripButtonTraceStart").Enabled);
            Assert.Equal("1000", UI.Field<TextBox>(form, "Sampling_Interval_Box").Text);
            Assert.Equal(12, Curves(form).Count);
            Assert.Equal("AI11", Curves(form)[11].Label.Text);
            Assert.True(UI.Field<TextBox>(form, "textBox_A11").Visible);
        }
        finally
        {
            UI.Close(form);
        }
    }

    [Fact]
    public void TraceDialog_Ok_RebuildsCurvesAndCommands_AndShowsThemNextTime()
    {
        var form = UI.Start();
        try
        {
            UI.Answer(dialog =>
            {
                // Before OK, slot 3 is dropped and slot 0 is moved to signal index 2 on channel
                // 12.
                UI.Field<CheckBox[]>(dialog, "Slot_Selected")[3].Checked = false;
                UI.Field<ComboBox[]>(dialog, "Slot_Signal")[0].SelectedIndex = 2;
                UI.Field<NumericUpDown[]>(dialog, "Slot_Channel")[0].Value = 12;
                UI.Click(dialog, "OK_Button");
            });
            UI.Click(form, "toolStripButtonTraceConfig");

            Assert.False(Settings.Trace.Selected[3]);
            Assert.Equal(2, Settings.Trace.Signal[0]);
            Assert.Equal(12, Settings.Trace.Channel[0]);
            // Signal index 2 gives slot 0 the command C1, the label ACC (rms)12 and the (G) axis;
            // slot 3's curve and checkbox go away.
            Assert.Equal("C1", Settings.Trace.CMD[0]);
            Assert.Equal((char)0xC1, Settings.Trace.CMD_HEX[0]);
            Assert.Equal(11, Curves(form).Count);
            Assert.Equal("ACC (rms)12", Curves(form)[0].Label.Text);
            // Channel 12 is drawn against the (G) axis
            GraphPane pane = UI.Field<ZedGraphControl>(form, "zedGraphControl1").GraphPane;
            Assert.EndsWith("(G)", Curves(form)[0].GetYAxis(pane).Title.Text);
            Assert.False(UI.Field<CheckBox>(form, "checkBox_A3").Visible);

            bool shown = true;
            decimal channel = 0;
            UI.Answer(dialog =>
            {
                shown = UI.Field<CheckBox[]>(dialog, "Slot_Selected")[3].Checked;
                channel = UI.Field<NumericUpDown[]>(dialog, "Slot_Channel")[0].Value;
                UI.Click(dialog, "Cancel_Button");
            });
            // Trace > Setting opens the same dialog
            UI.Click(form, "settingToolStripMenuItem");
            // The reopened dialog reads back the stored slot 3 and channel 12, so OK's choices
            // carry into the next opening.
            Assert.False(shown);
            Assert.Equal(12, channel);
        }
        finally
        {
            UI.Close(form);
        }
    }

    [Fact]
    public void TraceDialog_Cancel_LeavesSettings()
    {
        var form = UI.Start();
        try
        {
            UI.Answer(dialog =>
            {
                UI.Field<CheckBox[]>(dialog, "Slot_Selected")[5].Checked = false;
                UI.Field<ComboBox[]>(dialog, "Slot_Signal")[5].SelectedIndex = 1;
                UI.Click(dialog, "Cancel_Button");
            });
            UI.Click(form, "toolStripButtonTraceConfig");

            // Cancel leaves slot 5 selected on signal 0 with all twelve curves, even though the
            // dialog's boxes had been changed.
            Assert.True(Settings.Trace.Selected[5]);
            Assert.Equal(0, Settings.Trace.Signal[5]);
            Assert.Equal(12, Curves(form).Count);
        }
        finally
        {
            UI.Close(form);
        }
    }

    [Fact]
    public void PortDialog_Ok_IsUsedByNextConnect()
    {
        var form = UI.Start();
        try
        {
            using (var board = new Board())
            {
                UI.Answer(dialog =>
                {
                    // The port, baud rate, data bits, parity and stop bits all differ from the
                    // 115200, 8, None, One values put back below.
                    UI.Field<ComboBox>(dialog, "PortName_Box").Text = board.Path;
                    UI.Field<ComboBox>(dialog, "BaudRate_Box").Text = "9600";
                    UI.Field<ComboBox>(dialog, "DataBits_Box").SelectedItem = "7";
                    UI.Field<ComboBox>(dialog, "Parity_Box").SelectedItem = System.IO.Ports.Parity.Even;
                    UI.Field<ComboBox>(dialog, "StopBits_Box").SelectedItem = System.IO.Ports.StopBits.Two;
                    UI.Click(dialog, "OK_Button");
                });
                UI.Click(form, "settingToolStripMenuItem1");
                UI.Click(form, "ConnectStripButton");

                // The status line shows the port name and the four settings that Connect took from
                // the dialog.
                Assert.Equal(" " + board.Path + ": Connected (9600 7 Even Two)", UI.Field<ToolStripStatusLabel>(form, "SerialPortStatus").Text);
                UI.Click(form, "DisconnectStripButton");
            }
        }
        finally
        {
            UI.Close(form);
            // Serial settings are static, so the test puts 115200, 8, None, One back for later
            // windows in the same process.
            Settings.SerialPort.BaudRate = 115200;
            Settings.SerialPort.DataBits = 8;
            Settings.SerialPort.Parity = System.IO.Ports.Parity.None;
            Settings.SerialPort.StopBits = System.IO.Ports.StopBits.One;
        }
    }

    [Fact]
    public void About_FromTheGraphsMenu()
    {
        var form = UI.Start();
        try
        {
            var graph = UI.Field<ZedGraphControl>(form, "zedGraphControl1");
            // About_Dialog is looked up among the context menu's items while the menu is shown;
            // the menu is then closed and the item clicked directly.
            graph.ContextMenuStrip.Show(graph, new System.Drawing.Point(20, 20));
            var about = graph.ContextMenuStrip.Items["About_Dialog"];
            graph.ContextMenuStrip.Close();

            string text = null;
            UI.Answer(dialog =>
            {
                text = dialog.GetType().Name + " " + UI.Field<System.Windows.Forms.Label>(dialog, "labelProductName").Text;
                UI.Click(dialog, "okButton");
            });
            about.PerformClick();
            // The About box is identified by its type and its product label.
            Assert.Equal("AboutBox1 CyteVo Data Logger", text);
        }
        finally
        {
            UI.Close(form);
        }
    }

    [Fact]
    public void VisibilityBox_HidesCurve_KeepsPoints()
    {
        var form = UI.Start();
        try
        {
            UI.Call(form, "Add_Plot_Point", 0, 5f);
            UI.Call(form, "Add_Plot_Point", 0, 6f);
            var box = UI.Field<CheckBox>(form, "checkBox_A0");

            // Unchecking box A0 hides curve 0's line and symbol but keeps both points; checking it
            // again shows the line.
            box.Checked = false;
            var curve = (LineItem)Curves(form)[0];
            Assert.False(curve.Line.IsVisible);
            Assert.False(curve.Symbol.IsVisible);
            Assert.Equal(2, curve.Points.Count);

            box.Checked = true;
            Assert.True(((LineItem)Curves(form)[0]).Line.IsVisible);
            Assert.Equal(2, Curves(form)[0].Points.Count);
        }
        finally
        {
            UI.Close(form);
        }
    }
}
