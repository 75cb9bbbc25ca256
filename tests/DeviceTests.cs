/*
 * Exercises the connection and the configuration transfer against the device started by
 * Device.Start. Connect fills the serial number and version labels and enables the device
 * commands, Desconectar restores the placeholders, and with the device stopped the connection is
 * refused and the port closed. Ler CFG overwrites what Screens.Fill put on the screens, and Enviar
 * CFG followed by Novo and Ler CFG brings the sent configuration back unchanged. A table over 80
 * pairs is refused before anything is sent, and choosing another baud rate reopens the port at the
 * new speed. FormSetup.serial is static and shared, so tests check it open or closed at the points
 * they rely on.
 */
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace sw_concentrador_1wire_setup_tool.Tests
{
    public class DeviceTests
    {
        [Fact]
        public void J2_ConectarShowsTheDeviceAndDesconectarRestoresThePlaceholders() => Ui.Run(() =>
        {
            Device.Start();
            FormSetup form = Ui.MainWindow();
            Device.Connect(form);

            Assert.Empty(Ui.Messages);
            // The labels show the device's answers: serial number, firmware version and hardware
            // version.
            Assert.Equal("7340031", form.labelSerialNumberValue.Text);
            Assert.Equal("v3.14", form.labelFwVersionValue.Text);
            Assert.Equal("v2.0", form.labelHwVersionValue.Text);
            Assert.Equal("Desconectar", form.buttonSerialConnect.Text);
            // A full progress bar marks the connection sequence as finished.
            Assert.Equal(form.progressBarConnect.Maximum, form.progressBarConnect.Value);
            Assert.True(Ui.Get<Button>(form, "buttonLerCFG").Enabled);
            Assert.True(Ui.Get<ToolStripMenuItem>(form, "listaDeCartõesToolStripMenuItem").Enabled);
            Assert.True(FormSetup.serial.IsOpen);
            // The connected port runs at 115200.
            Assert.Equal(115200, FormSetup.serial.BaudRate);

            // The same button toggles, and its text reads Desconectar while connected, so clicking
            // it disconnects.
            Ui.Click(form, "buttonSerialConnect");
            Assert.False(FormSetup.serial.IsOpen);
            Assert.Equal("Conectar", form.buttonSerialConnect.Text);
            Assert.Equal("________", form.labelSerialNumberValue.Text);
            Assert.False(Ui.Get<Button>(form, "buttonLerCFG").Enabled);

            // Connecting again in the same session works as the first time.
            Device.Connect(form);
            Assert.Empty(Ui.Messages);
            Assert.Equal("7340031", form.labelSerialNumberValue.Text);
        });

        [Fact]
        public void ConectarWithTheDeviceOffReportsTheErrorAndClosesThePort() => Ui.Run(() =>
        {
            Device.Start();
            // Stopping the device right after starting it leaves the port with nothing answering.
            Device.Stop();
            FormSetup form = Ui.MainWindow();
            Device.Connect(form);

            Assert.Equal(new[] { "Erro na comunicação com o equipamento" }, Ui.Messages);
            Assert.False(FormSetup.serial.IsOpen);
            Assert.Equal("Conectar", form.buttonSerialConnect.Text);
            // The firmware label keeps its placeholder because no version was received.
            Assert.Equal("v_._", form.labelFwVersionValue.Text);
        });
    
        [Fact]
        public void J8_LerCfgWritesTheDeviceConfigurationIntoAllScreens() => Ui.Run(() =>
        {
            Device.Start();
            FormSetup form = Ui.MainWindow();
            Device.Connect(form);
            // Filling first means each value asserted after Ler CFG proves the screen was
            // overwritten, not left as filled.
            Screens.Fill(form);

            Ui.Click(form, "buttonLerCFG");

            // Parameters and the event table arrive as two transfers, each confirmed by its own
            // message, in that order.
            Assert.Equal(new[] { "Parâmetros recebidos com sucesso", "Tabela de Eventos e Ações recebida com sucesso" }, Ui.Messages);
            Assert.Equal(2, Ui.Get<ComboBox>(form, "comboBoxBaudSelect").SelectedIndex);
            Assert.Equal(1, form.numericUpDownIgnDebOFF.Value);
            // Index -1 means no output mode is selected; these values match the default
            // configuration J4 expects from Abrir Default.
            Assert.Equal(-1, form.formSaida.comboBoxSaidaModo.SelectedIndex);
            Assert.Equal(0, form.formCanais.comboBoxCanal0Config.SelectedIndex);
            Assert.Equal(0, form.formCanais.numericUpDownCanal3TimeoutIdPass.Value);
            // The device's table holds five pairs, events 0, 1, 2, 87 and 88, in that order.
            Assert.Equal(new[] { 0, 1, 2, 87, 88 }.Select(evento => (string)FormEvtAct.eventos.C1W[evento]),
                form.formEvtAct.listViewEvtAct.Items.Cast<ListViewItem>().Select(item => item.Text));
        });

        [Fact]
        public void J9_EnviarCfgSendsWhatLerCfgBringsBack() => Ui.Run(() =>
        {
            Device.Start();
            FormSetup form = Ui.MainWindow();
            Device.Connect(form);
            Screens.Fill(form);
            // Taken before sending, so the comparison after Ler CFG covers every field the screens
            // hold.
            FormSetup.Config sent = Screens.Config(form);

            Ui.Click(form, "buttonEnviarCFG");
            Assert.Equal(new[] { "Concentrador 1-Wire configurado com sucesso!" }, Ui.Messages);

            // Novo clears the screens so that values seen after Ler CFG can only have come from
            // the device.
            Ui.Click(form, "novoToolStripMenuItem");
            Ui.Click(form, "buttonLerCFG");
            Assert.Equal("Tabela de Eventos e Ações recebida com sucesso", Ui.Messages.Last());
            FormSetup.Config read = Screens.Config(form);
            Assert.Equal(sent.parameters, read.parameters);
            Assert.Equal(sent.eventos, read.eventos);
            Assert.Equal(-20.5m, form.formCanais.numericUpDownCanal0TempMin.Value);
            // A CO2 limit in whole ppm, 450 here, survives the trip as it does in the INI file.
            Assert.Equal(450, form.formCanais.numericUpDownCanal6TempMin.Value);
        });

        [Fact]
        public void EnviarCfgRefusesMoreThan80PairsAndSendsNothing() => Ui.Run(() =>
        {
            Device.Start();
            FormSetup form = Ui.MainWindow();
            Device.Connect(form);
            Screens.Fill(form);
            // Fill adds six pairs, so 76 more make 82, two over the limit; the modulo keeps acao a
            // valid action index.
            for (int acao = 0; acao < 76; acao++) Screens.AddPair(form, 1, acao % FormEvtAct.acoes.C1W.Length);

            Ui.Click(form, "buttonEnviarCFG");
            Assert.Equal(new[] { "A tabela de Eventos e Ações pode conter até, no máximo, 80 pares de Evento e Ação." }, Ui.Messages);

            // Reading back shows the device's own configuration: channel 0 at index 0 instead of
            // Fill's type, and five pairs, so not even the parameters were sent.
            Ui.Click(form, "buttonLerCFG");
            Assert.Equal(0, form.formCanais.comboBoxCanal0Config.SelectedIndex);
            Assert.Equal(5, form.formEvtAct.listViewEvtAct.Items.Count);
        });

        [Fact]
        public void EnviarCfgWithAnotherDeviceBaudRateReopensThePortAndSendsTheTable() => Ui.Run(() =>
        {
            Device.Start();
            FormSetup form = Ui.MainWindow();
            // Connects at list index 2, then index 0 is picked for the device, so sending has to
            // change the device's rate.
            Device.Connect(form, baudRate: 2);
            Screens.Fill(form);
            Ui.Get<ComboBox>(form, "comboBoxBaudSelect").SelectedIndex = 0;

            Ui.Click(form, "buttonEnviarCFG");

            // The device is told the new rate first, and the table then goes out on the port
            // reopened at that rate.
            Assert.Equal(new[] { "Baud Rate Alterado!", "Concentrador 1-Wire configurado com sucesso!" }, Ui.Messages);
            Assert.True(FormSetup.serial.IsOpen);
            // Index 0 is 9600, and the connection combo box follows the new rate.
            Assert.Equal(9600, FormSetup.serial.BaudRate);
            Assert.Equal(0, Ui.Get<ComboBox>(form, "comboBoxBaudRate").SelectedIndex);
        });
    }
}
