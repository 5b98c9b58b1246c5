/*
 * Adds twelve rows of check box, signal list and channel spinner to the designer layout, one row
 * per trace slot. Each time the reused dialog is shown, it copies the Settings.Trace arrays into
 * those rows. OK copies the rows back and looks up each slot's command strings in CMD.Signal by
 * the chosen signal index. The constructor builds the rows before any showing, because the
 * VisibleChanged handler indexes every control array.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RS232
{
    /*
     * Trace dialog: per slot, whether it is traced, its signal and its channel.
     * OK writes Settings.Trace, Cancel leaves it.
     * */
    public partial class TraceSetting : Form
    {
        /// <summary>
        /// These run parallel to the Settings.Trace arrays: index i in each is slot i, labelled "A"
        /// + i.
        /// </summary>
        private CheckBox[] Slot_Selected = new CheckBox[12];
        private ComboBox[] Slot_Signal = new ComboBox[12];
        private NumericUpDown[] Slot_Channel = new NumericUpDown[12];

        public TraceSetting()
        {
            InitializeComponent();
            Slot_Initialization();
        }

        // One row of controls for each of the 12 slots
        private void Slot_Initialization()
        {
            // Rows step 26 pixels down from y = 30, so slot 11 sits at y = 316, above the OK and
            // Cancel buttons at y = 346.
            for (int i = 0; i < 12; i++)
            {
                Slot_Selected[i] = new CheckBox();
                Slot_Selected[i].Name = "checkBox_Slot" + i.ToString();
                Slot_Selected[i].Text = "A" + i.ToString();
                Slot_Selected[i].Location = new Point(12, 32 + i * 26);
                Slot_Selected[i].Size = new Size(50, 20);

                Slot_Signal[i] = new ComboBox();
                Slot_Signal[i].Name = "comboBox_Signal" + i.ToString();
                Slot_Signal[i].DropDownStyle = ComboBoxStyle.DropDownList;
                // Items keep the order of CMD.Signal.Description, so a SelectedIndex is directly
                // an index into the CMD.Signal tables.
                Slot_Signal[i].Items.AddRange(CMD.Signal.Description);
                Slot_Signal[i].Location = new Point(70, 30 + i * 26);
                Slot_Signal[i].Size = new Size(110, 20);

                Slot_Channel[i] = new NumericUpDown();
                Slot_Channel[i].Name = "numericUpDown_Channel" + i.ToString();
                Slot_Channel[i].Minimum = 0;
                // The range 0 to 15 keeps the byte cast in OK_Button_Click lossless.
                Slot_Channel[i].Maximum = 15;
                Slot_Channel[i].Location = new Point(190, 30 + i * 26);
                Slot_Channel[i].Size = new Size(60, 20);

                Controls.Add(Slot_Selected[i]);
                Controls.Add(Slot_Signal[i]);
                Controls.Add(Slot_Channel[i]);
            }
        }

        // The one instance is reused, so each showing starts from the current settings.
        private void TraceSetting_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible) return;

            for (int i = 0; i < 12; i++)
            {
                Slot_Selected[i].Checked = Settings.Trace.Selected[i];
                // Settings.Trace.Signal and Channel must already lie inside the list and the 0–15
                // range, because out-of-range values make these assignments throw.
                Slot_Signal[i].SelectedIndex = Settings.Trace.Signal[i];
                Slot_Channel[i].Value = Settings.Trace.Channel[i];
            }
        }

        private void OK_Button_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 12; i++)
            {
                Settings.Trace.Selected[i] = Slot_Selected[i].Checked;
                Settings.Trace.Signal[i] = Slot_Signal[i].SelectedIndex;
                Settings.Trace.Channel[i] = (byte)Slot_Channel[i].Value;

                // Commands follow the signal, as in trace_setting_init
                Settings.Trace.CMD[i] = CMD.Signal.CMD[Settings.Trace.Signal[i]];
                // The commands are refreshed for every slot, selected or not, so after OK each
                // slot's stored command matches its stored signal.
                Settings.Trace.CMD_HEX[i] = CMD.Signal.CMD_HEX[Settings.Trace.Signal[i]];
            }
        }
    }
}
