/*
 * Covers the main window without a device: the port list and the baud rate that enables Conectar,
 * Novo and Abrir Default, Sair, and the Saídas, Canais and Eventos e Ações screens. Each screen
 * test registers its steps with Ui.OnDialog before the click that shows the screen and works the
 * controls there. After the click returns, it reads the configuration through Screens.Config, so
 * values are checked as the main window collects them. The codes read back show how list indexes
 * map to stored values: one more than the index for output modes and channel types.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace sw_concentrador_1wire_setup_tool.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void J1_StartListsPortsAndABaudRateEnablesConnect() => Ui.Run(() =>
        {
            FormSetup form = Ui.MainWindow();
            ComboBox ports = Ui.Get<ComboBox>(form, "comboBoxSerialPort");
            // Port names are listed once each, even if the system reports one twice.
            Assert.Equal(SerialPort.GetPortNames().Distinct(), ports.Items.Cast<string>());
            ports.Items.Clear();
            // After the list is cleared, opening the drop-down fills it again, so the list is
            // rebuilt on each opening.
            Ui.Call(ports, "OnDropDown", EventArgs.Empty);
            Assert.Equal(SerialPort.GetPortNames().Distinct(), ports.Items.Cast<string>());

            Assert.Equal("Conectar", form.buttonSerialConnect.Text);
            Assert.Equal("________", form.labelSerialNumberValue.Text);
            Assert.Equal("v_._", form.labelFwVersionValue.Text);
            // Every device command stays disabled until a connection is made.
            Assert.False(Ui.Get<Button>(form, "buttonLerCFG").Enabled);
            Assert.False(Ui.Get<Button>(form, "buttonEnviarCFG").Enabled);
            Assert.False(Ui.Get<ToolStripMenuItem>(form, "toolStripMenuItemTest").Enabled);
            // Conectar is disabled until a baud rate is chosen.
            Assert.False(form.buttonSerialConnect.Enabled);
            Ui.Get<ComboBox>(form, "comboBoxBaudRate").SelectedIndex = 1;
            Assert.True(form.buttonSerialConnect.Enabled);
        });

        [Fact]
        public void J3_NovoResetsEveryScreen() => Ui.Run(() =>
        {
            FormSetup form = Ui.MainWindow();
            // Each control gets a non-default value so the reset has something to undo on every
            // screen, including formSaida, formCanais and formEvtAct.
            Ui.Get<ComboBox>(form, "comboBoxBaudSelect").SelectedIndex = 1;
            form.numericUpDownIgnDebON.Value = 7;
            form.formSaida.numericUpDownSaidaPeriodPWM.Value = 500;
            form.formSaida.checkBoxSaidaIniciarHab.Checked = true;
            form.formCanais.comboBoxCanal2Config.SelectedIndex = 1;
            form.formCanais.numericUpDownCanal2TempMax.Value = 30;
            form.formEvtAct.listViewEvtAct.Items.Add(new ListViewItem(new[] { "a", "b" }));

            Ui.Click(form, "novoToolStripMenuItem");

            // Novo leaves combo boxes with no selection (-1), numbers at 0, check boxes clear and
            // the pair list empty.
            Assert.Equal(-1, Ui.Get<ComboBox>(form, "comboBoxBaudSelect").SelectedIndex);
            Assert.Equal(0, form.numericUpDownIgnDebON.Value);
            Assert.Equal(0, form.formSaida.numericUpDownSaidaPeriodPWM.Value);
            Assert.False(form.formSaida.checkBoxSaidaIniciarHab.Checked);
            Assert.Equal(-1, form.formCanais.comboBoxCanal2Config.SelectedIndex);
            Assert.Equal(0, form.formCanais.numericUpDownCanal2TempMax.Value);
            Assert.Empty(form.formEvtAct.listViewEvtAct.Items);
            Assert.Contains("Configuração Reiniciada", Ui.Messages);
        });

        [Fact]
        public void J4_AbrirDefaultWritesTheDefaultConfiguration() => Ui.Run(() =>
        {
            FormSetup form = Ui.MainWindow();
            // Non-default values the defaults must replace, and a stray pair that must not
            // survive.
            form.numericUpDownIgnDebOFF.Value = 9;
            form.formCanais.comboBoxCanal4Config.SelectedIndex = 3;
            form.formCanais.numericUpDownCanal4Period.Value = 60;
            form.formEvtAct.listViewEvtAct.Items.Add(new ListViewItem(new[] { "a", "b" }));

            Ui.Click(form, "abrirDefaultToolStripMenuItem");

            // The defaults are baud index 2, debounce 1 both ways, and channels at index 0 with
            // period 0.
            Assert.Equal(2, Ui.Get<ComboBox>(form, "comboBoxBaudSelect").SelectedIndex);
            Assert.Equal(1, form.numericUpDownIgnDebON.Value);
            Assert.Equal(1, form.numericUpDownIgnDebOFF.Value);
            Assert.Equal(0, form.formCanais.comboBoxCanal4Config.SelectedIndex);
            Assert.Equal(0, form.formCanais.numericUpDownCanal4Period.Value);
            // The default table is five pairs, events 0, 1, 2, 87 and 88 in that order, all with
            // action 0.
            Assert.Equal(new[] { 0, 1, 2, 87, 88 }.Select(evt => FormEvtAct.eventos.C1W[evt] + "/" + FormEvtAct.acoes.C1W[0]),
                form.formEvtAct.listViewEvtAct.Items.Cast<ListViewItem>().Select(item => item.Text + "/" + item.SubItems[1].Text));
            Assert.Contains("Configuração default carregada", Ui.Messages);
        });

        [Fact]
        public void J7_SairClosesTheProgram() => Ui.Run(() =>
        {
            FormSetup form = Ui.MainWindow();
            Ui.Click(form, "sairToolStripMenuItem");
            // Sair disposes of the main window.
            Assert.True(form.IsDisposed);
        });

        [Fact]
        public void J10_SaidasScreenSetsTheOutputParameters() => Ui.Run(() =>
        {
            FormSetup form = Ui.MainWindow();
            // These steps run on the Saídas screen once buttonOpSaidas shows it, and they end by
            // closing it.
            Ui.OnDialog<FormSaida>(saida =>
            {
                saida.comboBoxSaidaModo.SelectedIndex = 2;
                saida.checkBoxSaidaIniciarHab.Checked = true;
                saida.numericUpDownSaidaPeriodPWM.Value = 1000;
                saida.numericUpDownSaidaDutyON.Value = 50;
                saida.numericUpDownSaidaPeriodBloq.Value = 300;
                // These are the limits of one and two unsigned bytes: 255 for the duty value and
                // 65535 for the block period.
                Assert.Equal(255, saida.numericUpDownSaidaDutyON.Maximum);
                Assert.Equal(65535, saida.numericUpDownSaidaPeriodBloq.Maximum);
                Ui.Click(saida, "buttonSaidaClose");
            });
            Ui.Click(form, "buttonOpSaidas");

            FormSetup.Parameters parameters = Screens.Config(form).parameters;
            // Mode index 2 is stored as 3, and the checked box is stored as 1.
            Assert.Equal(3, parameters.saidaModo);
            Assert.Equal(1, parameters.saidaIniciarHab);
            Assert.Equal(1000, parameters.saidaPeriodPWM);
            Assert.Equal(50, parameters.saidaDutyCicle);
            Assert.Equal(300, parameters.saidaBloqPeriod);
        });

        [Fact]
        public void J11_ChannelTypeEnablesCaptionsAndBoundsItsFields() => Ui.Run(() =>
        {
            FormSetup form = Ui.MainWindow();
            Ui.OnDialog<FormCanais>(canais =>
            {
                // TEMPERATURA enables the temperature limits only, with their captions filled in.
                canais.comboBoxCanal0Config.SelectedIndex = (int)TIPO_CANAL.TEMPERATURA;
                Assert.True(canais.numericUpDownCanal0TempMax.Enabled);
                Assert.False(canais.numericUpDownCanal0UmidMax.Enabled);
                Assert.False(canais.numericUpDownCanal0TimeoutIdLogin.Enabled);
                Assert.Equal("Temperatura Máxima", Ui.Get<Label>(canais, "labelCanal0TempMax").Text);

                // IDENTIFICACAO switches to the ID timeouts and passenger mode and blanks the
                // temperature caption.
                canais.comboBoxCanal0Config.SelectedIndex = (int)TIPO_CANAL.IDENTIFICACAO;
                Assert.False(canais.numericUpDownCanal0TempMax.Enabled);
                Assert.True(canais.numericUpDownCanal0TimeoutIdLogin.Enabled);
                Assert.True(canais.checkBoxCanal0HabModoPass.Enabled);
                Assert.Equal("", Ui.Get<Label>(canais, "labelCanal0TempMax").Text);

                // Index 4 turns the temperature fields into CO2 fields: whole ppm from 400 to
                // 5000.
                canais.comboBoxCanal6Config.SelectedIndex = 4;
                Assert.Equal(400, canais.numericUpDownCanal6TempMax.Minimum);
                Assert.Equal(5000, canais.numericUpDownCanal6TempMax.Maximum);
                Assert.Equal(0, canais.numericUpDownCanal6TempMax.DecimalPlaces);
                Assert.Equal("ppm", Ui.Get<Label>(canais, "labelCanal6TempMaxUnit").Text);

                // Switching back restores the temperature bounds, -55 to 125 with one decimal.
                canais.comboBoxCanal6Config.SelectedIndex = (int)TIPO_CANAL.TEMPERATURA;
                Assert.Equal(-55, canais.numericUpDownCanal6TempMax.Minimum);
                Assert.Equal(125, canais.numericUpDownCanal6TempMax.Maximum);
                Assert.Equal(1, canais.numericUpDownCanal6TempMax.DecimalPlaces);
                Ui.Click(canais, "buttonCanaisClose");
            });
            Ui.Click(form, "buttonOpCanais");

            FormSetup.Parameters parameters = Screens.Config(form).parameters;
            // IDENTIFICACAO is stored as 3 and TEMPERATURA as 1.
            Assert.Equal(3, parameters.canal0Config);
            Assert.Equal(1, parameters.canal6Config);
        });

        [Fact]
        public void J12_EventosEAcoesAddsRefusesRemovesAndClearsPairs() => Ui.Run(() =>
        {
            FormSetup form = Ui.MainWindow();
            Ui.OnDialog<FormEvtAct>(evtAct =>
            {
                ListView list = evtAct.listViewEvtAct;
                // Event 2 with action 1 is refused with a message, and nothing is added.
                evtAct.comboBoxEvt.SelectedIndex = 2;
                evtAct.comboBoxAct.SelectedIndex = 1;
                Ui.Click(evtAct, "buttonAddEvtAct");
                Assert.Empty(list.Items);
                Assert.Equal(new[] { "Ação incompatível com o evento" }, Ui.Messages);

                evtAct.comboBoxEvt.SelectedIndex = 0;
                evtAct.comboBoxAct.SelectedIndex = 5;
                Ui.Click(evtAct, "buttonAddEvtAct");
                evtAct.comboBoxEvt.SelectedIndex = 3;
                evtAct.comboBoxAct.SelectedIndex = 6;
                Ui.Click(evtAct, "buttonAddEvtAct");
                evtAct.comboBoxEvt.SelectedIndex = 1;
                evtAct.comboBoxAct.SelectedIndex = 0;
                Ui.Click(evtAct, "buttonAddEvtAct");
                Assert.Equal(3, list.Items.Count);

                // Selecting two items removes both in one click, leaving only event 3.
                list.Items[0].Selected = true;
                list.Items[2].Selected = true;
                Ui.Click(evtAct, "buttonRemoveEvtAct");
                Assert.Equal(new[] { FormEvtAct.eventos.C1W[3] }, list.Items.Cast<ListViewItem>().Select(item => item.Text));

                // The combo boxes still hold event 1 and action 0, so this adds that pair again
                // before event 0 with action 5.
                Ui.Click(evtAct, "buttonAddEvtAct");
                evtAct.comboBoxEvt.SelectedIndex = 0;
                evtAct.comboBoxAct.SelectedIndex = 5;
                Ui.Click(evtAct, "buttonAddEvtAct");
                Assert.Equal(3, list.Items.Count);
                // Clear empties the list with no selection needed.
                Ui.Click(evtAct, "buttonClearEvtAct");
                Assert.Empty(list.Items);

                // Only this pair goes back to the main window: event 9 with action 12.
                evtAct.comboBoxEvt.SelectedIndex = 9;
                evtAct.comboBoxAct.SelectedIndex = 12;
                Ui.Click(evtAct, "buttonAddEvtAct");
                Ui.Click(evtAct, "buttonEvtActClose");
            });
            Ui.Click(form, "buttonConfigEvtAct");

            FormSetup.Eventos eventos = Screens.Config(form).eventos;
            // Event 9's key holds "ac12,", and an event with no pair is an empty string.
            Assert.Equal("ac12,", eventos.canal6TempAcima);
            Assert.Equal("", eventos.evtIgnOn);
        });
    }
}
