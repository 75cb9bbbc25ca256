/*
 * Drives the Teste screen against a device started from an ini settings file. Each test connects
 * through the main window, optionally sends a channel configuration, opens the screen from its
 * menu item and clicks its buttons. Press keeps only the log text that one click adds and waits
 * for an expected phrase in it. Channel registers the answer to the channel dialog that a button
 * opens, so it has to be called before the Press that opens that dialog. The tests then check the
 * TX/RX lines and the decoded reports in the returned text.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace sw_concentrador_1wire_setup_tool.Tests
{
    /// <summary>Ferramentas > Teste against the device stand-in (settings tests/device-test.ini).</summary>
    public class TesteTests
    {
        /// <summary>
        /// Connects to a fresh stand-in, sends the test configuration when asked (channel 0
        /// temperature -10..30 °C, 1 temperature and humidity, 2 and 3 iButton, 5 digital input,
        /// 6 CO2 400..2000 ppm) and runs the steps on the Teste screen opened from the menu.
        /// </summary>
        static void OnTeste(Action<FormTeste> steps, bool configure = false, string settings = "device-test.ini") => Ui.Run(() =>
        {
            // The device is started from the chosen settings file before the window connects, so
            // each test begins from that file's state and not from what an earlier test changed.
            Device.Start(settings);
            FormSetup form = Ui.MainWindow();
            Device.Connect(form);
            // The caption changing to Desconectar is taken as proof that the port opened; on
            // failure the collected dialog messages go into the assertion text to show why.
            Assert.True(form.buttonSerialConnect.Text == "Desconectar", "not connected: " + string.Join(", ", Ui.Messages));
            if (configure)
            {
                FormCanais canais = form.formCanais;
                canais.comboBoxCanal0Config.SelectedIndex = (int)TIPO_CANAL.TEMPERATURA;
                canais.numericUpDownCanal0TempMax.Value = 30;
                canais.numericUpDownCanal0TempMin.Value = -10;
                canais.comboBoxCanal1Config.SelectedIndex = (int)TIPO_CANAL.TEMPERATURA_UMIDADE;
                canais.comboBoxCanal2Config.SelectedIndex = (int)TIPO_CANAL.IDENTIFICACAO;
                canais.numericUpDownCanal2TimeoutIdLogin.Value = 15;
                canais.numericUpDownCanal2TimeoutIdLogout.Value = 20;
                canais.numericUpDownCanal2TimeoutIdPeriod.Value = 600;
                canais.numericUpDownCanal2TimeoutIdPass.Value = 30;
                canais.comboBoxCanal3Config.SelectedIndex = (int)TIPO_CANAL.IDENTIFICACAO;
                canais.comboBoxCanal5Config.SelectedIndex = 4;
                canais.comboBoxCanal6Config.SelectedIndex = 4;
                canais.numericUpDownCanal6TempMax.Value = 2000;
                canais.numericUpDownCanal6TempMin.Value = 400;
                Ui.Click(form, "buttonEnviarCFG");
                // Only the last message is compared, since connecting may already have added
                // others to Ui.Messages.
                Assert.Equal("Concentrador 1-Wire configurado com sucesso!", Ui.Messages[Ui.Messages.Count - 1]);
            }
            Ui.OnScreen(form, "toolStripMenuItemTest", steps);
        });

        /// <summary>
        /// Clicks a button of the Teste screen and returns what the log gained until the text
        /// expected last is there.
        /// </summary>
        static string Press(FormTeste teste, string button, string last)
        {
            // The log length before the click marks where this button's output begins: for a log
            // of 120 characters, Substring(120) returns only what the click appended. The log must
            // not shrink in the meantime, or Substring throws.
            int start = teste.richTextBoxLOG.TextLength;
            Ui.Click(teste, button);
            // Waits up to 4000 for the expected text; if the wait runs out without it, the
            // assertion below fails and shows the text that was gained.
            Ui.WaitFor(() => teste.richTextBoxLOG.Text.Substring(start).Contains(last), 4000);
            string log = teste.richTextBoxLOG.Text.Substring(start);
            Assert.True(log.Contains(last), "the log has no \"" + last + "\":\n" + log);
            return log;
        }

        /// <summary>Answers the next channel dialog with a channel and OK.</summary>
        static void Channel<T>(int channel, Action<T> choose = null) where T : FormNumCanal
        {
            Ui.OnDialog<T>(dialog =>
            {
                // The channel is picked before the optional callback, so the callback can set the
                // remaining options on top of it; with a null callback only the channel is set,
                // and OK is clicked last.
                dialog.comboBoxCanal.SelectedIndex = channel;
                choose?.Invoke(dialog);
                Ui.Click(dialog, "buttonOK");
            });
        }

        [Fact]
        public void J13_AutoTesteReportsTheChannelsWithoutAReading() => OnTeste(teste =>
        {
            // Waits for channel 1's failure line; with the configuration sent, channels 0 and 6
            // must not appear among the failures.
            string log = Press(teste, "buttonAutoTeste", "Canal 1-Wire 1 Não Conseguiu");
            Assert.Contains("[TX][COMANDO]: Solicitar Auto-Teste", log);
            Assert.Contains("[RX][ACK]: Auto-Teste Solicitado", log);
            Assert.DoesNotContain("Canal 1-Wire 0", log);
            Assert.DoesNotContain("Canal 1-Wire 6", log);
        }, configure: true);

        [Fact]
        public void J14_BuzzerOnOffAndStatus() => OnTeste(teste =>
        {
            Press(teste, "buttonBuzzerOn", "Buzzer Configurado com Sucesso");
            // The status request must show both its TX line and the enabled state in the log of
            // the same click.
            Assert.Contains("[TX][COMANDO]: Requisitar Status Buzzer", Press(teste, "buttonStatusBuzzer", "Buzzer Habilitado"));
            Press(teste, "buttonBuzzerOff", "Buzzer Configurado com Sucesso");
            Press(teste, "buttonStatusBuzzer", "Buzzer Desabilitado");
        });

        [Fact]
        public void J15_PadraoDeFabricaRestoresTheFactoryState() => OnTeste(teste =>
        {
            // Enabling the buzzer first means the disabled status afterwards can only come from
            // the factory reset.
            Press(teste, "buttonBuzzerOn", "Buzzer Configurado com Sucesso");
            Assert.Contains("[RX][ACK]: Padrão de Fábrica Redefinido com Sucesso!", Press(teste, "buttonPadraoFabrica", "Padrão de Fábrica Redefinido"));
            Press(teste, "buttonStatusBuzzer", "Buzzer Desabilitado");
        });

        [Fact]
        public void J16_CardListDisableEnableStatusAndCancel() => OnTeste(teste =>
        {
            Ui.OnDialog<FormConfListaCartao>(dialog => { dialog.radioButtonDes.Checked = true; Ui.Click(dialog, "buttonOK"); });
            Press(teste, "buttonConfListaCartao", "Configuração da Lista de Cartões Realizada com Sucesso");
            Press(teste, "buttonStatusListaCartao", "Lista de Cartões Desabilitada");

            // Cancelling with Habilitar chosen must send nothing: after 300 of message pumping the
            // log length is unchanged, and the status still reads disabled.
            Ui.OnDialog<FormConfListaCartao>(dialog => { dialog.radioButtonHab.Checked = true; Ui.Click(dialog, "buttonCancelar"); });
            int before = teste.richTextBoxLOG.TextLength;
            Ui.Click(teste, "buttonConfListaCartao");
            Ui.Pump(300);
            Assert.Equal(before, teste.richTextBoxLOG.TextLength);
            Press(teste, "buttonStatusListaCartao", "Lista de Cartões Desabilitada");

            // Only OK applies the choice, so this time the list ends up enabled.
            Ui.OnDialog<FormConfListaCartao>(dialog => { dialog.radioButtonHab.Checked = true; Ui.Click(dialog, "buttonOK"); });
            Press(teste, "buttonConfListaCartao", "Realizada com Sucesso");
            Press(teste, "buttonStatusListaCartao", "Lista de Cartões Habilitada");
        });

        [Fact]
        public void J17_NumberOfCards() => OnTeste(teste =>
        {
            // Expects the device started from device-test.ini to report exactly 3 cards.
            Press(teste, "buttonNumCards", "O Número de Cartões Na Lista Salva Na Memória é 3 Cartões");
        });

        [Fact]
        public void J18_OutputStatusSetAndShortCircuit()
        {
            OnTeste(teste =>
            {
                // Output 1 starts inactive, is activated through the FormSaidas dialog and then
                // reads active.
                Press(teste, "buttonStatusSaida1", "Saída 1 INATIVA");
                Ui.OnDialog<FormSaidas>(dialog => { dialog.radioButtonAtv.Checked = true; Ui.Click(dialog, "buttonOK"); });
                Press(teste, "buttonSaida1", "Saída Configurada com Sucesso!");
                Press(teste, "buttonStatusSaida1", "Saída 1 ATIVA");
            });
            // The second run uses a temp copy of the settings with outputShortCircuit switched
            // from 0 to 1. If the file lacks that exact text, Replace leaves it unchanged and the
            // short-circuit report never appears.
            string settings = Path.Combine(Path.GetTempPath(), "device-curto.ini");
            File.WriteAllText(settings, File.ReadAllText(Device.TestFile("device-test.ini")).Replace("outputShortCircuit=0", "outputShortCircuit=1"));
            OnTeste(teste => Press(teste, "buttonStatusSaida1", "CURTO-CIRCUITO detectado na Saída 1"), settings: settings);
        }

        [Fact]
        public void J19_IgnitionStatus() => OnTeste(teste =>
        {
            Assert.Contains("[TX][COMANDO]: Requisitar Status Ignição", Press(teste, "buttonReqIgnição", "Ignição LIGADA"));
        });

        [Fact]
        public void J20_PassengerModeOnAnIButtonChannelOnly() => OnTeste(teste =>
        {
            // Before any write, no channel is in passenger mode.
            Press(teste, "buttonReqModoPassageiro", "Nenhum Canal Configurado no Modo Passageiro");
            Channel<FormWriteModoPassageiro>(2, dialog => dialog.radioButtonAtv.Checked = true);
            Press(teste, "buttonModoPassageiro", "Modo Passageiro Configurado com Sucesso");
            // Channel 3 is also configured for identification but must not be reported, since only
            // channel 2 was written.
            string log = Press(teste, "buttonReqModoPassageiro", "Modo Passageiro Ativo no Canal 1-Wire 2");
            Assert.DoesNotContain("Canal 1-Wire 3", log);

            // Channel 0 holds a temperature sensor, so writing passenger mode there must end in
            // the error line.
            Channel<FormWriteModoPassageiro>(0, dialog => dialog.radioButtonAtv.Checked = true);
            Press(teste, "buttonModoPassageiro", "Erro ao Configurar Modo Passageiro");
        }, configure: true);

        [Fact]
        public void J21_IdentificationReportsTheIdOrItsTimeout() => OnTeste(teste =>
        {
            // Runs without configure: channel 2 with Login must report ID 12345678, while channel
            // 3 with Logout reports a logout timeout instead of an ID.
            Channel<FormReqIdentificacao>(2, dialog => dialog.radioButtonLogin.Checked = true);
            string log = Press(teste, "buttonReqIdent", "Canal 2 - A Identificação Foi Feita Durante um Login - Com o ID: 12345678");
            Assert.Contains("[RX][ACK]: Identificação Requisitada", log);

            Channel<FormReqIdentificacao>(3, dialog => dialog.radioButtonLogout.Checked = true);
            Press(teste, "buttonReqIdent", "Canal 3 - Tipo de Timeout: Logout");
        });

        [Fact]
        public void J22_PeriodicModeWriteAndRead() => OnTeste(teste =>
        {
            // Channel 1 is activated with a period of 1500, which the read-back must echo as 1500
            // seconds; channel 4 was never written and reads back deactivated.
            Channel<FormWriteModoPeriodico>(1, dialog => { dialog.radioButtonAtv.Checked = true; dialog.numericUpDown1.Value = 1500; });
            Press(teste, "buttonWriteModoPeriodico", "Modo Periódico Configurado com Sucesso");
            Channel<FormReadModoPeriodico>(1);
            Press(teste, "buttonReqModoPeriodico", "Modo Periódico no Canal 1: Ativado com Período: 1500 Segundos");
            Channel<FormReadModoPeriodico>(4);
            Press(teste, "buttonReqModoPeriodico", "Modo Periódico no Canal 4: Desativado");
        });

        [Fact]
        public void J23_SensorReadingWithItsLimitReport() => OnTeste(teste =>
        {
            Channel<FormNumCanal>(0);
            // Channel 0 reads 35.50 °C, above the configured maximum of 30, so the limit line is
            // expected.
            string log = Press(teste, "buttonReqLeitura", "Canal - 0Temperatura Acima do Limite Configuração Sensor: Temperatura");
            Assert.Contains("Temperatura = 35.50 °C", log);
            Channel<FormNumCanal>(6);
            // Channel 6 reads 800 ppm, inside the configured 400..2000.
            log = Press(teste, "buttonReqLeitura", "Concentração de C02 = 800 ppm");
            Channel<FormNumCanal>(4);
            Press(teste, "buttonReqLeitura", "Erro ao Realizar Leitura");
            // log still holds channel 6's output, since the result of channel 4's Press is
            // discarded, so this checks that the in-range CO2 value brings no limit report.
            Assert.DoesNotContain("Limite", log);
        }, configure: true);

        [Fact]
        public void J24_ChannelConfigurationFromTheDevice() => OnTeste(teste =>
        {
            Channel<FormNumCanal>(0);
            // Reads back what OnTeste sent: channel 0's -10 and 30 °C limits, channel 2's 15, 600
            // and 30 s timeouts, and channel 6's 2000 and 400 ppm. Channel 4 was never configured.
            string log = Press(teste, "buttonConfCanal1Wire", "Temperatura miníma -10.00 °C");
            Assert.Contains("Canal 0: Sensor de Temperatura", log);
            Assert.Contains("Temperatura máxima 30.00 °C", log);
            Channel<FormNumCanal>(2);
            log = Press(teste, "buttonConfCanal1Wire", "Timeout Modo Passageiro: 30 s");
            Assert.Contains("Timeout Login 15 s", log);
            Assert.Contains("Timeout Identificação Periódica 600 s", log);
            Channel<FormNumCanal>(6);
            // The \n inside the expected text also requires the maximum and minimum lines to be
            // adjacent; all expected texts must match character for character, accents and
            // spelling included.
            Press(teste, "buttonConfCanal1Wire", "Concentração máxima 2000 ppm \nConcentração miníma 400 ppm");
            Channel<FormNumCanal>(4);
            Press(teste, "buttonConfCanal1Wire", "Canal 4: Nenhum Sensor");
        }, configure: true);
    }
}
