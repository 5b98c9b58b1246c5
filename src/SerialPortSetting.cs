using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace RS232
{
    /*
     * Serial port dialog: port name (listed or typed), baud rate, data bits, parity, stop bits.
     * OK writes Settings.SerialPort, which the next Connect uses.
     * */
    public partial class SerialPortSetting : Form
    {
        public SerialPortSetting()
        {
            InitializeComponent();
        }

        // The one instance is reused, so each showing starts from the current settings.
        private void SerialPortSetting_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible) return;

            PortName_Box.Items.Clear();
            PortName_Box.Items.AddRange(System.IO.Ports.SerialPort.GetPortNames());
            PortName_Box.Text = Settings.SerialPort.PortName;
            BaudRate_Box.Text = Settings.SerialPort.BaudRate.ToString();
            DataBits_Box.SelectedItem = Settings.SerialPort.DataBits.ToString();
            Parity_Box.SelectedItem = Settings.SerialPort.Parity;
            StopBits_Box.SelectedItem = Settings.SerialPort.StopBits;
        }

        private void OK_Button_Click(object sender, EventArgs e)
        {
            Settings.SerialPort.PortName = PortName_Box.Text;
            Settings.SerialPort.BaudRate = int.Parse(BaudRate_Box.Text);
            Settings.SerialPort.DataBits = int.Parse(DataBits_Box.Text);
            Settings.SerialPort.Parity = (Parity)Parity_Box.SelectedItem;
            Settings.SerialPort.StopBits = (StopBits)StopBits_Box.SelectedItem;
        }
    }
}
