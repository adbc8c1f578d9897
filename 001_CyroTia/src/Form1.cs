/*
 * Ties the window to the hand and to CSV files through one point table and one property set held
 * in fields. The toolbar handlers call ReadHand and WriteHand, which are static and take the hand,
 * table and properties as arguments, so they can also run without the form. Open and Save go
 * through HandDataStore instead of the hand. Read and Write are only enabled while the hand
 * reports an open port, which UpdateConnection refreshes after each connect or disconnect.
 */
using System;
using System.Windows.Forms;
using RobotHandLib;

namespace CyroTia
{
    /// <summary>
    /// Main window: the point table and the hand properties, read from and written to the hand
    /// or a CSV file.
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// The three objects every handler shares; table and prop are replaced when a CSV file is
        /// opened, so the grids must be rebound whenever they change.
        /// </summary>
        private HandComm hand = new HandComm();
        private PointTable table = new PointTable();
        private HandProperties prop = new HandProperties();

        public Form1()
        {
            InitializeComponent();
            // The grid edits the table's list directly, so edits reach the table without any copy
            // step.
            dataGridView1.DataSource = table.List;
            propertyGrid1.SelectedObject = prop;
            UpdateConnection("Disconnected");
        }

        /// <summary>
        /// Reads every row of the table and the communication and port settings into prop. Returns
        /// false at the first read that fails.
        /// </summary>
        internal static bool ReadHand(HandComm hand, PointTable table, HandProperties prop)
        {
            // The row count comes from the current table, so a hand is read for exactly as many
            // rows as the table already has.
            for (int row = 0; row < table.List.Count; row++)
            {
                PointParam param = hand.GetPointParam(row);
                if (param == null)
                {
                    return false;
                }
                // Rows are replaced one by one, so a failure further on leaves the earlier rows
                // already overwritten with hand values.
                table.List[row] = param;
            }

            short slaveId = hand.GetSlaveID();
            short baudrate = hand.GetBaudrateID();
            short terminal = hand.GetTerminalRegistorOn();
            PortFunctionInfo ports = hand.GetPortFuncInfo();
            // A value of short.MinValue is taken as a failed read; prop is left untouched unless
            // every one of these checks passes.
            if (slaveId == short.MinValue || baudrate == short.MinValue || terminal == short.MinValue
                || ports.dio1 == short.MinValue)
            {
                return false;
            }
            prop.Slaveid = (HandProperties.slaveId)slaveId;
            prop.Baudrate = (HandProperties.baudRate)baudrate;
            prop.Terminal = (HandProperties.terminal)terminal;
            prop.Inputport1 = (HandProperties.InputPort)ports.dio1;
            prop.Inputport2 = (HandProperties.InputPort)ports.dio2;
            prop.IOport3 = (HandProperties.IOPort)ports.dio3;
            prop.IOport4 = (HandProperties.IOPort)ports.dio4;
            return true;
        }

        /// <summary>
        /// Writes every row of the table, then the port functions and the communication settings,
        /// the slave ID last. EcoMode has no register and stays in files only.
        /// </summary>
        internal static bool WriteHand(HandComm hand, PointTable table, HandProperties prop)
        {
            for (int row = 0; row < table.List.Count; row++)
            {
                if (!hand.SetPointParam(row, table.List[row]))
                {
                    return false;
                }
            }
            // The && chain short-circuits, so the first failed write stops the rest, and
            // SetSlaveID is reached only when all the other writes succeeded.
            return hand.SetPortFuncInfo(1, (short)prop.Inputport1)
                && hand.SetPortFuncInfo(2, (short)prop.Inputport2)
                && hand.SetPortFuncInfo(3, (short)prop.IOport3)
                && hand.SetPortFuncInfo(4, (short)prop.IOport4)
                && hand.SetTerminalRegistorOn((short)prop.Terminal)
                && hand.SetBaudrateID((short)prop.Baudrate)
                && hand.SetSlaveID((short)prop.Slaveid);
        }

        private void UpdateConnection(string status)
        {
            // The button state comes from the hand itself, not from status, which only sets the
            // status text.
            bool connected = hand.IsOpen();
            toolStripButtonConnect.Image = connected ? Resources.ic_action_connected : Resources.ic_action_disconnected;
            toolStripButtonConnect.Text = connected ? "Disconnect" : "Connect";
            toolStripButtonRead.Enabled = connected;
            toolStripButtonWrite.Enabled = connected;
            toolStripStatusLabel1.Text = status;
        }

        private void ShowError(string title)
        {
            toolStripStatusLabel1.Text = hand.GetErrString();
            MessageBox.Show(hand.GetErrString(), title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void toolStripButtonConnect_Click(object sender, EventArgs e)
        {
            if (hand.IsOpen())
            {
                hand.Close();
                UpdateConnection("Disconnected");
                return;
            }
            if (hand.Open())
            {
                UpdateConnection("Connected");
                return;
            }
            // The error text is taken before Close so that the message shown is the one left by
            // Open.
            string error = hand.GetErrString();
            // A probe that got no answer leaves the port open.
            hand.Close();
            UpdateConnection(error);
            MessageBox.Show(error, "Connect", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void toolStripButtonRead_Click(object sender, EventArgs e)
        {
            bool read = ReadHand(hand, table, prop);
            // Refresh runs before the result is checked, so values read before a failure are shown
            // too.
            propertyGrid1.Refresh();
            if (!read)
            {
                ShowError("Read from hand");
                return;
            }
            toolStripStatusLabel1.Text = "Read from hand";
        }

        private void toolStripButtonWrite_Click(object sender, EventArgs e)
        {
            // EndEdit commits a cell still being edited into the table before it is checked and
            // written.
            dataGridView1.EndEdit();
            // CheckIOErr returning false means a port conflict; nothing is sent to the hand in
            // that case.
            if (!prop.CheckIOErr())
            {
                MessageBox.Show("Two I/O ports are set to the same signal. Nothing was written.", "Write to hand",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!WriteHand(hand, table, prop))
            {
                ShowError("Write to hand");
                return;
            }
            toolStripStatusLabel1.Text = "Written to hand";
        }

        private void toolStripButtonOpen_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            PointTable readTable;
            HandProperties readProp;
            HandDataStore.ReadCsvFile(openFileDialog1.FileName, out readTable, out readProp);
            // Either part read from the file may be null, and the current table or properties then
            // stay as they are.
            if (readTable != null)
            {
                table = readTable;
                // The list object is replaced, so the grid has to be pointed at the new one.
                dataGridView1.DataSource = table.List;
            }
            if (readProp != null)
            {
                prop = readProp;
                propertyGrid1.SelectedObject = prop;
            }
            // The status reports the file as opened even when neither part could be read from it.
            toolStripStatusLabel1.Text = "Opened " + openFileDialog1.FileName;
        }

        private void toolStripButtonSave_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
            if (saveFileDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            HandDataStore.WriteCsvFile(saveFileDialog1.FileName, table, prop);
            toolStripStatusLabel1.Text = "Saved " + saveFileDialog1.FileName;
        }
    }
}
