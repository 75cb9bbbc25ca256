/*
 * Declares the sensor type of a channel and one delegate type per kind of control update, each
 * taking the control first and its new value second.
 */
using System.Windows.Forms;

namespace sw_concentrador_1wire_setup_tool
{
    /// <summary>
    /// Sensor type of a 1-Wire channel, in the order of the channel combo boxes.
    /// </summary>
    public enum TIPO_CANAL
    {
        /// <summary>
        /// Values count from 0, so DESABILITADO is 0 and DESCONHECIDO is 4.
        /// </summary>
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
    /// <summary>
    /// The Max and Min delegates share a signature but are distinct types, so an instance of one
    /// cannot be assigned where the other is expected.
    /// </summary>
    public delegate void Delegate_setNumericMax(NumericUpDown numericUpDown, decimal maxValue);
    public delegate void Delegate_setNumericMin(NumericUpDown numericUpDown, decimal minValue);
    public delegate void Delegate_numericDecimalPlaces(NumericUpDown numericUpDown, int decimalPlaces);
    public delegate void Delegate_ListViewClear(ListView listView);
    public delegate void Delegate_ListViewAdd(ListView listView, ListViewItem item);
}
