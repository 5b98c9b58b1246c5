/*
 * Runs a serial data logger. A thread-pool timer sends a trace request each sampling interval, and
 * a one-shot delay timer then decodes the replies held in a 256-slot character ring into up to
 * twelve values. It appends those values to ZedGraph point lists and tracks per-axis extremes.
 * Characters enter the ring at write_counter from port_DataReceived_1 and leave at read_counter
 * through Decode_Data for text frames or Decode_Data_HEX for binary frames, chosen by radio
 * button. Forms timers redraw the graph, status bar and value boxes on the UI thread and rewrite
 * the auto-save CSV. Slot settings live in the static Settings.Trace arrays.
 */
using System;
using System.ComponentModel;
using System.Timers;
using System.Threading;
using System.Text;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;
using ZedGraph;
using System.Drawing;
using System.Windows.Forms;

namespace RS232
{
    public partial class ZalvimexDAQ : Form
    {
        // For 1ms clock accuracy
        [DllImport("ntdll.dll", EntryPoint = "NtSetTimerResolution")]
        public static extern void NtSetTimerResolution(uint DesiredResolution, bool SetResolution, ref uint CurrentResolution);

        /// <summary>
        /// Set by the delay-timer thread from CheckScale after each sampling cycle and read by
        /// Refresh_Chart on the UI thread; when true, the next redraw calls AxisChange so the axes
        /// rescale to the new range.
        /// </summary>
        private bool Update_Graph;
        /// <summary>
        /// Time in seconds of the most recent point, computed by Add_Plot_Point from StartTime;
        /// each call reads the clock again, so the twelve slots of one cycle get slightly different
        /// x values.
        /// </summary>
        private double x;
        /// <summary>
        /// Clock ticks (DateTime.Ticks, 100 ns units) at the start of the current time base, stored
        /// as a double; TraceStart resets it only when Settings.DAQ.Restart_Timer is set, so a stop
        /// and restart continue the same time axis until a clear.
        /// </summary>
        private double StartTime;
        /// <summary>
        /// Shared by the manual save in Write_CSV and by AutoSave_Timer_Tick; WriteCSVToStream
        /// writes to whichever writer was opened last, so each caller opens it right before the
        /// call and closes it right after.
        /// </summary>
        private StreamWriter m_CSVWriter;
        /// <summary>
        /// Used only while Open_CSV runs ReadStreamtoDatset, and closed there or in its catch.
        /// </summary>
        private StreamReader m_CSVReader;

        /// <summary>
        /// Last chunk taken from the port by port_DataReceived_1, replaced afterwards by its
        /// printable form from PrepareData.
        /// </summary>
        private string InputData = string.Empty;
        /// <summary>
        /// Formatted latest value of each of the twelve slots, filled by Refresh_Value_Box and
        /// handed to SetText; an empty string for a slot with no points.
        /// </summary>
        private string[] T_Display = new string[12];
        /// <summary>
        /// Latest decoded value per slot for the current sampling cycle; OnDelayDataReadTimer plots
        /// all twelve and then sets each back to -10, so a slot that got no matching frame in a
        /// cycle is plotted at -10.
        /// </summary>
        private float[] AIData = new float[12];
        /// <summary>
        /// Running maximum per axis group, indexed by a slot's scale value (0 for unselected, 1, 2
        /// or 4), hence five entries; CheckScale raises it and TraceStop resets it to 0.
        /// </summary>
        private float[] AIMax = new float[5];
        /// <summary>
        /// Running minimum per axis group, indexed and reset the same way as AIMax.
        /// </summary>
        private float[] AIMin = new float[5];
        /// <summary>
        /// Axis group of each slot as set by ZedGraph_AddCurve: 1 for channels 0 to 7 and 15, 2 for
        /// 8 to 11, 4 for 12 to 14, and 0 when the slot is not selected.
        /// </summary>
        private int[] scale = new int[12];
        /// <summary>
        /// Milliseconds the delay timer waits after a request before decoding;
        /// Sampling_Interval_Box_Validated sets it to half the sampling interval, and
        /// OnRepeat_CMD_Timer applies it on the next request.
        /// </summary>
        private int Read_Data_Delay_Clock_Preset = 150;
        /// <summary>
        /// DataSet1 count at the previous status-bar refresh, so Refresh_Status_Bar can count the
        /// points added since then.
        /// </summary>
        private int last_count = 0;
        /// <summary>
        /// Size of the pointer arrays in the extract and decode methods; each must hold
        /// num_of_bytes entries, so the radio-button handlers set it to 10 for text frames and 5
        /// for binary frames, the longest frame with checksum in each format.
        /// </summary>
        private int MaxCommandLength = 10;

        // Ring buffer of received characters
        private string[] readbuffer = new string[256];
        /// <summary>
        /// Byte value of each character in readbuffer, kept at the same index; the text decoder
        /// reads readbuffer and the binary decoder reads this array.
        /// </summary>
        private byte[] readbuffer_hex = new byte[256];
        /// <summary>
        /// Next free slot in both ring arrays; as a byte it wraps from 255 to 0 by itself, so the
        /// ring holds 256 entries and more than 256 undecoded characters overwrite the oldest ones.
        /// </summary>
        private byte write_counter = 0;
        /// <summary>
        /// Index of the last character of the frame window the decoders are testing; there is no
        /// new data when it equals write_counter. TraceClear sets it to write_counter to drop
        /// pending input.
        /// </summary>
        private byte read_counter = 0;

        /// <summary>
        /// True while OnRepeat_CMD_Timer is writing a request; Send_CMD waits for it to clear so
        /// its own characters do not interleave with the request.
        /// </summary>
        private bool Sending_Trace_CMD = false;
        /// <summary>
        /// True from the end of a request until OnDelayDataReadTimer has decoded and plotted the
        /// replies; TraceStop spins on it for a bounded count before stopping the clocks.
        /// </summary>
        private bool updating_data = false;

        /// <summary>
        /// A System.Timers.Timer, so Elapsed runs on a thread-pool thread each sampling interval;
        /// it stays one-shot until TraceStart sets AutoReset.
        /// </summary>
        private System.Timers.Timer Repeat_CMD_Clock = new System.Timers.Timer();
        /// <summary>
        /// One-shot timer started after each request; its Elapsed handler decodes whatever replies
        /// have arrived by then.
        /// </summary>
        private System.Timers.Timer Read_Data_Delay_Clock = new System.Timers.Timer();

        /// <summary>
        /// Point lists of the twelve slots, DataSet1 for slot 0 up to DataSet12 for slot 11. The
        /// curves hold these same objects, so points appended by Add_Plot_Point show at the next
        /// redraw without rebuilding curves; DataSet1 also supplies the CSV time column and the
        /// sample-rate count.
        /// </summary>
        private PointPairList DataSet1 = new PointPairList();
        private PointPairList DataSet2 = new PointPairList();
        private PointPairList DataSet3 = new PointPairList();
        private PointPairList DataSet4 = new PointPairList();
        private PointPairList DataSet5 = new PointPairList();
        private PointPairList DataSet6 = new PointPairList();
        private PointPairList DataSet7 = new PointPairList();
        private PointPairList DataSet8 = new PointPairList();
        private PointPairList DataSet9 = new PointPairList();
        private PointPairList DataSet10 = new PointPairList();
        private PointPairList DataSet11 = new PointPairList();
        private PointPairList DataSet12 = new PointPairList();

        /// <summary>
        /// Modal dialogs reused across calls; TraceConfiguration and SerialPortConfiguration only
        /// show them, and their results reach this form through the static Settings.
        /// </summary>
        private TraceSetting TraceSetting1 = new TraceSetting();
        private SerialPortSetting Serial_Port_Setting = new SerialPortSetting();

        /// <summary>
        /// Row count used by the last CSV write, the smallest point count among selected slots; -1
        /// until the first write.
        /// </summary>
        private int smallest_data_set_count = -1;

        /// <summary>
        /// InitializeComponent builds the controls and wires the designer events; the rest of the
        /// setup waits for the Load event.
        /// </summary>
        public ZalvimexDAQ()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Asks ntdll to change the system timer resolution so short timer intervals fire closer to
        /// their set value; the resolution reported back in CurrentResolution is not used.
        /// </summary>
        private void Set_1ms_Clock_Update_Freq()
        {
            // Force 1ms clock update
            uint DesiredResolution = 1000;
            bool SetResolution = true;
            uint CurrentResolution = 0;
            NtSetTimerResolution(DesiredResolution, 
                             SetResolution, 
                             ref CurrentResolution);
        }

        #region GUI Forms
        // Form load / close
        private void fclsRS232Tester_Load(object sender, EventArgs e)
        {
            // Raise the system timer resolution
            Set_1ms_Clock_Update_Freq();
            // Form Configuration
            Form_Size_Position();

            // Control Group Init
            Command_Group_Initialization();
            
            // Trace Group Init
            Trace_Group_Initialization();
            
            //Tooltip control tip
            ToolTip_Init();
            
            //Auto_Save_Init
            AutoSave_Group_Initialization();

            // Signal to start a restart a new timer. Draw values right one graph, starting from 0
            Settings.DAQ.Restart_Timer = true;
            // Graph initialization
            CreateGraph(zedGraphControl1);

            // Trace Graph init
            ZedGraph_ResetCurve(zedGraphControl1);
            
            // Adds the export and About items to the graph's context menu each time ZedGraph
            // builds it.
            zedGraphControl1.ContextMenuBuilder += new ZedGraphControl.ContextMenuBuilderEventHandler(MyContextMenuBuilder);
            // Shows only the checkbox and value box of selected slots; trace_setting_init has just
            // selected all twelve.
            curve_visibility_checkbox();
            // The chained assignment runs right to left, so CheckSum_checkBox is set first and its
            // handler turns Settings.Trace.CheckSum_Selected back on after
            // Trace_Group_Initialization cleared it. Each curve checkbox that changes fires its
            // handler, which rebuilds the curves.
            checkBox_A0.Checked = checkBox_A1.Checked = checkBox_A2.Checked = checkBox_A3.Checked = checkBox_A4.Checked = checkBox_A5.Checked = checkBox_A6.Checked = checkBox_A7.Checked
            = checkBox_A8.Checked = checkBox_A9.Checked = checkBox_A10.Checked = checkBox_A11.Checked = CheckSum_checkBox.Checked = true;
            
            // Lays the graph out again now that the form has its working-area size.
            SetSize();

            // Selects binary frames by default; the handler sets MaxCommandLength to 5 before any
            // trace can start.
            radioButton_FANUC.Checked = true;
        }
        /// <summary>
        /// Stops a running trace before the form closes, so the thread-pool timers stop sending
        /// requests and the auto-save timer stops writing.
        /// </summary>
        private void ZalvimexDAQ_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Settings.DAQ.TraceOn) TraceStop();
        }
        private void fclsRS232Tester_FormClosed(object sender, FormClosedEventArgs e)
        {
        }
        /// <summary>
        /// Places the window at the top-left of the screen with the full working-area width and a
        /// fixed height of 730 pixels; the working area's height is not used.
        /// </summary>
        private void Form_Size_Position()
        {
            System.Drawing.Rectangle r;
            r = System.Windows.Forms.Screen.GetWorkingArea(this);
            this.Left = 0;
            this.Top = 0;

            this.Size = new Size(r.Width, 730); 
        }
        #endregion

        #region Initialization
        // ToolTip
        private void ToolTip_Init()
        {
            //With ToolTip Box
            ToolTip ht = new ToolTip();
            ht.AutoPopDelay = 1000;
            ht.InitialDelay = 2000;
            ht.ReshowDelay = 500;
            ht.ShowAlways = true;
        }
        //Trace Group Initialization
        private void Trace_Group_Initialization()
        {
            // Default redraw period of 1000 ms; this Forms timer starts now and TraceStop does not
            // stop it, while Refresh_Chart draws only during a trace.
            Refresh_textBox.Text = "1000";
            Graph_Refresh_Timer.Enabled = true;
            Graph_Refresh_Timer.Interval = int.Parse(Refresh_textBox.Text);
            Graph_Refresh_Timer.Start();

            // Start stays disabled until SerialPortConnect opens the port, and Stop stays disabled
            // until TraceStart.
            toolStripButtonTraceStart.Enabled = false;
            toolStripButtonTraceStop.Enabled = false;

            DisconnectStripButton.Enabled = false;

            // TraceOn gates the request timer, both decoders, the graph redraw and the auto-save
            // write.
            Settings.DAQ.TraceOn = false;
            Settings.Trace.CheckSum_Selected = false;


            // Sets every slot's defaults before CreateGraph and ZedGraph_ResetCurve build the
            // curves from them.
            trace_setting_init();
        }
        // set default setting, all selected
        private void trace_setting_init()
        {
            // Slot i starts selected, on signal 0 and channel i, so the twelve slots cover
            // channels 0 to 11.
            for (int i = 0; i < 12; i++)
            {
                Settings.Trace.Selected[i] = true;
                Settings.Trace.Signal[i] = 0;
                Settings.Trace.Channel[i] = (byte)i;
            }

            // initialize commands/cmd_hex based on signals
            for (int i = 0; i < 12; i++)
            {
                // A slot's command text and binary command byte both come from the CMD.Signal
                // tables indexed by the slot's signal; the decoders compare incoming headers
                // against these.
                Settings.Trace.CMD[i] = CMD.Signal.CMD[Settings.Trace.Signal[i]];
                Settings.Trace.CMD_HEX[i] = CMD.Signal.CMD_HEX[Settings.Trace.Signal[i]];
            }
        }
        /// <summary>
        /// Hides the checkbox and value box of each slot that is not selected, so the panel matches
        /// the curves ZedGraph_AddCurve creates.
        /// </summary>
        private void curve_visibility_checkbox()
        {
            checkBox_A0.Visible = Settings.Trace.Selected[0];
            textBox_A0.Visible = Settings.Trace.Selected[0];
            
            checkBox_A1.Visible = Settings.Trace.Selected[1];
            textBox_A1.Visible = Settings.Trace.Selected[1];
            
            checkBox_A2.Visible = Settings.Trace.Selected[2];
            textBox_A2.Visible = Settings.Trace.Selected[2];
            
            checkBox_A3.Visible = Settings.Trace.Selected[3];
            textBox_A3.Visible = Settings.Trace.Selected[3];
            
            checkBox_A4.Visible = Settings.Trace.Selected[4];
            textBox_A4.Visible = Settings.Trace.Selected[4];
            
            checkBox_A5.Visible = Settings.Trace.Selected[5];
            textBox_A5.Visible = Settings.Trace.Selected[5];
            
            checkBox_A6.Visible = Settings.Trace.Selected[6];
            textBox_A6.Visible = Settings.Trace.Selected[6];
            
            checkBox_A7.Visible = Settings.Trace.Selected[7];
            textBox_A7.Visible = Settings.Trace.Selected[7];
            
            checkBox_A8.Visible = Settings.Trace.Selected[8];
            textBox_A8.Visible = Settings.Trace.Selected[8];
            
            checkBox_A9.Visible = Settings.Trace.Selected[9];
            textBox_A9.Visible = Settings.Trace.Selected[9];
            
            checkBox_A10.Visible = Settings.Trace.Selected[10];
            textBox_A10.Visible = Settings.Trace.Selected[10];
            
            checkBox_A11.Visible = Settings.Trace.Selected[11];
            textBox_A11.Visible = Settings.Trace.Selected[11];

        }

        // Command Group Initialization
        private void Command_Group_Initialization()
        {
            // Process_data casts each received char back to a byte, so the values in
            // readbuffer_hex depend on this encoding.
            port.Encoding = Encoding.GetEncoding(28591);    

            // Transmission Control
            ValueBar.Value = 0;
            // Text and slider start at the same value, so CMD.Value and the display agree.
            CMDValue_Box.Text = "0";
            
            // Defaults for the analog output command that CommandSendButton sends through
            // CMD.TXCMD.
            CMD.Header = "A1";
            CMD.Channel = 0;
            ChnBox.Text = CMD.Channel.ToString();

            // Repeat Clock Control
            Sampling_Interval_Box.Text = Settings.DAQ.SampleInterval.ToString();
            // The interval comes from Settings.DAQ.SampleInterval; the clock stays stopped and
            // one-shot until TraceStart.
            Repeat_CMD_Clock.Interval = Settings.DAQ.SampleInterval;
            Repeat_CMD_Clock.Enabled = false;
            Repeat_CMD_Clock.Stop();
            Repeat_CMD_Clock.AutoReset = false;
            // Both Elapsed handlers run on thread-pool threads, not the UI thread.
            Repeat_CMD_Clock.Elapsed += new ElapsedEventHandler(OnRepeat_CMD_Timer);
            
            // Read delay
            Read_Data_Delay_Clock.AutoReset = false;
            // The delay is read again from Read_Data_Delay_Clock_Preset before each start, so this
            // value holds only until the first request.
            Read_Data_Delay_Clock.Interval = Read_Data_Delay_Clock_Preset;
            Read_Data_Delay_Clock.Enabled = false;
            Read_Data_Delay_Clock.Stop();
            Read_Data_Delay_Clock.Elapsed += new ElapsedEventHandler(OnDelayDataReadTimer);
        }
        /// <summary>
        /// Prepares auto-save: tries to create the DAQ folder next to the working directory, names
        /// the file after the current time, points the save dialog there and sets a 60 s interval.
        /// </summary>
        private void AutoSave_Group_Initialization()
        {
            // directory check
            System.IO.DirectoryInfo fd = new DirectoryInfo("..\\\\DAQ");
            // An IOException while creating the folder is only written to the console; the rest of
            // the setup still runs.
            if (!fd.Exists)
            {
                try
                {
                    fd.CreateSubdirectory("..\\\\DAQ");
                }
                catch (IOException ex)
                {
                    System.Console.WriteLine(ex.Message);
                }
            }

            // current date/time as the file name
            File_name_Box.Text = System.DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss") + ".csv";
            
            // saveFileDialog1 update its default folder and filename
            saveFileDialog1.InitialDirectory = "..\\DAQ";
            
            // saveFileDialog1 holds the auto-save target, since AutoSave_Timer_Tick combines its
            // InitialDirectory and FileName.
            saveFileDialog1.FileName = File_name_Box.Text;

            
            AutoSave_Interval_TextBox.Text = "60";
            
            // Seconds to milliseconds, e.g. 60 gives 60000; Convert.ToInt16 accepts at most 32767,
            // so a larger text throws.
            AutoSave_Timer.Interval = System.Convert.ToInt16(AutoSave_Interval_TextBox.Text) * 1000 ;
            // start Auto Save
            AutoSave_checkBox.Checked = true;
            // Setting Enabled to true starts a Forms timer, so auto-save ticks from startup; the
            // tick handler writes only while TraceOn is set.
            AutoSave_Timer.Stop();
            AutoSave_Timer.Enabled = true;
        }
        #endregion

        #region Graph and zedGraph
        // Chart Update
        private void zedGraphControl1_Load(object sender, EventArgs e)
        {
        }
        private void Graph_Resize(object sender, System.EventArgs e)
        {
            SetSize();
        }
        // Set Size Info.
        private void SetSize()
        {
            // Puts the graph right of the left control column: with the designer layout groupBox2
            // spans x 14 to 177 and starts at y 52, giving x 187 and y 57.
            zedGraphControl1.Location = new Point(groupBox2.Right + 10, groupBox2.Top + 5);
            // Width leaves room for the left column and a margin, and height ends 65 pixels above
            // the status strip: a client width of 1182 with the strip at 696 gives 989 by 631.
            zedGraphControl1.Size = new Size(ClientSize.Width - (groupBox2.Width) - 30, TraceStatus.Top - 65);
            zedGraphControl1.IsEnableSelection = true;
            zedGraphControl1.IsAutoScrollRange = true;
            zedGraphControl1.IsShowPointValues = true;
            zedGraphControl1.IsEnableHEdit = true;
            zedGraphControl1.IsSynchronizeXAxes = true;

            // Scroll bars are shown only while zoomed, the same rule zedGraphControl1_ZoomEvent
            // applies when the zoom changes.
            if (zedGraphControl1.GraphPane.IsZoomed)
            {
                zedGraphControl1.IsShowVScrollBar = true;
                zedGraphControl1.IsShowHScrollBar = true;
            }
            else
            {
                zedGraphControl1.IsShowVScrollBar = false;
                zedGraphControl1.IsShowHScrollBar = false;
            }
        }
        // Chart Initialization
        private void CreateGraph(ZedGraphControl zgc)
        {

            // Sets the pane's titles and grids once at load; the pane's own Y axis is hidden and
            // the per-group axes come from ZedGraph_AddCurve.
            GraphPane myPane = zgc.GraphPane;

            // Set the Titles
            myPane.Title.Text = "Zalvimex Technology Ltd.\n CyteVo Data Logger";
            myPane.XAxis.Title.Text = "Time (s)";
            
            myPane.XAxis.MajorGrid.IsVisible = true;
            myPane.YAxis.MajorGrid.IsVisible = true;

            myPane.YAxis.IsVisible = false;
            
            myPane.Title.FontSpec.Size = 20;
            // Fonts keep their point size when the control is resized.
            myPane.IsFontsScaled = false;
            // Recomputes axis ranges after these changes.
            zgc.AxisChange();
        }
        //Add Curve to 
        private void ZedGraph_ResetCurve(ZedGraphControl zgc)
        {
            // Clearing first removes the old curves, axes and all points, so the new curves start
            // empty.
            ZedGraph_ClearCurve(zgc);
            ZedGraph_AddCurve(zgc);
        }
        /// <summary>
        /// Builds one Y axis per channel group in use and one curve per selected slot, each bound
        /// to its slot's point list. The first loop assigns scale, symbol and axis title per slot;
        /// the axis blocks record each axis's position; the twelve curve blocks take line and
        /// symbol visibility from the slot checkboxes, so an unchecked slot keeps its legend entry
        /// but draws nothing.
        /// </summary>
        private void ZedGraph_AddCurve(ZedGraphControl zgc)
        {
            // Axis titles per group: index 0 for scale 1, index 1 for scale 2, index 3 for scale
            // 4; each selected slot appends its label and a comma.
            string[] Y_Axis_Legend = new string[4];
            // Position in YAxisList of each group's axis, indexed by scale (1, 2 or 4)
            int[] Y_Axis_Index = new int[5];
            SymbolType[] mySymbolType = new SymbolType[12];
            
            int i;

            GraphPane myPane = zgc.GraphPane;

            // clear Y_Axis_Legend
            for (i = 0; i < 4; i++)
            {
                Y_Axis_Legend[i] = "";
            }


            for (i = 0; i < 12; i++)
            {
                if (Settings.Trace.Selected[i])
                {
                    
                    // Channels 0 to 7 and 15 share the Celsius axis, matching the 125 full scale
                    // the decoders apply to them.
                    if (((Settings.Trace.Channel[i]>=0)&&(Settings.Trace.Channel[i]<=7))||(Settings.Trace.Channel[i]==15))
                    {
                        scale[i] = 1;
                        mySymbolType[i] = SymbolType.Diamond;
                        Y_Axis_Legend[0] += CMD.Signal.Description[Settings.Trace.Signal[i]] + Settings.Trace.Channel[i].ToString() + ",";
                    }
                    else if ((Settings.Trace.Channel[i]>=8)&&(Settings.Trace.Channel[i]<=11))
                    {
                        scale[i] = 2;
                        mySymbolType[i] = SymbolType.Square;
                        Y_Axis_Legend[1] +=  CMD.Signal.Description[Settings.Trace.Signal[i]] + Settings.Trace.Channel[i].ToString() + ",";
                    }
                    else if ((Settings.Trace.Channel[i] >= 12) && (Settings.Trace.Channel[i] <= 14))
                    {
                        // Channels 12 to 14 share the axis with a fixed maximum of 16, the same
                        // full scale the decoders apply to them.
                        scale[i] = 4;
                        mySymbolType[i] = SymbolType.Plus;
                        Y_Axis_Legend[3] +=  CMD.Signal.Description[Settings.Trace.Signal[i]] + Settings.Trace.Channel[i].ToString() + ",";
                    }

                }
                else
                {
                    // Unselected slots get group 0, whose Y_Axis_Index entry stays 0 and whose
                    // extremes live in AIMax[0] and AIMin[0].
                    scale[i] = 0;
                }
            }

            // Axes are added in group order and only for groups in use, so each group's axis
            // position is recorded as it is added and a curve's YAxisIndex is taken from it.
            if (Y_Axis_Legend[0] != "")
            {
                YAxis yAxis1 = new YAxis();
                // The position is recorded before adding: with groups 1 and 4 in use, the Celsius
                // axis lands at 0 and the scale-4 axis at 1, so a channel 13 curve gets YAxisIndex
                // 1.
                Y_Axis_Index[1] = myPane.YAxisList.Count;
                myPane.YAxisList.Add(yAxis1);
                yAxis1.MajorGrid.IsVisible = true;
                yAxis1.Title.Text = Y_Axis_Legend[0] + "\n(Celsius)";
                yAxis1.Title.FontSpec.Size = 10;
                yAxis1.Scale.FontSpec.Size = 10;//scale font size
                yAxis1.Scale.LabelGap = 1;//color label
                yAxis1.Scale.MinAuto = true;
                yAxis1.Scale.MaxAuto = true;
            }
            if (Y_Axis_Legend[1] != "")
            {
                YAxis yAxis4 = new YAxis();
                Y_Axis_Index[2] = myPane.YAxisList.Count;
                myPane.YAxisList.Add(yAxis4);
                yAxis4.MajorGrid.IsVisible = true;
                yAxis4.Title.Text = Y_Axis_Legend[1] + "\n";
                yAxis4.Title.FontSpec.Size = 10;
                yAxis4.Scale.FontSpec.Size = 10;//scale font size
                yAxis4.Scale.LabelGap = 1;//color label
                yAxis4.Scale.MinAuto = true;
                yAxis4.Scale.MaxAuto = true;
            }
            if (Y_Axis_Legend[2] != "")
            {
                YAxis yAxis5 = new YAxis();
                Y_Axis_Index[3] = myPane.YAxisList.Count;
                myPane.YAxisList.Add(yAxis5);
                yAxis5.MajorGrid.IsVisible = true;
                yAxis5.Title.Text = Y_Axis_Legend[2] + "\n";
                yAxis5.Title.FontSpec.Size = 10;
                yAxis5.Scale.FontSpec.Size = 10;//scale font size
                yAxis5.Scale.LabelGap = 1;//color label
                yAxis5.Scale.MinAuto = true;
                yAxis5.Scale.MaxAuto = true;
            }
            if (Y_Axis_Legend[3] != "")
            {
                YAxis yAxis6 = new YAxis();
                Y_Axis_Index[4] = myPane.YAxisList.Count;
                myPane.YAxisList.Add(yAxis6);
                yAxis6.MajorGrid.IsVisible = true;
                yAxis6.Title.Text = Y_Axis_Legend[3] + "\n(G)";
                yAxis6.Title.FontSpec.Size = 10;
                yAxis6.Scale.FontSpec.Size = 10;//scale font size
                yAxis6.Scale.LabelGap = 1;//color label
                yAxis6.Scale.MinAuto = true;
                // Only the lower end autoscales on this axis; the upper end stays at 16.
                yAxis6.Scale.MaxAuto = false;
                yAxis6.Scale.Max = 16;
            }

            // Slot 0 uses DataSet1 and checkBox_A0; each following block moves i on by one and
            // pairs slot i with DataSet(i+1) and checkBox_Ai.
            i = 0;
            if (Settings.Trace.Selected[i])
            {
                LineItem myCurve = myPane.AddCurve(CMD.Signal.Description[Settings.Trace.Signal[i]] + Settings.Trace.Channel[i].ToString(), DataSet1, Color.Red, mySymbolType[i]);
                // scale[i] is 1, 2 or 4 for a selected slot, which picks the axis position
                // recorded above.
                myCurve.YAxisIndex = Y_Axis_Index[scale[i]];
                // Lines are drawn smoothed with a low tension, and IsOptimizedDraw turns on
                // ZedGraph's optimized drawing for long point lists.
                myCurve.Line.IsSmooth = true;
                myCurve.Line.SmoothTension = 0.1f;
                myCurve.Line.IsOptimizedDraw = true;
                myCurve.Line.IsVisible = checkBox_A0.Checked;
                myCurve.Symbol.IsVisible = checkBox_A0.Checked;
            }

            i += 1;
            if (Settings.Trace.Selected[i])
            {
                LineItem myCurve2 = myPane.AddCurve(CMD.Signal.Description[Settings.Trace.Signal[i]] + Settings.Trace.Channel[i].ToString(), DataSet2, Color.Orange, mySymbolType[i]);
                myCurve2.YAxisIndex = Y_Axis_Index[scale[i]];
                myCurve2.Line.IsSmooth = true;
                myCurve2.Line.SmoothTension = 0.1f;
                myCurve2.Line.IsOptimizedDraw = true;
                myCurve2.Line.IsVisible = checkBox_A1.Checked;
                myCurve2.Symbol.IsVisible = checkBox_A1.Checked;
            }

            i += 1;
            if (Settings.Trace.Selected[i])
            {
                LineItem myCurve3 = myPane.AddCurve(CMD.Signal.Description[Settings.Trace.Signal[i]] + Settings.Trace.Channel[i].ToString(), DataSet3, Color.Yellow, mySymbolType[i]);
                myCurve3.YAxisIndex = Y_Axis_Index[scale[i]];
                myCurve3.Line.IsSmooth = true;
                myCurve3.Line.SmoothTension = 0.1f;
                myCurve3.Line.IsOptimizedDraw = true;
                myCurve3.Line.IsVisible = checkBox_A2.Checked;
                myCurve3.Symbol.IsVisible = checkBox_A2.Checked;
            }

            i += 1;
            if (Settings.Trace.Selected[i])
            {
                LineItem myCurve4 = myPane.AddCurve(CMD.Signal.Description[Settings.Trace.Signal[i]] + Settings.Trace.Channel[i].ToString(), DataSet4, Color.Green, mySymbolType[i]);
                myCurve4.YAxisIndex = Y_Axis_Index[scale[i]];
                myCurve4.Line.IsSmooth = true;
                myCurve4.Line.SmoothTension = 0.1f;
                myCurve4.Line.IsOptimizedDraw = true;
                myCurve4.Line.IsVisible = checkBox_A3.Checked;
                myCurve4.Symbol.IsVisible = checkBox_A3.Checked;
            }

            i += 1;
            if (Settings.Trace.Selected[i])
            {
                LineItem myCurve5 = myPane.AddCurve(CMD.Signal.Description[Settings.Trace.Signal[i]] + Settings.Trace.Channel[i].ToString(), DataSet5, Color.Blue, mySymbolType[i]);
                myCurve5.YAxisIndex = Y_Axis_Index[scale[i]];
                myCurve5.Line.IsSmooth = true;
                myCurve5.Line.SmoothTension = 0.1f;
                myCurve5.Line.IsOptimizedDraw = true;
                myCurve5.Line.IsVisible = checkBox_A4.Checked;
                myCurve5.Symbol.IsVisible = checkBox_A4.Checked;
            }

            i += 1;
            if (Settings.Trace.Selected[i])
            {
                LineItem myCurve6 = myPane.AddCurve(CMD.Signal.Description[Settings.Trace.Signal[i]] + Settings.Trace.Channel[i].ToString(), DataSet6, Color.Gray, mySymbolType[i]);
                myCurve6.YAxisIndex = Y_Axis_Index[scale[i]];
                myCurve6.Line.IsSmooth = true;
                myCurve6.Line.SmoothTension = 0.1f;
                myCurve6.Line.IsOptimizedDraw = true;
                myCurve6.Line.IsVisible = checkBox_A5.Checked;
                myCurve6.Symbol.IsVisible = checkBox_A5.Checked;
            }

            i += 1;
            if (Settings.Trace.Selected[i])
            {
                LineItem myCurve7 = myPane.AddCurve(CMD.Signal.Description[Settings.Trace.Signal[i]] + Settings.Trace.Channel[i].ToString(), DataSet7, Color.Chocolate, mySymbolType[i]);
                myCurve7.YAxisIndex = Y_Axis_Index[scale[i]];
                myCurve7.Line.IsSmooth = true;
                myCurve7.Line.SmoothTension = 0.1f;
                myCurve7.Line.IsOptimizedDraw = true;
                myCurve7.Line.IsVisible = checkBox_A6.Checked;
                myCurve7.Symbol.IsVisible = checkBox_A6.Checked;
            }

            i += 1;
            if (Settings.Trace.Selected[i])
            {
                LineItem myCurve8 = myPane.AddCurve(CMD.Signal.Description[Settings.Trace.Signal[i]] + Settings.Trace.Channel[i].ToString(), DataSet8, Color.Purple, mySymbolType[i]);
                myCurve8.YAxisIndex = Y_Axis_Index[scale[i]];
                myCurve8.Line.IsSmooth = true;
                myCurve8.Line.SmoothTension = 0.1f;
                myCurve8.Line.IsOptimizedDraw = true;
                myCurve8.Line.IsVisible = checkBox_A7.Checked;
                myCurve8.Symbol.IsVisible = checkBox_A7.Checked;
            }

            i += 1;
            if (Settings.Trace.Selected[i])
            {
                LineItem myCurve9 = myPane.AddCurve(CMD.Signal.Description[Settings.Trace.Signal[i]] + Settings.Trace.Channel[i].ToString(), DataSet9, Color.Black, mySymbolType[i]);
                myCurve9.YAxisIndex = Y_Axis_Index[scale[i]];
                myCurve9.Line.IsSmooth = true;
                myCurve9.Line.SmoothTension = 0.1f;
                myCurve9.Line.IsOptimizedDraw = true;
                myCurve9.Line.IsVisible = checkBox_A8.Checked;
                myCurve9.Symbol.IsVisible = checkBox_A8.Checked;
            }

            i += 1;
            if (Settings.Trace.Selected[i])
            {
                LineItem myCurve10 = myPane.AddCurve(CMD.Signal.Description[Settings.Trace.Signal[i]] + Settings.Trace.Channel[i].ToString(), DataSet10, Color.Cyan, mySymbolType[i]);
                myCurve10.YAxisIndex = Y_Axis_Index[scale[i]];
                myCurve10.Line.IsSmooth = true;
                myCurve10.Line.SmoothTension = 0.1f;
                myCurve10.Line.IsOptimizedDraw = true;
                myCurve10.Line.IsVisible = checkBox_A9.Checked;
                myCurve10.Symbol.IsVisible = checkBox_A9.Checked;
            }

            i += 1;
            if (Settings.Trace.Selected[i])
            {
                LineItem myCurve11 = myPane.AddCurve(CMD.Signal.Description[Settings.Trace.Signal[i]] + Settings.Trace.Channel[i].ToString(), DataSet11, Color.DarkMagenta, mySymbolType[i]);
                myCurve11.YAxisIndex = Y_Axis_Index[scale[i]];
                myCurve11.Line.IsSmooth = true;
                myCurve11.Line.SmoothTension = 0.1f;
                myCurve11.Line.IsOptimizedDraw = true;
                myCurve11.Line.IsVisible = checkBox_A10.Checked;
                myCurve11.Symbol.IsVisible = checkBox_A10.Checked;
            }

            i += 1;
            if (Settings.Trace.Selected[i])
            {
                LineItem myCurve12 = myPane.AddCurve(CMD.Signal.Description[Settings.Trace.Signal[i]] + Settings.Trace.Channel[i].ToString(), DataSet12, Color.DarkViolet, mySymbolType[i]);
                myCurve12.YAxisIndex = Y_Axis_Index[scale[i]];
                myCurve12.Line.IsSmooth = true;
                myCurve12.Line.SmoothTension = 0.1f;
                myCurve12.Line.IsOptimizedDraw = true;
                myCurve12.Line.IsVisible = checkBox_A11.Checked;
                myCurve12.Symbol.IsVisible = checkBox_A11.Checked;
            }
            // Re-applies layout and scroll-bar state after the curve set changes.
            SetSize();
        }
        //Reset ZedGraph
        private void ZedGraph_ClearCurve(ZedGraphControl zgc)
        {
            // Removes every curve and Y axis and empties all twelve point lists; exceptions while
            // clearing are swallowed.
            GraphPane myPane = zgc.GraphPane;
            myPane.CurveList.Clear();
            myPane.YAxisList.Clear();

            SetSize();

            //ClearDataSet - protect in error.
            try
            {
                DataSet1.Clear();
                DataSet2.Clear();
                DataSet3.Clear();
                DataSet4.Clear();
                DataSet5.Clear();
                DataSet6.Clear();
                DataSet7.Clear();
                DataSet8.Clear();
                DataSet9.Clear();
                DataSet10.Clear();
                DataSet11.Clear();
                DataSet12.Clear();
            }
            catch
            {
            }
        }
        //Reset ZedGraph
        private void ZedGraph_ClearCurveOnly(ZedGraphControl zgc)
        {
            // Removes curves and axes but keeps the points, so the curve checkboxes can rebuild
            // the view without losing data.
            GraphPane myPane = zgc.GraphPane;
            myPane.CurveList.Clear();
            myPane.YAxisList.Clear();

            SetSize();
        }
        // Right Click Actions ==========================================================================================================================
        private void MyContextMenuBuilder(ZedGraphControl control, ContextMenuStrip menuStrip, Point mousePt, ZedGraphControl.ContextMenuObjectState objState)
        {
            // Inserts an export item at position 2 and an About item at the end of the menu
            // ZedGraph passes in.
            ToolStripMenuItem exportCSV = new ToolStripMenuItem();
            exportCSV.Name = "Export Data as CSV";
            exportCSV.Tag = "export_data_csv";
            exportCSV.Text = "Export Data as CSV";
            exportCSV.Click += new EventHandler(ShowSaveAsForExportCSV);
            menuStrip.Items.Insert(2, exportCSV);

            ToolStripMenuItem aboutDialog = new ToolStripMenuItem();
            aboutDialog.Name = "About_Dialog";
            aboutDialog.Tag = "About";
            aboutDialog.Text = "About";
            aboutDialog.Click += new EventHandler(ShowAboutBox);
            menuStrip.Items.Insert(menuStrip.Items.Count, aboutDialog);


        }
        private void ShowAboutBox(object sender, EventArgs e)
        {
            // Modal About dialog, disposed after it closes.
            AboutBox1 About_Dialog = new AboutBox1();
            About_Dialog.ShowDialog();
            About_Dialog.Dispose();
        }
        void ShowSaveAsForExportCSV(object sender, EventArgs e)
        {
            // The export item uses the same save dialog and writer as the toolbar Save.
            Write_CSV();
        }
        // WriteCSV Data. ==============================================================================================================================
        private void Write_CSV()
        {
            // Asks for a file with saveFileDialog1, writes all plotted data through
            // WriteCSVToStream and reports success; a cancelled dialog writes nothing. The chosen
            // path stays in saveFileDialog1.FileName, so later auto-saves write to the same file.
            try
            {
                saveFileDialog1.Filter = @"CSV files (*.csv)|*.csv" ;
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    m_CSVWriter = new StreamWriter(saveFileDialog1.FileName);
                    // On an error the outer catch closes the file and shows it.
                    WriteCSVToStream();
                    m_CSVWriter.Close();

                    MessageBox.Show("CSV File Saved", " SyteTor", MessageBoxButtons.OK);
                }
            }
            catch(Exception ea)
            {
                if (m_CSVWriter != null) m_CSVWriter.Close();
                MessageBox.Show(ea.ToString());
            }
        }
        // Write each data points on the fly.
        private void WriteCSVToStream()
        {
            // Writes one header line, then one line per row index up to the smallest point count
            // among selected slots, with a time and one value per selected slot in slot order.
            // Every line ends with a comma before the newline; ReadStreamtoDatset reads fields by
            // position, so the empty last field is ignored.
            int i, j;
            string txtBuff;
            // Get Curve List information.
            int[] CurveListCounts = new int[12];

            // Only the X title goes through CheckCSVString; the slot labels below are written as
            // they are.
            string xTitle = CheckCSVString(zedGraphControl1.GraphPane.XAxis.Title.Text);

            // Get Selected Y-Axis Titles
            string yTitle = "";
            CurveListCounts[0] = DataSet1.Count;
            CurveListCounts[1] = DataSet2.Count;
            CurveListCounts[2] = DataSet3.Count;
            CurveListCounts[3] = DataSet4.Count;
            CurveListCounts[4] = DataSet5.Count;
            CurveListCounts[5] = DataSet6.Count;
            CurveListCounts[6] = DataSet7.Count;
            CurveListCounts[7] = DataSet8.Count;
            CurveListCounts[8] = DataSet9.Count;
            CurveListCounts[9] = DataSet10.Count;
            CurveListCounts[10] = DataSet11.Count;
            CurveListCounts[11] = DataSet12.Count;


            // A running minimum of 0 is treated as unset and replaced by the next selected count:
            // counts 0, 5 and 3 give 3, while 5, 3 and 0 give 0 because the last list sets it to 0
            // with nothing after it.
            smallest_data_set_count = 0;
            for (i = 0; i < 12; i++)
            {
                if (Settings.Trace.Selected[i])
                {
                    yTitle += CMD.Signal.Description[Settings.Trace.Signal[i]] + Settings.Trace.Channel[i].ToString() + ",";
                    if (smallest_data_set_count == 0)
                    {
                        smallest_data_set_count = CurveListCounts[i];
                    }
                    if (CurveListCounts[i] < smallest_data_set_count)
                    {
                        smallest_data_set_count = CurveListCounts[i];
                    }
                }
            }
            

            // Header is xAxis title
            m_CSVWriter.Write(xTitle + "," + yTitle + "\n");

            
            // One row for each common point, e.g. 100 common points give 100 rows.
            for (i = 0; i < smallest_data_set_count; i++)
            {
                // The time column comes from DataSet1, whose X values Add_Plot_Point computed for
                // slot 0.
                txtBuff = DataSet1[i].X + ",";
                              
                for (j = 0; j < 12; j++)
                {
                    // Values are written for selected slots only, in slot order, matching the
                    // header order.
                    if (Settings.Trace.Selected[j])
                    {
                        switch (j)
                        {
                            case 0:
                                txtBuff += DataSet1[i].Y.ToString() + ",";
                                break;
                            case 1:
                                txtBuff += DataSet2[i].Y.ToString() + ",";
                                break;
                            case 2:
                                txtBuff += DataSet3[i].Y.ToString() + ",";
                                break;
                            case 3:
                                txtBuff += DataSet4[i].Y.ToString() + ",";
                                break;
                            case 4:
                                txtBuff += DataSet5[i].Y.ToString() + ",";
                                break;
                            case 5:
                                txtBuff += DataSet6[i].Y.ToString() + ",";
                                break;
                            case 6:
                                txtBuff += DataSet7[i].Y.ToString() + ",";
                                break;
                            case 7:
                                txtBuff += DataSet8[i].Y.ToString() + ",";
                                break;
                            case 8:
                                txtBuff += DataSet9[i].Y.ToString() + ",";
                                break;
                            case 9:
                                txtBuff += DataSet10[i].Y.ToString() + ",";
                                break;
                            case 10:
                                txtBuff += DataSet11[i].Y.ToString() + ",";
                                break;
                            case 11:
                                txtBuff += DataSet12[i].Y.ToString() + ",";
                                break;
                        }
                    }
                }
                
                m_CSVWriter.Write(txtBuff + "\n");
            }
        }
        //Check CVS String
        /// <summary>
        /// Check and make sure the string sent to a CSV file
        /// does not contain any characters that would corrupt the format
        /// </summary>
        /// <param name="_string">sting to check</param>
        /// <returns>valid CSV string</returns>
        private string CheckCSVString(string _string)
        {
            // When the text contains a double quote, comma, CR or LF, it is wrapped in double
            // quotes and each embedded quote is doubled, e.g. a,b becomes "a,b" and say "x"
            // becomes "say ""x""".
            string work = _string;
            if (_string.IndexOfAny("\",\n\r".ToCharArray()) > -1)
            {
                work = '\"' + _string.Replace("\"", "\"\"") + '\"';
            }
            return work;
        }
        // Refresh GUI time Interval is validated.
        private void Refresh_textBox_Validated(object sender, EventArgs e)
        {
            Graph_Refresh_Timer.Interval = int.Parse(Refresh_textBox.Text);
        }
        // Refresh graph when clock elapsed
        private void Graph_Refresh_Timer_Tick(object sender, EventArgs e)
        {
            // The graph is redrawn here on the UI thread, which paints it with the same fonts.
            Refresh_Chart();
            // Refresh_Status_Bar changes the rate only during a trace, while Refresh_Value_Box
            // runs on every tick and shows the last point of each list, including data loaded from
            // a CSV file.
            Refresh_Status_Bar();
            Refresh_Value_Box();
        }
        /// <summary>
        /// Redraws only during a trace; AxisChange rescales only when the last sampling cycle
        /// flagged a range change through Update_Graph, and any exception from AxisChange or
        /// Invalidate is swallowed so the tick continues.
        /// </summary>
        private void Refresh_Chart()
        {
            if (Settings.DAQ.TraceOn)
            {
                try
                {
                    if (Update_Graph) //if change of data range occurs, do autoscale of graphs
                        zedGraphControl1.AxisChange();
                    zedGraphControl1.Invalidate();
                }
                catch
                {
                }
            }

        }

        #endregion
        #region Serial Port Control
        // Serial Port Connect
        private void SerialPortConnect()
        {
            // Copies the port parameters from Settings.SerialPort, reopens the port and on success
            // switches toolbar and menu to the connected state with Start enabled; if Open throws,
            // a warning is shown and Start stays disabled.
            port.PortName = Settings.SerialPort.PortName;
            port.BaudRate = Settings.SerialPort.BaudRate;
            port.DataBits = Settings.SerialPort.DataBits;
            port.Parity = Settings.SerialPort.Parity;
            port.StopBits = Settings.SerialPort.StopBits;

            //Close First if port is open.
            if (port.IsOpen) port.Close();
            
            try
            {
                // SerialPort.Open throws for a port that is missing or already in use, and any
                // exception lands in the catch below.
                port.Open();
                
                SerialPortStatus.Text = " " + port.PortName + ": Connected (" + port.BaudRate.ToString() + " " + port.DataBits.ToString() + " " + port.Parity.ToString() + " " + port.StopBits.ToString() + ")";

                // Disable Connection Control - Connect button, ConnectionConfig menu Serial Port list, Config menu baudrate
                ConnectStripButton.Enabled = false;
                DisconnectStripButton.Enabled = true;
                SerialConfigStripButton.Enabled = false;
                toolStripButtonTraceStart.Enabled = true;

                settingToolStripMenuItem1.Enabled = false;
                dsiconnectToolStripMenuItem.Enabled = true;
                connectToolStripMenuItem.Enabled = false;


            }
            catch
            {
                MessageBox.Show(" Serial port " + port.PortName + " cannot be opened!", "Data Logger", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                SerialPortStatus.Text = "Select serial port!";
                toolStripButtonTraceStart.Enabled = false;
            }
        }
        // Serial Port Disconnect
        private void SerialPortDisconnect()
        {
            // Start is disabled before closing, so no trace can begin on a closed port; the status
            // text reads Disconnected even when Close threw.
            toolStripButtonTraceStart.Enabled = false;
            try
            {
                if (port.IsOpen) port.Close();

                ConnectStripButton.Enabled = true;
                DisconnectStripButton.Enabled = false;
                SerialConfigStripButton.Enabled = true;
                
                settingToolStripMenuItem1.Enabled = true;
                dsiconnectToolStripMenuItem.Enabled = false;
                connectToolStripMenuItem.Enabled = true;
            }
            catch
            {
                MessageBox.Show(" Serial port " + port.PortName + " cannot be closed!", "Data Logger", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            SerialPortStatus.Text = " " + port.PortName + ": Disconnected";
        }
        // Serial Port Configuration
        private void SerialPortConfiguration()
        {
            // Modal; the new settings take effect at the next SerialPortConnect.
            Serial_Port_Setting.ShowDialog();
        }
        // Serial port rx
        private void port_DataReceived_1(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            // Runs on the serial port's event thread, and is also called from OnDelayDataReadTimer
            // with null event arguments; ReadExisting returns whatever characters are buffered,
            // and Process_data appends them to the ring.
            InputData = port.ReadExisting();

            Process_data(InputData); //process and then display;

            // The printable form replaces the raw text, which is already held in the ring.
            InputData = PrepareData(InputData);
        }
        /// <summary>
        /// True when the received two-character header equals the slot's command text and the
        /// received channel digit equals the slot's channel.
        /// </summary>
        private bool Compare_Signal_and_Channel(string signal,byte channel, string cmd, byte data1)
        {
            if (signal == cmd && channel == data1)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Binary-frame match: for a header whose high nibble is 0xC only the channel is compared,
        /// so the first slot with that channel takes the frame whatever its command byte; any other
        /// header must equal the slot's command byte and the channel must match.
        /// </summary>
        private bool Compare_Signal_and_Channel_HEX(char signal,byte channel,byte cmd, char data1)
        {
            if (cmd >> 4 == 0xC)
            {
                if (channel == data1)
                    return true;
                else
                    return false;
            }
            else
            {
                if (signal == cmd && channel == data1)
                    return true;
                else
                    return false;
            }
        }
        // RX processing - need to extract data from the port queue and process into the structured space

        private void Process_data(string str) // example: A08FFA01<
        {
            // Appends each character of str to the ring at write_counter, as a one-character
            // string in readbuffer and as its byte in readbuffer_hex; framing is left to the
            // decoders.
            int i = 0;
            byte TempByte = 0;

            while (i < str.Length)
            {
                // The cast keeps only the low 8 bits of the char.
                TempByte = (byte)str[i];
                    readbuffer[write_counter] = str.Substring(i, 1);
                    readbuffer_hex[write_counter] = TempByte;
                    // Byte arithmetic wraps from 255 to 0.
                    write_counter++;
                i++;
            }
        }

        /// <summary>
        /// Reads the text frame whose last character is at read_counter (the caller passes the same
        /// value) and returns its scaled value. Characters 0 and 1 are the header, 2 the channel
        /// digit and 3 to 5 a three-digit hex reading from 0 to 4095.
        /// </summary>
        private float Extract_Value(byte counter) // need to check because 24bits data is updated later in the first 8bits command stream. <A0+Chn+GGGGGG<xxxx>
        {
            float temp_data;
            string temp_string_HEX;
            int i, j;
            string CMD_header;
            int num_of_bytes;

            byte[] pointer = new byte[MaxCommandLength];

            if (Settings.Trace.CheckSum_Selected)
            {
                // Header, channel, three value digits, two checksum digits and two end characters
                // make 10; without the checksum the frame has 8.
                num_of_bytes = 10;
            }
            else
            {
                num_of_bytes = 8;
            }


            // The window starts at read_counter - num_of_bytes + 1, wrapped into 0 to 255: for
            // read_counter 3 and 8 bytes the slots are 252 to 255, then 0 to 3.
            for (i = 0; i < num_of_bytes; i++)
            {
                if (read_counter < (num_of_bytes - 1))
                {
                    pointer[i] = (byte)(read_counter - num_of_bytes + i + 256 + 1);
                }
                else
                {
                    pointer[i] = (byte)(read_counter - num_of_bytes + i + 1);
                }
            }

            CMD_header = readbuffer[pointer[0]] + readbuffer[pointer[1]];

            temp_string_HEX = readbuffer[pointer[3]] + readbuffer[pointer[4]] + readbuffer[pointer[5]];
            // Three hex digits, e.g. 7FF gives 2047.
            temp_data = Convert.ToInt32(temp_string_HEX, 16);

            j = Convert.ToInt32(readbuffer[pointer[2]], 16);

            // For A0 frames on channels 8 to 11 neither branch applies, so the raw count is
            // returned.
            if (CMD_header == "A0")
            {
                if (((j >= 0) && (j <= 7)) || (j == 15))
                {
                    // Full scale 4095 maps to 125, e.g. 2047 gives about 62.48.
                    temp_data = temp_data * 125f / 4095; //125 for temperature
                }
                else if ((j > 11) && (j < 15))
                {
                    // Full scale maps to 16, e.g. 2047 gives about 8.00.
                    temp_data = temp_data * 16f / 4095; //16 for SV channels (12-14)
                }
            }
            // C0 and C1 frames use the 16 full scale whatever the channel digit.
            if ((CMD_header == "C0") || (CMD_header == "C1"))
            {
                temp_data = temp_data * 16f / 4095; //16 for SV channels (8-11)
            }

            return temp_data;
        }
        /// <summary>
        /// Binary counterpart of Extract_Value for the frame ending at read_counter: byte 0 is the
        /// header, bytes 1 and 2 carry channel and value, then come an optional checksum byte and
        /// the end byte.
        /// </summary>
        private float Extract_Value_HEX(byte counter)
        {
            float temp_data;
            int temp_HEX, temp_HEX_2;
            byte temp_header;
            int j;
            byte num_of_bytes;
            byte[] pointer = new byte[MaxCommandLength];

            if (Settings.Trace.CheckSum_Selected)
            {
                // Header, two data bytes, checksum and end byte make 5; without the checksum the
                // frame has 4.
                num_of_bytes = 5;
            }
            else
            {
                num_of_bytes = 4;
            }

            for (j = 0; j < num_of_bytes; j++)
            {
                if (read_counter < (num_of_bytes - 1))
                {
                    pointer[j] = (byte)(read_counter - num_of_bytes + j + 256 + 1);
                }
                else
                {
                    pointer[j] = (byte)(read_counter - num_of_bytes + j + 1);
                }
            }

            temp_header = readbuffer_hex[pointer[0]];

            // channel is the high nibble of the second byte
            j = readbuffer_hex[pointer[1]] >> 4;

            temp_data = 0;
            if (temp_header == 0xA0)
            {
                // 12-bit reading from the low nibble of byte 1 and all of byte 2: bytes 0x37 0xFF
                // give channel 3 and 0x7FF = 2047, which scales to about 62.48.
                temp_HEX = (readbuffer_hex[pointer[1]] & 0x0F) * 256 + readbuffer_hex[pointer[2]];
                temp_data = temp_HEX;
                if (((j >= 0) && (j <= 7)) || (j == 15))
                {
                    temp_data = temp_data * 125f / 4095; //125 for temperature
                }
                else if ((j > 11) && (j < 15))
                {
                    temp_data = temp_data * 16f / 4095; //16 for SV channels (12-14)
                }
            }
            // For headers 0xC0 to 0xCF, bytes 1 and 2 form a signed 16-bit value: 0xFF00 is 65280,
            // minus 65536 gives -256, and times 16/4095 gives about -1.00.
            if ((temp_header >> 4) == 12)
            {
                temp_HEX_2 = readbuffer_hex[pointer[1]] * 256 + readbuffer_hex[pointer[2]];
                temp_data = temp_HEX_2;
                if (temp_data >= 32768) temp_data -= 65536;
                temp_data = temp_data * 16f / 4095; //16 for SV channels (8-11)
            }
            return temp_data;
        }

        private void Add_Plot_Point(int curve, float value)
        {
            {
                // Seconds since StartTime: 25,000,000 ticks after the start gives 2.5.
                x =  (System.DateTime.Now.Ticks - StartTime) / TimeSpan.TicksPerSecond;
                try
                {
                    // Curves 0 to 11 select DataSet1 to DataSet12; any other number adds nothing.
                    switch (curve)
                    {
                        case 0:
                            DataSet1.Add(x, value);
                            break;
                        case 1:
                            DataSet2.Add(x, value);
                            break;
                        case 2:
                            DataSet3.Add(x, value);
                            break;
                        case 3:
                            DataSet4.Add(x, value);
                            break;
                        case 4:
                            DataSet5.Add(x, value);
                            break;
                        case 5:
                            DataSet6.Add(x, value);
                            break;
                        case 6:
                            DataSet7.Add(x, value);
                            break;
                        case 7:
                            DataSet8.Add(x, value);
                            break;
                        case 8:
                            DataSet9.Add(x, value);
                            break;
                        case 9:
                            DataSet10.Add(x, value);
                            break;
                        case 10:
                            DataSet11.Add(x, value);
                            break;
                        case 11:
                            DataSet12.Add(x, value);
                            break;
                    }
                }
                    catch (NullReferenceException)
                    {
                    }
            }
        }
        /// <summary>
        /// Builds a printable copy of received text: each control character below 32 except tab
        /// becomes its name in angle brackets, and a CR is also followed by CR LF, so 12 followed
        /// by CR becomes 12&lt;CR&gt; and a line break.
        /// </summary>
        private string PrepareData(string StringIn) // Does not support C-Command (24-bit channel).
        {
            string[] temp_symbol = new string[]{"NUL", "SOH", "STX","ETX","EOT","ENQ","ACK","BEL","BS","TAB","LF","VT","FF","CR","SO","SI","DLE","DC1","DC2","DC3","DC4","NAK","SYN","ETB","CAN","EM","SUB","ESC","FS","GS","RS","US","Space"};
            string D_Out = "";
            byte char_int;
            int i = 0;
            while (i < StringIn.Length)
            {
                char_int = (byte)StringIn[i];
                if (char_int < 32 && char_int != 9) //horizontal TAB = 9
                {
                    D_Out = D_Out + "<" + temp_symbol[char_int] + ">";
                }
                else
                {
                    D_Out = D_Out + StringIn[i];
                }
                if (char_int == 13) // Display in New Line if the character is CR
                {
                    D_Out = D_Out + '\r' + '\n';
                }
                i++;
            }
            return D_Out;
        }
        // Value boxes show each curve's latest value
        private void Refresh_Value_Box()
        {
            // Last Y of each list with two decimals, e.g. 7.998 shows 8.00; an empty list shows
            // blank.
            PointPairList[] DataSets = { DataSet1, DataSet2, DataSet3, DataSet4, DataSet5, DataSet6, DataSet7, DataSet8, DataSet9, DataSet10, DataSet11, DataSet12 };
            for (int i = 0; i < 12; i++)
            {
                int count = DataSets[i].Count;
                T_Display[i] = (count > 0) ? DataSets[i][count - 1].Y.ToString("0.00") : "";
            }
            SetText(T_Display);
        }
        private delegate void SetTextCallback(string[] text);
        /// <summary>
        /// Writes the twelve value boxes, going through Invoke when called off the UI thread;
        /// Invoke waits until the UI thread has run it.
        /// </summary>
        private void SetText(string[] text)
        {
            // InvokeRequired required compares the thread ID of the
            // calling thread to the thread ID of the creating thread.
            // If these threads are different, it returns true.
            if (this.textBox_A0.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(SetText);
                this.Invoke(d, new object[] { text });
            }
            else
            {
                textBox_A0.Text = text[0];
                textBox_A1.Text = text[1];
                textBox_A2.Text = text[2];
                textBox_A3.Text = text[3];
                textBox_A4.Text = text[4];
                textBox_A5.Text = text[5];
                textBox_A6.Text = text[6];
                textBox_A7.Text = text[7];
                textBox_A8.Text = text[8];
                textBox_A9.Text = text[9];
                textBox_A10.Text = text[10];
                textBox_A11.Text = text[11];
            }
        }
        // Port transmit button
        private void btnSend_Click(object sender, EventArgs e)
        {
            // Send String
            if (port.IsOpen)
            {
                // WriteLine appends the port's NewLine string, a line feed by default, to the
                // text.
                port.WriteLine(txtOut.Text);
            }
            else
                MessageBox.Show(" Serial port is closed!", "Data Logger", MessageBoxButtons.OK, MessageBoxIcon.Hand);


            // The box is cleared whether or not the text went out.
            txtOut.Clear();
        }

        #endregion

        #region Transmission Box

        // Command Value - whenever text is modified, update analog output value and bar, range is limited to DAC output (0 - 4095)
        private void CMDValue_Box_Validated(object sender, EventArgs e)
        {
            // Clamps to the 0 to 4095 output range: 5000 becomes 4095 and -3 becomes 0, while the
            // box keeps the typed text; non-numeric text makes int.Parse throw.
            CMD.Value = int.Parse(CMDValue_Box.Text);

            if (CMD.Value > 4095)
            {
                CMD.Value = 4095;
            }
            if (CMD.Value < 0)
            {
                CMD.Value = 0;
            }

        }
        // Command Send button, compile command from command groups and send structured commands
        private void CommandSendButton_Click(object sender, EventArgs e)
        {
            // Send Command out
            Send_CMD(CMD.TXCMD());
        }
        // CommandValue Track Bar
        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            // The slider's range is 0 to 4095 from the designer, so no clamping is needed here.
            CMDValue_Box.Text = ValueBar.Value.ToString();
            CMD.Value = ValueBar.Value;
        }

        // Channel Control - validation must exist
        private void textBox1_Validated(object sender, EventArgs e)
        {
            // The cast keeps the low 16 bits, so -1 becomes 65535.
            CMD.Channel = (ushort)int.Parse(ChnBox.Text);
        }

        #endregion
        #region Repeat Clock and Read Clock
        //Repeat Clock Control
        private void Sampling_Interval_Box_Validated(object sender, EventArgs e)
        {
            // Stops the clock while changing it, clamps the interval to at least 500 ms, writes
            // the clamped value back and sets the read delay to half of it: 200 becomes 500 with a
            // 250 ms delay, and 1001 gives 500 ms by integer division.
            Repeat_CMD_Clock.Stop();
            Settings.DAQ.SampleInterval = int.Parse(Sampling_Interval_Box.Text);
            if (Settings.DAQ.SampleInterval < 500) Settings.DAQ.SampleInterval = 500;
            Repeat_CMD_Clock.Interval = Settings.DAQ.SampleInterval;

            Sampling_Interval_Box.Text = Settings.DAQ.SampleInterval.ToString();

            Read_Data_Delay_Clock_Preset = Settings.DAQ.SampleInterval / 2;

            // The clock restarts even with no trace running; OnRepeat_CMD_Timer then returns at
            // once while TraceOn is false.
            Repeat_CMD_Clock.Start();
        }

        // Graph Refresh Time Validated
        private void Refresh_textBox_Validated_1(object sender, EventArgs e)
        {
            // A Forms timer rejects an interval below 1 with an exception, and int.Parse throws
            // for non-numeric text; during a trace the timer is restarted so the new period counts
            // from now.
            Graph_Refresh_Timer.Interval = int.Parse(Refresh_textBox.Text);
            if (Settings.DAQ.TraceOn)
            {
                Graph_Refresh_Timer.Stop();
                Graph_Refresh_Timer.Start();
            }
        }
        // start timer and reinitialize things.
        private void TraceStart()
        {
            // TraceOn is set first, since the request timer, decoders and auto-save all check it;
            // then the time base is reset if a clear asked for it, and the repeating request clock
            // starts.
            Settings.DAQ.TraceOn = true;

            // Turn on Auto Save Routine
            if (AutoSave_checkBox.Checked)
            {
                AutoSave_Timer.Start();
            }

            // Check if this start routine should reset timer.
            if (Settings.DAQ.Restart_Timer)
            {
                StartTime = System.DateTime.Now.Ticks;
                Settings.DAQ.Restart_Timer = false;
            }

            Repeat_CMD_Clock.Start();
            // AutoReset true makes the request clock fire every interval instead of once.
            Repeat_CMD_Clock.AutoReset = true;
            Repeat_CMD_Clock.Interval = Settings.DAQ.SampleInterval;
            Repeat_CMD_Clock.Enabled = Settings.DAQ.TraceOn;

            // Disable Buttons
            toolStripButtonTraceStart.Enabled = false;
            toolStripButtonTraceConfig.Enabled = false;
            toolStripButtonTraceClear.Enabled = false;

            toolStripButtonTraceStop.Enabled = true;

            // Disconnect stays disabled while tracing, so the port cannot be closed from the
            // toolbar under the request timer.
            DisconnectStripButton.Enabled = false;
        }
        // stop timer, disable send clock
        private void TraceStop()
        {
            // Delay until data are written completely
            int i;
            // The wait is a bounded busy loop that ends when OnDelayDataReadTimer clears
            // updating_data or after 999999 passes; the single & evaluates both sides every pass.
            int k = 0;
            AutoSave_Timer.Stop();
            while (updating_data&k<999999)
            {
                k++;
            }

            // A pending delay timer is cancelled, so replies already in the ring stay undecoded
            // until the next trace or a clear.
            Read_Data_Delay_Clock.Stop();
            Read_Data_Delay_Clock.Enabled = false;

            //Suspend Balanced Reading
            Settings.DAQ.TraceOn = false;
            Repeat_CMD_Clock.Stop();
            Repeat_CMD_Clock.Enabled = Settings.DAQ.TraceOn;
            
            DisconnectStripButton.Enabled = true;

            // Enable Buttons
            toolStripButtonTraceStart.Enabled = true;
            toolStripButtonTraceConfig.Enabled = true;
            toolStripButtonTraceClear.Enabled = true;

            toolStripButtonTraceStop.Enabled = false;

            // Clears the rate text, which Refresh_Status_Bar stops updating once TraceOn is false.
            toolStripStatusTrace.Text = "Sampling Rate: ";     //Status bar must be reseted

            Settings.DAQ.TraceOn = false;

            //Reset Auto Scale
            for (i = 0; i < 5; i++)
            {
                // Resets the extremes of all five axis groups, so the next trace flags range
                // changes afresh.
                AIMax[i] = 0;
                AIMin[i] = 0;
            }
        }
        // Clear Data
        private void TraceClear()
        {
            // Empties curves and points, zeroes the rate count and drops undecoded ring data by
            // moving read_counter to write_counter; the next TraceStart then starts time at 0.
            ZedGraph_ClearCurve(zedGraphControl1);
            last_count = 0;
            // Signal to start a restart a new timer and draw value starting from 0.
            Settings.DAQ.Restart_Timer = true;
            read_counter = write_counter;
            // Rebuilds empty curves for the current slot settings.
            ZedGraph_ResetCurve(zedGraphControl1);
            try
            {
                zedGraphControl1.AxisChange();
            }
            catch
            {
            }
            zedGraphControl1.Invalidate();
        }
        // Trace Configuration button action
        private void TraceConfiguration()
        {
            // Modal; on return, toolStripButtonTraceConfig_Click rebuilds the curves from the
            // settings the dialog changed.
            TraceSetting1.ShowDialog();
            
        }
        // Repeated command sent
        public void OnRepeat_CMD_Timer(Object source, ElapsedEventArgs e)
        {
            // Runs on a thread-pool thread each sampling interval: writes the compiled trace
            // request in the format chosen by the radio buttons, one character per Write call,
            // then arms the one-shot delay timer whose handler decodes the replies.
            if (Settings.DAQ.TraceOn)
            {
                if (Read_Data_Delay_Clock.Enabled)
                {
                    // If the previous cycle's delay timer is still armed, this waits 5 ms once and
                    // does not wait for that timer to finish.
                    System.Threading.Thread.Sleep(5);
                }
                
                Sending_Trace_CMD = true;

                char temp;
                string TraceTXCMD2;
                int i;
                if (radioButton_HDH.Checked)
                {
                    // Text-frame request; the binary branch sends CMD.TraceTXCMD_HEX instead, and
                    // CMD.CompileTraceCMD builds both when Start is pressed.
                    TraceTXCMD2 = CMD.TraceTXCMD;
                    for (i = 0; i < TraceTXCMD2.Length; i++)
                    {
                        temp = TraceTXCMD2[i];
                        try
                        {
                            // Characters are written one at a time. On a write error the trace
                            // stops, the port closes and the rest of the request is dropped.
                            port.Write(temp.ToString());
                        }
                        catch
                        {
                            Settings.DAQ.TraceOn = false;
                            Repeat_CMD_Clock.Enabled = Settings.DAQ.TraceOn;
                            port.Close();
                            MessageBox.Show(" Serial port " + port.PortName + " cannot be written! \n COMPort Closed", "Data Logger", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            break;
                        }
                    }
                }
                else
                {
                    TraceTXCMD2 = CMD.TraceTXCMD_HEX;
                    for (i = 0; i < TraceTXCMD2.Length; i++)
                    {
                        temp = TraceTXCMD2[i];
                        try
                        {
                            port.Write(temp.ToString());
                        }
                        catch
                        {
                            Settings.DAQ.TraceOn = false;
                            Repeat_CMD_Clock.Enabled = Settings.DAQ.TraceOn;
                            port.Close();
                            MessageBox.Show(" Serial port " + port.PortName + " cannot be written! \n COMPort Closed", "Data Logger", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            break;
                        }
                    }
                }
                Sending_Trace_CMD = false;

                // Marks a decode as pending from here until OnDelayDataReadTimer finishes.
                updating_data = true;

                Read_Data_Delay_Clock.AutoReset = false;
                // Picks up the latest Read_Data_Delay_Clock_Preset, which is half the sampling
                // interval once the box has been validated.
                Read_Data_Delay_Clock.Interval = Read_Data_Delay_Clock_Preset;
                Read_Data_Delay_Clock.Enabled = true;
                Read_Data_Delay_Clock.Start();
            }
        }
        // Extract values from readbuffer,
        public void OnDelayDataReadTimer(Object source, ElapsedEventArgs e)
        {
            // Runs on a thread-pool thread: pulls any pending input into the ring, decodes every
            // complete frame, appends one point per slot to the twelve lists, flags a rescale and
            // resets the slot values to -10.
            int i = 0;
            // Mono never raises DataReceived; take pending input here (on Windows the event has).
            if (port.IsOpen && port.BytesToRead > 0) port_DataReceived_1(port, null);
            // The same radio button that chose the request format chooses the decoder.
            if (radioButton_HDH.Checked)
            {
                Decode_Data();
            }
            else
            {
                Decode_Data_HEX();
            }


            for (i = 0; i < 12; i++)
            {
                // All twelve slots get a point each cycle, selected or not, so every list stays in
                // step with DataSet1.
                Add_Plot_Point(i, AIData[i]);
            }

            // Read by Refresh_Chart on the next UI tick.
            Update_Graph = CheckScale();
            
            
            for (i = 0; i < 12; i++)
            {
                // -10 marks a slot that got no frame this cycle.
                AIData[i] = -10;
            }
            
            // Lets a waiting TraceStop continue.
            updating_data = false;
        }
        // Checking Scales
        private bool CheckScale()
        {
            // Returns true when any slot's value reaches or passes the extreme recorded for its
            // axis group, or when elapsed time plus 10 s passes the X axis maximum, e.g. 95 s
            // elapsed with an axis maximum of 100 s.
            int i;
            bool updateflag = false;

            //Graphing Threshold Control
            for (i = 0; i < 12; i++)
            {
                // The comparisons use >= and <=, so a value equal to the extreme also requests a
                // rescale.
                if (AIData[i] >= AIMax[scale[i]])
                {
                    AIMax[scale[i]] = AIData[i];
                    updateflag = true;
                }

                if (AIData[i] <= AIMin[scale[i]])
                {
                    AIMin[scale[i]] = AIData[i];
                    updateflag = true;
                }
            }


            //Update if newly added data is greater than XAxis Max.
            if (zedGraphControl1.GraphPane.XAxis.Scale.Max < (System.DateTime.Now.Ticks - StartTime) / TimeSpan.TicksPerSecond + 10)
            {
                updateflag = true;
            }
            return updateflag;
        }
        // Decode Data
        public void Decode_Data()
        {
            // Slides a frame-sized window over the text ring one character at a time, ending at
            // read_counter, until it reaches write_counter. State 1 tests the window's shape and
            // checksum, state 2 stores a valid frame's value in the first matching slot, and state
            // 99 moves read_counter on by one and returns to state 1, so each window takes up to
            // three passes.
            int state = 1;

            // With TraceOn false nothing is consumed, and the characters wait in the ring.
            if (Settings.DAQ.TraceOn)
            {

                byte[] pointer = new byte[MaxCommandLength];
                byte temp_data;
                string temp_header;
                int j;
                string temp_XOR;
                int num_of_bytes;
                bool hex_frame;

                temp_XOR = "";

                if (Settings.Trace.CheckSum_Selected)
                {
                    num_of_bytes = 10;
                }
                else
                {
                    num_of_bytes = 8;
                }


                // The window never ends at write_counter itself, the next free slot; the last
                // window examined ends at the newest character.
                while (read_counter != write_counter)
                {
                    temp_XOR = "";
                    hex_frame = true;
                    for (j = 0; j < num_of_bytes; j++)
                    {
                        if (read_counter < (num_of_bytes - 1))
                        {
                            pointer[j] = (byte)(read_counter - num_of_bytes + j + 256 + 1);
                        }
                        else
                        {
                            pointer[j] = (byte)(read_counter - num_of_bytes + j + 1);
                        }

                        // The first num_of_bytes - 4 characters (header, channel and value) are
                        // joined as the checksum input; the two characters after them carry the
                        // sent checksum in hex.
                        if (j < num_of_bytes - 4) temp_XOR += readbuffer[pointer[j]];

                        // Line noise can put a char that is not a hex digit between the markers;
                        // such a frame is skipped like any other non-frame byte.
                        if (j > 1 && j < num_of_bytes - 2 && readbuffer[pointer[j]] != null && !Uri.IsHexDigit(readbuffer[pointer[j]][0])) hex_frame = false;
                    }

                    switch (state)
                    {
                        case 1:
                            // A frame must start with "A","0", end with "0","D" and hold hex digits
                            // between. Here C0/C1 frames are rejected even though Extract_Value can
                            // scale them.
                            if (hex_frame && (readbuffer[pointer[num_of_bytes - 1]] == "D" && readbuffer[pointer[num_of_bytes - 2]] == "0") && (readbuffer[pointer[0]] == "A" && readbuffer[pointer[1]] == "0"))
                            {
                                // XOR Checker - byte 0-7 are in string format
                                if (Settings.Trace.CheckSum_Selected)
                                {
                                    // The computed checksum is compared with the two hex digits
                                    // read as one number: digits 3 and C give 3 * 16 + 12 = 60.
                                    int temp_XOR_RX_int = CMD.CalculateCheckSum(temp_XOR);
                                    int temp_XOR_TX_int = (Convert.ToInt32(readbuffer[pointer[num_of_bytes - 4]], 16) * 16 + Convert.ToInt32(readbuffer[pointer[num_of_bytes - 3]], 16));
                                    if (temp_XOR_RX_int == temp_XOR_TX_int)
                                    {
                                        state = 2;
                                    }
                                    else
                                    {
                                        state = 99;
                                    }
                                }
                                else
                                {
                                    state = 2;
                                }
                            }
                            else
                            {
                                state = 99;
                            }
                            break;

                        case 2:
                            // The channel is one hex digit, 0 to 15.
                            temp_data = (byte)Convert.ToInt32(readbuffer[pointer[2]], 16);
                            temp_header = readbuffer[pointer[0]] + readbuffer[pointer[1]];
                            // Slots are tried in order 0 to 11, and only the first with the same
                            // command text and channel gets the value; Selected is not consulted.
                            if (Compare_Signal_and_Channel(Settings.Trace.CMD[0], Settings.Trace.Channel[0], temp_header, temp_data))
                            {
                                AIData[0] = Extract_Value(read_counter);
                                state = 99;
                            }
                            else if (Compare_Signal_and_Channel(Settings.Trace.CMD[1], Settings.Trace.Channel[1], temp_header, temp_data))
                            {
                                AIData[1] = Extract_Value(read_counter);
                                state = 99;
                            }
                            else if (Compare_Signal_and_Channel(Settings.Trace.CMD[2], Settings.Trace.Channel[2], temp_header, temp_data))
                            {
                                AIData[2] = Extract_Value(read_counter);
                                state = 99;
                            }
                            else if (Compare_Signal_and_Channel(Settings.Trace.CMD[3], Settings.Trace.Channel[3], temp_header, temp_data))
                            {
                                AIData[3] = Extract_Value(read_counter);
                                state = 99;
                            }
                            else if (Compare_Signal_and_Channel(Settings.Trace.CMD[4], Settings.Trace.Channel[4], temp_header, temp_data))
                            {
                                AIData[4] = Extract_Value(read_counter);
                                state = 99;
                            }
                            else if (Compare_Signal_and_Channel(Settings.Trace.CMD[5], Settings.Trace.Channel[5], temp_header, temp_data))
                            {
                                AIData[5] = Extract_Value(read_counter);
                                state = 99;
                            }
                            else if (Compare_Signal_and_Channel(Settings.Trace.CMD[6], Settings.Trace.Channel[6], temp_header, temp_data))
                            {
                                AIData[6] = Extract_Value(read_counter);
                                state = 99;
                            }
                            else if (Compare_Signal_and_Channel(Settings.Trace.CMD[7], Settings.Trace.Channel[7], temp_header, temp_data))
                            {
                                AIData[7] = Extract_Value(read_counter);
                                state = 99;
                            }
                            else if (Compare_Signal_and_Channel(Settings.Trace.CMD[8], Settings.Trace.Channel[8], temp_header, temp_data))
                            {
                                AIData[8] = Extract_Value(read_counter);
                                state = 99;
                            }
                            else if (Compare_Signal_and_Channel(Settings.Trace.CMD[9], Settings.Trace.Channel[9], temp_header, temp_data))
                            {
                                AIData[9] = Extract_Value(read_counter);
                                state = 99;
                            }
                            else if (Compare_Signal_and_Channel(Settings.Trace.CMD[10], Settings.Trace.Channel[10], temp_header, temp_data))
                            {
                                AIData[10] = Extract_Value(read_counter);
                                state = 99;
                            }
                            else if (Compare_Signal_and_Channel(Settings.Trace.CMD[11], Settings.Trace.Channel[11], temp_header, temp_data))
                            {
                                AIData[11] = Extract_Value(read_counter);
                                state = 99;
                            }
                            else
                            {
                                state = 99;
                            }
                            break;

                        case 99:
                            // Explicit wrap of read_counter from 255 to 0; the binary decoder
                            // relies on byte overflow for the same effect.
                            if (read_counter < 255)
                            {
                                read_counter += 1;
                            }
                            else
                            {
                                read_counter = 0;
                            }
                            state = 1;
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Same window-sliding state machine, over readbuffer_hex for binary frames; state 1 checks
        /// only the end byte and, when enabled, the checksum byte, with no header test.
        /// </summary>
        public void Decode_Data_HEX()
        {
            int state = 1;

            if (Settings.DAQ.TraceOn)
            {

                byte[] pointer = new byte[MaxCommandLength];
                char temp_data;
                byte temp_header;
                int j;
                int num_of_bytes;

                if (Settings.Trace.CheckSum_Selected)
                {
                    num_of_bytes = 5;
                }
                else
                {
                    num_of_bytes = 4;
                }

                while (read_counter != write_counter)
                {
                    for (j = 0; j < num_of_bytes; j++)
                    {
                        if (read_counter < (num_of_bytes - 1))
                        {
                            pointer[j] = (byte)(read_counter - num_of_bytes + j + 256 + 1);
                        }
                        else
                        {
                            pointer[j] = (byte)(read_counter - num_of_bytes + j + 1);
                        }
                    }

                    switch (state)
                    {
                        case 1:
                            // The last byte of the window must be 0x0D.
                            if ((readbuffer_hex[pointer[(num_of_bytes - 1)]]) == 0x0D)
                            {
                                // CheckSum - sum of the first three bytes
                                if (Settings.Trace.CheckSum_Selected)
                                {
                                    // The checksum is the sum of bytes 0 to 2 modulo 256: 0xA0 +
                                    // 0x37 + 0xFF = 470, minus 256 gives 214.
                                    int temp_XOR_RX_int = readbuffer_hex[pointer[0]] + readbuffer_hex[pointer[1]] + readbuffer_hex[pointer[2]];
                                    while (temp_XOR_RX_int > 255)
                                    {
                                        temp_XOR_RX_int -= 256;
                                    }
                                    int temp_XOR_TX_int = readbuffer_hex[pointer[num_of_bytes - 2]];
                                    if (temp_XOR_RX_int == temp_XOR_TX_int)
                                    {
                                        state = 2;
                                    }
                                    else
                                    {
                                        state = 99;
                                    }
                                }
                                else
                                {
                                    state = 2;
                                }
                            }
                            else
                                state = 99;
                            break;

                        case 2:
                            temp_header = readbuffer_hex[pointer[0]];
                            temp_data = '\0';
                            // For an A0 header the channel is the high nibble of byte 1; for
                            // headers 0xC0 to 0xCF it is the header's low nibble, so 0xC5 gives 5;
                            // any other header leaves channel 0.
                            if (temp_header == 0xA0) temp_data = (char)(readbuffer_hex[pointer[1]] >> 4);
                            else if ((temp_header >> 4) == 0xC) temp_data = (char)(readbuffer_hex[pointer[0]] & 0x0F);
                            if (Compare_Signal_and_Channel_HEX(Settings.Trace.CMD_HEX[0], Settings.Trace.Channel[0], temp_header, temp_data))
                            {
                                AIData[0] = Extract_Value_HEX(read_counter);
                                state = 99;
                            }
                            else if (Compare_Signal_and_Channel_HEX(Settings.Trace.CMD_HEX[1], Settings.Trace.Channel[1], temp_header, temp_data))
                            {
                            AIData[1] = Extract_Value_HEX(read_counter);
                            state = 99;
                            }
                            else if (Compare_Signal_and_Channel_HEX(Settings.Trace.CMD_HEX[2], Settings.Trace.Channel[2], temp_header, temp_data))
                            {
                            AIData[2] = Extract_Value_HEX(read_counter);
                            state = 99;
                            }
                            else if (Compare_Signal_and_Channel_HEX(Settings.Trace.CMD_HEX[3], Settings.Trace.Channel[3], temp_header, temp_data))
                            {
                            AIData[3] = Extract_Value_HEX(read_counter);
                            state = 99;
                            }
                            else if (Compare_Signal_and_Channel_HEX(Settings.Trace.CMD_HEX[4], Settings.Trace.Channel[4], temp_header, temp_data))
                            {
                            AIData[4] = Extract_Value_HEX(read_counter);
                            state = 99;
                            }
                            else if (Compare_Signal_and_Channel_HEX(Settings.Trace.CMD_HEX[5], Settings.Trace.Channel[5], temp_header, temp_data))
                            {
                            AIData[5] = Extract_Value_HEX(read_counter);
                            state = 99;
                            }
                            else if (Compare_Signal_and_Channel_HEX(Settings.Trace.CMD_HEX[6], Settings.Trace.Channel[6], temp_header, temp_data))
                            {
                                AIData[6] = Extract_Value_HEX(read_counter);
                                state = 99;
                            }
                            else if (Compare_Signal_and_Channel_HEX(Settings.Trace.CMD_HEX[7], Settings.Trace.Channel[7], temp_header, temp_data))
                            {
                            AIData[7] = Extract_Value_HEX(read_counter);
                            state = 99;
                            }
                            else if (Compare_Signal_and_Channel_HEX(Settings.Trace.CMD_HEX[8], Settings.Trace.Channel[8], temp_header, temp_data))
                            {
                            AIData[8] = Extract_Value_HEX(read_counter);
                            state = 99;
                            }
                            else if (Compare_Signal_and_Channel_HEX(Settings.Trace.CMD_HEX[9], Settings.Trace.Channel[9], temp_header, temp_data))
                            {
                            AIData[9] = Extract_Value_HEX(read_counter);
                            state = 99;
                            }
                            else if (Compare_Signal_and_Channel_HEX(Settings.Trace.CMD_HEX[10], Settings.Trace.Channel[10], temp_header, temp_data))
                            {
                            AIData[10] = Extract_Value_HEX(read_counter);
                            state = 99;
                            }
                            else if (Compare_Signal_and_Channel_HEX(Settings.Trace.CMD_HEX[11], Settings.Trace.Channel[11], temp_header, temp_data))
                            {
                            AIData[11] = Extract_Value_HEX(read_counter);
                            state = 99;
                            }
                            else
                                state = 99;
                            break;

                        case 99:
                            // Byte overflow wraps read_counter from 255 to 0.
                            read_counter++;
                            state = 1;
                            break;
                        default:
                            state = 1;
                            break;
                    }
                }
            }
        }

        #endregion
        #region Button and Menu Event Handling
        // Tool strip - Save button
        private void SavetoolStripButton_Click(object sender, EventArgs e)
        {
            // Manual save through the shared dialog and writer.
            Write_CSV();    
        }
        // Serial port connect
        private void ConnectStripButton_Click(object sender, EventArgs e)
        {
            SerialPortConnect();
        }
        // Serial port disconnect
        private void DisconnectStripButton_Click(object sender, EventArgs e)
        {
            SerialPortDisconnect();
        }
        // Serial port configuration
        private void SerialConfigStripButton_Click(object sender, EventArgs e)
        {
           SerialPortConfiguration();
        }
        // Start Trace
        private void toolStripButtonTraceStart_Click(object sender, EventArgs e)
        {
            // The request strings are compiled before the port check, from the slot settings as
            // they are at this moment.
            CMD.CompileTraceCMD();
            
            if (port.IsOpen)
            {
                TraceStart();
            }
            else
            {
                MessageBox.Show("SerialPort " + port.PortName + " is not connected", "Zalvimex DAQ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                SerialPortStatus.Text = "Connect SerialPort!";
            }
        }
        // Stop Trace
        private void toolStripButtonTraceStop_Click(object sender, EventArgs e)
        {
            TraceStop();
        }
        // Clear Data
        private void toolStripButtonTraceClear_Click(object sender, EventArgs e)
        {
            TraceClear();
        }
        // Configuration
        private void toolStripButtonTraceConfig_Click(object sender, EventArgs e)
        {
            TraceConfiguration();

            // Points are cleared along with the curves, so reconfiguring discards the plotted
            // data.
            ZedGraph_ResetCurve(zedGraphControl1);
            try
            {
                zedGraphControl1.AxisChange();
            }
            catch
            {
            }
            // Shows or hides the per-slot controls to match the new selection.
            curve_visibility_checkbox();
            zedGraphControl1.Invalidate();
        }
        // Menu Action MenuStrip - SerialPort DropDown
        private void connectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SerialPortConnect();
        }
        private void dsiconnectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SerialPortDisconnect();
        }
        private void settingToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            SerialPortConfiguration();
        }

        #endregion
        #region Update Status Bar 
        private void Refresh_Status_Bar()
        {
            try
            {
                if (Settings.DAQ.TraceOn)
                {
                    // Points added to DataSet1 since the last tick, scaled to one second: 5 new
                    // points with a 1000 ms interval give 5 sps, 3 points with 500 ms give 6, and
                    // integer division drops fractions.
                    toolStripStatusTrace.Text = "Sampling Rate: " + ((DataSet1.Count - last_count) * 1000 / (Graph_Refresh_Timer.Interval)).ToString() + " sps";
                    last_count = DataSet1.Count;
                }
            }
            catch (NullReferenceException)
            {
            }
        }
        #endregion

        #region Graph Event Handling
        // ZedGraph Zoom, limit
        private void zedGraphControl1_ZoomEvent(ZedGraphControl sender, ZoomState oldState, ZoomState newState)
        {
            // Scroll bars follow the zoom state, matching SetSize.
            if (zedGraphControl1.GraphPane.IsZoomed)
            {
                zedGraphControl1.IsShowVScrollBar = true;
                zedGraphControl1.IsShowHScrollBar = true;
            }
            else
            {
                zedGraphControl1.IsShowVScrollBar = false;
                zedGraphControl1.IsShowHScrollBar = false;
            }
        }
        #endregion

        #region Misc.
        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }
        #endregion

        private void groupBox3_Enter(object sender, EventArgs e)
        {

        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Lets the user pick the save target; the path stays in saveFileDialog1.FileName, where
        /// AutoSave_Timer_Tick and later manual saves find it, and nothing is written here.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                saveFileDialog1.Filter = @"csv files (*.csv)|*.csv";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    MessageBox.Show("Directory Changed! \n\n" + saveFileDialog1.FileName + "\n");
                }
            }
            catch (Exception ea)
            {
                if (m_CSVWriter != null) m_CSVWriter.Close();
                MessageBox.Show(ea.ToString());
            }
        }

        /// <summary>
        /// Makes a new time-stamped file name in the current working directory, so each press
        /// starts a fresh auto-save file.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // current date/time as the file name
            File_name_Box.Text = System.DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss") + ".csv";

            // saveFileDialog1 update its default folder and filename
            saveFileDialog1.InitialDirectory = Directory.GetCurrentDirectory();

            saveFileDialog1.FileName = File_name_Box.Text;
        }

        private void label3_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Forms timer tick on the UI thread. Path.Combine returns the second part alone when it is
        /// rooted, so once a dialog has set a full path, that path is used as is. An exception
        /// while writing rows is swallowed and the file is still closed, but the writer is opened
        /// outside the try.
        /// </summary>
        private void AutoSave_Timer_Tick(object sender, EventArgs e)
        {
            if (Settings.DAQ.TraceOn)
            {
                // Every auto-save rewrites the whole file with all points so far, overwriting the
                // previous save.
                // A bare file name (the startup default) lies in the dialog's folder, ..\DAQ.
                m_CSVWriter = new StreamWriter(Path.Combine(saveFileDialog1.InitialDirectory, saveFileDialog1.FileName));
                try
                {
                    WriteCSVToStream();
                }
                catch
                {
                }
                m_CSVWriter.Close();

            }
        }

        private void AutoSave_Interval_TextBox_Validated(object sender, EventArgs e)
        {
            // Seconds to milliseconds as at startup, e.g. 30 gives 30000; the timer restarts here
            // only during a trace, because TraceStart starts it otherwise.
            AutoSave_Timer.Stop();
            AutoSave_Timer.Interval = Convert.ToInt16(AutoSave_Interval_TextBox.Text) * 1000;
            if (Settings.DAQ.TraceOn)
                AutoSave_Timer.Start();
        }
        private void Send_CMD(string CMD)
        {
            // Sends a one-off command between trace requests: stops the trace, waits until no
            // request is being written, writes the command one character per Write call, then
            // restarts the trace if it had been running. Inside this method CMD names the string
            // parameter, not the CMD class.
            bool trace_was_on;
            trace_was_on = Settings.DAQ.TraceOn;
            TraceStop();
            // Polls every 1 ms until OnRepeat_CMD_Timer clears the flag.
            while (Sending_Trace_CMD)
            {
                Thread.Sleep(1);
            }
            if (port.IsOpen)
            {
                char temp2;
                int i;
                for (i = 0; i < CMD.Length; i++)
                {
                    temp2 = CMD[i];
                    port.Write(temp2.ToString());
                }
            }
            else
                MessageBox.Show(" Serial port is closed!", "Data Logger", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            // Restarting also restarts auto-save when its checkbox is set, and keeps StartTime
            // unless a clear happened in between.
            if (trace_was_on) TraceStart();
        }

        private void Hex_Check_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void label7_Click(object sender, EventArgs e)
        {

        }

        private void CheckSum_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            // Changes the frame length both decoders expect, from the next decode onward.
            Settings.Trace.CheckSum_Selected = CheckSum_checkBox.Checked;
        }

        private void label16_Click(object sender, EventArgs e)
        {

        }

        private void textBox_T9_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox_A19_TextChanged(object sender, EventArgs e)
        {

        }

        private void Sampling_Interval_Box_TextChanged(object sender, EventArgs e)
        {

        }

        private void AutoSave_Interval_TextBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void zedGraphControl1_Load_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each curve checkbox rebuilds all curves from the checkbox states, keeping the points,
        /// and rescales the axes.
        /// </summary>
        private void checkBox_A0_CheckedChanged(object sender, EventArgs e)
        {
            ZedGraph_ClearCurveOnly(zedGraphControl1);
            ZedGraph_AddCurve(zedGraphControl1);
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();
        }

        private void checkBox_A1_CheckedChanged(object sender, EventArgs e)
        {
            ZedGraph_ClearCurveOnly(zedGraphControl1);
            ZedGraph_AddCurve(zedGraphControl1);
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();
        }

        private void checkBox_A2_CheckedChanged(object sender, EventArgs e)
        {
            ZedGraph_ClearCurveOnly(zedGraphControl1);
            ZedGraph_AddCurve(zedGraphControl1);
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();
        }

        private void checkBox_A3_CheckedChanged(object sender, EventArgs e)
        {
            ZedGraph_ClearCurveOnly(zedGraphControl1);
            ZedGraph_AddCurve(zedGraphControl1);
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();
        }

        private void checkBox_A4_CheckedChanged(object sender, EventArgs e)
        {
            ZedGraph_ClearCurveOnly(zedGraphControl1);
            ZedGraph_AddCurve(zedGraphControl1);
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();
        }

        private void checkBox_A5_CheckedChanged(object sender, EventArgs e)
        {
            ZedGraph_ClearCurveOnly(zedGraphControl1);
            ZedGraph_AddCurve(zedGraphControl1);
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();
        }

        private void checkBox_A6_CheckedChanged(object sender, EventArgs e)
        {
            ZedGraph_ClearCurveOnly(zedGraphControl1);
            ZedGraph_AddCurve(zedGraphControl1);
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();
        }

        private void checkBox_A7_CheckedChanged(object sender, EventArgs e)
        {
            ZedGraph_ClearCurveOnly(zedGraphControl1);
            ZedGraph_AddCurve(zedGraphControl1);
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();
        }

        private void checkBox_A8_CheckedChanged(object sender, EventArgs e)
        {
            ZedGraph_ClearCurveOnly(zedGraphControl1);
            ZedGraph_AddCurve(zedGraphControl1);
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();
        }

        private void checkBox_A9_CheckedChanged(object sender, EventArgs e)
        {
            ZedGraph_ClearCurveOnly(zedGraphControl1);
            ZedGraph_AddCurve(zedGraphControl1);
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();
        }

        private void checkBox_A10_CheckedChanged(object sender, EventArgs e)
        {
            ZedGraph_ClearCurveOnly(zedGraphControl1);
            ZedGraph_AddCurve(zedGraphControl1);
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();
        }

        private void checkBox_A11_CheckedChanged(object sender, EventArgs e)
        {
            ZedGraph_ClearCurveOnly(zedGraphControl1);
            ZedGraph_AddCurve(zedGraphControl1);
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();
        }

        private void toolStripButton_OpenCSV_Click(object sender, EventArgs e)
        {
            // Curves and all points are cleared first, so the file replaces the current data; the
            // curves are then rebuilt from the slot settings the file header set.
            ZedGraph_ClearCurve(zedGraphControl1);
            Open_CSV();
            ZedGraph_AddCurve(zedGraphControl1);
            zedGraphControl1.AxisChange();
            curve_visibility_checkbox();
            zedGraphControl1.Invalidate();
        }
        // Open CSV File 
        private void Open_CSV()
        {
            // Reads a CSV chosen with openFileDialog1 into the point lists; a cancelled dialog
            // loads nothing.
            try
            {
                openFileDialog1.FileName = @"*.csv";
                openFileDialog1.Filter = @"CSV files (*.csv)|*.csv";
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    m_CSVReader = new StreamReader(openFileDialog1.FileName);
                    // On an error the outer catch closes the file and shows it.
                    ReadStreamtoDatset();
                    m_CSVReader.Close();

                    MessageBox.Show("CSV File Loaded", " SyteTor", MessageBoxButtons.OK);
                }
            }
            catch (Exception ea)
            {
                if (m_CSVReader != null) m_CSVReader.Close();
                MessageBox.Show(ea.ToString());
            }
        }
        // Open Stream to Dataset
        private void ReadStreamtoDatset()
        {
            // Reads the header to set each slot's signal, channel and selection, then reads every
            // remaining line as a time followed by one value per selected slot in slot order, the
            // layout WriteCSVToStream produces.
            int i, j;
            string strBuff;
            char[] charArray;
            bool[] validRow;
            double xx;
            string[] values;
            charArray = new char[1];
            charArray[0] = ',';
            validRow = new bool[13];
            // ignore legends 
            strBuff = m_CSVReader.ReadLine();
            values = strBuff.Split(charArray);

            // Header column i describes slot i - 1; at most 12 slots are read, and the empty
            // column after the trailing comma matches no description.
            for (i = 1; i < 13 && i < values.Length; i++) //starting from (1) skip Time column
            {
                validRow[i] = false;
                // The four descriptions are tested in turn, so when a header contains more than
                // one, the later tests overwrite the earlier ones.
                if (values[i].Contains(CMD.Signal.Description[0]))
                {
                    Settings.Trace.Signal[i - 1] = 0;
                    // The channel number is the header text after the signal's description,
                    // e.g. "AI12" gives 12 and "ACC (rms)13" gives 13.
                    Settings.Trace.Channel[i - 1] = (byte)int.Parse(values[i].Substring(CMD.Signal.Description[0].Length));
                    validRow[i - 1] = true;
                }
                if (values[i].Contains(CMD.Signal.Description[1]))
                {
                    Settings.Trace.Signal[i - 1] = 1;
                    Settings.Trace.Channel[i - 1] = (byte)int.Parse(values[i].Substring(CMD.Signal.Description[1].Length));
                    validRow[i - 1] = true;
                }
                if (values[i].Contains(CMD.Signal.Description[2]))
                {
                    Settings.Trace.Signal[i - 1] = 2;
                    Settings.Trace.Channel[i - 1] = (byte)int.Parse(values[i].Substring(CMD.Signal.Description[2].Length));
                    validRow[i - 1] = true;
                }
                if (values[i].Contains(CMD.Signal.Description[3]))
                {
                    Settings.Trace.Signal[i - 1] = 3;
                    Settings.Trace.Channel[i - 1] = (byte)int.Parse(values[i].Substring(CMD.Signal.Description[3].Length));
                    validRow[i - 1] = true;
                }
            }

            // The file's columns are the whole layout; commands follow the signal, as in
            // trace_setting_init
            for (i = 0; i < 12; i++)
            {
                // A slot whose column matched no description becomes unselected, so the file's
                // columns replace the current selection.
                Settings.Trace.Selected[i] = validRow[i];
                Settings.Trace.CMD[i] = CMD.Signal.CMD[Settings.Trace.Signal[i]];
                Settings.Trace.CMD_HEX[i] = CMD.Signal.CMD_HEX[Settings.Trace.Signal[i]];
            }
            
            // Continue to read file until end of file
            while (m_CSVReader.Peek() >= 0)
            {
                strBuff = m_CSVReader.ReadLine();
                values = strBuff.Split(charArray);
                // double.Parse uses the current culture, as the ToString calls in WriteCSVToStream
                // do, so a file reads back under the same number format it was written with.
                xx = double.Parse(values[0]);
                // i walks the value columns: the first selected slot reads column 1, the next
                // column 2, and so on.
                i = 1;
                for (j = 0; j < 12; j++)
                {
                    if (validRow[j])
                    {
                        switch (j)
                        {
                            case 0:
                                DataSet1.Add(xx, double.Parse(values[i]));
                                i += 1;
                                break;
                            case 1:
                                DataSet2.Add(xx, double.Parse(values[i]));
                                i += 1;
                                break;
                            case 2:
                                DataSet3.Add(xx, double.Parse(values[i]));
                                i += 1;
                                break;
                            case 3:
                                DataSet4.Add(xx, double.Parse(values[i]));
                                i += 1;
                                break;
                            case 4:
                                DataSet5.Add(xx, double.Parse(values[i]));
                                i += 1;
                                break;
                            case 5:
                                DataSet6.Add(xx, double.Parse(values[i]));
                                i += 1;
                                break;
                            case 6:
                                DataSet7.Add(xx, double.Parse(values[i]));
                                i += 1;
                                break;
                            case 7:
                                DataSet8.Add(xx, double.Parse(values[i]));
                                i += 1;
                                break;
                            case 8:
                                DataSet9.Add(xx, double.Parse(values[i]));
                                i += 1;
                                break;
                            case 9:
                                DataSet10.Add(xx, double.Parse(values[i]));
                                i += 1;
                                break;
                            case 10:
                                DataSet11.Add(xx, double.Parse(values[i]));
                                i += 1;
                                break;
                            case 11:
                                DataSet12.Add(xx, double.Parse(values[i]));
                                i += 1;
                                break;

                        }
                    }
                }
              }
            }

        private void openFileDialog1_FileOk(object sender, CancelEventArgs e)
        {

        }

        private void radioButton_FANUC_CheckedChanged(object sender, EventArgs e)
        {
            // Binary frames need pointer arrays of at most 5 entries.
            MaxCommandLength = 5;
        }

        private void radioButton_HDH_CheckedChanged(object sender, EventArgs e)
        {
            // Text frames need pointer arrays of at most 10 entries.
            MaxCommandLength = 10;
        }
        }
    }
