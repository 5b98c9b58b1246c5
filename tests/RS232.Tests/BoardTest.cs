/*
 * Drives a ZalvimexDAQ window through the UI helpers, which reach its private fields and handlers
 * by name, and checks the results on the form and in what a Board received. Each test starts a
 * form and closes it in finally. Tests that need the port wrap a Board in using and call Connect
 * first. Settings is static and outlives each form, so tests that change SampleInterval put back
 * 1000 in finally. The Decode helper hands strings straight to the decoders, so the decoder tests
 * need no port.
 */
using System;
using System.Windows.Forms;
using Xunit;
using ZedGraph;
using RS232;

// Talking to the board: connect, send, analog output, trace, and the decoders' rules.
public class BoardTest
{
    /// <summary>
    /// Connect tests compare the whole status text, including its leading space.
    /// </summary>
    private static string Status(ZalvimexDAQ form)
    {
        return UI.Field<ToolStripStatusLabel>(form, "SerialPortStatus").Text;
    }

    [Fact]
    public void Connect_AndDisconnect()
    {
        var form = UI.Start();
        try
        {
            using (var board = new Board())
            {
                board.Connect(form);
                // The status lists baud rate, data bits, parity and stop bits from
                // Settings.SerialPort, here its defaults.
                Assert.Equal(" " + board.Path + ": Connected (115200 8 None One)", Status(form));
                Assert.True(UI.Field<System.IO.Ports.SerialPort>(form, "port").IsOpen);
                Assert.True(UI.Field<ToolStripButton>(form, "toolStripButtonTraceStart").Enabled);
                Assert.False(UI.Field<ToolStripButton>(form, "ConnectStripButton").Enabled);
                Assert.False(UI.Field<ToolStripMenuItem>(form, "settingToolStripMenuItem1").Enabled);
                Assert.True(UI.Field<ToolStripMenuItem>(form, "settingToolStripMenuItem").Enabled);

                // Disconnecting must reverse every state checked above except
                // settingToolStripMenuItem, which stays enabled in both states.
                UI.Click(form, "dsiconnectToolStripMenuItem");
                Assert.Equal(" " + board.Path + ": Disconnected", Status(form));
                Assert.False(UI.Field<System.IO.Ports.SerialPort>(form, "port").IsOpen);
                Assert.False(UI.Field<ToolStripButton>(form, "toolStripButtonTraceStart").Enabled);
                Assert.True(UI.Field<ToolStripButton>(form, "ConnectStripButton").Enabled);
                Assert.True(UI.Field<ToolStripMenuItem>(form, "settingToolStripMenuItem1").Enabled);
                Assert.True(UI.Field<ToolStripMenuItem>(form, "settingToolStripMenuItem").Enabled);
            }
        }
        finally
        {
            UI.Close(form);
        }
    }

    [Fact]
    public void Connect_ToMissingPort_Warns_TraceStartStaysOff()
    {
        var form = UI.Start();
        try
        {
            string message = null;
            // The handler records the message box text and closes the box, letting the modal click
            // return.
            UI.Answer(box => { message = UI.Message(box); box.Close(); });
            // No such path can exist, so opening the port fails.
            Settings.SerialPort.PortName = "/nonexistent/ttyDAQ";
            UI.Click(form, "connectToolStripMenuItem");

            Assert.Contains("Serial port /nonexistent/ttyDAQ cannot be opened!", message);
            // On failure the status shows a prompt, not the port name.
            Assert.Equal("Select serial port!", Status(form));
            Assert.False(UI.Field<ToolStripButton>(form, "toolStripButtonTraceStart").Enabled);
        }
        finally
        {
            UI.Close(form);
        }
    }

    [Fact]
    public void SendData_ReachesBoardAsLine_OrSaysPortIsClosed()
    {
        var form = UI.Start();
        try
        {
            var text = UI.Field<TextBox>(form, "txtOut");
            string message = null;
            UI.Answer(box => { message = UI.Message(box); box.Close(); });
            // This text is typed while the port is closed; the Saw check later confirms it never
            // reaches the board.
            text.Text = "not sent";
            UI.Click(form, "btnSend");
            Assert.Contains("Serial port is closed!", message);

            using (var board = new Board())
            {
                board.Connect(form);
                text.Text = "hello board";
                UI.Click(form, "btnSend");
                // Sees waits until the board reports the text as one received line, and a
                // successful send clears the box.
                board.Sees("line hello board");
                Assert.False(board.Saw("line not"));
                Assert.Equal("", text.Text);
            }
        }
        finally
        {
            UI.Close(form);
        }
    }

    [Fact]
    public void AnalogOutput_FrameReachesBoard_ValueClamped()
    {
        var form = UI.Start();
        try
        {
            using (var board = new Board())
            {
                board.Connect(form);
                UI.Field<TextBox>(form, "ChnBox").Text = "3";
                // Setting Text alone does not raise Validated, so each value takes effect only
                // through the handler raised here.
                UI.Raise(form, "textBox1_Validated");
                // 5000 exceeds the 12-bit maximum and is clamped to 4095, which is FFF in the
                // frame after channel 3.
                UI.Field<TextBox>(form, "CMDValue_Box").Text = "5000";
                UI.Raise(form, "CMDValue_Box_Validated");
                UI.Click(form, "CommandSendButton");
                // "A13FFF": digit sum 59 = 0x3B
                board.Sees("frame ascii A13FFF3B0D");

                // 100 is sent as 064, and the digit sum of A13064 is 10+1+3+0+6+4 = 24 = 0x18. The
                // scroll handler also copies the value into CMDValue_Box.
                UI.Field<TrackBar>(form, "ValueBar").Value = 100;
                UI.Raise(form, "trackBar1_Scroll");
                UI.Click(form, "CommandSendButton");
                board.Sees("frame ascii A13064180D");
                Assert.Equal("100", UI.Field<TextBox>(form, "CMDValue_Box").Text);
            }
        }
        finally
        {
            UI.Close(form);
        }
    }

    // Traces until every curve has a decoded point, stops, and checks the points and boxes.
    private static void Trace(ZalvimexDAQ form, Board board, string request)
    {
        UI.Click(form, "toolStripButtonTraceStart");
        // The request is the start of the first poll frame the board must receive for the current
        // framing.
        board.Sees(request);
        Assert.True(UI.Until(() =>
        {
            for (int i = 0; i < 12; i++)
            {
                var points = UI.Points(form, i);
                // Not yet decoded: no point, the first cycle's 0, or the -10 of a cycle without a frame
                if (points.Count == 0 || points[points.Count - 1].Y <= 0) return false;
            }
            // A decoded point in every curve is not enough: the status must also show a rate
            // ending in sps before tracing stops.
            return UI.Field<ToolStripStatusLabel>(form, "toolStripStatusTrace").Text.EndsWith(" sps");
        }, 10000));
        UI.Click(form, "toolStripButtonTraceStop");
        // This lets pending timer events run before the last points are read.
        UI.Pump(1200);

        for (int i = 0; i < 12; i++)
        {
            var points = UI.Points(form, i);
            double value = points[points.Count - 1].Y;
            Assert.True(Scaled(i, value), "slot " + i + ": " + value);
            // Each slot's box shows the last plotted value to two decimals.
            Assert.Equal(value.ToString("0.00"), UI.Field<TextBox>(form, "textBox_A" + i).Text);
        }

        // Stopped: no more polls, no more points
        int count = UI.Points(form, 0).Count;
        // 1.5 s exceeds the poll period in every test here, so a running timer would have added a
        // point.
        UI.Pump(1500);
        Assert.Equal(count, UI.Points(form, 0).Count);
        Assert.Equal("Sampling Rate: ", UI.Field<ToolStripStatusLabel>(form, "toolStripStatusTrace").Text);
        Assert.True(UI.Field<ToolStripButton>(form, "toolStripButtonTraceStart").Enabled);
    }

    // A 12-bit reading scaled by full / 4095, as Extract_Value and Extract_Value_HEX do
    private static bool Reading(double value, double full)
    {
        // For full = 125, raw 2048 gives 62.515…, and 62.515… × 4095 / 125 returns 2048, a whole
        // number. The 0 and −10 of undecoded rows fail raw > 0.
        double raw = value * 4095 / full;
        return raw > 0 && raw <= 4095 && Math.Abs(raw - Math.Round(raw)) < 0.01;
    }

    // A reading of the default slots: channels 0-7 are temperatures, 8-11 unscaled
    private static bool Scaled(int slot, double value)
    {
        return slot < 8 ? Reading(value, 125) : Reading(value, 4095);
    }

    [Fact]
    public void Trace_Binary_WithCheckSum_DecodesIntoCurvesAndBoxes()
    {
        var form = UI.Start();
        try
        {
            using (var board = new Board())
            {
                board.Connect(form);
                // The default framing is binary with checksum, whose poll starts with the bytes A0
                // 00.
                Trace(form, board, "frame binary A0 00 ");
            }
        }
        finally
        {
            UI.Close(form);
        }
    }

    [Fact]
    public void Trace_Ascii_WithCheckSum_DaqIntervalAtLeast500()
    {
        var form = UI.Start();
        try
        {
            using (var board = new Board())
            {
                board.Connect(form);
                // radioButton_HDH selects the ASCII framing, whose poll starts with A000.
                UI.Field<RadioButton>(form, "radioButton_HDH").Checked = true;
                UI.Field<TextBox>(form, "Sampling_Interval_Box").Text = "100";
                UI.Raise(form, "Sampling_Interval_Box_Validated");
                // 100 is raised to the 500 ms floor, and the read delay preset becomes 250 for
                // that interval.
                Assert.Equal("500", UI.Field<TextBox>(form, "Sampling_Interval_Box").Text);
                Assert.Equal(500, Settings.DAQ.SampleInterval);
                Assert.Equal(250, UI.Field<int>(form, "Read_Data_Delay_Clock_Preset"));
                UI.Field<TextBox>(form, "Refresh_textBox").Text = "500";
                // The graph refresh timer takes the typed period in milliseconds.
                UI.Raise(form, "Refresh_textBox_Validated_1");
                Assert.Equal(500, UI.Field<Timer>(form, "Graph_Refresh_Timer").Interval);

                Trace(form, board, "frame ascii A000");
            }
        }
        finally
        {
            UI.Close(form);
            Settings.DAQ.SampleInterval = 1000;
        }
    }

    [Fact]
    public void Trace_Binary_NoCheckSum_At500ms_ReadingInEveryRow()
    {
        var form = UI.Start();
        try
        {
            using (var board = new Board())
            {
                board.Connect(form);
                UI.Field<CheckBox>(form, "CheckSum_checkBox").Checked = false;
                UI.Field<TextBox>(form, "Sampling_Interval_Box").Text = "500";
                UI.Raise(form, "Sampling_Interval_Box_Validated");
                UI.Click(form, "toolStripButtonTraceStart");
                // Without a checksum the binary poll frame is A0 00 00 0D.
                board.Sees("frame binary A0 00 00 0D");
                // 3 s at 500 ms allows about six polls; at least five rows are required, to leave
                // room for start and stop timing.
                UI.Pump(3000);
                UI.Click(form, "toolStripButtonTraceStop");
                UI.Pump(600);

                // Each poll is decoded within its 500 ms: no row of -10 beside it
                Assert.True(UI.Points(form, 0).Count >= 5, "rows: " + UI.Points(form, 0).Count);
                for (int i = 0; i < 12; i++)
                {
                    foreach (PointPair point in UI.Points(form, i))
                    {
                        Assert.True(Scaled(i, point.Y), "slot " + i + " at " + point.X + " s: " + point.Y);
                    }
                }
            }
        }
        finally
        {
            UI.Close(form);
            Settings.DAQ.SampleInterval = 1000;
        }
    }

    [Fact]
    public void Clear_DropsPoints_AndRestartsTime()
    {
        var form = UI.Start();
        try
        {
            // These steps create state that Clear must undo: a plotted point, received text and
            // Restart_Timer switched off.
            UI.Call(form, "Add_Plot_Point", 0, 5f);
            UI.Call(form, "Process_data", "A0");
            Settings.DAQ.Restart_Timer = false;

            UI.Click(form, "toolStripButtonTraceClear");

            Assert.Empty(UI.Points(form, 0));
            Assert.True(Settings.DAQ.Restart_Timer);
            Assert.Equal(UI.Field<byte>(form, "write_counter"), UI.Field<byte>(form, "read_counter"));
            // Clear rebuilds the twelve curves, one per trace slot, instead of leaving the pane
            // empty.
            Assert.Equal(12, UI.Field<ZedGraphControl>(form, "zedGraphControl1").GraphPane.CurveList.Count);
        }
        finally
        {
            UI.Close(form);
        }
    }

    // Feeds received text to the decoder of the selected framing, as a poll's delayed read does.
    private static float[] Decode(ZalvimexDAQ form, params string[] reads)
    {
        // TraceOn is set while decoding, as during tracing, and cleared in finally because
        // Settings outlives the form.
        Settings.DAQ.TraceOn = true;
        try
        {
            string decoder = UI.Field<RadioButton>(form, "radioButton_HDH").Checked ? "Decode_Data" : "Decode_Data_HEX";
            foreach (string read in reads)
            {
                UI.Call(form, "Process_data", read);
                // Each read is decoded before the next arrives, so a frame split across reads
                // tests whether the decoder keeps the partial data.
                UI.Call(form, decoder);
            }
        }
        finally
        {
            Settings.DAQ.TraceOn = false;
        }
        // The returned AIData array is indexed by channel and keeps values from earlier calls on
        // the same form.
        return UI.Field<float[]>(form, "AIData");
    }

    [Fact]
    public void Decoder_DropsFrameWithWrongCheckSum()
    {
        var form = UI.Start();
        try
        {
            // Binary: 0xA0 + 0x3F + 0xFF = 0x1DE, so the checksum is 0xDE
            Assert.Equal(0, Decode(form, "\xA0\x3F\xFF\xDD\x0D")[3]);
            Assert.Equal(125, Decode(form, "\xA0\x3F\xFF\xDE\x0D")[3]);

            // ASCII: "A02FFF" has the digit sum 57 = 0x39
            UI.Field<RadioButton>(form, "radioButton_HDH").Checked = true;
            // In A02FFF, channel 2 carries value FFF; 38 is one below the digit sum, so slot 2
            // stays 0.
            Assert.Equal(0, Decode(form, "A02FFF380D")[2]);
            Assert.Equal(125, Decode(form, "A02FFF390D")[2]);
        }
        finally
        {
            UI.Close(form);
        }
    }

    [Fact]
    public void Decoder_SkipsFrameWithNoise_DecodesTheNext()
    {
        var form = UI.Start();
        try
        {
            // A char that is not a hex digit between the markers: "A02FFF" has the digit sum 0x39
            UI.Field<RadioButton>(form, "radioButton_HDH").Checked = true;
            // The G makes the first frame invalid, and the second, in a later read, fills slot 2.
            Assert.Equal(125, Decode(form, "A0GFFF390D", "A02FFF390D")[2]);
            UI.Field<CheckBox>(form, "CheckSum_checkBox").Checked = false;
            // Without a checksum, A028000D carries channel 2 and 0x800 = 2048, and 2048 × 125 /
            // 4095 = 62.515, or 62.52 to two places.
            Assert.Equal(62.52, Decode(form, "A0G8000D", "A028000D")[2], 2);
        }
        finally
        {
            UI.Close(form);
        }
    }

    [Fact]
    public void Decoder_FrameSplitOverTwoReads()
    {
        var form = UI.Start();
        try
        {
            // The frame A0 1F FF BE 0D is split after 1F: channel 1, value 0xFFF, and
            // 0xA0+0x1F+0xFF = 0x1BE gives the checksum BE.
            Assert.Equal(125, Decode(form, "\xA0\x1F", "\xFF\xBE\x0D")[1], 3);

            UI.Field<RadioButton>(form, "radioButton_HDH").Checked = true;
            // Channel 9 is unscaled, so FFF reads 4095. The digit sum of A09FFF is 10+0+9+45 = 64
            // = 0x40.
            Assert.Equal(4095, Decode(form, "A09F", "FF400D")[9], 3);
        }
        finally
        {
            UI.Close(form);
        }
    }
}
