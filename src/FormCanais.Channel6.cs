/*
 * Reconfigures channel 6's tab on the channels form whenever its configuration combo box changes
 * selection; the designer wires this method to that combo box's SelectedIndexChanged event. Each
 * selected index decides which numeric fields, caption and unit labels, and check boxes are
 * usable, using the form's helpers labelSetValue, controlEnable, numericDecimalPlaces,
 * numericSetMax and numericSetMin. Fields that an option does not use stay on screen but are
 * disabled, and their caption and unit labels are emptied. The temperature minimum and maximum
 * pair is re-labelled and re-ranged for CO2 in ppm. Channel 6's list has six items, one more than
 * the other channels, so its indices after 3 differ from theirs.
 */
using System;

namespace sw_concentrador_1wire_setup_tool
{
    public partial class FormCanais : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs on every selection change, including one made from code. The combo box is a
        /// DropDownList, so SelectedIndex is either -1 or one of the six designer items.
        /// </summary>
        private void comboBoxCanal6Config_SelectedIndexChanged(
                System.Object sender,
                System.EventArgs e)
        {
            // Index order follows the designer list: 0 none, 1 temperature, 2 temperature and
            // humidity, 3 iButton reader, 4 CO2 sensor, 5 digital input.
            switch (this.comboBoxCanal6Config.SelectedIndex)
            {

                case 0: //Desabilitado
                // The digital input option shares the unconfigured branch, so nothing on the tab
                // is editable for it.
                case 5:
                    // Every branch sets decimal places before the limits, so switching back from
                    // CO2 (0 places) restores tenths for temperature.
                    numericDecimalPlaces(this.numericUpDownCanal6TempMax,
                        decimalPlaces: 1);
                    numericDecimalPlaces(this.numericUpDownCanal6TempMin,
                        decimalPlaces: 1);

                    // The -55..5000 range is the union of the temperature bounds (-55..125) and
                    // the CO2 bounds (400..5000). A leftover 20.5 °C or 1200 ppm therefore lies
                    // inside it, even though both fields end up disabled.
                    numericSetMax(this.numericUpDownCanal6TempMax, 5000m);
                    numericSetMin(this.numericUpDownCanal6TempMax, -55m);

                    numericSetMax(this.numericUpDownCanal6TempMin, 5000m);
                    numericSetMin(this.numericUpDownCanal6TempMin, -55m);

                    // Every editable control is disabled and every caption and unit label is
                    // emptied, so only the configuration combo box stays usable.
                    controlEnable(this.checkBoxCanal6HabModoPass, false);
                    controlEnable(this.checkBoxCanal6HabLeitPeriod, false);
                    controlEnable(this.checkBoxCanal6HabModoPass, false);

                    // The periodic-reading check box and the period field are disabled only in
                    // this branch; every other branch enables them.
                    this.labelSetValue(this.labelCanal6Period, "");
                    this.labelSetValue(this.labelCanal6PeriodUnit, "");
                    controlEnable(this.numericUpDownCanal6Period, false);

                    this.labelSetValue(this.labelCanal6TempMin, "");
                    this.labelSetValue(this.labelCanal6TempMinUnit, "");
                    controlEnable(this.numericUpDownCanal6TempMin, false);

                    this.labelSetValue(this.labelCanal6TempMax, "");
                    this.labelSetValue(this.labelCanal6TempMaxUnit, "");
                    controlEnable(this.numericUpDownCanal6TempMax, false);

                    // Humidity limits are cleared here and in branches 1, 3 and 4; only index 2
                    // enables them.
                    this.labelSetValue(this.labelCanal6UmidMax, "");
                    this.labelSetValue(this.labelCanal6UmidMaxUnit, "");
                    controlEnable(this.numericUpDownCanal6UmidMax, false);

                    this.labelSetValue(this.labelCanal6UmidMin, "");
                    this.labelSetValue(this.labelCanal6UmidMinUnit, "");
                    controlEnable(this.numericUpDownCanal6UmidMin, false);

                    // The four identification timeouts apply only to the iButton option (index 3);
                    // every other branch blanks and disables them.
                    this.labelSetValue(this.labelCanal6TimeoutIdLogin, "");
                    this.labelSetValue(this.labelCanal6TimeoutIdLoginUnit, "");
                    controlEnable(this.numericUpDownCanal6TimeoutIdLogin, false);
                    this.labelSetValue(this.labelCanal6TimeoutIdLogout, "");
                    this.labelSetValue(this.labelCanal6TimeoutIdLogoutUnit, "");
                    controlEnable(this.numericUpDownCanal6TimeoutIdLogout, false);
                    this.labelSetValue(this.labelCanal6TimeoutIdPeriod, "");
                    this.labelSetValue(this.labelCanal6TimeoutIdPeriodUnit, "");
                    controlEnable(this.numericUpDownCanal6TimeoutIdPeriod, false);
                    this.labelSetValue(this.labelCanal6TimeoutIdPass, "");
                    this.labelSetValue(this.labelCanal6TimeoutIdPassUnit, "");
                    controlEnable(this.numericUpDownCanal6TimeoutIdPass, false);
                    break;

                // Temperature only: limits of -55..125 in tenths of a degree; humidity, passenger
                // mode and identification fields are disabled.
                case 1: // DS18B20
                    numericDecimalPlaces(this.numericUpDownCanal6TempMax,
                        decimalPlaces: 1);
                    numericDecimalPlaces(this.numericUpDownCanal6TempMin,
                        decimalPlaces: 1);

                    // If the previous choice was CO2, this narrows both fields from 400..5000 back
                    // to -55..125.
                    numericSetMax(this.numericUpDownCanal6TempMax, 125m);
                    numericSetMin(this.numericUpDownCanal6TempMax, -55m);

                    numericSetMax(this.numericUpDownCanal6TempMin, 125m);
                    numericSetMin(this.numericUpDownCanal6TempMin, -55m);

                    controlEnable(this.checkBoxCanal6HabModoPass, false);
                    this.labelSetValue(this.labelCanal6TimeoutIdLogin, "");
                    this.labelSetValue(this.labelCanal6TimeoutIdLoginUnit, "");
                    controlEnable(this.numericUpDownCanal6TimeoutIdLogin, false);
                    this.labelSetValue(this.labelCanal6TimeoutIdLogout, "");
                    this.labelSetValue(this.labelCanal6TimeoutIdLogoutUnit, "");
                    controlEnable(this.numericUpDownCanal6TimeoutIdLogout, false);
                    this.labelSetValue(this.labelCanal6TimeoutIdPeriod, "");
                    this.labelSetValue(this.labelCanal6TimeoutIdPeriodUnit, "");
                    controlEnable(this.numericUpDownCanal6TimeoutIdPeriod, false);
                    this.labelSetValue(this.labelCanal6TimeoutIdPass, "");
                    this.labelSetValue(this.labelCanal6TimeoutIdPassUnit, "");
                    controlEnable(this.numericUpDownCanal6TimeoutIdPass, false);
                    this.labelSetValue(this.labelCanal6UmidMax, "");
                    this.labelSetValue(this.labelCanal6UmidMaxUnit, "");
                    controlEnable(this.numericUpDownCanal6UmidMax, false);
                    this.labelSetValue(this.labelCanal6UmidMin, "");
                    this.labelSetValue(this.labelCanal6UmidMinUnit, "");
                    controlEnable(this.numericUpDownCanal6UmidMin, false);

                    // Periodic reading, the period and both temperature limits become editable.
                    controlEnable(this.checkBoxCanal6HabLeitPeriod, true);
                    this.labelSetValue(this.labelCanal6TempMax, "Temperatura Máxima");
                    this.labelSetValue(this.labelCanal6TempMaxUnit, "°C");
                    controlEnable(this.numericUpDownCanal6TempMax, true);
                    this.labelSetValue(this.labelCanal6TempMin, "Temperatura Mínima");
                    this.labelSetValue(this.labelCanal6TempMinUnit, "°C");
                    controlEnable(this.numericUpDownCanal6TempMin, true);
                    // The period is entered in seconds; the designer caps the period field at
                    // 65535.
                    this.labelSetValue(this.labelCanal6Period, "Período");
                    this.labelSetValue(this.labelCanal6PeriodUnit, "segundos");
                    controlEnable(this.numericUpDownCanal6Period, true);
                    break;

                // Same temperature bounds as index 1, plus both humidity limits enabled with a %
                // unit.
                case 2: // HIH6130
                    numericDecimalPlaces(this.numericUpDownCanal6TempMax,
                        decimalPlaces: 1);
                    numericDecimalPlaces(this.numericUpDownCanal6TempMin,
                        decimalPlaces: 1);

                    numericSetMax(this.numericUpDownCanal6TempMax, 125m);
                    numericSetMin(this.numericUpDownCanal6TempMax, -55m);

                    numericSetMax(this.numericUpDownCanal6TempMin, 125m);
                    numericSetMin(this.numericUpDownCanal6TempMin, -55m);

                    // Passenger mode is disabled in every branch except the iButton one.
                    controlEnable(this.checkBoxCanal6HabModoPass, false);
                    this.labelSetValue(this.labelCanal6TimeoutIdLogin, "");
                    this.labelSetValue(this.labelCanal6TimeoutIdLoginUnit, "");
                    controlEnable(this.numericUpDownCanal6TimeoutIdLogin, false);
                    this.labelSetValue(this.labelCanal6TimeoutIdLogout, "");
                    this.labelSetValue(this.labelCanal6TimeoutIdLogoutUnit, "");
                    controlEnable(this.numericUpDownCanal6TimeoutIdLogout, false);
                    this.labelSetValue(this.labelCanal6TimeoutIdPeriod, "");
                    this.labelSetValue(this.labelCanal6TimeoutIdPeriodUnit, "");
                    controlEnable(this.numericUpDownCanal6TimeoutIdPeriod, false);
                    this.labelSetValue(this.labelCanal6TimeoutIdPass, "");
                    this.labelSetValue(this.labelCanal6TimeoutIdPassUnit, "");
                    controlEnable(this.numericUpDownCanal6TimeoutIdPass, false);

                    controlEnable(this.checkBoxCanal6HabLeitPeriod, true);
                    this.labelSetValue(this.labelCanal6Period, "Período");
                    this.labelSetValue(this.labelCanal6PeriodUnit, "segundos");
                    controlEnable(this.numericUpDownCanal6Period, true);
                    this.labelSetValue(this.labelCanal6TempMin, "Temperatura Mínima");
                    this.labelSetValue(this.labelCanal6TempMinUnit, "°C");
                    controlEnable(this.numericUpDownCanal6TempMin, true);
                    this.labelSetValue(this.labelCanal6TempMax, "Temperatura Máxima");
                    this.labelSetValue(this.labelCanal6TempMaxUnit, "°C");
                    controlEnable(this.numericUpDownCanal6TempMax, true);
                    // These "relative humidity" captions replace the designer's shorter humidity
                    // captions while this option is selected.
                    this.labelSetValue(this.labelCanal6UmidMax, "Umidade Relativa Máx");
                    this.labelSetValue(this.labelCanal6UmidMaxUnit, "%");
                    controlEnable(this.numericUpDownCanal6UmidMax, true);
                    this.labelSetValue(this.labelCanal6UmidMin, "Umidade Relativa Mín");
                    this.labelSetValue(this.labelCanal6UmidMinUnit, "%");
                    controlEnable(this.numericUpDownCanal6UmidMin, true);
                    break;

                // iButton reader: temperature and humidity limits are disabled. This is the only
                // branch that enables passenger mode and the identification timeouts.
                case 3: // iButton
                    numericDecimalPlaces(this.numericUpDownCanal6TempMax,
                        decimalPlaces: 1);
                    numericDecimalPlaces(this.numericUpDownCanal6TempMin,
                        decimalPlaces: 1);

                    // The bounds are widened to -55..5000, as in the unconfigured branch, even
                    // though both temperature fields are then disabled.
                    numericSetMax(this.numericUpDownCanal6TempMax, 5000m);
                    numericSetMin(this.numericUpDownCanal6TempMax, -55m);

                    numericSetMax(this.numericUpDownCanal6TempMin, 5000m);
                    numericSetMin(this.numericUpDownCanal6TempMin, -55m);

                    this.labelSetValue(this.labelCanal6TempMin, "");
                    this.labelSetValue(this.labelCanal6TempMinUnit, "");
                    controlEnable(this.numericUpDownCanal6TempMin, false);
                    this.labelSetValue(this.labelCanal6TempMax, "");
                    this.labelSetValue(this.labelCanal6TempMaxUnit, "");
                    controlEnable(this.numericUpDownCanal6TempMax, false);
                    this.labelSetValue(this.labelCanal6UmidMax, "");
                    this.labelSetValue(this.labelCanal6UmidMaxUnit, "");
                    controlEnable(this.numericUpDownCanal6UmidMax, false);
                    this.labelSetValue(this.labelCanal6UmidMin, "");
                    this.labelSetValue(this.labelCanal6UmidMinUnit, "");
                    controlEnable(this.numericUpDownCanal6UmidMin, false);

                    // Periodic reading stays available alongside the identification settings.
                    controlEnable(this.checkBoxCanal6HabLeitPeriod, true);
                    controlEnable(this.checkBoxCanal6HabModoPass, true);
                    this.labelSetValue(this.labelCanal6Period, "Período");
                    this.labelSetValue(this.labelCanal6PeriodUnit, "segundos");
                    controlEnable(this.numericUpDownCanal6Period, true);
                    // Each timeout gets a caption and a seconds unit; the designer limits these
                    // fields to 0..65535.
                    this.labelSetValue(this.labelCanal6TimeoutIdLogin, "Timeout Identificação Login");
                    this.labelSetValue(this.labelCanal6TimeoutIdLoginUnit, "segundos");
                    controlEnable(this.numericUpDownCanal6TimeoutIdLogin, true);
                    this.labelSetValue(this.labelCanal6TimeoutIdLogout, "Timeout Identificação Logout");
                    this.labelSetValue(this.labelCanal6TimeoutIdLogoutUnit, "segundos");
                    controlEnable(this.numericUpDownCanal6TimeoutIdLogout, true);
                    this.labelSetValue(this.labelCanal6TimeoutIdPeriod, "Timeout Identificação Periódica");
                    this.labelSetValue(this.labelCanal6TimeoutIdPeriodUnit, "segundos");
                    controlEnable(this.numericUpDownCanal6TimeoutIdPeriod, true);
                    this.labelSetValue(this.labelCanal6TimeoutIdPass, "Timeout Identificação Passageiro");
                    this.labelSetValue(this.labelCanal6TimeoutIdPassUnit, "segundos");
                    controlEnable(this.numericUpDownCanal6TimeoutIdPass, true);
                    break;

                // CO2 sensor: the temperature minimum and maximum controls are reused as CO2
                // concentration limits.
                case 4: // CO2
                    // Zero decimal places make the limits whole ppm values, for example 1000
                    // rather than 1000.0.
                    numericDecimalPlaces(this.numericUpDownCanal6TempMax,
                        decimalPlaces: 0);
                    numericDecimalPlaces(this.numericUpDownCanal6TempMin,
                        decimalPlaces: 0);

                    // The maximum goes to 5000 before the minimum goes to 400, so the requested
                    // minimum never exceeds the current ceiling. Coming from index 1, the maximum
                    // first moves from 125 to 5000, then the minimum from -55 to 400.
                    numericSetMax(this.numericUpDownCanal6TempMax, 5000m);
                    numericSetMin(this.numericUpDownCanal6TempMax, 400m);

                    numericSetMax(this.numericUpDownCanal6TempMin, 5000m);
                    numericSetMin(this.numericUpDownCanal6TempMin, 400m);

                    controlEnable(this.checkBoxCanal6HabModoPass, false);
                    this.labelSetValue(this.labelCanal6TimeoutIdLogin, "");
                    this.labelSetValue(this.labelCanal6TimeoutIdLoginUnit, "");
                    controlEnable(this.numericUpDownCanal6TimeoutIdLogin, false);
                    this.labelSetValue(this.labelCanal6TimeoutIdLogout, "");
                    this.labelSetValue(this.labelCanal6TimeoutIdLogoutUnit, "");
                    controlEnable(this.numericUpDownCanal6TimeoutIdLogout, false);
                    this.labelSetValue(this.labelCanal6TimeoutIdPeriod, "");
                    this.labelSetValue(this.labelCanal6TimeoutIdPeriodUnit, "");
                    controlEnable(this.numericUpDownCanal6TimeoutIdPeriod, false);
                    this.labelSetValue(this.labelCanal6TimeoutIdPass, "");
                    this.labelSetValue(this.labelCanal6TimeoutIdPassUnit, "");
                    controlEnable(this.numericUpDownCanal6TimeoutIdPass, false);
                    this.labelSetValue(this.labelCanal6UmidMax, "");
                    this.labelSetValue(this.labelCanal6UmidMaxUnit, "");
                    controlEnable(this.numericUpDownCanal6UmidMax, false);
                    this.labelSetValue(this.labelCanal6UmidMin, "");
                    this.labelSetValue(this.labelCanal6UmidMinUnit, "");
                    controlEnable(this.numericUpDownCanal6UmidMin, false);

                    controlEnable(this.checkBoxCanal6HabLeitPeriod, true);
                    this.labelSetValue(this.labelCanal6Period, "Período");
                    this.labelSetValue(this.labelCanal6PeriodUnit, "segundos");
                    controlEnable(this.numericUpDownCanal6Period, true);
                    // Only captions and units change. numericUpDownCanal6TempMin and
                    // numericUpDownCanal6TempMax hold ppm values while this option is selected,
                    // despite their names.
                    this.labelSetValue(this.labelCanal6TempMin, "Concentração CO2 Mín");
                    this.labelSetValue(this.labelCanal6TempMinUnit, "ppm");
                    controlEnable(this.numericUpDownCanal6TempMin, true);
                    this.labelSetValue(this.labelCanal6TempMax, "Concentração CO2 Máx");
                    this.labelSetValue(this.labelCanal6TempMaxUnit, "ppm");
                    controlEnable(this.numericUpDownCanal6TempMax, true);
                    break;
                // Any other index, including -1 when the selection is cleared, leaves every
                // control as it was.
                default:
                    break;
            }
        }
    }
}
