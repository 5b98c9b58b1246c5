namespace RS232
{
    partial class SerialPortSetting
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
            this.label_PortName = new System.Windows.Forms.Label();
            this.PortName_Box = new System.Windows.Forms.ComboBox();
            this.label_BaudRate = new System.Windows.Forms.Label();
            this.BaudRate_Box = new System.Windows.Forms.ComboBox();
            this.label_DataBits = new System.Windows.Forms.Label();
            this.DataBits_Box = new System.Windows.Forms.ComboBox();
            this.label_Parity = new System.Windows.Forms.Label();
            this.Parity_Box = new System.Windows.Forms.ComboBox();
            this.label_StopBits = new System.Windows.Forms.Label();
            this.StopBits_Box = new System.Windows.Forms.ComboBox();
            this.OK_Button = new System.Windows.Forms.Button();
            this.Cancel_Button = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_PortName
            // 
            this.label_PortName.AutoSize = true;
            this.label_PortName.Location = new System.Drawing.Point(12, 15);
            this.label_PortName.Name = "label_PortName";
            this.label_PortName.Text = "Port";
            // 
            // PortName_Box
            // 
            this.PortName_Box.Location = new System.Drawing.Point(90, 12);
            this.PortName_Box.Name = "PortName_Box";
            this.PortName_Box.Size = new System.Drawing.Size(150, 20);
            this.PortName_Box.TabIndex = 0;
            // 
            // label_BaudRate
            // 
            this.label_BaudRate.AutoSize = true;
            this.label_BaudRate.Location = new System.Drawing.Point(12, 43);
            this.label_BaudRate.Name = "label_BaudRate";
            this.label_BaudRate.Text = "Baud rate";
            // 
            // BaudRate_Box
            // 
            this.BaudRate_Box.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.BaudRate_Box.Location = new System.Drawing.Point(90, 40);
            this.BaudRate_Box.Name = "BaudRate_Box";
            this.BaudRate_Box.Size = new System.Drawing.Size(150, 20);
            this.BaudRate_Box.TabIndex = 1;
            // 
            // label_DataBits
            // 
            this.label_DataBits.AutoSize = true;
            this.label_DataBits.Location = new System.Drawing.Point(12, 71);
            this.label_DataBits.Name = "label_DataBits";
            this.label_DataBits.Text = "Data bits";
            // 
            // DataBits_Box
            // 
            this.DataBits_Box.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DataBits_Box.Items.AddRange(new object[] {
            "5",
            "6",
            "7",
            "8"});
            this.DataBits_Box.Location = new System.Drawing.Point(90, 68);
            this.DataBits_Box.Name = "DataBits_Box";
            this.DataBits_Box.Size = new System.Drawing.Size(150, 20);
            this.DataBits_Box.TabIndex = 2;
            // 
            // label_Parity
            // 
            this.label_Parity.AutoSize = true;
            this.label_Parity.Location = new System.Drawing.Point(12, 99);
            this.label_Parity.Name = "label_Parity";
            this.label_Parity.Text = "Parity";
            // 
            // Parity_Box
            // 
            this.Parity_Box.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Parity_Box.Items.AddRange(new object[] {
            System.IO.Ports.Parity.None,
            System.IO.Ports.Parity.Odd,
            System.IO.Ports.Parity.Even,
            System.IO.Ports.Parity.Mark,
            System.IO.Ports.Parity.Space});
            this.Parity_Box.Location = new System.Drawing.Point(90, 96);
            this.Parity_Box.Name = "Parity_Box";
            this.Parity_Box.Size = new System.Drawing.Size(150, 20);
            this.Parity_Box.TabIndex = 3;
            // 
            // label_StopBits
            // 
            this.label_StopBits.AutoSize = true;
            this.label_StopBits.Location = new System.Drawing.Point(12, 127);
            this.label_StopBits.Name = "label_StopBits";
            this.label_StopBits.Text = "Stop bits";
            // 
            // StopBits_Box
            // 
            this.StopBits_Box.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StopBits_Box.Items.AddRange(new object[] {
            System.IO.Ports.StopBits.One,
            System.IO.Ports.StopBits.OnePointFive,
            System.IO.Ports.StopBits.Two});
            this.StopBits_Box.Location = new System.Drawing.Point(90, 124);
            this.StopBits_Box.Name = "StopBits_Box";
            this.StopBits_Box.Size = new System.Drawing.Size(150, 20);
            this.StopBits_Box.TabIndex = 4;
            // 
            // OK_Button
            // 
            this.OK_Button.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OK_Button.Location = new System.Drawing.Point(84, 160);
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Size = new System.Drawing.Size(75, 23);
            this.OK_Button.TabIndex = 5;
            this.OK_Button.Text = "OK";
            this.OK_Button.UseVisualStyleBackColor = true;
            this.OK_Button.Click += new System.EventHandler(this.OK_Button_Click);
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_Button.Location = new System.Drawing.Point(165, 160);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new System.Drawing.Size(75, 23);
            this.Cancel_Button.TabIndex = 6;
            this.Cancel_Button.Text = "Cancel";
            this.Cancel_Button.UseVisualStyleBackColor = true;
            // 
            // SerialPortSetting
            // 
            this.AcceptButton = this.OK_Button;
            this.CancelButton = this.Cancel_Button;
            this.ClientSize = new System.Drawing.Size(254, 195);
            this.Controls.Add(this.Cancel_Button);
            this.Controls.Add(this.OK_Button);
            this.Controls.Add(this.StopBits_Box);
            this.Controls.Add(this.label_StopBits);
            this.Controls.Add(this.Parity_Box);
            this.Controls.Add(this.label_Parity);
            this.Controls.Add(this.DataBits_Box);
            this.Controls.Add(this.label_DataBits);
            this.Controls.Add(this.BaudRate_Box);
            this.Controls.Add(this.label_BaudRate);
            this.Controls.Add(this.PortName_Box);
            this.Controls.Add(this.label_PortName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SerialPortSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Serial Port Setting";
            this.VisibleChanged += new System.EventHandler(this.SerialPortSetting_VisibleChanged);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_PortName;
        private System.Windows.Forms.ComboBox PortName_Box;
        private System.Windows.Forms.Label label_BaudRate;
        private System.Windows.Forms.ComboBox BaudRate_Box;
        private System.Windows.Forms.Label label_DataBits;
        private System.Windows.Forms.ComboBox DataBits_Box;
        private System.Windows.Forms.Label label_Parity;
        private System.Windows.Forms.ComboBox Parity_Box;
        private System.Windows.Forms.Label label_StopBits;
        private System.Windows.Forms.ComboBox StopBits_Box;
        private System.Windows.Forms.Button OK_Button;
        private System.Windows.Forms.Button Cancel_Button;
    }
}
