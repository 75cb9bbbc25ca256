using System.Windows.Forms;

namespace sw_concentrador_1wire_setup_tool
{
    public class Shared
    {
        /// <summary>
        /// Message type of the requests the setup screen sends (Leaf232 READ, answered by a REPORT).
        /// </summary>
        public enum Command_Type : byte
        {
            COMMAND = 0x04
        }

        /// <summary>
        /// Indexes of FormSetup.manualReset: 0 is released by an ACK, 1 by a REPORT.
        /// </summary>
        public enum ManualResetList
        {
            CONNECT = 1
        }
    }

    public class Serial_CMD
    {
        public enum SerialCMD : ushort
        {
            DEVICE_INFO_SERIAL = 0x1001,
            DEVICE_INFO_VERSION = 0x0005,
            SET_PARAMETERS_STOP = 0x003A,
            SET_EVTACT_STOP = 0x003B
        }
    }

    /// <summary>
    /// Sensor type of a 1-Wire channel, in the order of the channel combo boxes.
    /// </summary>
    public enum TIPO_CANAL
    {
        DESABILITADO,
        TEMPERATURA,
        TEMPERATURA_UMIDADE,
        IDENTIFICACAO,
        DESCONHECIDO
    }

    public delegate void Delegate_setLabelValue(Label label, string text);
    public delegate void Delegate_setProgressBarValue(ProgressBar progressBar, int value);
    public delegate void Delegate_EnableOrDisableControl(Control control, bool state);
    public delegate void Delegate_controlChangeText(Control control, string text);
    public delegate void Delegate_CheckBoxState(CheckBox checkbox, CheckState checkState);
    public delegate void Delegate_ComboBoxIndex(ComboBox comboBox, int index);
    public delegate void Delegate_NumericUpDownValue(NumericUpDown numericUpDown, decimal value);
    public delegate void Delegate_setNumericMax(NumericUpDown numericUpDown, decimal maxValue);
    public delegate void Delegate_setNumericMin(NumericUpDown numericUpDown, decimal minValue);
    public delegate void Delegate_numericDecimalPlaces(NumericUpDown numericUpDown, int decimalPlaces);
    public delegate void Delegate_ListViewClear(ListView listView);
    public delegate void Delegate_ListViewAdd(ListView listView, ListViewItem item);
}
