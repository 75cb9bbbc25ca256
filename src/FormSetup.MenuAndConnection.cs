/*
 * Runs the setup form's file menu and its serial link to the device. The menu handlers fill the
 * form in three ways: from a hard-coded default Config, from an INI profile read with IniParser,
 * or by setting the controls directly. Saving and closing go through other members of the form.
 * Connecting sets up the serial port, sends two READ requests built by leaf232.Format_Message and
 * blocks on the shared manualReset[REPORT] event for each reply, then deviceConnectionUI enables
 * or disables the controls that need the device. Reading the configuration repeats that
 * request-and-wait pattern for the parameters and for the event/action table.
 */
using System;
using System.Data;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using static sw_concentrador_1wire_setup_tool.Leaf232;

using IniParser;
using IniParser.Model;

namespace sw_concentrador_1wire_setup_tool
{
    public partial class FormSetup : Form
    {
        #region  //============================================================Menu

        /// <summary>
        /// Builds a complete Config in code and shows it on the form through the same two UI
        /// writers used when a profile file is opened, so defaults and loaded files take the same
        /// path onto the screen.
        /// </summary>
        private void abrirDefaultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Every parameter and event field used by the UI writers is assigned below, so the
            // result does not depend on what the Config constructor leaves in them.
            Config config = new Config();

            // Only these two values and the two debounce values below are non-zero in the default;
            // the numbers are stored as they stand and turned into control states by
            // WriteParametersToUI.
            config.parameters.baudrate = 2;
            config.parameters.protocolo = 1;

            // Both ignition debounce values default to 1, while every output and channel parameter
            // below defaults to 0.
            config.parameters.ignOnDeb = 1;
            config.parameters.ignOffDeb = 1;

            // Output block: mode, start enable, PWM period, duty cycle and block period all start
            // at 0.
            config.parameters.saidaModo = 0;
            config.parameters.saidaIniciarHab = 0;
            config.parameters.saidaPeriodPWM = 0;
            config.parameters.saidaDutyCicle = 0;
            config.parameters.saidaBloqPeriod = 0;

            // Each of the seven channels, 0 to 6, receives the same twelve parameter fields, all
            // set to 0; a new per-channel field has to be added to all seven blocks to keep them
            // alike.
            config.parameters.canal0Config = 0;
            config.parameters.canal0HabLeitPeriod = 0;
            config.parameters.canal0HabModPass = 0;
            config.parameters.canal0Period = 0;
            config.parameters.canal0TempMax = 0;
            config.parameters.canal0TempMin = 0;
            config.parameters.canal0TimeoutLogin = 0;
            config.parameters.canal0TimeoutLogout = 0;
            config.parameters.canal0TimeoutPass = 0;
            config.parameters.canal0TimeoutPeriodic = 0;
            config.parameters.canal0UmidMax = 0;
            config.parameters.canal0UmidMin = 0;

            config.parameters.canal1Config = 0;
            config.parameters.canal1HabLeitPeriod = 0;
            config.parameters.canal1HabModPass = 0;
            config.parameters.canal1Period = 0;
            config.parameters.canal1TempMax = 0;
            config.parameters.canal1TempMin = 0;
            config.parameters.canal1TimeoutLogin = 0;
            config.parameters.canal1TimeoutLogout = 0;
            config.parameters.canal1TimeoutPass = 0;
            config.parameters.canal1TimeoutPeriodic = 0;
            config.parameters.canal1UmidMax = 0;
            config.parameters.canal1UmidMin = 0;

            config.parameters.canal2Config = 0;
            config.parameters.canal2HabLeitPeriod = 0;
            config.parameters.canal2HabModPass = 0;
            config.parameters.canal2Period = 0;
            config.parameters.canal2TempMax = 0;
            config.parameters.canal2TempMin = 0;
            config.parameters.canal2TimeoutLogin = 0;
            config.parameters.canal2TimeoutLogout = 0;
            config.parameters.canal2TimeoutPass = 0;
            config.parameters.canal2TimeoutPeriodic = 0;
            config.parameters.canal2UmidMax = 0;
            config.parameters.canal2UmidMin = 0;

            config.parameters.canal3Config = 0;
            config.parameters.canal3HabLeitPeriod = 0;
            config.parameters.canal3HabModPass = 0;
            config.parameters.canal3Period = 0;
            config.parameters.canal3TempMax = 0;
            config.parameters.canal3TempMin = 0;
            config.parameters.canal3TimeoutLogin = 0;
            config.parameters.canal3TimeoutLogout = 0;
            config.parameters.canal3TimeoutPass = 0;
            config.parameters.canal3TimeoutPeriodic = 0;
            config.parameters.canal3UmidMax = 0;
            config.parameters.canal3UmidMin = 0;

            config.parameters.canal4Config = 0;
            config.parameters.canal4HabLeitPeriod = 0;
            config.parameters.canal4HabModPass = 0;
            config.parameters.canal4Period = 0;
            config.parameters.canal4TempMax = 0;
            config.parameters.canal4TempMin = 0;
            config.parameters.canal4TimeoutLogin = 0;
            config.parameters.canal4TimeoutLogout = 0;
            config.parameters.canal4TimeoutPass = 0;
            config.parameters.canal4TimeoutPeriodic = 0;
            config.parameters.canal4UmidMax = 0;
            config.parameters.canal4UmidMin = 0;

            config.parameters.canal5Config = 0;
            config.parameters.canal5HabLeitPeriod = 0;
            config.parameters.canal5HabModPass = 0;
            config.parameters.canal5Period = 0;
            config.parameters.canal5TempMax = 0;
            config.parameters.canal5TempMin = 0;
            config.parameters.canal5TimeoutLogin = 0;
            config.parameters.canal5TimeoutLogout = 0;
            config.parameters.canal5TimeoutPass = 0;
            config.parameters.canal5TimeoutPeriodic = 0;
            config.parameters.canal5UmidMax = 0;
            config.parameters.canal5UmidMin = 0;

            config.parameters.canal6Config = 0;
            config.parameters.canal6HabLeitPeriod = 0;
            config.parameters.canal6HabModPass = 0;
            config.parameters.canal6Period = 0;
            config.parameters.canal6TempMax = 0;
            config.parameters.canal6TempMin = 0;
            config.parameters.canal6TimeoutLogin = 0;
            config.parameters.canal6TimeoutLogout = 0;
            config.parameters.canal6TimeoutPass = 0;
            config.parameters.canal6TimeoutPeriodic = 0;
            config.parameters.canal6UmidMax = 0;
            config.parameters.canal6UmidMin = 0;

            // The five general events share the same action string, while every per-channel event
            // below is given an empty string.
            config.eventos.evtIgnOn = "ac0,";
            config.eventos.evtIgnOff = "ac0,";
            config.eventos.evtCurtoSaida = "ac0,";
            config.eventos.concentMaxCo2 = "ac0,";
            config.eventos.concentMinCo2 = "ac0,";

            // Each channel has fourteen event fields, from the Id and timeout events to the edge
            // events, and all seven channels are filled the same way.
            config.eventos.canal0IdLogin = "";
            config.eventos.canal0IdLogout= "";
            config.eventos.canal0IdPass= "";
            config.eventos.canal0IdPeriodic= "";
            config.eventos.canal0TempAbaixo= "";
            config.eventos.canal0TempAcima= "";
            config.eventos.canal0TimeoutLogin= "";
            config.eventos.canal0TimeoutLogout= "";
            config.eventos.canal0TimeoutPass= "";
            config.eventos.canal0TimeoutPeriodic= "";
            config.eventos.canal0UmidAbaixo= "";
            config.eventos.canal0UmidAcima= "";
            config.eventos.canal0RisingEdge= "";
            config.eventos.canal0FallingEdge= "";

            config.eventos.canal1IdLogin= "";
            config.eventos.canal1IdLogout= "";
            config.eventos.canal1IdPass= "";
            config.eventos.canal1IdPeriodic= "";
            config.eventos.canal1TempAbaixo= "";
            config.eventos.canal1TempAcima= "";
            config.eventos.canal1TimeoutLogin= "";
            config.eventos.canal1TimeoutLogout= "";
            config.eventos.canal1TimeoutPass= "";
            config.eventos.canal1TimeoutPeriodic= "";
            config.eventos.canal1UmidAbaixo= "";
            config.eventos.canal1UmidAcima= "";
            config.eventos.canal1RisingEdge= "";
            config.eventos.canal1FallingEdge= "";

            config.eventos.canal2IdLogin= "";
            config.eventos.canal2IdLogout= "";
            config.eventos.canal2IdPass= "";
            config.eventos.canal2IdPeriodic= "";
            config.eventos.canal2TempAbaixo= "";
            config.eventos.canal2TempAcima= "";
            config.eventos.canal2TimeoutLogin= "";
            config.eventos.canal2TimeoutLogout= "";
            config.eventos.canal2TimeoutPass= "";
            config.eventos.canal2TimeoutPeriodic= "";
            config.eventos.canal2UmidAbaixo= "";
            config.eventos.canal2UmidAcima= "";
            config.eventos.canal2RisingEdge= "";
            config.eventos.canal2FallingEdge= "";

            config.eventos.canal3IdLogin= "";
            config.eventos.canal3IdLogout= "";
            config.eventos.canal3IdPass= "";
            config.eventos.canal3IdPeriodic= "";
            config.eventos.canal3TempAbaixo= "";
            config.eventos.canal3TempAcima= "";
            config.eventos.canal3TimeoutLogin= "";
            config.eventos.canal3TimeoutLogout= "";
            config.eventos.canal3TimeoutPass= "";
            config.eventos.canal3TimeoutPeriodic= "";
            config.eventos.canal3UmidAbaixo= "";
            config.eventos.canal3UmidAcima= "";
            config.eventos.canal3RisingEdge= "";
            config.eventos.canal3FallingEdge= "";

            config.eventos.canal4IdLogin= "";
            config.eventos.canal4IdLogout= "";
            config.eventos.canal4IdPass= "";
            config.eventos.canal4IdPeriodic= "";
            config.eventos.canal4TempAbaixo= "";
            config.eventos.canal4TempAcima= "";
            config.eventos.canal4TimeoutLogin= "";
            config.eventos.canal4TimeoutLogout= "";
            config.eventos.canal4TimeoutPass= "";
            config.eventos.canal4TimeoutPeriodic= "";
            config.eventos.canal4UmidAbaixo= "";
            config.eventos.canal4UmidAcima= "";
            config.eventos.canal4RisingEdge= "";
            config.eventos.canal4FallingEdge= "";

            config.eventos.canal5IdLogin= "";
            config.eventos.canal5IdLogout= "";
            config.eventos.canal5IdPass= "";
            config.eventos.canal5IdPeriodic= "";
            config.eventos.canal5TempAbaixo= "";
            config.eventos.canal5TempAcima= "";
            config.eventos.canal5TimeoutLogin= "";
            config.eventos.canal5TimeoutLogout= "";
            config.eventos.canal5TimeoutPass= "";
            config.eventos.canal5TimeoutPeriodic= "";
            config.eventos.canal5UmidAbaixo= "";
            config.eventos.canal5UmidAcima= "";
            config.eventos.canal5RisingEdge= "";
            config.eventos.canal5FallingEdge= "";

            config.eventos.canal6IdLogin= "";
            config.eventos.canal6IdLogout= "";
            config.eventos.canal6IdPass= "";
            config.eventos.canal6IdPeriodic= "";
            config.eventos.canal6TempAbaixo= "";
            config.eventos.canal6TempAcima= "";
            config.eventos.canal6TimeoutLogin= "";
            config.eventos.canal6TimeoutLogout= "";
            config.eventos.canal6TimeoutPass= "";
            config.eventos.canal6TimeoutPeriodic= "";
            config.eventos.canal6UmidAbaixo= "";
            config.eventos.canal6UmidAcima= "";
            config.eventos.canal6RisingEdge= "";
            config.eventos.canal6FallingEdge= "";

            // The UI writers are the only step in this handler that can fail, so the whole default
            // load reports a single error message if they throw.
            try
            {
                // config.parameters is passed by ref, which C# allows only for a variable or
                // field, so parameters must stay a field and not become a property. Parameters are
                // written before the event table, so if the table write throws, the parameter
                // controls already show the defaults.
                WriteParametersToUI(ref config.parameters);
                WriteTableToUI(config.eventos);

                MessageBox.Show("Configuração default carregada", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch
            {
                // The exception is dropped without its message, so the cause of a failed default
                // load is not shown.
                MessageBox.Show("Erro ao carregar configuração default", "ERRO", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Clears the form by setting its controls directly instead of building a Config, so it
        /// does not pass through WriteParametersToUI. It does not touch the serial connection.
        /// </summary>
        private void novoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // SelectedIndex -1 leaves the combo box with no selection, which differs from the
            // default load, where a baud value is applied.
            comboBoxBaudSelect.SelectedIndex = -1;
            // Assigning a NumericUpDown Value outside its Minimum..Maximum throws
            // ArgumentOutOfRangeException, and this handler has no try/catch, so every zero here
            // depends on each control's range including 0.
            numericUpDownIgnDebON.Value      = 0;
            numericUpDownIgnDebOFF.Value     = 0;
            // The output controls live on formSaida, the channel controls on formCanais and the
            // event table on formEvtAct, so this handler reaches into three other forms.
            formSaida.checkBoxSaidaIniciarHab.Checked= false;
            formSaida.comboBoxSaidaModo.SelectedIndex = -1;
            formSaida.numericUpDownSaidaDutyON.Value  = 0;
            formSaida.numericUpDownSaidaPeriodBloq.Value  = 0;
            formSaida.numericUpDownSaidaPeriodPWM.Value  = 0;

            // Each channel resets one config combo, two check boxes and nine numeric fields;
            // channels 0 to 5 set every numeric field to 0.
            formCanais.comboBoxCanal0Config.SelectedIndex = -1;
            formCanais.checkBoxCanal0HabLeitPeriod.Checked= false;
            formCanais.checkBoxCanal0HabModoPass.Checked  = false;
            formCanais.numericUpDownCanal0Period.Value    = 0;
            formCanais.numericUpDownCanal0TempMax.Value   = 0;
            formCanais.numericUpDownCanal0TempMin.Value   = 0;
            formCanais.numericUpDownCanal0TimeoutIdLogin.Value     = 0;
            formCanais.numericUpDownCanal0TimeoutIdLogout.Value    = 0;
            formCanais.numericUpDownCanal0TimeoutIdPass.Value      = 0;
            formCanais.numericUpDownCanal0TimeoutIdPeriod.Value    = 0;
            formCanais.numericUpDownCanal0UmidMax.Value = 0;
            formCanais.numericUpDownCanal0UmidMin.Value = 0;

            formCanais.comboBoxCanal1Config.SelectedIndex = -1;
            formCanais.checkBoxCanal1HabLeitPeriod.Checked= false;
            formCanais.checkBoxCanal1HabModoPass.Checked  = false;
            formCanais.numericUpDownCanal1Period.Value    = 0;
            formCanais.numericUpDownCanal1TempMax.Value   = 0;
            formCanais.numericUpDownCanal1TempMin.Value   = 0;
            formCanais.numericUpDownCanal1TimeoutIdLogin.Value     = 0;
            formCanais.numericUpDownCanal1TimeoutIdLogout.Value    = 0;
            formCanais.numericUpDownCanal1TimeoutIdPass.Value      = 0;
            formCanais.numericUpDownCanal1TimeoutIdPeriod.Value    = 0;
            formCanais.numericUpDownCanal1UmidMax.Value = 0;
            formCanais.numericUpDownCanal1UmidMin.Value = 0;

            formCanais.comboBoxCanal2Config.SelectedIndex = -1;
            formCanais.checkBoxCanal2HabLeitPeriod.Checked= false;
            formCanais.checkBoxCanal2HabModoPass.Checked  = false;
            formCanais.numericUpDownCanal2Period.Value    = 0;
            formCanais.numericUpDownCanal2TempMax.Value   = 0;
            formCanais.numericUpDownCanal2TempMin.Value   = 0;
            formCanais.numericUpDownCanal2TimeoutIdLogin.Value     = 0;
            formCanais.numericUpDownCanal2TimeoutIdLogout.Value    = 0;
            formCanais.numericUpDownCanal2TimeoutIdPass.Value      = 0;
            formCanais.numericUpDownCanal2TimeoutIdPeriod.Value    = 0;
            formCanais.numericUpDownCanal2UmidMax.Value = 0;
            formCanais.numericUpDownCanal2UmidMin.Value = 0;

            formCanais.comboBoxCanal3Config.SelectedIndex = -1;
            formCanais.checkBoxCanal3HabLeitPeriod.Checked= false;
            formCanais.checkBoxCanal3HabModoPass.Checked  = false;
            formCanais.numericUpDownCanal3Period.Value    = 0;
            formCanais.numericUpDownCanal3TempMax.Value   = 0;
            formCanais.numericUpDownCanal3TempMin.Value   = 0;
            formCanais.numericUpDownCanal3TimeoutIdLogin.Value     = 0;
            formCanais.numericUpDownCanal3TimeoutIdLogout.Value    = 0;
            formCanais.numericUpDownCanal3TimeoutIdPass.Value      = 0;
            formCanais.numericUpDownCanal3TimeoutIdPeriod.Value    = 0;
            formCanais.numericUpDownCanal3UmidMax.Value = 0;
            formCanais.numericUpDownCanal3UmidMin.Value = 0;

            formCanais.comboBoxCanal4Config.SelectedIndex = -1;
            formCanais.checkBoxCanal4HabLeitPeriod.Checked= false;
            formCanais.checkBoxCanal4HabModoPass.Checked  = false;
            formCanais.numericUpDownCanal4Period.Value    = 0;
            formCanais.numericUpDownCanal4TempMax.Value   = 0;
            formCanais.numericUpDownCanal4TempMin.Value   = 0;
            formCanais.numericUpDownCanal4TimeoutIdLogin.Value     = 0;
            formCanais.numericUpDownCanal4TimeoutIdLogout.Value    = 0;
            formCanais.numericUpDownCanal4TimeoutIdPass.Value      = 0;
            formCanais.numericUpDownCanal4TimeoutIdPeriod.Value    = 0;
            formCanais.numericUpDownCanal4UmidMax.Value = 0;
            formCanais.numericUpDownCanal4UmidMin.Value = 0;

            formCanais.comboBoxCanal5Config.SelectedIndex = -1;
            formCanais.checkBoxCanal5HabLeitPeriod.Checked= false;
            formCanais.checkBoxCanal5HabModoPass.Checked  = false;
            formCanais.numericUpDownCanal5Period.Value    = 0;
            formCanais.numericUpDownCanal5TempMax.Value   = 0;
            formCanais.numericUpDownCanal5TempMin.Value   = 0;
            formCanais.numericUpDownCanal5TimeoutIdLogin.Value     = 0;
            formCanais.numericUpDownCanal5TimeoutIdLogout.Value    = 0;
            formCanais.numericUpDownCanal5TimeoutIdPass.Value      = 0;
            formCanais.numericUpDownCanal5TimeoutIdPeriod.Value    = 0;
            formCanais.numericUpDownCanal5UmidMax.Value = 0;
            formCanais.numericUpDownCanal5UmidMin.Value = 0;

            formCanais.comboBoxCanal6Config.SelectedIndex = -1;
            formCanais.checkBoxCanal6HabLeitPeriod.Checked= false;
            formCanais.checkBoxCanal6HabModoPass.Checked  = false;
            formCanais.numericUpDownCanal6Period.Value    = 0;
            // For channel 6 the temperature limits take the control's own Maximum and Minimum,
            // values that always lie inside the allowed range.
            formCanais.numericUpDownCanal6TempMax.Value   = formCanais.numericUpDownCanal6TempMax.Maximum;
            formCanais.numericUpDownCanal6TempMin.Value   = formCanais.numericUpDownCanal6TempMin.Minimum;
            formCanais.numericUpDownCanal6TimeoutIdLogin.Value     = 0;
            formCanais.numericUpDownCanal6TimeoutIdLogout.Value    = 0;
            formCanais.numericUpDownCanal6TimeoutIdPass.Value      = 0;
            formCanais.numericUpDownCanal6TimeoutIdPeriod.Value    = 0;
            formCanais.numericUpDownCanal6UmidMax.Value = 0;
            formCanais.numericUpDownCanal6UmidMin.Value = 0;

            // Clears the event and action selectors before emptying the list, so no previous
            // choice stays selected next to an empty table.
            formEvtAct.comboBoxEvt.SelectedIndex = -1;
            formEvtAct.comboBoxAct.SelectedIndex = -1;
            // Removes every event/action row shown in the list view.
            formEvtAct.listViewEvtAct.Items.Clear();

            // The confirmation is shown only if every assignment above succeeded; an exception
            // from a control range would end the handler before this point.
            MessageBox.Show("Configuração Reiniciada", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }




        /// <summary>
        /// Selects the whole text when the field gains focus, so typing replaces the current value
        /// instead of adding to it; the handler below does the same for the OFF field.
        /// </summary>
        private void numericUpDownIgnDebON_Enter(object sender, EventArgs e)
        {
            numericUpDownIgnDebON.Select(0, numericUpDownIgnDebON.Text.Length);
        }




        /// <summary>
        /// Same whole-text selection on focus for the ignition-off debounce field.
        /// </summary>
        private void numericUpDownIgnDebOFF_Enter(object sender, EventArgs e)
        {
            numericUpDownIgnDebOFF.Select(0, numericUpDownIgnDebOFF.Text.Length);
        }




        /// <summary>
        /// Loads a profile from disk and shows it on the form. A null path gives a different error
        /// message from a failure while reading or applying the file.
        /// </summary>
        private void abrirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // getConfigProfilePath returning null is treated as "no usable path", and nothing is
            // read in that case.
            string path = getConfigProfilePath();
            if(path != null)
            {
                try
                {
                    // Parsing and conversion are inside the try, so a missing file, malformed INI
                    // or a bad value found by ReadConfigFromFile all end in the same error box.
                    IniParser.Model.IniData  data   = iniParser.ReadFile(path);
                    // data is passed by ref, so ReadConfigFromFile receives the parsed IniData
                    // variable itself.
                    Config config = ReadConfigFromFile(ref data);

                    // Same order as the default load: parameters first, then the event table. A
                    // failure in the table write leaves the new parameters already on screen.
                    WriteParametersToUI(ref config.parameters);
                    WriteTableToUI(config.eventos);

                    MessageBox.Show("Configuração carregada", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch
                {
                    // The exception detail is discarded; the user only learns that the read
                    // failed.
                    MessageBox.Show("Erro ao tentar ler o arquivo", "ERRO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                // Reached only when no path came back.
                MessageBox.Show("Erro no acesso ao caminho especificado", "ERRO", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }




        /// <summary>
        /// saveConfig reports success as a bool, and this handler only turns that result into a
        /// message; any path choice and file writing happen inside saveConfig.
        /// </summary>
        private void salvarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A false return, for any reason, gives the same error text.
            if (saveConfig())
            {
                MessageBox.Show("Arquivo salvo", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Erro ao salvar arquivo", "ERRO", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }




        /// <summary>
        /// Closing the form from the menu goes through the normal Close path, the same as the
        /// window's close button.
        /// </summary>
        private void sairToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }


         #endregion




        #region   //============================================================Função Criadas
        /// <summary>
        /// Atualiza a Interface Gráfica conforme o estado da conexão
        /// </summary>
        public void deviceConnectionUI(bool enabled)
        {
            // The connect button is re-enabled in both states because the click handler disables
            // it before opening the port; every exit of that handler passes through here and
            // releases it again.
            controlEnable(form.buttonSerialConnect, true);
            // true: the device answered, so the configuration buttons and the test, update and
            // card-list menu items become usable.
            if (enabled)
            {
                controlEnable(form.buttonLerCFG    , true);
                controlEnable(form.buttonEnviarCFG , true);
                toolStripMenuItemTest.Enabled  = true;
                toolStripMenuItemUpdate.Enabled   = true;
                listaDeCartõesToolStripMenuItem.Enabled = true;
                
                // A full progress bar marks the connected state, and the button text switches to
                // the word the click handler's switch treats as "disconnect".
                progressBarSetValue(progressBarConnect, progressBarConnect.Maximum);
                controlChangeText(form.buttonSerialConnect, "Desconectar");

            }
            else
            {
                // Closes the port only when it is open, so this branch also works after a failed
                // Open or on a second disconnect.
                if (serial.IsOpen)
                {
                    serial.Close();
                }

                controlEnable(form.buttonLerCFG    , false);
                controlEnable(form.buttonEnviarCFG , false);
                toolStripMenuItemTest.Enabled  = false;
                toolStripMenuItemUpdate.Enabled   = false;
                listaDeCartõesToolStripMenuItem.Enabled = false;

                // The placeholders replace the firmware, hardware and serial-number values shown
                // on the form, so nothing from a previous device remains visible after a
                // disconnect.
                labelSetValue(labelFwVersionValue, "v_._");
                labelSetValue(labelHwVersionValue, "v_._");
                labelSetValue(labelSerialNumberValue, "________");

                // Progress bar at Minimum and button text "Conectar" put the form back in the
                // state the click handler reads as "not connected".
                progressBarSetValue(progressBarConnect, progressBarConnect.Minimum);
                controlChangeText(form.buttonSerialConnect, "Conectar");

            }
        }



        /// <summary>
        /// Comunicação Serial
        /// </summary>
        private void buttonSerialConnect_Click(object sender, EventArgs e)
        {
            // Any exception in the connect sequence, such as a port that cannot be opened or a
            // write to a closed port, ends in the catch below, which shows the message and resets
            // the UI to disconnected.
            try 
            {
                // The button text is read to choose between connecting and disconnecting.
                switch (buttonSerialConnect.Text)
                {
                    // int.Parse on the baud-rate combo text throws FormatException for empty or
                    // non-numeric text. That happens before Open and is caught below, so the port
                    // is never opened in that case.
                    case "Conectar":
                    {
                        //Configuração Porta Serial
                        serial.BaudRate    = int.Parse(comboBoxBaudRate.Text);
                        // Port settings are 8 data bits, no parity and one stop bit, fixed in
                        // code; only the port name and baud rate come from the form.
                        serial.PortName    = comboBoxSerialPort.Text;
                        serial.Parity      = Parity.None;
                        serial.DataBits    = 8;
                        serial.StopBits    = StopBits.One;
                        // The connection state lives in the button text. deviceConnectionUI sets
                        // it to "Conectar" or "Desconectar". Any other text reaches the default
                        // branch and disconnects, so renaming these labels changes the behaviour
                        // of this switch.
                        // Removed first so that connecting again does not add the handler twice.
                        serial.DataReceived -=new SerialDataReceivedEventHandler(DataReceivedHandler);
                        serial.DataReceived +=new SerialDataReceivedEventHandler(DataReceivedHandler);    //Manipulador de dados recebidos
                        // Disabled before Open and before the blocking waits, so a second click
                        // cannot start another connect attempt; deviceConnectionUI re-enables it
                        // on every outcome.
                        controlEnable(buttonSerialConnect, false);
                        serial.Open();
                        
                        //Requisita Número de Série
                        Command cmd = new Command()
                        {
                            Msg_type        = (byte)msgType.READ,
                            Cmd             = (ushort)cmdList.ReqInfo,
                            Data_len        = 0,
                        };
                        
                        // The first request asks for device info with no payload; Format_Message
                        // turns the Command into the byte frame written to the port.
                        byte[] buffer = leaf232.Format_Message(cmd);
                        // The event is reset before the write, not after. A reply that arrives
                        // while Write is still returning then leaves the event set, and the wait
                        // below still sees it.
                        manualReset[REPORT].Reset();
                        // Write is synchronous here; the reply arrives later through
                        // DataReceivedHandler, which runs on a separate thread from this UI
                        // handler.
                        serial.Write(buffer, 0, buffer.Length);
                        
                        // ser_OK becomes true only if REPORT is signalled within the wait below.
                        bool ser_OK = false;
                        
                        // Thirty waits of 100 ms each give a limit of about 3 s, and the loop
                        // leaves as soon as the event is seen. Example: a reply after 250 ms sets
                        // the event during the third wait, so the loop ends after about 300 ms.
                        for (int i = 0; i < 30; i++)
                        {
                            ser_OK = manualReset[REPORT].WaitOne(100);
                            if (ser_OK) break;
                        }
                        
                        // The UI thread was blocked during the waits, so pending window messages
                        // are processed here before the next request.
                        Application.DoEvents();

                        //Requisita Versão Firmware
                        cmd = new Command()
                        {
                            Msg_type        = (byte)msgType.READ,
                            Cmd             = (ushort)cmdList.ReqVersFwHw,
                            Data_len        = 0,
                        };
                        
                        buffer = leaf232.Format_Message(cmd);
                        // The same REPORT event is reused for the version reply, so it is reset
                        // again. Without the reset, the signal from the serial-number reply would
                        // satisfy this wait at once.
                        manualReset[REPORT].Reset();
                        serial.Write(buffer, 0, buffer.Length);
                         
                        // The version request is sent even if the first reply never came; the
                        // success decision waits until both attempts are done, so a silent device
                        // takes about 6 s.
                        bool ver_OK = false;
                        for (int i = 0; i < 30; i++)
                        {
                            ver_OK = manualReset[REPORT].WaitOne(100);
                            if (ver_OK) break;
                        }
                        
                        // Pumps messages again after the second blocking wait, before the result
                        // is applied to the UI.
                        Application.DoEvents();
                                             
                        
                        // Both replies are needed to count as connected. The non-short-circuit &
                        // gives the same result as && here because both flags are already
                        // computed.
                        if (ser_OK & ver_OK) deviceConnectionUI(true); 
                        else
                        {
                            deviceConnectionUI(false);
                            MessageBox.Show("Erro na comunicação com o equipamento", "ERRO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }                              
                        // On success the port stays open and the DataReceived handler stays
                        // attached until a later disconnect.
                        break;
                    }
                    // Disconnecting only calls deviceConnectionUI(false), which closes the port
                    // and resets the labels; the DataReceived handler stays attached, and the next
                    // connect removes it before adding it again.
                    case "Desconectar":
                    {
                        deviceConnectionUI(false);
                        break;
                    }
                    default:
                    {
                        deviceConnectionUI(false);
                        break;
                    }
                }
            } 
            catch (Exception ex)
            {
                // Shows only the exception message, for example an access error when the port is
                // already in use, with no title or icon.
                MessageBox.Show(ex.Message);
                // Resets the form and closes the port if Open had succeeded before the failure.
                deviceConnectionUI(false);
            }
        }





        /// <summary>
        /// Botão de Ler Configuração
        /// </summary>
        private void buttonLerCFG_Click(object sender, EventArgs e)
        {
            // Reads the device configuration in two steps: the parameter block first, then the
            // event/action table, each with its own request and wait.
            Command cmd = new Command()
            {
                Msg_type        = (byte)msgType.READ,
                Cmd             = (ushort)cmdList.ConfigParams,
                Data_len        = 0,
            };
            // No try/catch surrounds this handler, so a write on a closed port would throw to the
            // caller; deviceConnectionUI enables this button only in the connected state.
            byte[] txBuffer = leaf232.Format_Message(cmd);
            bool readOK     = false;

            // Reset before sending, for the same reason as in the connect sequence: a quick reply
            // must still leave the event set for the wait.
            manualReset[REPORT].Reset();
            serial.Write(txBuffer, 0, txBuffer.Length);     //Envia dados
            
            //Aguarda Retorno Valido...
            for (int i = 0; i < 30; i++)
            {
                // Up to 30 waits of 100 ms, about 3 s, on the UI thread; the loop stops early once
                // REPORT is set.
                readOK = manualReset[REPORT].WaitOne(100);
                if (readOK) break;
            }

            // Lets the form repaint after the blocking wait, before the result box appears.
            Application.DoEvents();

            // The result is reported only as received or not; this handler does not itself put the
            // received data on the form.
            if (readOK == false) MessageBox.Show("Erro ao ler parâmetros", "ERRO", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else                 MessageBox.Show("Parâmetros recebidos com sucesso", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            
            // The table request is sent after the first message box is closed, because
            // MessageBox.Show blocks until the user dismisses it. It is sent even when the
            // parameter read failed.
            cmd = new Command()
            {
                Msg_type        = (byte)msgType.READ,
                Cmd             = (ushort)cmdList.ConfigTabEvtAct,
                Data_len        = 0,
            };
            // The flag is cleared again so the outcome of the first request cannot count for the
            // second one.
            txBuffer    = leaf232.Format_Message(cmd);
            readOK      = false;


            // The same REPORT event serves both requests, so it is reset again; otherwise the
            // signal left by the parameter reply would end this wait at once.
            manualReset[REPORT].Reset();
            serial.Write(txBuffer, 0, txBuffer.Length);     //Envia dados
            // Same limit of about 3 s, with an early exit as soon as REPORT is set.
            for (int i = 0; i < 30; i++)
            {
                readOK = manualReset[REPORT].WaitOne(100);
                if (readOK) break;
            }

            // Processes pending UI messages after the second wait.
            Application.DoEvents();
            // A further 100 ms pause on the UI thread before the table result is shown.
            Thread.Sleep(100);

            // Each of the two reads gives its own success or error box, so a full read shows two
            // message boxes in sequence.
            if (readOK == false) MessageBox.Show("Erro ao ler Tabela de Eventos e Ações", "ERRO", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else                 MessageBox.Show("Tabela de Eventos e Ações recebida com sucesso", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information); 
        }

        #endregion
    }
}
