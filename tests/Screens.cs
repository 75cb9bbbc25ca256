/*
 * Helpers for the configuration on the screens. Fill puts a fixed set of values on the main window
 * and its sub-screens, AddPair appends an event and action pair by their indexes, and Config reads
 * everything back through the form's ReadConfigFromUI, invoked by name. Tests compare Config
 * results before and after a save, open or send, so every field Fill sets is checked for a round
 * trip.
 */
using System.Windows.Forms;

namespace sw_concentrador_1wire_setup_tool.Tests
{
    /// <summary>The configuration on the program's screens.</summary>
    static class Screens
    {
        /// <summary>The configuration as Salvar and Enviar CFG take it from the screens.</summary>
        public static FormSetup.Config Config(FormSetup form) => (FormSetup.Config)Ui.Call(form, "ReadConfigFromUI");

        /// <summary>
        /// Writes both text columns as the screen lists them, taken from the eventos and acoes
        /// tables by index; it skips the add button, so the compatibility check seen in J12 does
        /// not run.
        /// </summary>
        public static void AddPair(FormSetup form, int evento, int acao)
        {
            form.formEvtAct.listViewEvtAct.Items.Add(new ListViewItem(new[] { (string)FormEvtAct.eventos.C1W[evento], (string)FormEvtAct.acoes.C1W[acao] }));
        }

        /// <summary>
        /// Values on every screen: channels of several types, negative and fractional limits, CO2
        /// in whole ppm, periods and timeouts past 255, the outputs and several pairs. The device
        /// baud rate stays at its default.
        /// </summary>
        public static void Fill(FormSetup form)
        {
            // 300 is above one byte, so a one-byte limit on the debounce would show up in the
            // round trips.
            form.numericUpDownIgnDebON.Value = 12;
            form.numericUpDownIgnDebOFF.Value = 300;
            form.formSaida.comboBoxSaidaModo.SelectedIndex = 2;
            form.formSaida.checkBoxSaidaIniciarHab.Checked = true;
            form.formSaida.numericUpDownSaidaPeriodPWM.Value = 1500;
            form.formSaida.numericUpDownSaidaDutyON.Value = 77;
            form.formSaida.numericUpDownSaidaPeriodBloq.Value = 2000;
            FormCanais canais = form.formCanais;
            // Channel 0 combines temperature and humidity limits, each with a fractional part.
            canais.comboBoxCanal0Config.SelectedIndex = (int)TIPO_CANAL.TEMPERATURA_UMIDADE;
            canais.checkBoxCanal0HabLeitPeriod.Checked = true;
            canais.numericUpDownCanal0Period.Value = 600;
            canais.numericUpDownCanal0TempMin.Value = -20.5m;
            canais.numericUpDownCanal0TempMax.Value = 35.5m;
            canais.numericUpDownCanal0UmidMin.Value = 10.5m;
            canais.numericUpDownCanal0UmidMax.Value = 90.5m;
            canais.comboBoxCanal1Config.SelectedIndex = (int)TIPO_CANAL.TEMPERATURA;
            canais.numericUpDownCanal1Period.Value = 300;
            // Channel 1 sits at the two ends of the temperature range, -55 and 125.
            canais.numericUpDownCanal1TempMin.Value = -55;
            canais.numericUpDownCanal1TempMax.Value = 125;
            canais.comboBoxCanal3Config.SelectedIndex = (int)TIPO_CANAL.IDENTIFICACAO;
            canais.checkBoxCanal3HabModoPass.Checked = true;
            // Channel 3's timeouts run from 1000 to 4000, all past 255.
            canais.numericUpDownCanal3TimeoutIdLogin.Value = 1000;
            canais.numericUpDownCanal3TimeoutIdLogout.Value = 2000;
            canais.numericUpDownCanal3TimeoutIdPeriod.Value = 3000;
            canais.numericUpDownCanal3TimeoutIdPass.Value = 4000;
            // Index 4 on channels 5 and 6 is the CO2 type, so channel 6's limits are in whole ppm.
            canais.comboBoxCanal5Config.SelectedIndex = 4;
            canais.comboBoxCanal6Config.SelectedIndex = 4;
            canais.numericUpDownCanal6TempMin.Value = 450;
            canais.numericUpDownCanal6TempMax.Value = 5000;
            // Six pairs: two share event 0, and two share action 54.
            AddPair(form, 0, 1);
            AddPair(form, 0, 5);
            AddPair(form, 10, 6);
            AddPair(form, 66, 33);
            AddPair(form, 88, 54);
            AddPair(form, 102, 54);
        }
    }
}
