/*
 * Main setup window for a device reached over a serial link. It holds one static SerialPort, a
 * static list of ManualResetEvents and a static reference to itself, so other classes can reach
 * the port, signal waiting threads and update the form. Bytes that arrive on the port are appended
 * to a buffer that Leaf232 parses. A set of thread-marshalling helpers lets code on other threads,
 * such as the serial receive thread, change controls safely. FormSetup_Load must run before the
 * ManualResetEvent helpers are used, because it creates the events they index.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Collections.Generic;
using System.Drawing.Drawing2D;

namespace sw_concentrador_1wire_setup_tool
{
    public partial class FormSetup : Form
    {
        public  const bool DEBUGGING = true;
        /// <summary>
        /// ACK and REPORT are 0 and 1. These are the only indices that are valid for manualReset
        /// once FormSetup_Load has added its two events.
        /// </summary>
        public const int ACK = 0;
        public const int REPORT = 1;

        private System.ComponentModel.IContainer components;
        private PictureBox pictureBox1;
        private MenuStrip menuStripMenu;
        private ToolStripMenuItem arquivoToolStripMenuItem;
        private ToolStripMenuItem novoToolStripMenuItem;
        private ToolStripMenuItem abrirDefaultToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripMenuItem salvarToolStripMenuItem;
        private ToolStripMenuItem abrirToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem sairToolStripMenuItem;
        private ToolStripMenuItem ferramentasToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItemTest;
        private ToolStripMenuItem toolStripMenuItemUpdate;
        private ToolStripMenuItem ajudaToolStripMenuItem;
        private ToolStripMenuItem sobreToolStripMenuItem;
        private GroupBox groupBoxSerial;
        public ProgressBar progressBarConnect;
        private Label labelBaudRate;
        private ComboBox comboBoxBaudRate;
        private Button buttonEnviarCFG;
        private Button buttonLerCFG;
        public Button buttonSerialConnect;
        private Label labelSerialPort;
        private ComboBox comboBoxSerialPort;
        private GroupBox groupBoxDeviceInfo;
        public Label labelSerialNumberValue;
        public Label labelFwVersionValue;
        public Label labelHwVersionValue;
        private Label labelSerialNumber;
        private Label labelFWVersion;
        private Label labelHWVersion;
        private GroupBox groupBoxParametros;
        private GroupBox groupBoxCanais;
        public Button buttonOpCanais;
        private GroupBox groupBoxComunicacao;
        private GroupBox groupBoxSaida;
        public Button buttonOpSaidas;
        private GroupBox groupBoxEventosAcoes;
        public Button buttonConfigEvtAct;
        public GroupBox groupBoxIgn;
        public Label labelIgnDebOFFUnit;
        public Label labelIgnDebOFF;
        public NumericUpDown numericUpDownIgnDebOFF;
        public Label labelIgnDebONUnit;
        public Label labelIgnDebON;
        public NumericUpDown numericUpDownIgnDebON;
        private ComboBox comboBoxBaudSelect;
        private ToolStripMenuItem listaDeCartõesToolStripMenuItem;
        private ToolTip toolTipSetup;

        /// <summary>
        /// Stays null until a FormSetup is constructed. After that it points to the most recently
        /// constructed instance.
        /// </summary>
        public static FormSetup form = null;
        /// <summary>
        /// A single port is shared by the whole program through this static field, rather than one
        /// port per form.
        /// </summary>
        public static SerialPort serial = new SerialPort();
        /// <summary>
        /// Empty until FormSetup_Load adds entries, so calling manualReset_Set or manualReset_Reset
        /// earlier throws ArgumentOutOfRangeException. Because the list is static, each additional
        /// FormSetup that loads adds two more events.
        /// </summary>
        public static List<ManualResetEvent> manualReset = new List<ManualResetEvent>();
        /// <summary>
        /// Accumulates bytes across DataReceivedHandler calls. It is passed by ref to
        /// leaf232.RegexHandleData, which is therefore free to replace the list and not just read
        /// it.
        /// </summary>
        List<byte> receivedDataList = new List<byte>();
        Leaf232 leaf232 = new Leaf232();
        IniParser.FileIniDataParser iniParser = new IniParser.FileIniDataParser();

        // The child screens are created once and shown again on each opening.
        public FormSaida formSaida = new FormSaida();
        public FormCanais formCanais = new FormCanais();
        public FormEvtAct formEvtAct = new FormEvtAct();
        FormTeste formTeste = new FormTeste();
        /// <summary>
        /// Left null here, unlike the child screens above it.
        /// </summary>
        FormUpdate formUpdate;
        FormCartoes formCartoes;

        public FormSetup()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so anyone who reads FormSetup.form finds the
            // controls already created.
            form = this;            
        }

        /// <summary>
        /// OnLoad function.
        /// Executed when program is initialized
        /// </summary>
        private void FormSetup_Load(object sender, EventArgs e)
        {
            // Both events start unsignaled, so a thread that waits on either one blocks until
            // manualReset_Set is called for that index.
            manualReset.Add(new ManualResetEvent(false));
            manualReset.Add(new ManualResetEvent(false));
            getSerialPorts(comboBoxSerialPort);
        }

        public void labelSetValue(Label label, string text)
        {
            // Invoke runs the call on the form's UI thread and waits for it to finish. The
            // re-entered call then sees InvokeRequired as false and sets the text directly. The
            // helpers below all follow this same pattern.
            if (label.InvokeRequired)
            {
                this.Invoke(new Delegate_setLabelValue(labelSetValue), new object[] { label, text });
            }
            else
                label.Text = text;
        }

        public void progressBarSetValue(ProgressBar progressBar, int value)
        {
            if (progressBar.InvokeRequired)
            {
                // The value must already lie within the bar's Minimum..Maximum range, because this
                // helper does not clamp it.
                this.Invoke(new Delegate_setProgressBarValue(progressBarSetValue), new object[] { progressBar, value });
            }
            else
                progressBar.Value = value;
        }

        public void controlEnable(Control control, bool state)
        {
            if (control.InvokeRequired)
            {
                this.Invoke(new Delegate_EnableOrDisableControl(controlEnable), new object[] { control, state });
            }
            else
                control.Enabled= state;
        }

        public void controlChangeText(Control control, string text)
        {
            if (control.InvokeRequired)
            {
                this.Invoke(new Delegate_controlChangeText(controlChangeText), new object[] { control, text });
            }
            else
                control.Text = text;
        }

        public void checkBoxState(CheckBox checkbox, CheckState checkState)
        {
            if (checkbox.InvokeRequired)
            {
                this.Invoke(new Delegate_CheckBoxState(checkBoxState), new object[] { checkbox, checkState });
            }
            else
            {
                checkbox.CheckState = checkState;
            }
        }

        public void comboBoxIndex(ComboBox comboBox, int index)
        {
            if (comboBox.InvokeRequired)
            {
                this.Invoke(new Delegate_ComboBoxIndex(comboBoxIndex), new object[] { comboBox, index });
            }
            else
            {
                comboBox.SelectedIndex = index;
            }
        }

        public void numericUpDownValue(NumericUpDown numericUpDown, decimal value)
        {
            if (numericUpDown.InvokeRequired)
            {
                this.Invoke(new Delegate_NumericUpDownValue(numericUpDownValue), new object[] { numericUpDown, value });
            }
            else
            {
                // Values outside the range are clamped instead of assigned. Assigning them would
                // throw ArgumentOutOfRangeException. For example, with Maximum 100, a value of 150
                // sets Value to 100.
                if (value > numericUpDown.Maximum)
                {
                    numericUpDown.Value = numericUpDown.Maximum;
                }
                else if (value < numericUpDown.Minimum)
                {
                    numericUpDown.Value = numericUpDown.Minimum;
                }
                else
                {
                    numericUpDown.Value = value;
                }
            }


        }
        public void numericSetMax(NumericUpDown numericUpDown, decimal maxValue)
        {
            if (numericUpDown.InvokeRequired)
            {
                this.Invoke(new Delegate_setNumericMax(numericSetMax), new object[] { numericUpDown, maxValue });
            }
            else
            {
                // Value is pulled down before Maximum is lowered, so it stays within range. For
                // example, with Value 50 and a new maximum of 30, Value becomes 30 and then
                // Maximum becomes 30.
                if (numericUpDown.Value > maxValue)
                {
                    numericUpDown.Value = maxValue;
                }
                numericUpDown.Maximum = maxValue;
            }
        }
        public void numericSetMin(NumericUpDown numericUpDown, decimal minValue)
        {
            if (numericUpDown.InvokeRequired)
            {
                this.Invoke(new Delegate_setNumericMin(numericSetMin), new object[] { numericUpDown, minValue });
            }
            else
            {
                // Mirrors numericSetMin's counterpart: for example, with Value 2 and a new minimum
                // of 5, Value becomes 5 before Minimum is raised to 5.
                if (numericUpDown.Value < minValue)
                {
                    numericUpDown.Value = minValue;
                }
                numericUpDown.Minimum = minValue;
            }
        }
        public void listViewClear(ListView listView)
        {
            if (listView.InvokeRequired)
            {
                this.Invoke(new Delegate_ListViewClear(listViewClear), new object[] { listView });
            }
            else
            {
                listView.Items.Clear();
            }
        }
        public void listViewAdd(ListView listView, ListViewItem item)
        {
            if (listView.InvokeRequired)
            {
                this.Invoke(new Delegate_ListViewAdd(listViewAdd), new object[] { listView, item });
            }
            else
            {
                listView.Items.Add(item);
            }
        }

       

        /// <summary>
        /// manualType indexes the static list, so only 0 and 1 are valid after one FormSetup_Load.
        /// Setting an event releases every thread that is waiting on it.
        /// </summary>
        public void manualReset_Set(int manualType)
        {
            manualReset[manualType].Set();
        }
        public void manualReset_Reset(int manualType)
        {
            // Returns the event to unsignaled, so the next wait on it blocks again.
            manualReset[manualType].Reset();
        }
        /// <summary>
        /// Convert a byte array to a string.
        /// </summary>
        /// <param name="ba">Byte array to be converted.</param>
        public static string ByteArrayToString(byte[] ba)
        {
            // BitConverter produces dash-separated hex pairs, which are then joined. For example,
            // {0x0A, 0x1B} gives "0A-1B" and then "0A1B". An empty array gives an empty string.
            return BitConverter.ToString(ba).Replace("-", "");
        }
        
        /// <summary>
        /// Get the Serial port list.
        /// </summary>
        /// <param name="comboBox">Combobox to receive the list of Serial Ports.</param>
        public static void getSerialPorts(ComboBox comboBox)
        {
            string[] ports = SerialPort.GetPortNames(); //obtem vetor de portas seriais disponíveis
            // Clearing the items means a repeated call rebuilds the list from the current ports
            // instead of appending to it.
            comboBox.Items.Clear(); //Retira todos os elementos da lista anterior, se houverem
            foreach (string port in ports) //para cada elemento (porta) do vetor
            {
                //verifica se a porta ja não está na lista
                if (comboBox.FindStringExact(port) == -1)
                {
                    comboBox.Items.Add(port);
                }
                // The first port added becomes the selection. If no ports are found, the combo box
                // stays empty with SelectedIndex -1.
                if (comboBox.Items.Count > 0 && comboBox.SelectedIndex == -1)
                {
                    comboBox.SelectedIndex = 0;
                }
            }
        }

        private void DataReceivedHandler(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // Reads only the bytes that are available at this moment. A message that arrives
                // in several pieces reaches the parser over several calls, through
                // receivedDataList.
                int bytes = serial.BytesToRead;
                byte[] data = new byte[bytes];
                serial.Read(data, 0, bytes);

                // New bytes are appended after any leftovers from earlier calls before parsing.
                receivedDataList.AddRange(data);
                leaf232.RegexHandleData(ref receivedDataList);

            }
            catch (Exception x)
            {
                // Any exception from the read or from the parser is shown to the user and then
                // swallowed, so the handler returns normally.
                MessageBox.Show(x.Message);
            }
        }



        /// <summary>
        /// Open windows dialog to get the path of a config .ini file.
        /// </summary>
        private string getConfigProfilePath()
        {
            // The using block disposes the dialog on both return paths.
            using (OpenFileDialog theDialog = new OpenFileDialog())
            {
                theDialog.InitialDirectory = "c:\\";
                theDialog.Filter = "ini files (*.ini)|*.ini";
                theDialog.FilterIndex = 2;
                theDialog.RestoreDirectory = true;

                if (theDialog.ShowDialog() == DialogResult.OK)
                {
                   // The full path of the chosen .ini file.
                   return theDialog.FileName;
                   
                }
                // Returned when the user cancels or closes the dialog, so callers must check for
                // null before using the path.
                return null;
            }
        }
    }
}
