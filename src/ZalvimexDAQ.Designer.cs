namespace RS232
{
    partial class ZalvimexDAQ
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZalvimexDAQ));
            this.TraceStatus = new System.Windows.Forms.StatusStrip();
            this.SerialPortStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusTrace = new System.Windows.Forms.ToolStripStatusLabel();
            this.port = new System.IO.Ports.SerialPort(this.components);
            this.btnSend = new System.Windows.Forms.Button();
            this.txtOut = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.ValueBar = new System.Windows.Forms.TrackBar();
            this.ChnBox = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.CommandSendButton = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.CMDValue_Box = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.Sampling_Interval_Box = new System.Windows.Forms.TextBox();
            this.zedGraphControl1 = new ZedGraph.ZedGraphControl();
            this.Refresh_textBox = new System.Windows.Forms.TextBox();
            this.Graph_Refresh_Timer = new System.Windows.Forms.Timer(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.MenuItemFile = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.periodicalSaveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemTrace = new System.Windows.Forms.ToolStripMenuItem();
            this.settingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemSerialPort = new System.Windows.Forms.ToolStripMenuItem();
            this.settingToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.connectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dsiconnectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_OpenCSV = new System.Windows.Forms.ToolStripButton();
            this.SavetoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonFileConfig = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ConnectStripButton = new System.Windows.Forms.ToolStripButton();
            this.DisconnectStripButton = new System.Windows.Forms.ToolStripButton();
            this.SerialConfigStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonTraceStart = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonTraceStop = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonTraceClear = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonTraceConfig = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.AutoSave_checkBox = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.AutoSave_Interval_TextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.File_name_Box = new System.Windows.Forms.TextBox();
            this.File_Label = new System.Windows.Forms.Label();
            this.AutoSave_Timer = new System.Windows.Forms.Timer(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.CheckSum_checkBox = new System.Windows.Forms.CheckBox();
            this.textBox_A11 = new System.Windows.Forms.TextBox();
            this.textBox_A10 = new System.Windows.Forms.TextBox();
            this.textBox_A9 = new System.Windows.Forms.TextBox();
            this.textBox_A8 = new System.Windows.Forms.TextBox();
            this.textBox_A7 = new System.Windows.Forms.TextBox();
            this.textBox_A6 = new System.Windows.Forms.TextBox();
            this.textBox_A5 = new System.Windows.Forms.TextBox();
            this.textBox_A4 = new System.Windows.Forms.TextBox();
            this.textBox_A3 = new System.Windows.Forms.TextBox();
            this.textBox_A2 = new System.Windows.Forms.TextBox();
            this.textBox_A1 = new System.Windows.Forms.TextBox();
            this.textBox_A0 = new System.Windows.Forms.TextBox();
            this.checkBox_A0 = new System.Windows.Forms.CheckBox();
            this.checkBox_A1 = new System.Windows.Forms.CheckBox();
            this.checkBox_A3 = new System.Windows.Forms.CheckBox();
            this.checkBox_A2 = new System.Windows.Forms.CheckBox();
            this.checkBox_A7 = new System.Windows.Forms.CheckBox();
            this.checkBox_A6 = new System.Windows.Forms.CheckBox();
            this.checkBox_A5 = new System.Windows.Forms.CheckBox();
            this.checkBox_A4 = new System.Windows.Forms.CheckBox();
            this.checkBox_A9 = new System.Windows.Forms.CheckBox();
            this.checkBox_A8 = new System.Windows.Forms.CheckBox();
            this.checkBox_A11 = new System.Windows.Forms.CheckBox();
            this.checkBox_A10 = new System.Windows.Forms.CheckBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.radioButton_FANUC = new System.Windows.Forms.RadioButton();
            this.radioButton_HDH = new System.Windows.Forms.RadioButton();
            this.TraceStatus.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ValueBar)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TraceStatus
            // 
            this.TraceStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SerialPortStatus,
            this.toolStripStatusLabel1,
            this.toolStripStatusTrace});
            this.TraceStatus.Location = new System.Drawing.Point(0, 696);
            this.TraceStatus.Name = "TraceStatus";
            this.TraceStatus.Size = new System.Drawing.Size(1182, 24);
            this.TraceStatus.TabIndex = 1;
            this.TraceStatus.Text = "statusStrip1";
            // 
            // SerialPortStatus
            // 
            this.SerialPortStatus.AutoSize = false;
            this.SerialPortStatus.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)));
            this.SerialPortStatus.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.SerialPortStatus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.SerialPortStatus.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.SerialPortStatus.Name = "SerialPortStatus";
            this.SerialPortStatus.Size = new System.Drawing.Size(250, 21);
            this.SerialPortStatus.Text = " Select serial port!";
            this.SerialPortStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.AutoSize = false;
            this.toolStripStatusLabel1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.toolStripStatusLabel1.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(150, 19);
            this.toolStripStatusLabel1.Text = "Refresh Time                  (ms)";
            this.toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusTrace
            // 
            this.toolStripStatusTrace.AutoSize = false;
            this.toolStripStatusTrace.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.toolStripStatusTrace.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.toolStripStatusTrace.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusTrace.Name = "toolStripStatusTrace";
            this.toolStripStatusTrace.Size = new System.Drawing.Size(150, 19);
            this.toolStripStatusTrace.Text = "Sampling Rate: ";
            this.toolStripStatusTrace.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // port
            // 
            this.port.BaudRate = 115200;
            this.port.PortName = "X";
            this.port.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.port_DataReceived_1);
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(8, 64);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(45, 22);
            this.btnSend.TabIndex = 2;
            this.btnSend.Text = "Send";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // txtOut
            // 
            this.txtOut.Location = new System.Drawing.Point(8, 36);
            this.txtOut.Name = "txtOut";
            this.txtOut.Size = new System.Drawing.Size(133, 22);
            this.txtOut.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "Send data:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.txtOut);
            this.groupBox2.Controls.Add(this.btnSend);
            this.groupBox2.Location = new System.Drawing.Point(14, 52);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(163, 96);
            this.groupBox2.TabIndex = 24;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Transmission";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.ValueBar);
            this.groupBox3.Controls.Add(this.ChnBox);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.CommandSendButton);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.CMDValue_Box);
            this.groupBox3.Location = new System.Drawing.Point(14, 154);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(163, 118);
            this.groupBox3.TabIndex = 25;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Analog Output Command";
            this.groupBox3.Enter += new System.EventHandler(this.groupBox3_Enter);
            // 
            // ValueBar
            // 
            this.ValueBar.LargeChange = 128;
            this.ValueBar.Location = new System.Drawing.Point(5, 74);
            this.ValueBar.Maximum = 4095;
            this.ValueBar.Name = "ValueBar";
            this.ValueBar.Size = new System.Drawing.Size(88, 45);
            this.ValueBar.TabIndex = 10;
            this.ValueBar.TickFrequency = 128;
            this.ValueBar.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            // 
            // ChnBox
            // 
            this.ChnBox.Location = new System.Drawing.Point(53, 20);
            this.ChnBox.Name = "ChnBox";
            this.ChnBox.Size = new System.Drawing.Size(84, 22);
            this.ChnBox.TabIndex = 6;
            this.ChnBox.Validated += new System.EventHandler(this.textBox1_Validated);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(9, 23);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(25, 12);
            this.label10.TabIndex = 5;
            this.label10.Text = "Chn";
            // 
            // CommandSendButton
            // 
            this.CommandSendButton.Location = new System.Drawing.Point(101, 83);
            this.CommandSendButton.Name = "CommandSendButton";
            this.CommandSendButton.Size = new System.Drawing.Size(40, 20);
            this.CommandSendButton.TabIndex = 4;
            this.CommandSendButton.Text = "Send";
            this.CommandSendButton.UseVisualStyleBackColor = true;
            this.CommandSendButton.Click += new System.EventHandler(this.CommandSendButton_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(9, 49);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(32, 12);
            this.label9.TabIndex = 3;
            this.label9.Text = "Value";
            // 
            // CMDValue_Box
            // 
            this.CMDValue_Box.Location = new System.Drawing.Point(53, 46);
            this.CMDValue_Box.Name = "CMDValue_Box";
            this.CMDValue_Box.Size = new System.Drawing.Size(84, 22);
            this.CMDValue_Box.TabIndex = 2;
            this.CMDValue_Box.Validated += new System.EventHandler(this.CMDValue_Box_Validated);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(143, 436);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(26, 12);
            this.label11.TabIndex = 13;
            this.label11.Text = "(ms)";
            // 
            // Sampling_Interval_Box
            // 
            this.Sampling_Interval_Box.AcceptsReturn = true;
            this.Sampling_Interval_Box.Location = new System.Drawing.Point(99, 433);
            this.Sampling_Interval_Box.Name = "Sampling_Interval_Box";
            this.Sampling_Interval_Box.Size = new System.Drawing.Size(38, 22);
            this.Sampling_Interval_Box.TabIndex = 12;
            this.Sampling_Interval_Box.TextChanged += new System.EventHandler(this.Sampling_Interval_Box_TextChanged);
            this.Sampling_Interval_Box.Validated += new System.EventHandler(this.Sampling_Interval_Box_Validated);
            // 
            // zedGraphControl1
            // 
            this.zedGraphControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zedGraphControl1.Location = new System.Drawing.Point(183, 54);
            this.zedGraphControl1.Name = "zedGraphControl1";
            this.zedGraphControl1.ScrollGrace = 0D;
            this.zedGraphControl1.ScrollMaxX = 0D;
            this.zedGraphControl1.ScrollMaxY = 0D;
            this.zedGraphControl1.ScrollMaxY2 = 0D;
            this.zedGraphControl1.ScrollMinX = 0D;
            this.zedGraphControl1.ScrollMinY = 0D;
            this.zedGraphControl1.ScrollMinY2 = 0D;
            this.zedGraphControl1.Size = new System.Drawing.Size(987, 608);
            this.zedGraphControl1.TabIndex = 26;
            this.zedGraphControl1.ZoomEvent += new ZedGraph.ZedGraphControl.ZoomEventHandler(this.zedGraphControl1_ZoomEvent);
            this.zedGraphControl1.Load += new System.EventHandler(this.zedGraphControl1_Load_1);
            // 
            // Refresh_textBox
            // 
            this.Refresh_textBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Refresh_textBox.Font = new System.Drawing.Font("PMingLiU", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Refresh_textBox.Location = new System.Drawing.Point(325, 700);
            this.Refresh_textBox.Name = "Refresh_textBox";
            this.Refresh_textBox.Size = new System.Drawing.Size(42, 20);
            this.Refresh_textBox.TabIndex = 27;
            this.Refresh_textBox.Validated += new System.EventHandler(this.Refresh_textBox_Validated_1);
            // 
            // Graph_Refresh_Timer
            // 
            this.Graph_Refresh_Timer.Interval = 10;
            this.Graph_Refresh_Timer.Tick += new System.EventHandler(this.Graph_Refresh_Timer_Tick);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemFile,
            this.MenuItemTrace,
            this.MenuItemSerialPort});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1182, 24);
            this.menuStrip1.TabIndex = 32;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // MenuItemFile
            // 
            this.MenuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.toolStripSeparator2,
            this.periodicalSaveToolStripMenuItem,
            this.settingToolStripMenuItem2});
            this.MenuItemFile.Name = "MenuItemFile";
            this.MenuItemFile.Size = new System.Drawing.Size(39, 20);
            this.MenuItemFile.Text = "File";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.openToolStripMenuItem.Text = "Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton_OpenCSV_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.SavetoolStripButton_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(127, 6);
            // 
            // periodicalSaveToolStripMenuItem
            // 
            this.periodicalSaveToolStripMenuItem.Name = "periodicalSaveToolStripMenuItem";
            this.periodicalSaveToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.periodicalSaveToolStripMenuItem.Text = "AutoSave";
            // 
            // settingToolStripMenuItem2
            // 
            this.settingToolStripMenuItem2.Name = "settingToolStripMenuItem2";
            this.settingToolStripMenuItem2.Size = new System.Drawing.Size(130, 22);
            this.settingToolStripMenuItem2.Text = "Setting";
            // 
            // MenuItemTrace
            // 
            this.MenuItemTrace.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingToolStripMenuItem});
            this.MenuItemTrace.Name = "MenuItemTrace";
            this.MenuItemTrace.Size = new System.Drawing.Size(51, 20);
            this.MenuItemTrace.Text = "Trace";
            // 
            // settingToolStripMenuItem
            // 
            this.settingToolStripMenuItem.Name = "settingToolStripMenuItem";
            this.settingToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.settingToolStripMenuItem.Text = "Setting";
            this.settingToolStripMenuItem.Click += new System.EventHandler(this.toolStripButtonTraceConfig_Click);
            // 
            // MenuItemSerialPort
            // 
            this.MenuItemSerialPort.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingToolStripMenuItem1,
            this.connectToolStripMenuItem,
            this.dsiconnectToolStripMenuItem});
            this.MenuItemSerialPort.Name = "MenuItemSerialPort";
            this.MenuItemSerialPort.Size = new System.Drawing.Size(74, 20);
            this.MenuItemSerialPort.Text = "SerialPort";
            // 
            // settingToolStripMenuItem1
            // 
            this.settingToolStripMenuItem1.Name = "settingToolStripMenuItem1";
            this.settingToolStripMenuItem1.Size = new System.Drawing.Size(138, 22);
            this.settingToolStripMenuItem1.Text = "Setting";
            this.settingToolStripMenuItem1.Click += new System.EventHandler(this.settingToolStripMenuItem1_Click);
            // 
            // connectToolStripMenuItem
            // 
            this.connectToolStripMenuItem.Name = "connectToolStripMenuItem";
            this.connectToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.connectToolStripMenuItem.Text = "Connect";
            this.connectToolStripMenuItem.Click += new System.EventHandler(this.connectToolStripMenuItem_Click);
            // 
            // dsiconnectToolStripMenuItem
            // 
            this.dsiconnectToolStripMenuItem.Name = "dsiconnectToolStripMenuItem";
            this.dsiconnectToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.dsiconnectToolStripMenuItem.Text = "Dsiconnect";
            this.dsiconnectToolStripMenuItem.Click += new System.EventHandler(this.dsiconnectToolStripMenuItem_Click);
            // 
            // toolStrip
            // 
            this.toolStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_OpenCSV,
            this.SavetoolStripButton,
            this.toolStripButtonFileConfig,
            this.toolStripSeparator1,
            this.ConnectStripButton,
            this.DisconnectStripButton,
            this.SerialConfigStripButton,
            this.toolStripSeparator3,
            this.toolStripButtonTraceStart,
            this.toolStripButtonTraceStop,
            this.toolStripButtonTraceClear,
            this.toolStripButtonTraceConfig});
            this.toolStrip.Location = new System.Drawing.Point(0, 24);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(1182, 27);
            this.toolStrip.TabIndex = 33;
            this.toolStrip.Text = "toolStrip1";
            // 
            // toolStripButton_OpenCSV
            // 
            this.toolStripButton_OpenCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_OpenCSV.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_OpenCSV.Image")));
            this.toolStripButton_OpenCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_OpenCSV.Name = "toolStripButton_OpenCSV";
            this.toolStripButton_OpenCSV.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton_OpenCSV.Text = "Open *.CSV";
            this.toolStripButton_OpenCSV.Click += new System.EventHandler(this.toolStripButton_OpenCSV_Click);
            // 
            // SavetoolStripButton
            // 
            this.SavetoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SavetoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("SavetoolStripButton.Image")));
            this.SavetoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SavetoolStripButton.Name = "SavetoolStripButton";
            this.SavetoolStripButton.Size = new System.Drawing.Size(24, 24);
            this.SavetoolStripButton.Text = "Save .CSV";
            this.SavetoolStripButton.Click += new System.EventHandler(this.SavetoolStripButton_Click);
            // 
            // toolStripButtonFileConfig
            // 
            this.toolStripButtonFileConfig.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonFileConfig.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonFileConfig.Image")));
            this.toolStripButtonFileConfig.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonFileConfig.Name = "toolStripButtonFileConfig";
            this.toolStripButtonFileConfig.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonFileConfig.Text = "Configuration";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // ConnectStripButton
            // 
            this.ConnectStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ConnectStripButton.Image = ((System.Drawing.Image)(resources.GetObject("ConnectStripButton.Image")));
            this.ConnectStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ConnectStripButton.Name = "ConnectStripButton";
            this.ConnectStripButton.Size = new System.Drawing.Size(24, 24);
            this.ConnectStripButton.Text = "Connect";
            this.ConnectStripButton.Click += new System.EventHandler(this.ConnectStripButton_Click);
            // 
            // DisconnectStripButton
            // 
            this.DisconnectStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DisconnectStripButton.Image = ((System.Drawing.Image)(resources.GetObject("DisconnectStripButton.Image")));
            this.DisconnectStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DisconnectStripButton.Name = "DisconnectStripButton";
            this.DisconnectStripButton.Size = new System.Drawing.Size(24, 24);
            this.DisconnectStripButton.Text = "Disconnect";
            this.DisconnectStripButton.Click += new System.EventHandler(this.DisconnectStripButton_Click);
            // 
            // SerialConfigStripButton
            // 
            this.SerialConfigStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SerialConfigStripButton.Image = ((System.Drawing.Image)(resources.GetObject("SerialConfigStripButton.Image")));
            this.SerialConfigStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SerialConfigStripButton.Name = "SerialConfigStripButton";
            this.SerialConfigStripButton.Size = new System.Drawing.Size(24, 24);
            this.SerialConfigStripButton.Text = "Configuration";
            this.SerialConfigStripButton.Click += new System.EventHandler(this.SerialConfigStripButton_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 27);
            // 
            // toolStripButtonTraceStart
            // 
            this.toolStripButtonTraceStart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonTraceStart.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonTraceStart.Image")));
            this.toolStripButtonTraceStart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonTraceStart.Name = "toolStripButtonTraceStart";
            this.toolStripButtonTraceStart.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonTraceStart.Text = "Start";
            this.toolStripButtonTraceStart.Click += new System.EventHandler(this.toolStripButtonTraceStart_Click);
            // 
            // toolStripButtonTraceStop
            // 
            this.toolStripButtonTraceStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonTraceStop.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonTraceStop.Image")));
            this.toolStripButtonTraceStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonTraceStop.Name = "toolStripButtonTraceStop";
            this.toolStripButtonTraceStop.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonTraceStop.Text = "Stop";
            this.toolStripButtonTraceStop.Click += new System.EventHandler(this.toolStripButtonTraceStop_Click);
            // 
            // toolStripButtonTraceClear
            // 
            this.toolStripButtonTraceClear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonTraceClear.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonTraceClear.Image")));
            this.toolStripButtonTraceClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonTraceClear.Name = "toolStripButtonTraceClear";
            this.toolStripButtonTraceClear.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonTraceClear.Text = "Clear";
            this.toolStripButtonTraceClear.Click += new System.EventHandler(this.toolStripButtonTraceClear_Click);
            // 
            // toolStripButtonTraceConfig
            // 
            this.toolStripButtonTraceConfig.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonTraceConfig.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonTraceConfig.Image")));
            this.toolStripButtonTraceConfig.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonTraceConfig.Name = "toolStripButtonTraceConfig";
            this.toolStripButtonTraceConfig.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonTraceConfig.Text = "Configuration";
            this.toolStripButtonTraceConfig.Click += new System.EventHandler(this.toolStripButtonTraceConfig_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.AutoSave_checkBox);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.AutoSave_Interval_TextBox);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.File_name_Box);
            this.groupBox1.Controls.Add(this.File_Label);
            this.groupBox1.Location = new System.Drawing.Point(14, 278);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(163, 142);
            this.groupBox1.TabIndex = 34;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "AutoSave";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // AutoSave_checkBox
            // 
            this.AutoSave_checkBox.AutoSize = true;
            this.AutoSave_checkBox.Location = new System.Drawing.Point(16, 117);
            this.AutoSave_checkBox.Name = "AutoSave_checkBox";
            this.AutoSave_checkBox.Size = new System.Drawing.Size(69, 16);
            this.AutoSave_checkBox.TabIndex = 7;
            this.AutoSave_checkBox.Text = "AutoSave";
            this.AutoSave_checkBox.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(125, 89);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(24, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "Sec.";
            // 
            // AutoSave_Interval_TextBox
            // 
            this.AutoSave_Interval_TextBox.Location = new System.Drawing.Point(64, 84);
            this.AutoSave_Interval_TextBox.Name = "AutoSave_Interval_TextBox";
            this.AutoSave_Interval_TextBox.Size = new System.Drawing.Size(55, 22);
            this.AutoSave_Interval_TextBox.TabIndex = 5;
            this.AutoSave_Interval_TextBox.TextChanged += new System.EventHandler(this.AutoSave_Interval_TextBox_TextChanged);
            this.AutoSave_Interval_TextBox.Validated += new System.EventHandler(this.AutoSave_Interval_TextBox_Validated);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 89);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "Interval";
            this.label3.Click += new System.EventHandler(this.label3_Click_1);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(39, 49);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(38, 23);
            this.button2.TabIndex = 3;
            this.button2.Text = "New";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(83, 49);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(72, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "Change Dir.";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // File_name_Box
            // 
            this.File_name_Box.Location = new System.Drawing.Point(39, 21);
            this.File_name_Box.Name = "File_name_Box";
            this.File_name_Box.Size = new System.Drawing.Size(116, 22);
            this.File_name_Box.TabIndex = 1;
            // 
            // File_Label
            // 
            this.File_Label.AutoSize = true;
            this.File_Label.Location = new System.Drawing.Point(11, 24);
            this.File_Label.Name = "File_Label";
            this.File_Label.Size = new System.Drawing.Size(22, 12);
            this.File_Label.TabIndex = 0;
            this.File_Label.Text = "File";
            this.File_Label.Click += new System.EventHandler(this.label3_Click);
            // 
            // AutoSave_Timer
            // 
            this.AutoSave_Timer.Tick += new System.EventHandler(this.AutoSave_Timer_Tick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 436);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 12);
            this.label1.TabIndex = 43;
            this.label1.Text = "DAQ Interval";
            // 
            // CheckSum_checkBox
            // 
            this.CheckSum_checkBox.AutoSize = true;
            this.CheckSum_checkBox.Location = new System.Drawing.Point(22, 461);
            this.CheckSum_checkBox.Name = "CheckSum_checkBox";
            this.CheckSum_checkBox.Size = new System.Drawing.Size(75, 16);
            this.CheckSum_checkBox.TabIndex = 47;
            this.CheckSum_checkBox.Text = "CheckSum";
            this.CheckSum_checkBox.UseVisualStyleBackColor = true;
            this.CheckSum_checkBox.CheckedChanged += new System.EventHandler(this.CheckSum_checkBox_CheckedChanged);
            // 
            // textBox_A11
            // 
            this.textBox_A11.Location = new System.Drawing.Point(137, 607);
            this.textBox_A11.Name = "textBox_A11";
            this.textBox_A11.Size = new System.Drawing.Size(40, 22);
            this.textBox_A11.TabIndex = 111;
            this.textBox_A11.Text = "999.99";
            this.textBox_A11.TextChanged += new System.EventHandler(this.textBox_A19_TextChanged);
            // 
            // textBox_A10
            // 
            this.textBox_A10.Location = new System.Drawing.Point(137, 583);
            this.textBox_A10.Name = "textBox_A10";
            this.textBox_A10.Size = new System.Drawing.Size(40, 22);
            this.textBox_A10.TabIndex = 109;
            this.textBox_A10.Text = "999.99";
            // 
            // textBox_A9
            // 
            this.textBox_A9.Location = new System.Drawing.Point(42, 607);
            this.textBox_A9.Name = "textBox_A9";
            this.textBox_A9.Size = new System.Drawing.Size(40, 22);
            this.textBox_A9.TabIndex = 107;
            this.textBox_A9.Text = "999.99";
            // 
            // textBox_A8
            // 
            this.textBox_A8.Location = new System.Drawing.Point(42, 583);
            this.textBox_A8.Name = "textBox_A8";
            this.textBox_A8.Size = new System.Drawing.Size(40, 22);
            this.textBox_A8.TabIndex = 105;
            this.textBox_A8.Text = "999.99";
            // 
            // textBox_A7
            // 
            this.textBox_A7.Location = new System.Drawing.Point(137, 554);
            this.textBox_A7.Name = "textBox_A7";
            this.textBox_A7.Size = new System.Drawing.Size(40, 22);
            this.textBox_A7.TabIndex = 103;
            this.textBox_A7.Text = "999.99";
            // 
            // textBox_A6
            // 
            this.textBox_A6.Location = new System.Drawing.Point(137, 530);
            this.textBox_A6.Name = "textBox_A6";
            this.textBox_A6.Size = new System.Drawing.Size(40, 22);
            this.textBox_A6.TabIndex = 101;
            this.textBox_A6.Text = "999.99";
            // 
            // textBox_A5
            // 
            this.textBox_A5.AllowDrop = true;
            this.textBox_A5.Location = new System.Drawing.Point(137, 506);
            this.textBox_A5.Name = "textBox_A5";
            this.textBox_A5.Size = new System.Drawing.Size(40, 22);
            this.textBox_A5.TabIndex = 99;
            this.textBox_A5.Text = "999.99";
            // 
            // textBox_A4
            // 
            this.textBox_A4.Location = new System.Drawing.Point(137, 482);
            this.textBox_A4.Name = "textBox_A4";
            this.textBox_A4.Size = new System.Drawing.Size(40, 22);
            this.textBox_A4.TabIndex = 97;
            this.textBox_A4.Text = "999.99";
            // 
            // textBox_A3
            // 
            this.textBox_A3.Location = new System.Drawing.Point(42, 554);
            this.textBox_A3.Name = "textBox_A3";
            this.textBox_A3.Size = new System.Drawing.Size(40, 22);
            this.textBox_A3.TabIndex = 95;
            this.textBox_A3.Text = "999.99";
            // 
            // textBox_A2
            // 
            this.textBox_A2.Location = new System.Drawing.Point(42, 530);
            this.textBox_A2.Name = "textBox_A2";
            this.textBox_A2.Size = new System.Drawing.Size(40, 22);
            this.textBox_A2.TabIndex = 93;
            this.textBox_A2.Text = "999.99";
            // 
            // textBox_A1
            // 
            this.textBox_A1.Location = new System.Drawing.Point(42, 506);
            this.textBox_A1.Name = "textBox_A1";
            this.textBox_A1.Size = new System.Drawing.Size(40, 22);
            this.textBox_A1.TabIndex = 91;
            this.textBox_A1.Text = "999.99";
            this.textBox_A1.TextChanged += new System.EventHandler(this.textBox_T9_TextChanged);
            // 
            // textBox_A0
            // 
            this.textBox_A0.Location = new System.Drawing.Point(42, 482);
            this.textBox_A0.Name = "textBox_A0";
            this.textBox_A0.Size = new System.Drawing.Size(40, 22);
            this.textBox_A0.TabIndex = 89;
            this.textBox_A0.Text = "999.99";
            // 
            // checkBox_A0
            // 
            this.checkBox_A0.AutoSize = true;
            this.checkBox_A0.Location = new System.Drawing.Point(5, 484);
            this.checkBox_A0.Name = "checkBox_A0";
            this.checkBox_A0.Size = new System.Drawing.Size(38, 16);
            this.checkBox_A0.TabIndex = 112;
            this.checkBox_A0.Text = "A0";
            this.checkBox_A0.UseVisualStyleBackColor = true;
            this.checkBox_A0.CheckedChanged += new System.EventHandler(this.checkBox_A0_CheckedChanged);
            // 
            // checkBox_A1
            // 
            this.checkBox_A1.AutoSize = true;
            this.checkBox_A1.Location = new System.Drawing.Point(5, 508);
            this.checkBox_A1.Name = "checkBox_A1";
            this.checkBox_A1.Size = new System.Drawing.Size(38, 16);
            this.checkBox_A1.TabIndex = 113;
            this.checkBox_A1.Text = "A1";
            this.checkBox_A1.UseVisualStyleBackColor = true;
            this.checkBox_A1.CheckedChanged += new System.EventHandler(this.checkBox_A1_CheckedChanged);
            // 
            // checkBox_A3
            // 
            this.checkBox_A3.AutoSize = true;
            this.checkBox_A3.Location = new System.Drawing.Point(5, 556);
            this.checkBox_A3.Name = "checkBox_A3";
            this.checkBox_A3.Size = new System.Drawing.Size(38, 16);
            this.checkBox_A3.TabIndex = 115;
            this.checkBox_A3.Text = "A3";
            this.checkBox_A3.UseVisualStyleBackColor = true;
            this.checkBox_A3.CheckedChanged += new System.EventHandler(this.checkBox_A3_CheckedChanged);
            // 
            // checkBox_A2
            // 
            this.checkBox_A2.AutoSize = true;
            this.checkBox_A2.Location = new System.Drawing.Point(5, 532);
            this.checkBox_A2.Name = "checkBox_A2";
            this.checkBox_A2.Size = new System.Drawing.Size(38, 16);
            this.checkBox_A2.TabIndex = 114;
            this.checkBox_A2.Text = "A2";
            this.checkBox_A2.UseVisualStyleBackColor = true;
            this.checkBox_A2.CheckedChanged += new System.EventHandler(this.checkBox_A2_CheckedChanged);
            // 
            // checkBox_A7
            // 
            this.checkBox_A7.AutoSize = true;
            this.checkBox_A7.Location = new System.Drawing.Point(93, 556);
            this.checkBox_A7.Name = "checkBox_A7";
            this.checkBox_A7.Size = new System.Drawing.Size(38, 16);
            this.checkBox_A7.TabIndex = 119;
            this.checkBox_A7.Text = "A7";
            this.checkBox_A7.UseVisualStyleBackColor = true;
            this.checkBox_A7.CheckedChanged += new System.EventHandler(this.checkBox_A7_CheckedChanged);
            // 
            // checkBox_A6
            // 
            this.checkBox_A6.AutoSize = true;
            this.checkBox_A6.Location = new System.Drawing.Point(93, 532);
            this.checkBox_A6.Name = "checkBox_A6";
            this.checkBox_A6.Size = new System.Drawing.Size(38, 16);
            this.checkBox_A6.TabIndex = 118;
            this.checkBox_A6.Text = "A6";
            this.checkBox_A6.UseVisualStyleBackColor = true;
            this.checkBox_A6.CheckedChanged += new System.EventHandler(this.checkBox_A6_CheckedChanged);
            // 
            // checkBox_A5
            // 
            this.checkBox_A5.AutoSize = true;
            this.checkBox_A5.Location = new System.Drawing.Point(93, 508);
            this.checkBox_A5.Name = "checkBox_A5";
            this.checkBox_A5.Size = new System.Drawing.Size(38, 16);
            this.checkBox_A5.TabIndex = 117;
            this.checkBox_A5.Text = "A5";
            this.checkBox_A5.UseVisualStyleBackColor = true;
            this.checkBox_A5.CheckedChanged += new System.EventHandler(this.checkBox_A5_CheckedChanged);
            // 
            // checkBox_A4
            // 
            this.checkBox_A4.AutoSize = true;
            this.checkBox_A4.Location = new System.Drawing.Point(93, 484);
            this.checkBox_A4.Name = "checkBox_A4";
            this.checkBox_A4.Size = new System.Drawing.Size(38, 16);
            this.checkBox_A4.TabIndex = 116;
            this.checkBox_A4.Text = "A4";
            this.checkBox_A4.UseVisualStyleBackColor = true;
            this.checkBox_A4.CheckedChanged += new System.EventHandler(this.checkBox_A4_CheckedChanged);
            // 
            // checkBox_A9
            // 
            this.checkBox_A9.AutoSize = true;
            this.checkBox_A9.Location = new System.Drawing.Point(5, 609);
            this.checkBox_A9.Name = "checkBox_A9";
            this.checkBox_A9.Size = new System.Drawing.Size(38, 16);
            this.checkBox_A9.TabIndex = 121;
            this.checkBox_A9.Text = "A9";
            this.checkBox_A9.UseVisualStyleBackColor = true;
            this.checkBox_A9.CheckedChanged += new System.EventHandler(this.checkBox_A9_CheckedChanged);
            // 
            // checkBox_A8
            // 
            this.checkBox_A8.AutoSize = true;
            this.checkBox_A8.Location = new System.Drawing.Point(5, 585);
            this.checkBox_A8.Name = "checkBox_A8";
            this.checkBox_A8.Size = new System.Drawing.Size(38, 16);
            this.checkBox_A8.TabIndex = 120;
            this.checkBox_A8.Text = "A8";
            this.checkBox_A8.UseVisualStyleBackColor = true;
            this.checkBox_A8.CheckedChanged += new System.EventHandler(this.checkBox_A8_CheckedChanged);
            // 
            // checkBox_A11
            // 
            this.checkBox_A11.AutoSize = true;
            this.checkBox_A11.Location = new System.Drawing.Point(93, 609);
            this.checkBox_A11.Name = "checkBox_A11";
            this.checkBox_A11.Size = new System.Drawing.Size(44, 16);
            this.checkBox_A11.TabIndex = 123;
            this.checkBox_A11.Text = "A11";
            this.checkBox_A11.UseVisualStyleBackColor = true;
            this.checkBox_A11.CheckedChanged += new System.EventHandler(this.checkBox_A11_CheckedChanged);
            // 
            // checkBox_A10
            // 
            this.checkBox_A10.AutoSize = true;
            this.checkBox_A10.Location = new System.Drawing.Point(93, 585);
            this.checkBox_A10.Name = "checkBox_A10";
            this.checkBox_A10.Size = new System.Drawing.Size(44, 16);
            this.checkBox_A10.TabIndex = 122;
            this.checkBox_A10.Text = "A10";
            this.checkBox_A10.UseVisualStyleBackColor = true;
            this.checkBox_A10.CheckedChanged += new System.EventHandler(this.checkBox_A10_CheckedChanged);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog1_FileOk);
            // 
            // radioButton_FANUC
            // 
            this.radioButton_FANUC.AutoSize = true;
            this.radioButton_FANUC.Location = new System.Drawing.Point(5, 644);
            this.radioButton_FANUC.Name = "radioButton_FANUC";
            this.radioButton_FANUC.Size = new System.Drawing.Size(61, 16);
            this.radioButton_FANUC.TabIndex = 124;
            this.radioButton_FANUC.TabStop = true;
            this.radioButton_FANUC.Text = "FANUC";
            this.radioButton_FANUC.UseVisualStyleBackColor = true;
            this.radioButton_FANUC.CheckedChanged += new System.EventHandler(this.radioButton_FANUC_CheckedChanged);
            // 
            // radioButton_HDH
            // 
            this.radioButton_HDH.AutoSize = true;
            this.radioButton_HDH.Location = new System.Drawing.Point(116, 644);
            this.radioButton_HDH.Name = "radioButton_HDH";
            this.radioButton_HDH.Size = new System.Drawing.Size(47, 16);
            this.radioButton_HDH.TabIndex = 125;
            this.radioButton_HDH.TabStop = true;
            this.radioButton_HDH.Text = "HDH";
            this.radioButton_HDH.UseVisualStyleBackColor = true;
            this.radioButton_HDH.CheckedChanged += new System.EventHandler(this.radioButton_HDH_CheckedChanged);
            // 
            // ZalvimexDAQ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1182, 720);
            this.Controls.Add(this.radioButton_HDH);
            this.Controls.Add(this.radioButton_FANUC);
            this.Controls.Add(this.checkBox_A11);
            this.Controls.Add(this.checkBox_A10);
            this.Controls.Add(this.checkBox_A9);
            this.Controls.Add(this.checkBox_A8);
            this.Controls.Add(this.checkBox_A7);
            this.Controls.Add(this.checkBox_A6);
            this.Controls.Add(this.checkBox_A5);
            this.Controls.Add(this.checkBox_A4);
            this.Controls.Add(this.checkBox_A3);
            this.Controls.Add(this.checkBox_A2);
            this.Controls.Add(this.checkBox_A1);
            this.Controls.Add(this.checkBox_A0);
            this.Controls.Add(this.textBox_A11);
            this.Controls.Add(this.textBox_A10);
            this.Controls.Add(this.textBox_A9);
            this.Controls.Add(this.textBox_A8);
            this.Controls.Add(this.textBox_A7);
            this.Controls.Add(this.textBox_A6);
            this.Controls.Add(this.textBox_A5);
            this.Controls.Add(this.textBox_A4);
            this.Controls.Add(this.textBox_A3);
            this.Controls.Add(this.textBox_A2);
            this.Controls.Add(this.textBox_A1);
            this.Controls.Add(this.textBox_A0);
            this.Controls.Add(this.CheckSum_checkBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.Sampling_Interval_Box);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Refresh_textBox);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.zedGraphControl1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.TraceStatus);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(200, 187);
            this.Name = "ZalvimexDAQ";
            this.Text = "CyteVo Data Logger";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ZalvimexDAQ_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fclsRS232Tester_FormClosed);
            this.Load += new System.EventHandler(this.fclsRS232Tester_Load);
            this.TraceStatus.ResumeLayout(false);
            this.TraceStatus.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ValueBar)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip TraceStatus;
        private System.Windows.Forms.ToolStripStatusLabel SerialPortStatus;
        private System.IO.Ports.SerialPort port;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.TextBox txtOut;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button CommandSendButton;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox CMDValue_Box;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox ChnBox;
        private System.Windows.Forms.TrackBar ValueBar;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox Sampling_Interval_Box;
        private ZedGraph.ZedGraphControl zedGraphControl1;
        private System.Windows.Forms.TextBox Refresh_textBox;
        private System.Windows.Forms.Timer Graph_Refresh_Timer;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem MenuItemTrace;
        private System.Windows.Forms.ToolStripMenuItem MenuItemSerialPort;
        private System.Windows.Forms.ToolStripMenuItem settingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem connectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dsiconnectToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton ConnectStripButton;
        private System.Windows.Forms.ToolStripButton DisconnectStripButton;
        private System.Windows.Forms.ToolStripButton SerialConfigStripButton;
        private System.Windows.Forms.ToolStripButton SavetoolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton_OpenCSV;
        private System.Windows.Forms.ToolStripMenuItem MenuItemFile;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem periodicalSaveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingToolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButtonTraceStart;
        private System.Windows.Forms.ToolStripButton toolStripButtonTraceClear;
        private System.Windows.Forms.ToolStripButton toolStripButtonTraceStop;
        private System.Windows.Forms.ToolStripButton toolStripButtonTraceConfig;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusTrace;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label File_Label;
        private System.Windows.Forms.TextBox File_name_Box;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox AutoSave_Interval_TextBox;
        private System.Windows.Forms.CheckBox AutoSave_checkBox;
        private System.Windows.Forms.Timer AutoSave_Timer;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox CheckSum_checkBox;
        private System.Windows.Forms.TextBox textBox_A11;
        private System.Windows.Forms.TextBox textBox_A10;
        private System.Windows.Forms.TextBox textBox_A9;
        private System.Windows.Forms.TextBox textBox_A8;
        private System.Windows.Forms.TextBox textBox_A7;
        private System.Windows.Forms.TextBox textBox_A6;
        private System.Windows.Forms.TextBox textBox_A5;
        private System.Windows.Forms.TextBox textBox_A4;
        private System.Windows.Forms.TextBox textBox_A3;
        private System.Windows.Forms.TextBox textBox_A2;
        private System.Windows.Forms.TextBox textBox_A1;
        private System.Windows.Forms.TextBox textBox_A0;
        private System.Windows.Forms.CheckBox checkBox_A0;
        private System.Windows.Forms.CheckBox checkBox_A1;
        private System.Windows.Forms.CheckBox checkBox_A3;
        private System.Windows.Forms.CheckBox checkBox_A2;
        private System.Windows.Forms.CheckBox checkBox_A7;
        private System.Windows.Forms.CheckBox checkBox_A6;
        private System.Windows.Forms.CheckBox checkBox_A5;
        private System.Windows.Forms.CheckBox checkBox_A4;
        private System.Windows.Forms.CheckBox checkBox_A9;
        private System.Windows.Forms.CheckBox checkBox_A8;
        private System.Windows.Forms.CheckBox checkBox_A11;
        private System.Windows.Forms.CheckBox checkBox_A10;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStripButton toolStripButtonFileConfig;
        private System.Windows.Forms.RadioButton radioButton_FANUC;
        private System.Windows.Forms.RadioButton radioButton_HDH;
    }
}
