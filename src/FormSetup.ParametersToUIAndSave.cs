/*
 * Moves the device configuration between the setup UI and an INI file. WriteParametersToUI copies
 * a Parameters object into the main form and into the output and channel sub-forms. saveConfig
 * reads the controls back through ReadConfigFromUI, fills an IniData with two sections and writes
 * it to a file the user picks. Both paths share the sub-form instances formSaida, formCanais and
 * formEvtAct, which the button handlers at the end open modally, so the loaded values are the ones
 * the user sees and edits there. Most control writes go through helpers such as comboBoxIndex,
 * numericUpDownValue and checkBoxState rather than setting control properties directly.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;
using System.Timers;
using CsvHelper;
using IniParser;
using IniParser.Model;

namespace sw_concentrador_1wire_setup_tool
{
    public partial class FormSetup : Form
    {
        //Método para escrita dos parâmetros lidos do arquivo .ini para os campos da UI
        public void WriteParametersToUI(ref Parameters parameters)
        {
            //Carrega os parâmetros da UI
            comboBoxIndex(comboBoxBaudSelect, parameters.baudrate);
            // parameters is taken by ref, but this method only reads it and never assigns to it,
            // so the caller's object comes back unchanged. ignOnDeb and ignOffDeb are passed as
            // stored, with no offset or scaling; saidaModo below is the one value in this method
            // that is shifted.
            numericUpDownValue(numericUpDownIgnDebON, parameters.ignOnDeb);
            numericUpDownValue(numericUpDownIgnDebOFF, parameters.ignOffDeb);

            //Bloco das saidas
            comboBoxIndex(formSaida.comboBoxSaidaModo, parameters.saidaModo - 1);
            // saidaModo was lowered by one on the line above, because the stored mode sits one
            // above the combo index: saidaModo 1 selects index 0, and saidaModo 3 selects index 2.
            // For saidaIniciarHab only 1 ticks the box. Both 0 and any other value fall into the
            // shared default branch and untick it, so the box always ends in a known state.
            switch (parameters.saidaIniciarHab)
            {
                case 1:
                    checkBoxState(formSaida.checkBoxSaidaIniciarHab, CheckState.Checked);
                    break;
                case 0:
                default:
                    checkBoxState(formSaida.checkBoxSaidaIniciarHab, CheckState.Unchecked);
                    break;
            }
            // saidaPeriodPWM, saidaDutyCicle and saidaBloqPeriod are copied unchanged. Unlike the
            // channel 6 temperature fields further down, this method sets no Minimum or Maximum
            // for them.
            numericUpDownValue(formSaida.numericUpDownSaidaPeriodPWM, parameters.saidaPeriodPWM);
            numericUpDownValue(formSaida.numericUpDownSaidaDutyON, parameters.saidaDutyCicle);
            numericUpDownValue(formSaida.numericUpDownSaidaPeriodBloq, parameters.saidaBloqPeriod);

            //Bloco dos canais
            if (parameters.canal0Config == 5)
            {
                // A stored canal0Config of 5 is shown as combo index 4. Every other value is used
                // directly as the index, so a 2 selects index 2 and a stored 4 also selects index
                // 4. After loading, stored values 4 and 5 therefore leave this combo in the same
                // state.
                comboBoxIndex(formCanais.comboBoxCanal0Config, 4);
            }
            else
            {
                // Any value other than 5 is handed to comboBoxIndex as is, including a negative or
                // too-large one. How such an index is treated is up to that helper; nothing here
                // checks it.
                comboBoxIndex(formCanais.comboBoxCanal0Config, parameters.canal0Config);
            }
            // canal0HabLeitPeriod follows the same rule as saidaIniciarHab: only 1 checks the box,
            // and 0 or any other value unchecks it through the default branch.
            switch (parameters.canal0HabLeitPeriod)
            {
                case 1:
                    checkBoxState(formCanais.checkBoxCanal0HabLeitPeriod, CheckState.Checked);
                    break;
                case 0:
                default:
                    checkBoxState(formCanais.checkBoxCanal0HabLeitPeriod, CheckState.Unchecked);
                    break;
            }
            // Channel 0's period, temperature and humidity limits and its login, logout and
            // periodic timeouts are copied without conversion. Channels 0 to 5 get no range
            // changes in this method; only channel 6 does.
            numericUpDownValue(formCanais.numericUpDownCanal0Period, parameters.canal0Period);
            numericUpDownValue(formCanais.numericUpDownCanal0TempMax, parameters.canal0TempMax);
            numericUpDownValue(formCanais.numericUpDownCanal0TempMin, parameters.canal0TempMin);
            numericUpDownValue(formCanais.numericUpDownCanal0UmidMax, parameters.canal0UmidMax);
            numericUpDownValue(formCanais.numericUpDownCanal0UmidMin, parameters.canal0UmidMin);
            numericUpDownValue(formCanais.numericUpDownCanal0TimeoutIdLogin, parameters.canal0TimeoutLogin);
            numericUpDownValue(formCanais.numericUpDownCanal0TimeoutIdLogout, parameters.canal0TimeoutLogout);
            numericUpDownValue(formCanais.numericUpDownCanal0TimeoutIdPeriod, parameters.canal0TimeoutPeriodic);
            // Unlike the other flags, this switch has no default branch. 0 unchecks and 1 checks,
            // but any other value of canal0HabModPass leaves the box as it was, which may be the
            // state from an earlier load or from the user.
            switch (parameters.canal0HabModPass)
            {
                case 0:
                    checkBoxState(formCanais.checkBoxCanal0HabModoPass, CheckState.Unchecked);
                    break;
                case 1:
                    checkBoxState(formCanais.checkBoxCanal0HabModoPass, CheckState.Checked);
                    break;
            }
            // canal0TimeoutPass is written after the pass-mode box and closes the channel 0 block.
            // Channels 1 to 5 repeat the same steps in the same order, each with its own fields.
            numericUpDownValue(formCanais.numericUpDownCanal0TimeoutIdPass, parameters.canal0TimeoutPass);

            // Channel 1 uses the same mapping as channel 0: a stored 5 becomes index 4, and any
            // other canal1Config value is used as the index directly.
            if (parameters.canal1Config == 5)
            {
                comboBoxIndex(formCanais.comboBoxCanal1Config, 4);
            }
            else
            {
                comboBoxIndex(formCanais.comboBoxCanal1Config, parameters.canal1Config);
            }
            // Only 1 checks the periodic-read box for channel 1; every other value, 0 included,
            // unchecks it.
            switch (parameters.canal1HabLeitPeriod)
            {
                case 1:
                    checkBoxState(formCanais.checkBoxCanal1HabLeitPeriod, CheckState.Checked);
                    break;
                case 0:
                default:
                    checkBoxState(formCanais.checkBoxCanal1HabLeitPeriod, CheckState.Unchecked);
                    break;
            }
            numericUpDownValue(formCanais.numericUpDownCanal1Period, parameters.canal1Period);
            numericUpDownValue(formCanais.numericUpDownCanal1TempMax, parameters.canal1TempMax);
            numericUpDownValue(formCanais.numericUpDownCanal1TempMin, parameters.canal1TempMin);
            numericUpDownValue(formCanais.numericUpDownCanal1UmidMax, parameters.canal1UmidMax);
            numericUpDownValue(formCanais.numericUpDownCanal1UmidMin, parameters.canal1UmidMin);
            numericUpDownValue(formCanais.numericUpDownCanal1TimeoutIdLogin, parameters.canal1TimeoutLogin);
            numericUpDownValue(formCanais.numericUpDownCanal1TimeoutIdLogout, parameters.canal1TimeoutLogout);
            numericUpDownValue(formCanais.numericUpDownCanal1TimeoutIdPeriod, parameters.canal1TimeoutPeriodic);
            // As on channel 0, a canal1HabModPass value other than 0 or 1 matches no case and
            // leaves the check box untouched.
            switch (parameters.canal1HabModPass)
            {
                case 0:
                    checkBoxState(formCanais.checkBoxCanal1HabModoPass, CheckState.Unchecked);
                    break;
                case 1:
                    checkBoxState(formCanais.checkBoxCanal1HabModoPass, CheckState.Checked);
                    break;
            }
            numericUpDownValue(formCanais.numericUpDownCanal1TimeoutIdPass, parameters.canal1TimeoutPass);

            // Channel 2 applies the same 5-to-4 remap, so a stored canal2Config of 5 and one of 4
            // both end at index 4.
            if (parameters.canal2Config == 5)
            {
                comboBoxIndex(formCanais.comboBoxCanal2Config, 4);
            }
            else
            {
                comboBoxIndex(formCanais.comboBoxCanal2Config, parameters.canal2Config);
            }
            // canal2HabLeitPeriod values such as 2 or -1 reach the default branch and leave the
            // box unchecked.
            switch (parameters.canal2HabLeitPeriod)
            {
                case 1:
                    checkBoxState(formCanais.checkBoxCanal2HabLeitPeriod, CheckState.Checked);
                    break;
                case 0:
                default:
                    checkBoxState(formCanais.checkBoxCanal2HabLeitPeriod, CheckState.Unchecked);
                    break;
            }
            // The channel 2 numeric values are passed straight through; any clamping or rejection
            // of out-of-range numbers is left to numericUpDownValue.
            numericUpDownValue(formCanais.numericUpDownCanal2Period, parameters.canal2Period);
            numericUpDownValue(formCanais.numericUpDownCanal2TempMax, parameters.canal2TempMax);
            numericUpDownValue(formCanais.numericUpDownCanal2TempMin, parameters.canal2TempMin);
            numericUpDownValue(formCanais.numericUpDownCanal2UmidMax, parameters.canal2UmidMax);
            numericUpDownValue(formCanais.numericUpDownCanal2UmidMin, parameters.canal2UmidMin);
            numericUpDownValue(formCanais.numericUpDownCanal2TimeoutIdLogin, parameters.canal2TimeoutLogin);
            numericUpDownValue(formCanais.numericUpDownCanal2TimeoutIdLogout, parameters.canal2TimeoutLogout);
            numericUpDownValue(formCanais.numericUpDownCanal2TimeoutIdPeriod, parameters.canal2TimeoutPeriodic);
            // Channel 2's pass-mode switch has only the 0 and 1 cases, so other stored values do
            // not change the box.
            switch (parameters.canal2HabModPass)
            {
                case 0:
                    checkBoxState(formCanais.checkBoxCanal2HabModoPass, CheckState.Unchecked);
                    break;
                case 1:
                    checkBoxState(formCanais.checkBoxCanal2HabModoPass, CheckState.Checked);
                    break;
            }
            numericUpDownValue(formCanais.numericUpDownCanal2TimeoutIdPass, parameters.canal2TimeoutPass);

            // Channel 3: a stored 5 is shown at index 4, and other values are used as stored.
            if (parameters.canal3Config == 5)
            {
                comboBoxIndex(formCanais.comboBoxCanal3Config, 4);
            }
            else
            {
                comboBoxIndex(formCanais.comboBoxCanal3Config, parameters.canal3Config);
            }
            // For canal3HabLeitPeriod, 1 means checked, and every other value means unchecked.
            switch (parameters.canal3HabLeitPeriod)
            {
                case 1:
                    checkBoxState(formCanais.checkBoxCanal3HabLeitPeriod, CheckState.Checked);
                    break;
                case 0:
                default:
                    checkBoxState(formCanais.checkBoxCanal3HabLeitPeriod, CheckState.Unchecked);
                    break;
            }
            numericUpDownValue(formCanais.numericUpDownCanal3Period, parameters.canal3Period);
            numericUpDownValue(formCanais.numericUpDownCanal3TempMax, parameters.canal3TempMax);
            numericUpDownValue(formCanais.numericUpDownCanal3TempMin, parameters.canal3TempMin);
            numericUpDownValue(formCanais.numericUpDownCanal3UmidMax, parameters.canal3UmidMax);
            numericUpDownValue(formCanais.numericUpDownCanal3UmidMin, parameters.canal3UmidMin);
            numericUpDownValue(formCanais.numericUpDownCanal3TimeoutIdLogin, parameters.canal3TimeoutLogin);
            numericUpDownValue(formCanais.numericUpDownCanal3TimeoutIdLogout, parameters.canal3TimeoutLogout);
            numericUpDownValue(formCanais.numericUpDownCanal3TimeoutIdPeriod, parameters.canal3TimeoutPeriodic);
            // canal3HabModPass values outside 0 and 1 keep the check box's current state.
            switch (parameters.canal3HabModPass)
            {
                case 0:
                    checkBoxState(formCanais.checkBoxCanal3HabModoPass, CheckState.Unchecked);
                    break;
                case 1:
                    checkBoxState(formCanais.checkBoxCanal3HabModoPass, CheckState.Checked);
                    break;
            }
            numericUpDownValue(formCanais.numericUpDownCanal3TimeoutIdPass, parameters.canal3TimeoutPass);

            // Channel 4 repeats the remap: canal4Config 5 goes to index 4, while 0 to 4 go to the
            // same index.
            if (parameters.canal4Config == 5)
            {
                comboBoxIndex(formCanais.comboBoxCanal4Config, 4);
            }
            else
            {
                comboBoxIndex(formCanais.comboBoxCanal4Config, parameters.canal4Config);
            }
            // Channel 4's periodic-read box is checked only for a stored 1.
            switch (parameters.canal4HabLeitPeriod)
            {
                case 1:
                    checkBoxState(formCanais.checkBoxCanal4HabLeitPeriod, CheckState.Checked);
                    break;
                case 0:
                default:
                    checkBoxState(formCanais.checkBoxCanal4HabLeitPeriod, CheckState.Unchecked);
                    break;
            }
            numericUpDownValue(formCanais.numericUpDownCanal4Period, parameters.canal4Period);
            numericUpDownValue(formCanais.numericUpDownCanal4TempMax, parameters.canal4TempMax);
            numericUpDownValue(formCanais.numericUpDownCanal4TempMin, parameters.canal4TempMin);
            numericUpDownValue(formCanais.numericUpDownCanal4UmidMax, parameters.canal4UmidMax);
            numericUpDownValue(formCanais.numericUpDownCanal4UmidMin, parameters.canal4UmidMin);
            numericUpDownValue(formCanais.numericUpDownCanal4TimeoutIdLogin, parameters.canal4TimeoutLogin);
            numericUpDownValue(formCanais.numericUpDownCanal4TimeoutIdLogout, parameters.canal4TimeoutLogout);
            numericUpDownValue(formCanais.numericUpDownCanal4TimeoutIdPeriod, parameters.canal4TimeoutPeriodic);
            // As on the earlier channels, only 0 and 1 change channel 4's pass-mode box.
            switch (parameters.canal4HabModPass)
            {
                case 0:
                    checkBoxState(formCanais.checkBoxCanal4HabModoPass, CheckState.Unchecked);
                    break;
                case 1:
                    checkBoxState(formCanais.checkBoxCanal4HabModoPass, CheckState.Checked);
                    break;
            }
            numericUpDownValue(formCanais.numericUpDownCanal4TimeoutIdPass, parameters.canal4TimeoutPass);

            // Channel 5 is the last channel with the 5-to-4 remap; channel 6 below uses its value
            // directly.
            if (parameters.canal5Config == 5)
            {
                comboBoxIndex(formCanais.comboBoxCanal5Config, 4);
            }
            else
            {
                comboBoxIndex(formCanais.comboBoxCanal5Config, parameters.canal5Config);
            }
            // A canal5HabLeitPeriod of 1 checks the box; the default branch unchecks it for every
            // other value.
            switch (parameters.canal5HabLeitPeriod)
            {
                case 1:
                    checkBoxState(formCanais.checkBoxCanal5HabLeitPeriod, CheckState.Checked);
                    break;
                case 0:
                default:
                    checkBoxState(formCanais.checkBoxCanal5HabLeitPeriod, CheckState.Unchecked);
                    break;
            }
            numericUpDownValue(formCanais.numericUpDownCanal5Period, parameters.canal5Period);
            numericUpDownValue(formCanais.numericUpDownCanal5TempMax, parameters.canal5TempMax);
            numericUpDownValue(formCanais.numericUpDownCanal5TempMin, parameters.canal5TempMin);
            numericUpDownValue(formCanais.numericUpDownCanal5UmidMax, parameters.canal5UmidMax);
            numericUpDownValue(formCanais.numericUpDownCanal5UmidMin, parameters.canal5UmidMin);
            numericUpDownValue(formCanais.numericUpDownCanal5TimeoutIdLogin, parameters.canal5TimeoutLogin);
            numericUpDownValue(formCanais.numericUpDownCanal5TimeoutIdLogout, parameters.canal5TimeoutLogout);
            numericUpDownValue(formCanais.numericUpDownCanal5TimeoutIdPeriod, parameters.canal5TimeoutPeriodic);
            // A canal5HabModPass other than 0 or 1 leaves channel 5's pass-mode box unchanged.
            switch (parameters.canal5HabModPass)
            {
                case 0:
                    checkBoxState(formCanais.checkBoxCanal5HabModoPass, CheckState.Unchecked);
                    break;
                case 1:
                    checkBoxState(formCanais.checkBoxCanal5HabModoPass, CheckState.Checked);
                    break;
            }
            numericUpDownValue(formCanais.numericUpDownCanal5TimeoutIdPass, parameters.canal5TimeoutPass);

            // Channel 6 has no remap. canal6Config is used directly as the combo index, so a
            // stored 5 is passed as index 5 here, while on channels 0 to 5 it would become index
            // 4.
            comboBoxIndex(formCanais.comboBoxCanal6Config, parameters.canal6Config);

            // Channel 6 uses the same periodic-read rule: only 1 checks the box.
            switch (parameters.canal6HabLeitPeriod)
            {
                case 1:
                    checkBoxState(formCanais.checkBoxCanal6HabLeitPeriod, CheckState.Checked);
                    break;
                case 0:
                default:
                    checkBoxState(formCanais.checkBoxCanal6HabLeitPeriod, CheckState.Unchecked);
                    break;
            }
            numericUpDownValue(formCanais.numericUpDownCanal6Period, parameters.canal6Period);

            // This test reads SelectedIndex back from the combo instead of testing canal6Config,
            // so it must stay after the comboBoxIndex call above. Index 4 gives both temperature
            // fields a range of 400 to 5000. Any other index, including -1 when nothing is
            // selected, gives -55 to 125. For example, a stored canal6Config of 4 selects the wide
            // range, and a stored 0 selects the narrow one.
            if (formCanais.comboBoxCanal6Config.SelectedIndex == 4)
            {
                // The upper limit is set before the lower one for each field. When switching from
                // the -55 to 125 range, this means 5000 is already the upper bound by the time 400
                // becomes the lower bound.
                numericSetMax(formCanais.numericUpDownCanal6TempMax, 5000);
                numericSetMin(formCanais.numericUpDownCanal6TempMax, 400);
                numericSetMax(formCanais.numericUpDownCanal6TempMin, 5000);
                numericSetMin(formCanais.numericUpDownCanal6TempMin, 400);
            }
            else
            {
                // Going back to the narrow range, the order is again maximum before minimum: 125
                // is set first, then -55.
                numericSetMax(formCanais.numericUpDownCanal6TempMax, 125);
                numericSetMin(formCanais.numericUpDownCanal6TempMax, -55);
                numericSetMax(formCanais.numericUpDownCanal6TempMin, 125);
                numericSetMin(formCanais.numericUpDownCanal6TempMin, -55);
            }

            // The limits are set before these writes, so canal6TempMax and canal6TempMin are
            // written against the range just chosen rather than the one left by an earlier load.
            // The humidity and timeout fields of channel 6 get no range change here.
            numericUpDownValue(formCanais.numericUpDownCanal6TempMax, parameters.canal6TempMax);
            numericUpDownValue(formCanais.numericUpDownCanal6TempMin, parameters.canal6TempMin);
            numericUpDownValue(formCanais.numericUpDownCanal6UmidMax, parameters.canal6UmidMax);
            numericUpDownValue(formCanais.numericUpDownCanal6UmidMin, parameters.canal6UmidMin);
            numericUpDownValue(formCanais.numericUpDownCanal6TimeoutIdLogin, parameters.canal6TimeoutLogin);
            numericUpDownValue(formCanais.numericUpDownCanal6TimeoutIdLogout, parameters.canal6TimeoutLogout);
            numericUpDownValue(formCanais.numericUpDownCanal6TimeoutIdPeriod, parameters.canal6TimeoutPeriodic);
            // As on the other channels, a canal6HabModPass value other than 0 or 1 leaves the
            // check box as it was.
            switch (parameters.canal6HabModPass)
            {
                case 0:
                    checkBoxState(formCanais.checkBoxCanal6HabModoPass, CheckState.Unchecked);
                    break;
                case 1:
                    checkBoxState(formCanais.checkBoxCanal6HabModoPass, CheckState.Checked);
                    break;
            }
            // canal6TimeoutPass is the last value loaded. Nothing in this method touches
            // formEvtAct, so the event table is not filled from parameters.
            numericUpDownValue(formCanais.numericUpDownCanal6TimeoutIdPass, parameters.canal6TimeoutPass);
        }

        //Método para salvar as configurações selecionadas pela UI em arquivo .ini
        private bool saveConfig()
        {
            // The whole save runs inside one try: building the INI data, reading the UI, filling
            // the values, the dialog and the file write. Any exception becomes a plain false with
            // no message. A cancelled dialog also returns false, so the caller sees the same
            // result for both cases.
            try
            {
                //Define os campos do arquivo
                IniData data = new IniData();
                // The PARAMETROS section is declared with its keys added empty;
                // WriteParametersToFile fills in their values later. Besides the ignition, output
                // and per-channel keys, it declares protocolo, which WriteParametersToUI does not
                // load into any control.
                data.Sections.AddSection("PARAMETROS");
                data["PARAMETROS"].AddKey("baudRate");
                data["PARAMETROS"].AddKey("protocolo");
                data["PARAMETROS"].AddKey("ignOnDeb");
                data["PARAMETROS"].AddKey("ignOffDeb");
                data["PARAMETROS"].AddKey("saidaModo");
                data["PARAMETROS"].AddKey("saidaIniciarHab");
                data["PARAMETROS"].AddKey("saidaPeriodPWM");
                data["PARAMETROS"].AddKey("saidaDutyCicle");
                data["PARAMETROS"].AddKey("saidaBloqPeriod");
                // Each channel from 0 to 6 gets the same twelve keys, listed in alphabetical order
                // rather than in the order WriteParametersToUI reads the matching fields.
                data["PARAMETROS"].AddKey("canal0Config");
                data["PARAMETROS"].AddKey("canal0HabLeitPeriod");
                data["PARAMETROS"].AddKey("canal0HabModPass");
                data["PARAMETROS"].AddKey("canal0Period");
                data["PARAMETROS"].AddKey("canal0TempMax");
                data["PARAMETROS"].AddKey("canal0TempMin");
                data["PARAMETROS"].AddKey("canal0TimeoutLogin");
                data["PARAMETROS"].AddKey("canal0TimeoutLogout");
                data["PARAMETROS"].AddKey("canal0TimeoutPass");
                data["PARAMETROS"].AddKey("canal0TimeoutPeriodic");
                data["PARAMETROS"].AddKey("canal0UmidMax");
                data["PARAMETROS"].AddKey("canal0UmidMin");
                data["PARAMETROS"].AddKey("canal1Config");
                data["PARAMETROS"].AddKey("canal1HabLeitPeriod");
                data["PARAMETROS"].AddKey("canal1HabModPass");
                data["PARAMETROS"].AddKey("canal1Period");
                data["PARAMETROS"].AddKey("canal1TempMax");
                data["PARAMETROS"].AddKey("canal1TempMin");
                data["PARAMETROS"].AddKey("canal1TimeoutLogin");
                data["PARAMETROS"].AddKey("canal1TimeoutLogout");
                data["PARAMETROS"].AddKey("canal1TimeoutPass");
                data["PARAMETROS"].AddKey("canal1TimeoutPeriodic");
                data["PARAMETROS"].AddKey("canal1UmidMax");
                data["PARAMETROS"].AddKey("canal1UmidMin");
                data["PARAMETROS"].AddKey("canal2Config");
                data["PARAMETROS"].AddKey("canal2HabLeitPeriod");
                data["PARAMETROS"].AddKey("canal2HabModPass");
                data["PARAMETROS"].AddKey("canal2Period");
                data["PARAMETROS"].AddKey("canal2TempMax");
                data["PARAMETROS"].AddKey("canal2TempMin");
                data["PARAMETROS"].AddKey("canal2TimeoutLogin");
                data["PARAMETROS"].AddKey("canal2TimeoutLogout");
                data["PARAMETROS"].AddKey("canal2TimeoutPass");
                data["PARAMETROS"].AddKey("canal2TimeoutPeriodic");
                data["PARAMETROS"].AddKey("canal2UmidMax");
                data["PARAMETROS"].AddKey("canal2UmidMin");
                data["PARAMETROS"].AddKey("canal3Config");
                data["PARAMETROS"].AddKey("canal3HabLeitPeriod");
                data["PARAMETROS"].AddKey("canal3HabModPass");
                data["PARAMETROS"].AddKey("canal3Period");
                data["PARAMETROS"].AddKey("canal3TempMax");
                data["PARAMETROS"].AddKey("canal3TempMin");
                data["PARAMETROS"].AddKey("canal3TimeoutLogin");
                data["PARAMETROS"].AddKey("canal3TimeoutLogout");
                data["PARAMETROS"].AddKey("canal3TimeoutPass");
                data["PARAMETROS"].AddKey("canal3TimeoutPeriodic");
                data["PARAMETROS"].AddKey("canal3UmidMax");
                data["PARAMETROS"].AddKey("canal3UmidMin");
                data["PARAMETROS"].AddKey("canal4Config");
                data["PARAMETROS"].AddKey("canal4HabLeitPeriod");
                data["PARAMETROS"].AddKey("canal4HabModPass");
                data["PARAMETROS"].AddKey("canal4Period");
                data["PARAMETROS"].AddKey("canal4TempMax");
                data["PARAMETROS"].AddKey("canal4TempMin");
                data["PARAMETROS"].AddKey("canal4TimeoutLogin");
                data["PARAMETROS"].AddKey("canal4TimeoutLogout");
                data["PARAMETROS"].AddKey("canal4TimeoutPass");
                data["PARAMETROS"].AddKey("canal4TimeoutPeriodic");
                data["PARAMETROS"].AddKey("canal4UmidMax");
                data["PARAMETROS"].AddKey("canal4UmidMin");
                data["PARAMETROS"].AddKey("canal5Config");
                data["PARAMETROS"].AddKey("canal5HabLeitPeriod");
                data["PARAMETROS"].AddKey("canal5HabModPass");
                data["PARAMETROS"].AddKey("canal5Period");
                data["PARAMETROS"].AddKey("canal5TempMax");
                data["PARAMETROS"].AddKey("canal5TempMin");
                data["PARAMETROS"].AddKey("canal5TimeoutLogin");
                data["PARAMETROS"].AddKey("canal5TimeoutLogout");
                data["PARAMETROS"].AddKey("canal5TimeoutPass");
                data["PARAMETROS"].AddKey("canal5TimeoutPeriodic");
                data["PARAMETROS"].AddKey("canal5UmidMax");
                data["PARAMETROS"].AddKey("canal5UmidMin");
                // Channel 6 gets the same twelve keys as the others, even though its temperature
                // fields in the UI switch between two ranges.
                data["PARAMETROS"].AddKey("canal6Config");
                data["PARAMETROS"].AddKey("canal6HabLeitPeriod");
                data["PARAMETROS"].AddKey("canal6HabModPass");
                data["PARAMETROS"].AddKey("canal6Period");
                data["PARAMETROS"].AddKey("canal6TempMax");
                data["PARAMETROS"].AddKey("canal6TempMin");
                data["PARAMETROS"].AddKey("canal6TimeoutLogin");
                data["PARAMETROS"].AddKey("canal6TimeoutLogout");
                data["PARAMETROS"].AddKey("canal6TimeoutPass");
                data["PARAMETROS"].AddKey("canal6TimeoutPeriodic");
                data["PARAMETROS"].AddKey("canal6UmidMax");
                data["PARAMETROS"].AddKey("canal6UmidMin");

                // EVENTOSEACOES holds the event table. It has five global keys (ignOn, ignOff,
                // curtoSaida, concMaxCo2, concMinCo2) followed by twelve keys per channel.
                // WriteTableToFile fills these from configOut.eventos.
                data.Sections.AddSection("EVENTOSEACOES");
                data["EVENTOSEACOES"].AddKey("ignOn");
                data["EVENTOSEACOES"].AddKey("ignOff");
                data["EVENTOSEACOES"].AddKey("curtoSaida");
                data["EVENTOSEACOES"].AddKey("concMaxCo2");
                data["EVENTOSEACOES"].AddKey("concMinCo2");
                data["EVENTOSEACOES"].AddKey("canal0IdLogin");
                data["EVENTOSEACOES"].AddKey("canal0IdLogout");
                data["EVENTOSEACOES"].AddKey("canal0IdPass");
                data["EVENTOSEACOES"].AddKey("canal0IdPeriodic");
                data["EVENTOSEACOES"].AddKey("canal0TempAbaixo");
                data["EVENTOSEACOES"].AddKey("canal0TempAcima");
                // Key names such as canal0TimeoutLogin also appear in PARAMETROS. They do not
                // clash, because INI keys belong to their own section.
                data["EVENTOSEACOES"].AddKey("canal0TimeoutLogin");
                data["EVENTOSEACOES"].AddKey("canal0TimeoutLogout");
                data["EVENTOSEACOES"].AddKey("canal0TimeoutPass");
                data["EVENTOSEACOES"].AddKey("canal0TimeoutPeriodic");
                data["EVENTOSEACOES"].AddKey("canal0UmidAbaixo");
                data["EVENTOSEACOES"].AddKey("canal0UmidAcima");
                data["EVENTOSEACOES"].AddKey("canal1IdLogin");
                data["EVENTOSEACOES"].AddKey("canal1IdLogout");
                data["EVENTOSEACOES"].AddKey("canal1IdPass");
                data["EVENTOSEACOES"].AddKey("canal1IdPeriodic");
                data["EVENTOSEACOES"].AddKey("canal1TempAbaixo");
                data["EVENTOSEACOES"].AddKey("canal1TempAcima");
                data["EVENTOSEACOES"].AddKey("canal1TimeoutLogin");
                data["EVENTOSEACOES"].AddKey("canal1TimeoutLogout");
                data["EVENTOSEACOES"].AddKey("canal1TimeoutPass");
                data["EVENTOSEACOES"].AddKey("canal1TimeoutPeriodic");
                data["EVENTOSEACOES"].AddKey("canal1UmidAbaixo");
                data["EVENTOSEACOES"].AddKey("canal1UmidAcima");
                data["EVENTOSEACOES"].AddKey("canal2IdLogin");
                data["EVENTOSEACOES"].AddKey("canal2IdLogout");
                data["EVENTOSEACOES"].AddKey("canal2IdPass");
                data["EVENTOSEACOES"].AddKey("canal2IdPeriodic");
                data["EVENTOSEACOES"].AddKey("canal2TempAbaixo");
                data["EVENTOSEACOES"].AddKey("canal2TempAcima");
                data["EVENTOSEACOES"].AddKey("canal2TimeoutLogin");
                data["EVENTOSEACOES"].AddKey("canal2TimeoutLogout");
                data["EVENTOSEACOES"].AddKey("canal2TimeoutPass");
                data["EVENTOSEACOES"].AddKey("canal2TimeoutPeriodic");
                data["EVENTOSEACOES"].AddKey("canal2UmidAbaixo");
                data["EVENTOSEACOES"].AddKey("canal2UmidAcima");
                data["EVENTOSEACOES"].AddKey("canal3IdLogin");
                data["EVENTOSEACOES"].AddKey("canal3IdLogout");
                data["EVENTOSEACOES"].AddKey("canal3IdPass");
                data["EVENTOSEACOES"].AddKey("canal3IdPeriodic");
                data["EVENTOSEACOES"].AddKey("canal3TempAbaixo");
                data["EVENTOSEACOES"].AddKey("canal3TempAcima");
                data["EVENTOSEACOES"].AddKey("canal3TimeoutLogin");
                data["EVENTOSEACOES"].AddKey("canal3TimeoutLogout");
                data["EVENTOSEACOES"].AddKey("canal3TimeoutPass");
                data["EVENTOSEACOES"].AddKey("canal3TimeoutPeriodic");
                data["EVENTOSEACOES"].AddKey("canal3UmidAbaixo");
                data["EVENTOSEACOES"].AddKey("canal3UmidAcima");
                data["EVENTOSEACOES"].AddKey("canal4IdLogin");
                data["EVENTOSEACOES"].AddKey("canal4IdLogout");
                data["EVENTOSEACOES"].AddKey("canal4IdPass");
                data["EVENTOSEACOES"].AddKey("canal4IdPeriodic");
                data["EVENTOSEACOES"].AddKey("canal4TempAbaixo");
                data["EVENTOSEACOES"].AddKey("canal4TempAcima");
                data["EVENTOSEACOES"].AddKey("canal4TimeoutLogin");
                data["EVENTOSEACOES"].AddKey("canal4TimeoutLogout");
                data["EVENTOSEACOES"].AddKey("canal4TimeoutPass");
                data["EVENTOSEACOES"].AddKey("canal4TimeoutPeriodic");
                data["EVENTOSEACOES"].AddKey("canal4UmidAbaixo");
                data["EVENTOSEACOES"].AddKey("canal4UmidAcima");
                data["EVENTOSEACOES"].AddKey("canal5IdLogin");
                data["EVENTOSEACOES"].AddKey("canal5IdLogout");
                data["EVENTOSEACOES"].AddKey("canal5IdPass");
                data["EVENTOSEACOES"].AddKey("canal5IdPeriodic");
                data["EVENTOSEACOES"].AddKey("canal5TempAbaixo");
                data["EVENTOSEACOES"].AddKey("canal5TempAcima");
                data["EVENTOSEACOES"].AddKey("canal5TimeoutLogin");
                data["EVENTOSEACOES"].AddKey("canal5TimeoutLogout");
                data["EVENTOSEACOES"].AddKey("canal5TimeoutPass");
                data["EVENTOSEACOES"].AddKey("canal5TimeoutPeriodic");
                data["EVENTOSEACOES"].AddKey("canal5UmidAbaixo");
                data["EVENTOSEACOES"].AddKey("canal5UmidAcima");
                // Channel 6's event keys follow the same twelve-name pattern as channels 0 to 5.
                data["EVENTOSEACOES"].AddKey("canal6IdLogin");
                data["EVENTOSEACOES"].AddKey("canal6IdLogout");
                data["EVENTOSEACOES"].AddKey("canal6IdPass");
                data["EVENTOSEACOES"].AddKey("canal6IdPeriodic");
                data["EVENTOSEACOES"].AddKey("canal6TempAbaixo");
                data["EVENTOSEACOES"].AddKey("canal6TempAcima");
                data["EVENTOSEACOES"].AddKey("canal6TimeoutLogin");
                data["EVENTOSEACOES"].AddKey("canal6TimeoutLogout");
                data["EVENTOSEACOES"].AddKey("canal6TimeoutPass");
                data["EVENTOSEACOES"].AddKey("canal6TimeoutPeriodic");
                data["EVENTOSEACOES"].AddKey("canal6UmidAbaixo");
                data["EVENTOSEACOES"].AddKey("canal6UmidAcima");



                //Le os campos do formulário para memória
                Config configOut = ReadConfigFromUI();

                //Escreve os dados nos campos definidos
                WriteParametersToFile(ref data, configOut.parameters);
                // Both write helpers receive data by ref and place configOut's parameters and
                // event table into it. The UI is read and these steps run before the dialog opens,
                // so the work is done even if the user then cancels.
                WriteTableToFile(ref data, configOut.eventos);

                //Abre SaveDialog para prosseguir com salvamento
                SaveFileDialog saveDialog = new SaveFileDialog();
                // The dialog is created only after the INI data is complete, so choosing a file is
                // the last step before writing.
                saveDialog.Title = "Salvar Arquivo de Configuração";
                // The filter lists .ini first, plus an all-files entry. DefaultExt adds .ini when
                // the user types a name without an extension. RestoreDirectory puts the process's
                // current directory back after the dialog closes.
                saveDialog.Filter = "ini files (*.ini)|*.ini|All files (*.*)|*.*";
                saveDialog.DefaultExt = ".ini";
                saveDialog.RestoreDirectory = true;

                // Any result other than OK, such as Cancel, skips writing and returns false.
                if (saveDialog.ShowDialog() == DialogResult.OK)
                {
                    //Abre arquivo selecionado
                    var writer = new StreamWriter(new FileStream(saveDialog.FileName, FileMode.Create));

                    // The FileStream above uses FileMode.Create, which creates the file or
                    // truncates an existing one, so a chosen existing file is replaced entirely by
                    // the new INI text. iniParser is a member of the form, not created here.
                    iniParser.WriteData(writer, data);

                    // Close flushes the StreamWriter's buffer and releases the FileStream. Without
                    // this call, buffered text might never reach the file and the file could stay
                    // locked.
                    writer.Close();

                    // true is returned only after the write and the close have both finished
                    // without an exception.
                    return true;
                }
                else
                {
                    return false;
                }
            }

            catch
            {
                return false;
            }
        }

        /// <summary>
        /// This handler runs each time the serial-port list is opened, so getSerialPorts is called
        /// on every drop-down rather than once at start-up.
        /// </summary>
        private void comboBoxSerialPort_DropDown(object sender, EventArgs e)
        {
            getSerialPorts(comboBoxSerialPort);
        }

        /// <summary>
        /// Any change of the baud-rate selection enables the connect button. Nothing here disables
        /// it again or checks that a serial port has been chosen.
        /// </summary>
        private void comboBoxBaudRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            buttonSerialConnect.Enabled = true;
        }

        /// <summary>
        /// formSaida is a form-level instance shown modally, and the same instance is reused on
        /// every click. A form closed after ShowDialog is hidden rather than disposed, so values
        /// loaded by WriteParametersToUI and the user's edits stay in its controls between
        /// openings.
        /// </summary>
        private void buttonOpSaidas_Click(object sender, EventArgs e)
        {
            formSaida.ShowDialog();
        }

        /// <summary>
        /// formCanais is reused in the same way, so the channel 6 temperature ranges set during
        /// loading are still in effect the next time it opens.
        /// </summary>
        private void buttonOpCanais_Click(object sender, EventArgs e)
        {
            formCanais.ShowDialog();
        }

        /// <summary>
        /// formEvtAct is shown modally like the other two forms. Its contents are not filled by
        /// WriteParametersToUI.
        /// </summary>
        private void buttonConfigEvtAct_Click(object sender, EventArgs e)
        {
            formEvtAct.ShowDialog();
        }
    }
}
