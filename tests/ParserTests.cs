/*
 * Feeds frames built with Format_Message to Leaf232.Parser and checks the text it appends to the
 * Teste screen's log. Parse records the log length, runs the parser and returns only what was
 * added, so each assert sees just one report. Teste shows the window and pumps messages first,
 * since the log lines are expected in this shown instance.
 */
using System.Windows.Forms;
using Xunit;

namespace sw_concentrador_1wire_setup_tool.Tests
{
    /// <summary>Leaf232.Parser's decoding of the device's reports, as the Teste screen logs them.</summary>
    public class ParserTests
    {
        static string Parse(FormTeste teste, ushort cmd, params byte[] data)
        {
            // Text before this point belongs to earlier reports.
            int start = teste.richTextBoxLOG.TextLength;
            // The length argument is the data count, so every given byte reaches the parser.
            Leaf232.Parser(new Leaf232().Format_Message(new Leaf232.Command((ushort)data.Length, 0x02, cmd, data)));
            return teste.richTextBoxLOG.Text.Substring(start);
        }

        static FormTeste Teste()
        {
            FormTeste teste = new FormTeste();
            teste.Show();
            Application.DoEvents();
            return teste;
        }

        [Fact]
        public void TemperaturesAreSignedTenthsAndHumidityUnsignedTenths() => Ui.Run(() =>
        {
            FormTeste teste = Teste();
            // 0x12 is channel 1; FF 9C read as signed 16-bit is -100 tenths, -10.00 °C, and FF FF
            // read unsigned is 65535 tenths, 6553.50%.
            string reading = Parse(teste, 0x4F, 0x12, 0xFF, 0x9C, 0xFF, 0xFF);
            Assert.Contains("Canal 1\nTemperatura = -10.00 °C \nUmidade = 6553.50%", reading);
            // FF 38 is -200 tenths, shown as -20.00, and 01 2C is 300 tenths, 30.00, in the order
            // the log shows them.
            string configuration = Parse(teste, 0x4E, 3, 1, 0xFF, 0x38, 0x01, 0x2C);
            Assert.Contains("Temperatura máxima -20.00 °C \nTemperatura miníma 30.00 °C", configuration);
        });

        [Fact]
        public void TheHighNibbleIsTheChannelAndTheLowNibbleTheType() => Ui.Run(() =>
        {
            FormTeste teste = Teste();
            // 0x68 gives channel 6 with type 8, and the six ID bytes 00 01 00 00 00 01 read
            // big-endian give 2^32 + 1 = 4294967297.
            Assert.Contains("Canal 6 - A Identificação é de Passageiro - Com o ID: 4294967297",
                Parse(teste, 0x15, 0x68, 0x00, 0x01, 0x00, 0x00, 0x00, 0x01));
            // 0x43 is channel 4 with type 3.
            Assert.Contains("Canal 4 - Tipo de Timeout: Periódica", Parse(teste, 0x29, 0x43));
            // 0x54 is channel 5 with type 4, and the text is matched exactly as the parser writes
            // it.
            Assert.Contains("Canal - 5Concentração Abaixo do Limite Configuração Sensor: Sensor de C02", Parse(teste, 0x50, 0x54, 0x05));
        });

        [Fact]
        public void BitsZeroToSixFlagChannelsAndBitSevenIsIgnored() => Ui.Run(() =>
        {
            FormTeste teste = Teste();
            // 0xC5 sets bits 0, 2, 6 and 7, so channels 0, 2 and 6 are reported, 1 is not, and bit
            // 7 names no channel.
            string autoTeste = Parse(teste, 0x17, 0xC5);
            Assert.Contains("Canal 1-Wire 0 Não", autoTeste);
            Assert.Contains("Canal 1-Wire 2 Não", autoTeste);
            Assert.Contains("Canal 1-Wire 6 Não", autoTeste);
            Assert.DoesNotContain("Canal 1-Wire 1 Não", autoTeste);
            Assert.DoesNotContain("Canal 1-Wire 7", autoTeste);
            // 0x80 has only bit 7 set, which counts as no channel flagged.
            Assert.Contains("Todos os Canais 1-Wire Ativo", Parse(teste, 0x17, 0x80));

            // 0x82 sets bits 1 and 7, so only channel 1 is reported.
            string passageiro = Parse(teste, 0x4B, 0x82);
            Assert.Contains("Modo Passageiro Ativo no Canal 1-Wire 1\n", passageiro);
            Assert.DoesNotContain("Canal 1-Wire 7", passageiro);
        });
    }
}
