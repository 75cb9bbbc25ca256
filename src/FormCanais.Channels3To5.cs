/*
 * Updates the settings panel for channels 3, 4 and 5 whenever the operator picks a mode in that
 * channel's combo box. Each handler compares the combo box's position with TIPO_CANAL members. It
 * first blanks the captions and unit labels of the fields the chosen mode does not use and
 * disables their inputs, then labels and enables the fields the mode does use. The handlers share
 * no state: each reads only its own combo box and writes only controls named for its own channel.
 * No line here assigns a numeric box's value, range or decimal places, so the mode only decides
 * which fields are visible and editable.
 */
using System;
using System.Windows.Forms;

namespace sw_concentrador_1wire_setup_tool
{
    public partial class FormCanais : Form
    {
        /// <summary>
        /// Sets up channel 3's fields for the mode picked in its combo box. Every branch clears the
        /// fields its mode does not use as well as filling its own. The previous mode is unknown
        /// when the event fires, so a field left alone keeps the caption and enabled state from the
        /// last selection. The handlers for channels 4 and 5 follow the same pattern, so a change
        /// made here should be repeated in those two.
        /// </summary>
        private void comboBoxCanal3Config_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The cases are TIPO_CANAL values compared with positions in the combo box's item list,
            // not values stored with the items. Reordering or inserting items in the designer
            // changes which fields each entry turns on.
            switch (comboBoxCanal3Config.SelectedIndex)
            {
                // Indexes 0 and 4 share one branch, which blanks every caption and unit and
                // disables every input. The numeric boxes are only disabled, so whatever values
                // they held stay in them.
                case (int)TIPO_CANAL.DESABILITADO:
                // The DESCONHECIDO position takes the same branch as DESABILITADO, so choosing it
                // leaves no editable field on the channel instead of keeping the previous mode's
                // fields.
                case (int)TIPO_CANAL.DESCONHECIDO:
                    // Disabling the same check box twice in this branch does nothing more than
                    // doing it once.
                    controlEnable(this.checkBoxCanal3HabModoPass, false);
                    // With the periodic-read box also disabled, neither of channel 3's check boxes
                    // accepts input in this mode.
                    controlEnable(this.checkBoxCanal3HabLeitPeriod, false);
                    controlEnable(this.checkBoxCanal3HabModoPass, false);
                    // Captions are set to an empty string rather than hidden, so the label
                    // controls keep their place in the layout.
                    labelSetValue(this.labelCanal3Period, "");
                    labelSetValue(this.labelCanal3PeriodUnit, "");
                    // Each field is handled as three calls: caption, unit label, input. The
                    // pattern repeats for all nine numeric fields, so a new field needs the same
                    // three calls in every branch of all three handlers.
                    controlEnable(this.numericUpDownCanal3Period, false);
                    // The temperature captions are blanked even though the sensor branches relabel
                    // them, because the previous mode may have left "Temperatura Mínima" showing.
                    labelSetValue(this.labelCanal3TempMin, "");
                    labelSetValue(this.labelCanal3TempMinUnit, "");
                    controlEnable(this.numericUpDownCanal3TempMin, false);
                    labelSetValue(this.labelCanal3TempMax, "");
                    labelSetValue(this.labelCanal3TempMaxUnit, "");
                    controlEnable(this.numericUpDownCanal3TempMax, false);
                    labelSetValue(this.labelCanal3UmidMax, "");
                    labelSetValue(this.labelCanal3UmidMaxUnit, "");
                    controlEnable(this.numericUpDownCanal3UmidMax, false);
                    labelSetValue(this.labelCanal3UmidMin, "");
                    labelSetValue(this.labelCanal3UmidMinUnit, "");
                    controlEnable(this.numericUpDownCanal3UmidMin, false);
                    // The four identification timeouts come last. After this branch every caption
                    // and input this handler manages is blank or disabled.
                    labelSetValue(this.labelCanal3TimeoutIdLogin, "");
                    labelSetValue(this.labelCanal3TimeoutIdLoginUnit, "");
                    controlEnable(this.numericUpDownCanal3TimeoutIdLogin, false);
                    labelSetValue(this.labelCanal3TimeoutIdLogout, "");
                    labelSetValue(this.labelCanal3TimeoutIdLogoutUnit, "");
                    controlEnable(this.numericUpDownCanal3TimeoutIdLogout, false);
                    labelSetValue(this.labelCanal3TimeoutIdPeriod, "");
                    labelSetValue(this.labelCanal3TimeoutIdPeriodUnit, "");
                    controlEnable(this.numericUpDownCanal3TimeoutIdPeriod, false);
                    labelSetValue(this.labelCanal3TimeoutIdPass, "");
                    labelSetValue(this.labelCanal3TimeoutIdPassUnit, "");
                    controlEnable(this.numericUpDownCanal3TimeoutIdPass, false);
                    break;
                // Index 1 clears the humidity and identification fields, then turns on the period
                // and the two temperature limits.
                case (int)TIPO_CANAL.TEMPERATURA:
                    // The pass-mode check box is only enabled under index 3. Every other branch
                    // switches it off, so it can't stay active after the operator leaves that
                    // mode.
                    controlEnable(this.checkBoxCanal3HabModoPass, false);
                    // The timeouts are cleared in the order Login, Logout, Pass, Period here, and
                    // Login, Logout, Period, Pass in the next branch. No control is touched twice
                    // within a branch, so the order has no effect on the result.
                    labelSetValue(this.labelCanal3TimeoutIdLogin, "");
                    labelSetValue(this.labelCanal3TimeoutIdLoginUnit, "");
                    controlEnable(this.numericUpDownCanal3TimeoutIdLogin, false);
                    labelSetValue(this.labelCanal3TimeoutIdLogout, "");
                    labelSetValue(this.labelCanal3TimeoutIdLogoutUnit, "");
                    controlEnable(this.numericUpDownCanal3TimeoutIdLogout, false);
                    labelSetValue(this.labelCanal3TimeoutIdPass, "");
                    labelSetValue(this.labelCanal3TimeoutIdPassUnit, "");
                    controlEnable(this.numericUpDownCanal3TimeoutIdPass, false);
                    labelSetValue(this.labelCanal3TimeoutIdPeriod, "");
                    labelSetValue(this.labelCanal3TimeoutIdPeriodUnit, "");
                    controlEnable(this.numericUpDownCanal3TimeoutIdPeriod, false);
                    // The humidity fields have to be cleared here because TEMPERATURA_UMIDADE
                    // enables them. Without these calls, moving from that mode to this one would
                    // leave them captioned and editable.
                    labelSetValue(this.labelCanal3UmidMax, "");
                    labelSetValue(this.labelCanal3UmidMaxUnit, "");
                    controlEnable(this.numericUpDownCanal3UmidMax, false);
                    labelSetValue(this.labelCanal3UmidMin, "");
                    labelSetValue(this.labelCanal3UmidMinUnit, "");
                    controlEnable(this.numericUpDownCanal3UmidMin, false);

                    // The periodic-reading check box is enabled in indexes 1, 2 and 3 and disabled
                    // only in the 0/4 branch.
                    controlEnable(this.checkBoxCanal3HabLeitPeriod, true);
                    // Maximum is labelled before minimum here, which is the reverse of the
                    // TEMPERATURA_UMIDADE branch. Each call targets a different control, so the
                    // order only affects how the code reads.
                    labelSetValue(this.labelCanal3TempMax, "Temperatura Máxima");
                    labelSetValue(this.labelCanal3TempMaxUnit, "°C");
                    controlEnable(this.numericUpDownCanal3TempMax, true);
                    labelSetValue(this.labelCanal3TempMin, "Temperatura Mínima");
                    labelSetValue(this.labelCanal3TempMinUnit, "°C");
                    controlEnable(this.numericUpDownCanal3TempMin, true);
                    // The period field is enabled in every handled mode except the disabled one,
                    // and its unit caption is always seconds.
                    labelSetValue(this.labelCanal3Period, "Período");
                    labelSetValue(this.labelCanal3PeriodUnit, "segundos");
                    controlEnable(this.numericUpDownCanal3Period, true);
                    break;
                // Index 2 is index 1 plus the two humidity limits. Only the identification fields
                // and the pass-mode check box are cleared.
                case (int)TIPO_CANAL.TEMPERATURA_UMIDADE:
                    // Unlike the TEMPERATURA branch, this clearing step leaves the humidity fields
                    // alone because they are enabled a few lines below.
                    controlEnable(this.checkBoxCanal3HabModoPass, false);
                    labelSetValue(this.labelCanal3TimeoutIdLogin, "");
                    labelSetValue(this.labelCanal3TimeoutIdLoginUnit, "");
                    controlEnable(this.numericUpDownCanal3TimeoutIdLogin, false);
                    labelSetValue(this.labelCanal3TimeoutIdLogout, "");
                    labelSetValue(this.labelCanal3TimeoutIdLogoutUnit, "");
                    controlEnable(this.numericUpDownCanal3TimeoutIdLogout, false);
                    labelSetValue(this.labelCanal3TimeoutIdPeriod, "");
                    labelSetValue(this.labelCanal3TimeoutIdPeriodUnit, "");
                    controlEnable(this.numericUpDownCanal3TimeoutIdPeriod, false);
                    labelSetValue(this.labelCanal3TimeoutIdPass, "");
                    labelSetValue(this.labelCanal3TimeoutIdPassUnit, "");
                    controlEnable(this.numericUpDownCanal3TimeoutIdPass, false);

                    // From here on only enabling calls follow. Every field this mode shows
                    // therefore ends labelled and editable, whichever mode was selected before.
                    controlEnable(this.checkBoxCanal3HabLeitPeriod, true);
                    labelSetValue(this.labelCanal3Period, "Período");
                    labelSetValue(this.labelCanal3PeriodUnit, "segundos");
                    controlEnable(this.numericUpDownCanal3Period, true);
                    labelSetValue(this.labelCanal3TempMin, "Temperatura Mínima");
                    labelSetValue(this.labelCanal3TempMinUnit, "°C");
                    controlEnable(this.numericUpDownCanal3TempMin, true);
                    labelSetValue(this.labelCanal3TempMax, "Temperatura Máxima");
                    labelSetValue(this.labelCanal3TempMaxUnit, "°C");
                    controlEnable(this.numericUpDownCanal3TempMax, true);
                    // The humidity units are "%" while the temperature units are "°C". The text is
                    // fixed here, not taken from the numeric box's own settings.
                    labelSetValue(this.labelCanal3UmidMax, "Umidade Relativa Máx");
                    labelSetValue(this.labelCanal3UmidMaxUnit, "%");
                    // A re-enabled humidity box shows whatever number it held before, because only
                    // its caption and enabled state change here.
                    controlEnable(this.numericUpDownCanal3UmidMax, true);
                    labelSetValue(this.labelCanal3UmidMin, "Umidade Relativa Mín");
                    labelSetValue(this.labelCanal3UmidMinUnit, "%");
                    controlEnable(this.numericUpDownCanal3UmidMin, true);
                    break;
                // Index 3 clears the temperature and humidity limits and turns on the period plus
                // the four identification timeouts, all in seconds.
                case (int)TIPO_CANAL.IDENTIFICACAO:
                    // The temperature and humidity captions are blanked first because both sensor
                    // modes enable them. The timeout fields are not cleared because this branch
                    // enables all four below.
                    labelSetValue(this.labelCanal3TempMin, "");
                    labelSetValue(this.labelCanal3TempMinUnit, "");
                    controlEnable(this.numericUpDownCanal3TempMin, false);
                    labelSetValue(this.labelCanal3TempMax, "");
                    labelSetValue(this.labelCanal3TempMaxUnit, "");
                    controlEnable(this.numericUpDownCanal3TempMax, false);
                    labelSetValue(this.labelCanal3UmidMax, "");
                    labelSetValue(this.labelCanal3UmidMaxUnit, "");
                    controlEnable(this.numericUpDownCanal3UmidMax, false);
                    labelSetValue(this.labelCanal3UmidMin, "");
                    labelSetValue(this.labelCanal3UmidMinUnit, "");
                    controlEnable(this.numericUpDownCanal3UmidMin, false);

                    // Both check boxes are enabled only in this branch. It is the one mode in
                    // which pass mode can be switched on.
                    controlEnable(this.checkBoxCanal3HabLeitPeriod, true);
                    controlEnable(this.checkBoxCanal3HabModoPass, true);
                    // The period caption and unit use the same text as in the sensor modes, so
                    // switching between those modes and this one leaves them unchanged.
                    labelSetValue(this.labelCanal3Period, "Período");
                    labelSetValue(this.labelCanal3PeriodUnit, "segundos");
                    controlEnable(this.numericUpDownCanal3Period, true);
                    // The caption text is Portuguese and built in here. Changing the form's
                    // language means editing every one of these string literals in all three
                    // handlers.
                    labelSetValue(this.labelCanal3TimeoutIdLogin, "Timeout Identificação Login");
                    labelSetValue(this.labelCanal3TimeoutIdLoginUnit, "segundos");
                    controlEnable(this.numericUpDownCanal3TimeoutIdLogin, true);
                    labelSetValue(this.labelCanal3TimeoutIdLogout, "Timeout Identificação Logout");
                    labelSetValue(this.labelCanal3TimeoutIdLogoutUnit, "segundos");
                    controlEnable(this.numericUpDownCanal3TimeoutIdLogout, true);
                    labelSetValue(this.labelCanal3TimeoutIdPeriod, "Timeout Identificação Periódica");
                    labelSetValue(this.labelCanal3TimeoutIdPeriodUnit, "segundos");
                    controlEnable(this.numericUpDownCanal3TimeoutIdPeriod, true);
                    // The passenger timeout is enabled whether or not the pass-mode box is ticked.
                    // Nothing in this handler links the two controls.
                    labelSetValue(this.labelCanal3TimeoutIdPass, "Timeout Identificação Passageiro");
                    labelSetValue(this.labelCanal3TimeoutIdPassUnit, "segundos");
                    controlEnable(this.numericUpDownCanal3TimeoutIdPass, true);
                    break;
                // A SelectedIndex of -1, with nothing selected, or any index above 4 leaves every
                // control exactly as the previous selection set it.
                default:
                    break;
            }
        }

        /// <summary>
        /// Channel 4 counterpart of the channel 3 handler. It touches only controls named with
        /// Canal4, so each channel's fields can be set independently.
        /// </summary>
        private void comboBoxCanal4Config_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Relies on channel 4's combo box listing its modes in the same order as channel 3's.
            // A different item order would turn on the wrong fields.
            switch (comboBoxCanal4Config.SelectedIndex)
            {
                // Same as channel 3: indexes 0 and 4 blank and disable every field but leave the
                // numeric values in place.
                case (int)TIPO_CANAL.DESABILITADO:
                // Setting comboBoxCanal4Config.SelectedIndex from code also raises
                // SelectedIndexChanged, so this switch runs then as well. Assigning the index the
                // combo box already holds raises no event and leaves the panel as it is.
                case (int)TIPO_CANAL.DESCONHECIDO:
                    // Only the enabled state of the check boxes is set. No line in these handlers
                    // sets their Checked state, so a tick stays while a box is disabled.
                    controlEnable(this.checkBoxCanal4HabModoPass, false);
                    controlEnable(this.checkBoxCanal4HabLeitPeriod, false);
                    controlEnable(this.checkBoxCanal4HabModoPass, false);
                    // Channel 4's captions, units and inputs are cleared in the same order as
                    // channel 3's disabled branch, which keeps the two easy to compare when one of
                    // them is edited.
                    labelSetValue(this.labelCanal4Period, "");
                    labelSetValue(this.labelCanal4PeriodUnit, "");
                    controlEnable(this.numericUpDownCanal4Period, false);
                    labelSetValue(this.labelCanal4TempMin, "");
                    labelSetValue(this.labelCanal4TempMinUnit, "");
                    controlEnable(this.numericUpDownCanal4TempMin, false);
                    labelSetValue(this.labelCanal4TempMax, "");
                    labelSetValue(this.labelCanal4TempMaxUnit, "");
                    controlEnable(this.numericUpDownCanal4TempMax, false);
                    labelSetValue(this.labelCanal4UmidMax, "");
                    labelSetValue(this.labelCanal4UmidMaxUnit, "");
                    controlEnable(this.numericUpDownCanal4UmidMax, false);
                    labelSetValue(this.labelCanal4UmidMin, "");
                    labelSetValue(this.labelCanal4UmidMinUnit, "");
                    controlEnable(this.numericUpDownCanal4UmidMin, false);
                    // The timeout fields are disabled even if the previous mode was TEMPERATURA,
                    // where they were already off. Repeating the call does nothing harmful and
                    // means the handler never needs to know the previous mode.
                    labelSetValue(this.labelCanal4TimeoutIdLogin, "");
                    labelSetValue(this.labelCanal4TimeoutIdLoginUnit, "");
                    controlEnable(this.numericUpDownCanal4TimeoutIdLogin, false);
                    labelSetValue(this.labelCanal4TimeoutIdLogout, "");
                    labelSetValue(this.labelCanal4TimeoutIdLogoutUnit, "");
                    controlEnable(this.numericUpDownCanal4TimeoutIdLogout, false);
                    labelSetValue(this.labelCanal4TimeoutIdPeriod, "");
                    labelSetValue(this.labelCanal4TimeoutIdPeriodUnit, "");
                    controlEnable(this.numericUpDownCanal4TimeoutIdPeriod, false);
                    labelSetValue(this.labelCanal4TimeoutIdPass, "");
                    labelSetValue(this.labelCanal4TimeoutIdPassUnit, "");
                    controlEnable(this.numericUpDownCanal4TimeoutIdPass, false);
                    break;
                // Temperature limits and period only; humidity and identification fields are
                // cleared.
                case (int)TIPO_CANAL.TEMPERATURA:
                    // Pass mode and the four timeouts are cleared first because, in these three
                    // handlers, only IDENTIFICACAO turns them on.
                    controlEnable(this.checkBoxCanal4HabModoPass, false);
                    labelSetValue(this.labelCanal4TimeoutIdLogin, "");
                    labelSetValue(this.labelCanal4TimeoutIdLoginUnit, "");
                    controlEnable(this.numericUpDownCanal4TimeoutIdLogin, false);
                    labelSetValue(this.labelCanal4TimeoutIdLogout, "");
                    labelSetValue(this.labelCanal4TimeoutIdLogoutUnit, "");
                    controlEnable(this.numericUpDownCanal4TimeoutIdLogout, false);
                    labelSetValue(this.labelCanal4TimeoutIdPass, "");
                    labelSetValue(this.labelCanal4TimeoutIdPassUnit, "");
                    controlEnable(this.numericUpDownCanal4TimeoutIdPass, false);
                    labelSetValue(this.labelCanal4TimeoutIdPeriod, "");
                    labelSetValue(this.labelCanal4TimeoutIdPeriodUnit, "");
                    controlEnable(this.numericUpDownCanal4TimeoutIdPeriod, false);
                    // The humidity captions may still read "Umidade Relativa" after
                    // TEMPERATURA_UMIDADE, so they are blanked along with their inputs.
                    labelSetValue(this.labelCanal4UmidMax, "");
                    labelSetValue(this.labelCanal4UmidMaxUnit, "");
                    controlEnable(this.numericUpDownCanal4UmidMax, false);
                    labelSetValue(this.labelCanal4UmidMin, "");
                    labelSetValue(this.labelCanal4UmidMinUnit, "");
                    controlEnable(this.numericUpDownCanal4UmidMin, false);

                    // Every enabling call below targets a control that was not disabled earlier in
                    // this branch, so no later call undoes an earlier one.
                    controlEnable(this.checkBoxCanal4HabLeitPeriod, true);
                    labelSetValue(this.labelCanal4TempMax, "Temperatura Máxima");
                    labelSetValue(this.labelCanal4TempMaxUnit, "°C");
                    controlEnable(this.numericUpDownCanal4TempMax, true);
                    labelSetValue(this.labelCanal4TempMin, "Temperatura Mínima");
                    labelSetValue(this.labelCanal4TempMinUnit, "°C");
                    controlEnable(this.numericUpDownCanal4TempMin, true);
                    labelSetValue(this.labelCanal4Period, "Período");
                    labelSetValue(this.labelCanal4PeriodUnit, "segundos");
                    controlEnable(this.numericUpDownCanal4Period, true);
                    break;
                // Temperature and humidity limits plus period; the identification timeouts and
                // pass mode are cleared.
                case (int)TIPO_CANAL.TEMPERATURA_UMIDADE:
                    // The clearing step here covers only pass mode and the four timeouts. Humidity
                    // is enabled below along with temperature.
                    controlEnable(this.checkBoxCanal4HabModoPass, false);
                    labelSetValue(this.labelCanal4TimeoutIdLogin, "");
                    labelSetValue(this.labelCanal4TimeoutIdLoginUnit, "");
                    controlEnable(this.numericUpDownCanal4TimeoutIdLogin, false);
                    labelSetValue(this.labelCanal4TimeoutIdLogout, "");
                    labelSetValue(this.labelCanal4TimeoutIdLogoutUnit, "");
                    controlEnable(this.numericUpDownCanal4TimeoutIdLogout, false);
                    labelSetValue(this.labelCanal4TimeoutIdPeriod, "");
                    labelSetValue(this.labelCanal4TimeoutIdPeriodUnit, "");
                    controlEnable(this.numericUpDownCanal4TimeoutIdPeriod, false);
                    labelSetValue(this.labelCanal4TimeoutIdPass, "");
                    labelSetValue(this.labelCanal4TimeoutIdPassUnit, "");
                    controlEnable(this.numericUpDownCanal4TimeoutIdPass, false);

                    // Periodic reading is enabled again, which reverses the disabled branch if
                    // that was the previous selection.
                    controlEnable(this.checkBoxCanal4HabLeitPeriod, true);
                    labelSetValue(this.labelCanal4Period, "Período");
                    labelSetValue(this.labelCanal4PeriodUnit, "segundos");
                    controlEnable(this.numericUpDownCanal4Period, true);
                    labelSetValue(this.labelCanal4TempMin, "Temperatura Mínima");
                    labelSetValue(this.labelCanal4TempMinUnit, "°C");
                    controlEnable(this.numericUpDownCanal4TempMin, true);
                    labelSetValue(this.labelCanal4TempMax, "Temperatura Máxima");
                    labelSetValue(this.labelCanal4TempMaxUnit, "°C");
                    controlEnable(this.numericUpDownCanal4TempMax, true);
                    // The humidity pair is the only difference from the TEMPERATURA branch.
                    // Without these six calls the two modes would look the same on screen.
                    labelSetValue(this.labelCanal4UmidMax, "Umidade Relativa Máx");
                    labelSetValue(this.labelCanal4UmidMaxUnit, "%");
                    controlEnable(this.numericUpDownCanal4UmidMax, true);
                    labelSetValue(this.labelCanal4UmidMin, "Umidade Relativa Mín");
                    labelSetValue(this.labelCanal4UmidMinUnit, "%");
                    controlEnable(this.numericUpDownCanal4UmidMin, true);
                    break;
                // Identification timeouts and period; all temperature and humidity limits are
                // cleared and pass mode is enabled.
                case (int)TIPO_CANAL.IDENTIFICACAO:
                    // The sensor limits are cleared before the identification fields are enabled.
                    // The period field is not cleared, only enabled in the enabling step below.
                    labelSetValue(this.labelCanal4TempMin, "");
                    labelSetValue(this.labelCanal4TempMinUnit, "");
                    controlEnable(this.numericUpDownCanal4TempMin, false);
                    labelSetValue(this.labelCanal4TempMax, "");
                    labelSetValue(this.labelCanal4TempMaxUnit, "");
                    controlEnable(this.numericUpDownCanal4TempMax, false);
                    labelSetValue(this.labelCanal4UmidMax, "");
                    labelSetValue(this.labelCanal4UmidMaxUnit, "");
                    controlEnable(this.numericUpDownCanal4UmidMax, false);
                    labelSetValue(this.labelCanal4UmidMin, "");
                    labelSetValue(this.labelCanal4UmidMinUnit, "");
                    controlEnable(this.numericUpDownCanal4UmidMin, false);

                    controlEnable(this.checkBoxCanal4HabLeitPeriod, true);
                    // Enabling pass mode only makes the box clickable. Whether it is ticked stays
                    // as it was.
                    controlEnable(this.checkBoxCanal4HabModoPass, true);
                    labelSetValue(this.labelCanal4Period, "Período");
                    labelSetValue(this.labelCanal4PeriodUnit, "segundos");
                    controlEnable(this.numericUpDownCanal4Period, true);
                    // Each handler keeps its own copy of these caption strings. Channels 3, 4 and
                    // 5 show the same text only as long as all three copies are kept identical.
                    labelSetValue(this.labelCanal4TimeoutIdLogin, "Timeout Identificação Login");
                    labelSetValue(this.labelCanal4TimeoutIdLoginUnit, "segundos");
                    controlEnable(this.numericUpDownCanal4TimeoutIdLogin, true);
                    labelSetValue(this.labelCanal4TimeoutIdLogout, "Timeout Identificação Logout");
                    labelSetValue(this.labelCanal4TimeoutIdLogoutUnit, "segundos");
                    controlEnable(this.numericUpDownCanal4TimeoutIdLogout, true);
                    labelSetValue(this.labelCanal4TimeoutIdPeriod, "Timeout Identificação Periódica");
                    labelSetValue(this.labelCanal4TimeoutIdPeriodUnit, "segundos");
                    controlEnable(this.numericUpDownCanal4TimeoutIdPeriod, true);
                    // As on channel 3, the passenger timeout is enabled whatever the state of pass
                    // mode.
                    labelSetValue(this.labelCanal4TimeoutIdPass, "Timeout Identificação Passageiro");
                    labelSetValue(this.labelCanal4TimeoutIdPassUnit, "segundos");
                    controlEnable(this.numericUpDownCanal4TimeoutIdPass, true);
                    break;
                // No selection or an unlisted index changes nothing on channel 4.
                default:
                    // No call is made here, so channel 4 keeps the layout of the last handled
                    // selection, or the controls' earlier state if no handled mode has been chosen
                    // yet.
                    break;
            }
        }

        /// <summary>
        /// Channel 5 counterpart of the channel 3 handler. Keep it in step with the other two when
        /// a mode gains or loses a field.
        /// </summary>
        private void comboBoxCanal5Config_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Assumes channel 5's combo box uses the same item order as channels 3 and 4.
            switch (comboBoxCanal5Config.SelectedIndex)
            {
                // Indexes 0 and 4 disable everything on channel 5. Values already typed into the
                // numeric boxes remain.
                case (int)TIPO_CANAL.DESABILITADO:
                // DESCONHECIDO shares the disabled branch on channel 5 too, so choosing it on any
                // of the three channels makes the same changes.
                case (int)TIPO_CANAL.DESCONHECIDO:
                    // This branch clears all nine numeric fields and both check boxes. Afterwards
                    // no control this handler manages on channel 5 accepts input.
                    controlEnable(this.checkBoxCanal5HabModoPass, false);
                    controlEnable(this.checkBoxCanal5HabLeitPeriod, false);
                    controlEnable(this.checkBoxCanal5HabModoPass, false);
                    labelSetValue(this.labelCanal5Period, "");
                    labelSetValue(this.labelCanal5PeriodUnit, "");
                    controlEnable(this.numericUpDownCanal5Period, false);
                    labelSetValue(this.labelCanal5TempMin, "");
                    labelSetValue(this.labelCanal5TempMinUnit, "");
                    controlEnable(this.numericUpDownCanal5TempMin, false);
                    labelSetValue(this.labelCanal5TempMax, "");
                    labelSetValue(this.labelCanal5TempMaxUnit, "");
                    controlEnable(this.numericUpDownCanal5TempMax, false);
                    labelSetValue(this.labelCanal5UmidMax, "");
                    labelSetValue(this.labelCanal5UmidMaxUnit, "");
                    controlEnable(this.numericUpDownCanal5UmidMax, false);
                    labelSetValue(this.labelCanal5UmidMin, "");
                    labelSetValue(this.labelCanal5UmidMinUnit, "");
                    controlEnable(this.numericUpDownCanal5UmidMin, false);
                    // The identification timeouts are disabled here regardless of the previous
                    // mode, the same as on channels 3 and 4.
                    labelSetValue(this.labelCanal5TimeoutIdLogin, "");
                    labelSetValue(this.labelCanal5TimeoutIdLoginUnit, "");
                    controlEnable(this.numericUpDownCanal5TimeoutIdLogin, false);
                    labelSetValue(this.labelCanal5TimeoutIdLogout, "");
                    labelSetValue(this.labelCanal5TimeoutIdLogoutUnit, "");
                    controlEnable(this.numericUpDownCanal5TimeoutIdLogout, false);
                    labelSetValue(this.labelCanal5TimeoutIdPeriod, "");
                    labelSetValue(this.labelCanal5TimeoutIdPeriodUnit, "");
                    controlEnable(this.numericUpDownCanal5TimeoutIdPeriod, false);
                    labelSetValue(this.labelCanal5TimeoutIdPass, "");
                    labelSetValue(this.labelCanal5TimeoutIdPassUnit, "");
                    controlEnable(this.numericUpDownCanal5TimeoutIdPass, false);
                    break;
                // Temperature-only mode for channel 5: period and the two temperature limits are
                // enabled.
                case (int)TIPO_CANAL.TEMPERATURA:
                    // The clearing order matches channel 4's TEMPERATURA branch call for call, so
                    // a comparison of the two handlers should differ only in the channel number.
                    controlEnable(this.checkBoxCanal5HabModoPass, false);
                    labelSetValue(this.labelCanal5TimeoutIdLogin, "");
                    labelSetValue(this.labelCanal5TimeoutIdLoginUnit, "");
                    controlEnable(this.numericUpDownCanal5TimeoutIdLogin, false);
                    labelSetValue(this.labelCanal5TimeoutIdLogout, "");
                    labelSetValue(this.labelCanal5TimeoutIdLogoutUnit, "");
                    controlEnable(this.numericUpDownCanal5TimeoutIdLogout, false);
                    labelSetValue(this.labelCanal5TimeoutIdPass, "");
                    labelSetValue(this.labelCanal5TimeoutIdPassUnit, "");
                    controlEnable(this.numericUpDownCanal5TimeoutIdPass, false);
                    labelSetValue(this.labelCanal5TimeoutIdPeriod, "");
                    labelSetValue(this.labelCanal5TimeoutIdPeriodUnit, "");
                    controlEnable(this.numericUpDownCanal5TimeoutIdPeriod, false);
                    // The humidity fields are blanked so that leaving TEMPERATURA_UMIDADE does not
                    // leave humidity limits editable on a temperature-only channel.
                    labelSetValue(this.labelCanal5UmidMax, "");
                    labelSetValue(this.labelCanal5UmidMaxUnit, "");
                    controlEnable(this.numericUpDownCanal5UmidMax, false);
                    labelSetValue(this.labelCanal5UmidMin, "");
                    labelSetValue(this.labelCanal5UmidMinUnit, "");
                    controlEnable(this.numericUpDownCanal5UmidMin, false);

                    // Periodic reading becomes clickable for this sensor mode. No branch here sets
                    // whether it is ticked.
                    controlEnable(this.checkBoxCanal5HabLeitPeriod, true);
                    labelSetValue(this.labelCanal5TempMax, "Temperatura Máxima");
                    labelSetValue(this.labelCanal5TempMaxUnit, "°C");
                    controlEnable(this.numericUpDownCanal5TempMax, true);
                    labelSetValue(this.labelCanal5TempMin, "Temperatura Mínima");
                    labelSetValue(this.labelCanal5TempMinUnit, "°C");
                    controlEnable(this.numericUpDownCanal5TempMin, true);
                    labelSetValue(this.labelCanal5Period, "Período");
                    labelSetValue(this.labelCanal5PeriodUnit, "segundos");
                    controlEnable(this.numericUpDownCanal5Period, true);
                    break;
                // Temperature-and-humidity mode for channel 5: adds the humidity limits to the
                // temperature set.
                case (int)TIPO_CANAL.TEMPERATURA_UMIDADE:
                    // Humidity is left out of the clearing step because it is enabled at the end
                    // of this branch.
                    controlEnable(this.checkBoxCanal5HabModoPass, false);
                    labelSetValue(this.labelCanal5TimeoutIdLogin, "");
                    labelSetValue(this.labelCanal5TimeoutIdLoginUnit, "");
                    controlEnable(this.numericUpDownCanal5TimeoutIdLogin, false);
                    labelSetValue(this.labelCanal5TimeoutIdLogout, "");
                    labelSetValue(this.labelCanal5TimeoutIdLogoutUnit, "");
                    controlEnable(this.numericUpDownCanal5TimeoutIdLogout, false);
                    labelSetValue(this.labelCanal5TimeoutIdPeriod, "");
                    labelSetValue(this.labelCanal5TimeoutIdPeriodUnit, "");
                    controlEnable(this.numericUpDownCanal5TimeoutIdPeriod, false);
                    labelSetValue(this.labelCanal5TimeoutIdPass, "");
                    labelSetValue(this.labelCanal5TimeoutIdPassUnit, "");
                    controlEnable(this.numericUpDownCanal5TimeoutIdPass, false);

                    // The period is set up before the limits here, the reverse of the TEMPERATURA
                    // branch. The order makes no difference to the final state.
                    controlEnable(this.checkBoxCanal5HabLeitPeriod, true);
                    labelSetValue(this.labelCanal5Period, "Período");
                    labelSetValue(this.labelCanal5PeriodUnit, "segundos");
                    controlEnable(this.numericUpDownCanal5Period, true);
                    labelSetValue(this.labelCanal5TempMin, "Temperatura Mínima");
                    labelSetValue(this.labelCanal5TempMinUnit, "°C");
                    controlEnable(this.numericUpDownCanal5TempMin, true);
                    labelSetValue(this.labelCanal5TempMax, "Temperatura Máxima");
                    labelSetValue(this.labelCanal5TempMaxUnit, "°C");
                    controlEnable(this.numericUpDownCanal5TempMax, true);
                    // The humidity units are fixed as "%", while the temperature pair above uses
                    // "°C".
                    labelSetValue(this.labelCanal5UmidMax, "Umidade Relativa Máx");
                    labelSetValue(this.labelCanal5UmidMaxUnit, "%");
                    controlEnable(this.numericUpDownCanal5UmidMax, true);
                    labelSetValue(this.labelCanal5UmidMin, "Umidade Relativa Mín");
                    labelSetValue(this.labelCanal5UmidMinUnit, "%");
                    controlEnable(this.numericUpDownCanal5UmidMin, true);
                    break;
                // Identification mode for channel 5: the only branch that enables the pass-mode
                // check box and the timeout fields.
                case (int)TIPO_CANAL.IDENTIFICACAO:
                    // The four sensor-limit fields are disabled. No call here assigns their
                    // values, so the numbers already in them are shown again when a sensor mode is
                    // chosen.
                    labelSetValue(this.labelCanal5TempMin, "");
                    labelSetValue(this.labelCanal5TempMinUnit, "");
                    controlEnable(this.numericUpDownCanal5TempMin, false);
                    labelSetValue(this.labelCanal5TempMax, "");
                    labelSetValue(this.labelCanal5TempMaxUnit, "");
                    controlEnable(this.numericUpDownCanal5TempMax, false);
                    labelSetValue(this.labelCanal5UmidMax, "");
                    labelSetValue(this.labelCanal5UmidMaxUnit, "");
                    controlEnable(this.numericUpDownCanal5UmidMax, false);
                    labelSetValue(this.labelCanal5UmidMin, "");
                    labelSetValue(this.labelCanal5UmidMinUnit, "");
                    controlEnable(this.numericUpDownCanal5UmidMin, false);

                    // Both check boxes and the period come first, then the four timeouts, each set
                    // as caption, unit label and input.
                    controlEnable(this.checkBoxCanal5HabLeitPeriod, true);
                    controlEnable(this.checkBoxCanal5HabModoPass, true);
                    labelSetValue(this.labelCanal5Period, "Período");
                    labelSetValue(this.labelCanal5PeriodUnit, "segundos");
                    controlEnable(this.numericUpDownCanal5Period, true);
                    labelSetValue(this.labelCanal5TimeoutIdLogin, "Timeout Identificação Login");
                    labelSetValue(this.labelCanal5TimeoutIdLoginUnit, "segundos");
                    controlEnable(this.numericUpDownCanal5TimeoutIdLogin, true);
                    labelSetValue(this.labelCanal5TimeoutIdLogout, "Timeout Identificação Logout");
                    labelSetValue(this.labelCanal5TimeoutIdLogoutUnit, "segundos");
                    controlEnable(this.numericUpDownCanal5TimeoutIdLogout, true);
                    labelSetValue(this.labelCanal5TimeoutIdPeriod, "Timeout Identificação Periódica");
                    labelSetValue(this.labelCanal5TimeoutIdPeriodUnit, "segundos");
                    controlEnable(this.numericUpDownCanal5TimeoutIdPeriod, true);
                    // The passenger timeout is enabled without regard to pass mode, as on the
                    // other two channels.
                    labelSetValue(this.labelCanal5TimeoutIdPass, "Timeout Identificação Passageiro");
                    labelSetValue(this.labelCanal5TimeoutIdPassUnit, "segundos");
                    controlEnable(this.numericUpDownCanal5TimeoutIdPass, true);
                    break;
                // No selection or an unlisted index leaves channel 5's controls as they were.
                default:
                    break;
            }
        }
    }
}
