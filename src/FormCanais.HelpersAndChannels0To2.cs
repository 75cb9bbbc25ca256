/*
 * Keeps the channel setup screen consistent with each channel's selected type. The three combo-box
 * handlers for channels 0, 1 and 2 switch on the selected index. Each branch enables the inputs
 * that fit that channel type, disables the rest, and sets or blanks their captions and units. All
 * of these changes go through controlEnable and labelSetValue, which re-run themselves on the
 * form's thread when called from another thread. The numericSetMax, numericSetMin and
 * numericDecimalPlaces helpers use the same pattern to adjust spin-box limits. The Enter handlers
 * select the full text of three channel 0 timeout fields so a new value overwrites the old one.
 */
using System;
using System.Windows.Forms;

namespace sw_concentrador_1wire_setup_tool
{
    public partial class FormCanais : Form
    {
        /// <summary>
        /// Selecting from index 0 for Text.Length characters highlights the whole displayed value,
        /// so the first keystroke replaces it instead of being inserted into it; with an empty text
        /// the length is 0 and nothing is selected.
        /// </summary>
        private void numericUpDownCanal0TimeoutIdLogout_Enter(object sender, EventArgs e)   => numericUpDownCanal0TimeoutIdLogout.Select(0, numericUpDownCanal0TimeoutIdLogout.Text.Length);
        /// <summary>
        /// Same select-all behaviour for channel 0's periodic identification timeout field; it only
        /// runs if the method is subscribed to that control's Enter event.
        /// </summary>
        private void numericUpDownCanal0TimeoutIdPeriod_Enter(object sender, EventArgs e)   => numericUpDownCanal0TimeoutIdPeriod.Select(0, numericUpDownCanal0TimeoutIdPeriod.Text.Length);
        /// <summary>
        /// Same select-all behaviour for channel 0's passenger identification timeout field.
        /// </summary>
        private void numericUpDownCanal0TimeoutIdPass_Enter(object sender, EventArgs e)     => numericUpDownCanal0TimeoutIdPass.Select(0, numericUpDownCanal0TimeoutIdPass.Text.Length);

        /// <summary>
        /// Sets a control's Enabled flag from any thread. When called off the UI thread, Invoke
        /// runs this same method again on the form's thread and blocks the caller until it
        /// finishes. On that second pass InvokeRequired is false, so execution reaches the plain
        /// assignment. The channel handlers below call this for every checkbox and spin box they
        /// touch.
        /// </summary>
        public void controlEnable(Control control, bool state)
        {
            // InvokeRequired is read from the control, but the call is marshalled through the
            // form. This assumes the control was created on the same thread as the form, which
            // holds for controls placed on it.
            if (control.InvokeRequired)
                this.Invoke(new Delegate_EnableOrDisableControl(controlEnable), new object[] { control, state });
            else
                control.Enabled = state;
        }

        /// <summary>
        /// Sets a label's caption from any thread, using the same re-invoke pattern as
        /// controlEnable. The channel handlers pass an empty string to blank both a field's caption
        /// and its unit label when the field does not apply to the selected channel type.
        /// </summary>
        public void labelSetValue(Label label, string text)
        {
            // Off the UI thread this re-enters labelSetValue through Invoke with the same label
            // and text; the assignment itself only ever happens on the form's thread.
            if (label.InvokeRequired)
                this.Invoke(new Delegate_setLabelValue(labelSetValue), new object[] { label, text });
            else
                label.Text = text;
        }

        /// <summary>
        /// Changes a spin box's upper limit from any thread and then keeps the current value within
        /// it. For example, with Value 50 and maxValue 40, Maximum becomes 40 and Value is then
        /// lowered to 40. If maxValue is already at or above Value, Value is left alone.
        /// </summary>
        public void numericSetMax(NumericUpDown numericUpDown, decimal maxValue)
        {
            // Marshals to the form's thread first, so Maximum and Value are both changed on the
            // thread that owns the control.
            if (numericUpDown.InvokeRequired)
                this.Invoke(new Delegate_setNumericMax(numericSetMax), new object[] { numericUpDown, maxValue });
            else
            {
                numericUpDown.Maximum = maxValue;
                // Clamps the current value down to the new ceiling so the displayed number never
                // sits above Maximum; a value equal to maxValue is kept.
                if (numericUpDown.Value > maxValue) numericUpDown.Value = maxValue;
            }
        }

        /// <summary>
        /// Sets how many decimals a spin box shows, from any thread. Only 0 through 99 are applied:
        /// a request such as -1 or 100 is silently dropped and the current setting stays. When the
        /// call is marshalled, the re-entered call on the form's thread applies the same range
        /// check.
        /// </summary>
        public void numericDecimalPlaces(NumericUpDown numericUpDown, int decimalPlaces)
        {
            // The range test sits in the else branch, so it is evaluated only once the code is on
            // the control's thread.
            if (numericUpDown.InvokeRequired)
                this.Invoke(new Delegate_numericDecimalPlaces(numericDecimalPlaces), new object[] { numericUpDown, decimalPlaces });
            else if (decimalPlaces >= 0 && decimalPlaces < 100)
                numericUpDown.DecimalPlaces = decimalPlaces;
        }

        /// <summary>
        /// Changes a spin box's lower limit from any thread, mirroring numericSetMax. For example,
        /// with Value 5 and minValue 10, Minimum becomes 10 and Value is raised to 10. A value
        /// already at or above minValue is kept.
        /// </summary>
        public void numericSetMin(NumericUpDown numericUpDown, decimal minValue)
        {
            // Marshals to the form's thread before touching Minimum and Value.
            if (numericUpDown.InvokeRequired)
                this.Invoke(new Delegate_setNumericMin(numericSetMin), new object[] { numericUpDown, minValue });
            else
            {
                numericUpDown.Minimum = minValue;
                // Raises the current value to the new floor so it never shows below Minimum.
                if (numericUpDown.Value < minValue) numericUpDown.Value = minValue;
            }
        }

        /// <summary>
        /// Rebuilds channel 0's input area whenever its type selection changes. Every branch sets
        /// all eleven of the channel's field groups: the two mode checkboxes, the period field, the
        /// four sensor limits and the four identification timeouts. The result therefore depends
        /// only on the new type, not on the previous one. Only Enabled and captions change.
        /// Checkbox Checked states and spin-box values are untouched, so a disabled field keeps its
        /// last value.
        /// </summary>
        private void comboBoxCanal0Config_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The cases compare SelectedIndex with TIPO_CANAL values cast to int. The item at
            // position N in the combo box must therefore be the channel type whose enum value is
            // N. An index that matches no case leaves every control as it was.
            switch (comboBoxCanal0Config.SelectedIndex)
            {
                // Disabled and unknown channel types share one branch, which turns off every input
                // of the channel and blanks every caption and unit.
                case (int)TIPO_CANAL.DESABILITADO:
                case (int)TIPO_CANAL.DESCONHECIDO:
                    controlEnable(checkBoxCanal0HabModoPass, false);
                    controlEnable(checkBoxCanal0HabLeitPeriod, false);
                    controlEnable(checkBoxCanal0HabModoPass, false);
                    // Each field group is a caption label, a unit label and a spin box, so
                    // blanking both labels and disabling the box hides the field's meaning while
                    // keeping the box on the form.
                    labelSetValue(labelCanal0Period, "");
                    labelSetValue(labelCanal0PeriodUnit, "");
                    controlEnable(numericUpDownCanal0Period, false);
                    labelSetValue(labelCanal0TempMin, "");
                    labelSetValue(labelCanal0TempMinUnit, "");
                    controlEnable(numericUpDownCanal0TempMin, false);
                    labelSetValue(labelCanal0TempMax, "");
                    labelSetValue(labelCanal0TempMaxUnit, "");
                    controlEnable(numericUpDownCanal0TempMax, false);
                    labelSetValue(labelCanal0UmidMax, "");
                    labelSetValue(labelCanal0UmidMaxUnit, "");
                    controlEnable(numericUpDownCanal0UmidMax, false);
                    labelSetValue(labelCanal0UmidMin, "");
                    labelSetValue(labelCanal0UmidMinUnit, "");
                    controlEnable(numericUpDownCanal0UmidMin, false);
                    labelSetValue(labelCanal0TimeoutIdLogin, "");
                    labelSetValue(labelCanal0TimeoutIdLoginUnit, "");
                    controlEnable(numericUpDownCanal0TimeoutIdLogin, false);
                    labelSetValue(labelCanal0TimeoutIdLogout, "");
                    labelSetValue(labelCanal0TimeoutIdLogoutUnit, "");
                    controlEnable(numericUpDownCanal0TimeoutIdLogout, false);
                    labelSetValue(labelCanal0TimeoutIdPeriod, "");
                    labelSetValue(labelCanal0TimeoutIdPeriodUnit, "");
                    controlEnable(numericUpDownCanal0TimeoutIdPeriod, false);
                    labelSetValue(labelCanal0TimeoutIdPass, "");
                    labelSetValue(labelCanal0TimeoutIdPassUnit, "");
                    controlEnable(numericUpDownCanal0TimeoutIdPass, false);
                    break;
                // Temperature-only channel: first turns off the passenger-mode checkbox, the four
                // identification timeouts and the humidity limits. It then turns on the
                // periodic-reading checkbox, both temperature limits and the period field. Each
                // group is set once, so the order of these calls does not change the final state.
                case (int)TIPO_CANAL.TEMPERATURA:
                    controlEnable(checkBoxCanal0HabModoPass, false);
                    labelSetValue(labelCanal0TimeoutIdLogin, "");
                    labelSetValue(labelCanal0TimeoutIdLoginUnit, "");
                    controlEnable(numericUpDownCanal0TimeoutIdLogin, false);
                    labelSetValue(labelCanal0TimeoutIdLogout, "");
                    labelSetValue(labelCanal0TimeoutIdLogoutUnit, "");
                    controlEnable(numericUpDownCanal0TimeoutIdLogout, false);
                    labelSetValue(labelCanal0TimeoutIdPass, "");
                    labelSetValue(labelCanal0TimeoutIdPassUnit, "");
                    controlEnable(numericUpDownCanal0TimeoutIdPass, false);
                    labelSetValue(labelCanal0TimeoutIdPeriod, "");
                    labelSetValue(labelCanal0TimeoutIdPeriodUnit, "");
                    controlEnable(numericUpDownCanal0TimeoutIdPeriod, false);
                    labelSetValue(labelCanal0UmidMax, "");
                    labelSetValue(labelCanal0UmidMaxUnit, "");
                    controlEnable(numericUpDownCanal0UmidMax, false);
                    labelSetValue(labelCanal0UmidMin, "");
                    labelSetValue(labelCanal0UmidMinUnit, "");
                    controlEnable(numericUpDownCanal0UmidMin, false);
                    // The periodic-reading checkbox is enabled, but the period spin box below is
                    // enabled regardless of whether that checkbox is ticked, because this handler
                    // never reads Checked.
                    controlEnable(checkBoxCanal0HabLeitPeriod, true);
                    // Captions must be written back here because the disabled and identification
                    // branches blank them. Without these calls, switching a channel back to
                    // temperature would enable fields that have no caption or unit.
                    labelSetValue(labelCanal0TempMax, "Temperatura Máxima");
                    labelSetValue(labelCanal0TempMaxUnit, "°C");
                    controlEnable(numericUpDownCanal0TempMax, true);
                    labelSetValue(labelCanal0TempMin, "Temperatura Mínima");
                    labelSetValue(labelCanal0TempMinUnit, "°C");
                    controlEnable(numericUpDownCanal0TempMin, true);
                    labelSetValue(labelCanal0Period, "Período");
                    labelSetValue(labelCanal0PeriodUnit, "segundos");
                    controlEnable(numericUpDownCanal0Period, true);
                    break;
                // Temperature and humidity channel: the same layout as the temperature case, plus
                // the humidity maximum and minimum fields. The identification timeouts and
                // passenger mode remain off.
                case (int)TIPO_CANAL.TEMPERATURA_UMIDADE:
                    controlEnable(checkBoxCanal0HabModoPass, false);
                    labelSetValue(labelCanal0TimeoutIdLogin, "");
                    labelSetValue(labelCanal0TimeoutIdLoginUnit, "");
                    controlEnable(numericUpDownCanal0TimeoutIdLogin, false);
                    labelSetValue(labelCanal0TimeoutIdLogout, "");
                    labelSetValue(labelCanal0TimeoutIdLogoutUnit, "");
                    controlEnable(numericUpDownCanal0TimeoutIdLogout, false);
                    labelSetValue(labelCanal0TimeoutIdPeriod, "");
                    labelSetValue(labelCanal0TimeoutIdPeriodUnit, "");
                    controlEnable(numericUpDownCanal0TimeoutIdPeriod, false);
                    labelSetValue(labelCanal0TimeoutIdPass, "");
                    labelSetValue(labelCanal0TimeoutIdPassUnit, "");
                    controlEnable(numericUpDownCanal0TimeoutIdPass, false);
                    controlEnable(checkBoxCanal0HabLeitPeriod, true);
                    labelSetValue(labelCanal0Period, "Período");
                    labelSetValue(labelCanal0PeriodUnit, "segundos");
                    controlEnable(numericUpDownCanal0Period, true);
                    labelSetValue(labelCanal0TempMin, "Temperatura Mínima");
                    labelSetValue(labelCanal0TempMinUnit, "°C");
                    controlEnable(numericUpDownCanal0TempMin, true);
                    labelSetValue(labelCanal0TempMax, "Temperatura Máxima");
                    labelSetValue(labelCanal0TempMaxUnit, "°C");
                    controlEnable(numericUpDownCanal0TempMax, true);
                    // Humidity limits are labelled in percent, while the temperature limits above
                    // use °C and the period uses seconds.
                    labelSetValue(labelCanal0UmidMax, "Umidade Relativa Máx");
                    labelSetValue(labelCanal0UmidMaxUnit, "%");
                    controlEnable(numericUpDownCanal0UmidMax, true);
                    labelSetValue(labelCanal0UmidMin, "Umidade Relativa Mín");
                    labelSetValue(labelCanal0UmidMinUnit, "%");
                    controlEnable(numericUpDownCanal0UmidMin, true);
                    break;
                // Identification channel: the four sensor limit fields are switched off. Both mode
                // checkboxes, the period field and all four identification timeouts are switched
                // on.
                case (int)TIPO_CANAL.IDENTIFICACAO:
                    labelSetValue(labelCanal0TempMin, "");
                    labelSetValue(labelCanal0TempMinUnit, "");
                    controlEnable(numericUpDownCanal0TempMin, false);
                    labelSetValue(labelCanal0TempMax, "");
                    labelSetValue(labelCanal0TempMaxUnit, "");
                    controlEnable(numericUpDownCanal0TempMax, false);
                    labelSetValue(labelCanal0UmidMax, "");
                    labelSetValue(labelCanal0UmidMaxUnit, "");
                    controlEnable(numericUpDownCanal0UmidMax, false);
                    labelSetValue(labelCanal0UmidMin, "");
                    labelSetValue(labelCanal0UmidMinUnit, "");
                    controlEnable(numericUpDownCanal0UmidMin, false);
                    controlEnable(checkBoxCanal0HabLeitPeriod, true);
                    // The passenger-mode checkbox is enabled only in this branch; every other
                    // channel type disables it.
                    controlEnable(checkBoxCanal0HabModoPass, true);
                    labelSetValue(labelCanal0Period, "Período");
                    labelSetValue(labelCanal0PeriodUnit, "segundos");
                    controlEnable(numericUpDownCanal0Period, true);
                    // All four identification timeouts (login, logout, periodic and passenger) are
                    // shown with a seconds unit and enabled together, with no dependency on the
                    // passenger-mode checkbox.
                    labelSetValue(labelCanal0TimeoutIdLogin, "Timeout Identificação Login");
                    labelSetValue(labelCanal0TimeoutIdLoginUnit, "segundos");
                    controlEnable(numericUpDownCanal0TimeoutIdLogin, true);
                    labelSetValue(labelCanal0TimeoutIdLogout, "Timeout Identificação Logout");
                    labelSetValue(labelCanal0TimeoutIdLogoutUnit, "segundos");
                    controlEnable(numericUpDownCanal0TimeoutIdLogout, true);
                    labelSetValue(labelCanal0TimeoutIdPeriod, "Timeout Identificação Periódica");
                    labelSetValue(labelCanal0TimeoutIdPeriodUnit, "segundos");
                    controlEnable(numericUpDownCanal0TimeoutIdPeriod, true);
                    labelSetValue(labelCanal0TimeoutIdPass, "Timeout Identificação Passageiro");
                    labelSetValue(labelCanal0TimeoutIdPassUnit, "segundos");
                    controlEnable(numericUpDownCanal0TimeoutIdPass, true);
                    break;
            }
        }

        /// <summary>
        /// Channel 1 counterpart of the channel 0 handler, with the same per-type layout applied to
        /// the Canal1 controls. The handlers share no code, so a change to what a channel type
        /// shows has to be repeated in each of them.
        /// </summary>
        private void comboBoxCanal1Config_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The same index-to-TIPO_CANAL correspondence applies to this channel's combo box; an
            // unmatched index leaves channel 1 unchanged.
            switch (comboBoxCanal1Config.SelectedIndex)
            {
                // Disabled or unknown: every channel 1 input is turned off and its caption and
                // unit cleared.
                case (int)TIPO_CANAL.DESABILITADO:
                case (int)TIPO_CANAL.DESCONHECIDO:
                    controlEnable(checkBoxCanal1HabModoPass, false);
                    controlEnable(checkBoxCanal1HabLeitPeriod, false);
                    controlEnable(checkBoxCanal1HabModoPass, false);
                    labelSetValue(labelCanal1Period, "");
                    labelSetValue(labelCanal1PeriodUnit, "");
                    controlEnable(numericUpDownCanal1Period, false);
                    labelSetValue(labelCanal1TempMin, "");
                    labelSetValue(labelCanal1TempMinUnit, "");
                    controlEnable(numericUpDownCanal1TempMin, false);
                    labelSetValue(labelCanal1TempMax, "");
                    labelSetValue(labelCanal1TempMaxUnit, "");
                    controlEnable(numericUpDownCanal1TempMax, false);
                    labelSetValue(labelCanal1UmidMax, "");
                    labelSetValue(labelCanal1UmidMaxUnit, "");
                    controlEnable(numericUpDownCanal1UmidMax, false);
                    labelSetValue(labelCanal1UmidMin, "");
                    labelSetValue(labelCanal1UmidMinUnit, "");
                    controlEnable(numericUpDownCanal1UmidMin, false);
                    labelSetValue(labelCanal1TimeoutIdLogin, "");
                    labelSetValue(labelCanal1TimeoutIdLoginUnit, "");
                    controlEnable(numericUpDownCanal1TimeoutIdLogin, false);
                    labelSetValue(labelCanal1TimeoutIdLogout, "");
                    labelSetValue(labelCanal1TimeoutIdLogoutUnit, "");
                    controlEnable(numericUpDownCanal1TimeoutIdLogout, false);
                    labelSetValue(labelCanal1TimeoutIdPeriod, "");
                    labelSetValue(labelCanal1TimeoutIdPeriodUnit, "");
                    controlEnable(numericUpDownCanal1TimeoutIdPeriod, false);
                    labelSetValue(labelCanal1TimeoutIdPass, "");
                    labelSetValue(labelCanal1TimeoutIdPassUnit, "");
                    controlEnable(numericUpDownCanal1TimeoutIdPass, false);
                    break;
                // Temperature: channel 1's identification and humidity fields are turned off, then
                // the temperature limits, period field and periodic-reading checkbox are turned on
                // with their captions restored.
                case (int)TIPO_CANAL.TEMPERATURA:
                    controlEnable(checkBoxCanal1HabModoPass, false);
                    labelSetValue(labelCanal1TimeoutIdLogin, "");
                    labelSetValue(labelCanal1TimeoutIdLoginUnit, "");
                    controlEnable(numericUpDownCanal1TimeoutIdLogin, false);
                    labelSetValue(labelCanal1TimeoutIdLogout, "");
                    labelSetValue(labelCanal1TimeoutIdLogoutUnit, "");
                    controlEnable(numericUpDownCanal1TimeoutIdLogout, false);
                    labelSetValue(labelCanal1TimeoutIdPass, "");
                    labelSetValue(labelCanal1TimeoutIdPassUnit, "");
                    controlEnable(numericUpDownCanal1TimeoutIdPass, false);
                    labelSetValue(labelCanal1TimeoutIdPeriod, "");
                    labelSetValue(labelCanal1TimeoutIdPeriodUnit, "");
                    controlEnable(numericUpDownCanal1TimeoutIdPeriod, false);
                    labelSetValue(labelCanal1UmidMax, "");
                    labelSetValue(labelCanal1UmidMaxUnit, "");
                    controlEnable(numericUpDownCanal1UmidMax, false);
                    labelSetValue(labelCanal1UmidMin, "");
                    labelSetValue(labelCanal1UmidMinUnit, "");
                    controlEnable(numericUpDownCanal1UmidMin, false);
                    controlEnable(checkBoxCanal1HabLeitPeriod, true);
                    labelSetValue(labelCanal1TempMax, "Temperatura Máxima");
                    labelSetValue(labelCanal1TempMaxUnit, "°C");
                    controlEnable(numericUpDownCanal1TempMax, true);
                    labelSetValue(labelCanal1TempMin, "Temperatura Mínima");
                    labelSetValue(labelCanal1TempMinUnit, "°C");
                    controlEnable(numericUpDownCanal1TempMin, true);
                    labelSetValue(labelCanal1Period, "Período");
                    labelSetValue(labelCanal1PeriodUnit, "segundos");
                    controlEnable(numericUpDownCanal1Period, true);
                    break;
                // Temperature and humidity: like the temperature case, but the humidity limits are
                // also enabled with percent units.
                case (int)TIPO_CANAL.TEMPERATURA_UMIDADE:
                    controlEnable(checkBoxCanal1HabModoPass, false);
                    labelSetValue(labelCanal1TimeoutIdLogin, "");
                    labelSetValue(labelCanal1TimeoutIdLoginUnit, "");
                    controlEnable(numericUpDownCanal1TimeoutIdLogin, false);
                    labelSetValue(labelCanal1TimeoutIdLogout, "");
                    labelSetValue(labelCanal1TimeoutIdLogoutUnit, "");
                    controlEnable(numericUpDownCanal1TimeoutIdLogout, false);
                    labelSetValue(labelCanal1TimeoutIdPeriod, "");
                    labelSetValue(labelCanal1TimeoutIdPeriodUnit, "");
                    controlEnable(numericUpDownCanal1TimeoutIdPeriod, false);
                    labelSetValue(labelCanal1TimeoutIdPass, "");
                    labelSetValue(labelCanal1TimeoutIdPassUnit, "");
                    controlEnable(numericUpDownCanal1TimeoutIdPass, false);
                    controlEnable(checkBoxCanal1HabLeitPeriod, true);
                    labelSetValue(labelCanal1Period, "Período");
                    labelSetValue(labelCanal1PeriodUnit, "segundos");
                    controlEnable(numericUpDownCanal1Period, true);
                    labelSetValue(labelCanal1TempMin, "Temperatura Mínima");
                    labelSetValue(labelCanal1TempMinUnit, "°C");
                    controlEnable(numericUpDownCanal1TempMin, true);
                    labelSetValue(labelCanal1TempMax, "Temperatura Máxima");
                    labelSetValue(labelCanal1TempMaxUnit, "°C");
                    controlEnable(numericUpDownCanal1TempMax, true);
                    labelSetValue(labelCanal1UmidMax, "Umidade Relativa Máx");
                    labelSetValue(labelCanal1UmidMaxUnit, "%");
                    controlEnable(numericUpDownCanal1UmidMax, true);
                    labelSetValue(labelCanal1UmidMin, "Umidade Relativa Mín");
                    labelSetValue(labelCanal1UmidMinUnit, "%");
                    controlEnable(numericUpDownCanal1UmidMin, true);
                    break;
                // Identification: channel 1's sensor limits are turned off; passenger mode,
                // periodic reading, the period field and the four timeouts are turned on.
                case (int)TIPO_CANAL.IDENTIFICACAO:
                    labelSetValue(labelCanal1TempMin, "");
                    labelSetValue(labelCanal1TempMinUnit, "");
                    controlEnable(numericUpDownCanal1TempMin, false);
                    labelSetValue(labelCanal1TempMax, "");
                    labelSetValue(labelCanal1TempMaxUnit, "");
                    controlEnable(numericUpDownCanal1TempMax, false);
                    labelSetValue(labelCanal1UmidMax, "");
                    labelSetValue(labelCanal1UmidMaxUnit, "");
                    controlEnable(numericUpDownCanal1UmidMax, false);
                    labelSetValue(labelCanal1UmidMin, "");
                    labelSetValue(labelCanal1UmidMinUnit, "");
                    controlEnable(numericUpDownCanal1UmidMin, false);
                    controlEnable(checkBoxCanal1HabLeitPeriod, true);
                    // As with channel 0, this is the only branch that enables channel 1's
                    // passenger-mode checkbox.
                    controlEnable(checkBoxCanal1HabModoPass, true);
                    labelSetValue(labelCanal1Period, "Período");
                    labelSetValue(labelCanal1PeriodUnit, "segundos");
                    controlEnable(numericUpDownCanal1Period, true);
                    labelSetValue(labelCanal1TimeoutIdLogin, "Timeout Identificação Login");
                    labelSetValue(labelCanal1TimeoutIdLoginUnit, "segundos");
                    controlEnable(numericUpDownCanal1TimeoutIdLogin, true);
                    labelSetValue(labelCanal1TimeoutIdLogout, "Timeout Identificação Logout");
                    labelSetValue(labelCanal1TimeoutIdLogoutUnit, "segundos");
                    controlEnable(numericUpDownCanal1TimeoutIdLogout, true);
                    labelSetValue(labelCanal1TimeoutIdPeriod, "Timeout Identificação Periódica");
                    labelSetValue(labelCanal1TimeoutIdPeriodUnit, "segundos");
                    controlEnable(numericUpDownCanal1TimeoutIdPeriod, true);
                    labelSetValue(labelCanal1TimeoutIdPass, "Timeout Identificação Passageiro");
                    labelSetValue(labelCanal1TimeoutIdPassUnit, "segundos");
                    controlEnable(numericUpDownCanal1TimeoutIdPass, true);
                    break;
            }
        }

        /// <summary>
        /// Channel 2 counterpart of the channel 0 handler, applying the same per-type layout to the
        /// Canal2 controls. Values typed into a field survive while that field is disabled, because
        /// only Enabled and the labels are changed.
        /// </summary>
        private void comboBoxCanal2Config_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Relies on the same ordering of combo items against TIPO_CANAL values as the other
            // channels.
            switch (comboBoxCanal2Config.SelectedIndex)
            {
                // Disabled or unknown: all of channel 2's inputs are turned off and their captions
                // and units blanked.
                case (int)TIPO_CANAL.DESABILITADO:
                case (int)TIPO_CANAL.DESCONHECIDO:
                    controlEnable(checkBoxCanal2HabModoPass, false);
                    controlEnable(checkBoxCanal2HabLeitPeriod, false);
                    controlEnable(checkBoxCanal2HabModoPass, false);
                    labelSetValue(labelCanal2Period, "");
                    labelSetValue(labelCanal2PeriodUnit, "");
                    controlEnable(numericUpDownCanal2Period, false);
                    labelSetValue(labelCanal2TempMin, "");
                    labelSetValue(labelCanal2TempMinUnit, "");
                    controlEnable(numericUpDownCanal2TempMin, false);
                    labelSetValue(labelCanal2TempMax, "");
                    labelSetValue(labelCanal2TempMaxUnit, "");
                    controlEnable(numericUpDownCanal2TempMax, false);
                    labelSetValue(labelCanal2UmidMax, "");
                    labelSetValue(labelCanal2UmidMaxUnit, "");
                    controlEnable(numericUpDownCanal2UmidMax, false);
                    labelSetValue(labelCanal2UmidMin, "");
                    labelSetValue(labelCanal2UmidMinUnit, "");
                    controlEnable(numericUpDownCanal2UmidMin, false);
                    labelSetValue(labelCanal2TimeoutIdLogin, "");
                    labelSetValue(labelCanal2TimeoutIdLoginUnit, "");
                    controlEnable(numericUpDownCanal2TimeoutIdLogin, false);
                    labelSetValue(labelCanal2TimeoutIdLogout, "");
                    labelSetValue(labelCanal2TimeoutIdLogoutUnit, "");
                    controlEnable(numericUpDownCanal2TimeoutIdLogout, false);
                    labelSetValue(labelCanal2TimeoutIdPeriod, "");
                    labelSetValue(labelCanal2TimeoutIdPeriodUnit, "");
                    controlEnable(numericUpDownCanal2TimeoutIdPeriod, false);
                    labelSetValue(labelCanal2TimeoutIdPass, "");
                    labelSetValue(labelCanal2TimeoutIdPassUnit, "");
                    controlEnable(numericUpDownCanal2TimeoutIdPass, false);
                    break;
                // Temperature: identification and humidity inputs are turned off before the
                // temperature limits, period field and periodic-reading checkbox are turned on.
                case (int)TIPO_CANAL.TEMPERATURA:
                    controlEnable(checkBoxCanal2HabModoPass, false);
                    labelSetValue(labelCanal2TimeoutIdLogin, "");
                    labelSetValue(labelCanal2TimeoutIdLoginUnit, "");
                    controlEnable(numericUpDownCanal2TimeoutIdLogin, false);
                    labelSetValue(labelCanal2TimeoutIdLogout, "");
                    labelSetValue(labelCanal2TimeoutIdLogoutUnit, "");
                    controlEnable(numericUpDownCanal2TimeoutIdLogout, false);
                    labelSetValue(labelCanal2TimeoutIdPass, "");
                    labelSetValue(labelCanal2TimeoutIdPassUnit, "");
                    controlEnable(numericUpDownCanal2TimeoutIdPass, false);
                    labelSetValue(labelCanal2TimeoutIdPeriod, "");
                    labelSetValue(labelCanal2TimeoutIdPeriodUnit, "");
                    controlEnable(numericUpDownCanal2TimeoutIdPeriod, false);
                    labelSetValue(labelCanal2UmidMax, "");
                    labelSetValue(labelCanal2UmidMaxUnit, "");
                    controlEnable(numericUpDownCanal2UmidMax, false);
                    labelSetValue(labelCanal2UmidMin, "");
                    labelSetValue(labelCanal2UmidMinUnit, "");
                    controlEnable(numericUpDownCanal2UmidMin, false);
                    controlEnable(checkBoxCanal2HabLeitPeriod, true);
                    labelSetValue(labelCanal2TempMax, "Temperatura Máxima");
                    labelSetValue(labelCanal2TempMaxUnit, "°C");
                    controlEnable(numericUpDownCanal2TempMax, true);
                    labelSetValue(labelCanal2TempMin, "Temperatura Mínima");
                    labelSetValue(labelCanal2TempMinUnit, "°C");
                    controlEnable(numericUpDownCanal2TempMin, true);
                    labelSetValue(labelCanal2Period, "Período");
                    labelSetValue(labelCanal2PeriodUnit, "segundos");
                    controlEnable(numericUpDownCanal2Period, true);
                    break;
                // Temperature and humidity: the temperature layout plus humidity maximum and
                // minimum in percent.
                case (int)TIPO_CANAL.TEMPERATURA_UMIDADE:
                    controlEnable(checkBoxCanal2HabModoPass, false);
                    labelSetValue(labelCanal2TimeoutIdLogin, "");
                    labelSetValue(labelCanal2TimeoutIdLoginUnit, "");
                    controlEnable(numericUpDownCanal2TimeoutIdLogin, false);
                    labelSetValue(labelCanal2TimeoutIdLogout, "");
                    labelSetValue(labelCanal2TimeoutIdLogoutUnit, "");
                    controlEnable(numericUpDownCanal2TimeoutIdLogout, false);
                    labelSetValue(labelCanal2TimeoutIdPeriod, "");
                    labelSetValue(labelCanal2TimeoutIdPeriodUnit, "");
                    controlEnable(numericUpDownCanal2TimeoutIdPeriod, false);
                    labelSetValue(labelCanal2TimeoutIdPass, "");
                    labelSetValue(labelCanal2TimeoutIdPassUnit, "");
                    controlEnable(numericUpDownCanal2TimeoutIdPass, false);
                    controlEnable(checkBoxCanal2HabLeitPeriod, true);
                    labelSetValue(labelCanal2Period, "Período");
                    labelSetValue(labelCanal2PeriodUnit, "segundos");
                    controlEnable(numericUpDownCanal2Period, true);
                    labelSetValue(labelCanal2TempMin, "Temperatura Mínima");
                    labelSetValue(labelCanal2TempMinUnit, "°C");
                    controlEnable(numericUpDownCanal2TempMin, true);
                    labelSetValue(labelCanal2TempMax, "Temperatura Máxima");
                    labelSetValue(labelCanal2TempMaxUnit, "°C");
                    controlEnable(numericUpDownCanal2TempMax, true);
                    labelSetValue(labelCanal2UmidMax, "Umidade Relativa Máx");
                    labelSetValue(labelCanal2UmidMaxUnit, "%");
                    controlEnable(numericUpDownCanal2UmidMax, true);
                    labelSetValue(labelCanal2UmidMin, "Umidade Relativa Mín");
                    labelSetValue(labelCanal2UmidMinUnit, "%");
                    controlEnable(numericUpDownCanal2UmidMin, true);
                    break;
                // Identification: sensor limits are turned off, and the period, both mode
                // checkboxes and the four identification timeouts are turned on.
                case (int)TIPO_CANAL.IDENTIFICACAO:
                    labelSetValue(labelCanal2TempMin, "");
                    labelSetValue(labelCanal2TempMinUnit, "");
                    controlEnable(numericUpDownCanal2TempMin, false);
                    labelSetValue(labelCanal2TempMax, "");
                    labelSetValue(labelCanal2TempMaxUnit, "");
                    controlEnable(numericUpDownCanal2TempMax, false);
                    labelSetValue(labelCanal2UmidMax, "");
                    labelSetValue(labelCanal2UmidMaxUnit, "");
                    controlEnable(numericUpDownCanal2UmidMax, false);
                    labelSetValue(labelCanal2UmidMin, "");
                    labelSetValue(labelCanal2UmidMinUnit, "");
                    controlEnable(numericUpDownCanal2UmidMin, false);
                    controlEnable(checkBoxCanal2HabLeitPeriod, true);
                    controlEnable(checkBoxCanal2HabModoPass, true);
                    labelSetValue(labelCanal2Period, "Período");
                    labelSetValue(labelCanal2PeriodUnit, "segundos");
                    controlEnable(numericUpDownCanal2Period, true);
                    // Timeout captions and seconds units are written back here because every other
                    // branch for this channel blanks them.
                    labelSetValue(labelCanal2TimeoutIdLogin, "Timeout Identificação Login");
                    labelSetValue(labelCanal2TimeoutIdLoginUnit, "segundos");
                    controlEnable(numericUpDownCanal2TimeoutIdLogin, true);
                    labelSetValue(labelCanal2TimeoutIdLogout, "Timeout Identificação Logout");
                    labelSetValue(labelCanal2TimeoutIdLogoutUnit, "segundos");
                    controlEnable(numericUpDownCanal2TimeoutIdLogout, true);
                    labelSetValue(labelCanal2TimeoutIdPeriod, "Timeout Identificação Periódica");
                    labelSetValue(labelCanal2TimeoutIdPeriodUnit, "segundos");
                    controlEnable(numericUpDownCanal2TimeoutIdPeriod, true);
                    labelSetValue(labelCanal2TimeoutIdPass, "Timeout Identificação Passageiro");
                    labelSetValue(labelCanal2TimeoutIdPassUnit, "segundos");
                    controlEnable(numericUpDownCanal2TimeoutIdPass, true);
                    break;
            }
        }

    }
}
