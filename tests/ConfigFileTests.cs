/*
 * Round-trips the screens through an INI file. Screens.Fill puts known values on every screen,
 * Salvar writes them to a fresh temp path, and Abrir reads them back. Each click that shows a file
 * dialog is preceded by Ui.OnFileDialog with the path to use. One test checks the written keys
 * under the PARAMETROS and EVENTOSEACOES sections, and one compares the configuration read from
 * the screens before saving and after reopening. A theory feeds files that are not a configuration
 * and expects an error message with the screens left as they were.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace sw_concentrador_1wire_setup_tool.Tests
{
    public class ConfigFileTests
    {
        /// <summary>
        /// A random file name in the temp folder keeps tests from reading each other's files.
        /// </summary>
        static string NewPath() => Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".ini");

        [Fact]
        public void J5_SalvarWritesTheScreensToTheIniFile() => Ui.Run(() =>
        {
            FormSetup form = Ui.MainWindow();
            Screens.Fill(form);
            string path = NewPath();
            Ui.OnFileDialog(path);
            Ui.Click(form, "salvarToolStripMenuItem");

            Assert.Equal(new[] { "Arquivo salvo" }, Ui.Messages);
            // Spaces are stripped so a key matches whether or not the file puts spaces around "=".
            string[] lines = File.ReadAllLines(path).Select(line => line.Replace(" ", "")).ToArray();
            Assert.Contains("[PARAMETROS]", lines);
            Assert.Contains("canal1Period=300", lines);
            // Negative and fractional limits are written in decimal with a point, so -20.5 stays
            // -20.5.
            Assert.Contains("canal0TempMin=-20.5", lines);
            Assert.Contains("canal0UmidMax=90.5", lines);
            // A timeout above 255, 1000 from Fill, is written whole.
            Assert.Contains("canal3TimeoutLogin=1000", lines);
            // The stored channel type is one more than the list index: Fill picks index 4 for
            // channel 5, written as 5, and saidaModo index 2 likewise becomes 3.
            Assert.Contains("canal5Config=5", lines);
            Assert.Contains("canal6TempMax=5000", lines);
            Assert.Contains("saidaModo=3", lines);
            Assert.Contains("[EVENTOSEACOES]", lines);
            // An event's value is "ac", the action's index and a comma; both pairs that Fill makes
            // with action 54 appear this way.
            Assert.Contains("concMinCo2=ac54,", lines);
            Assert.Contains("canal6FallingEdge=ac54,", lines);
        });

        [Fact]
        public void J6_AbrirBringsBackEveryValueSalvarWrote() => Ui.Run(() =>
        {
            FormSetup form = Ui.MainWindow();
            Screens.Fill(form);
            FormSetup.Config saved = Screens.Config(form);
            string path = NewPath();
            Ui.OnFileDialog(path);
            Ui.Click(form, "salvarToolStripMenuItem");
            // Novo clears the screens, so equality after Abrir proves the values came from the
            // file.
            Ui.Click(form, "novoToolStripMenuItem");
            Assert.NotEqual(saved.parameters, Screens.Config(form).parameters);

            Ui.OnFileDialog(path);
            Ui.Click(form, "abrirToolStripMenuItem");

            Assert.Equal("Configuração carregada", Ui.Messages.Last());
            FormSetup.Config opened = Screens.Config(form);
            Assert.Equal(saved.parameters, opened.parameters);
            Assert.Equal(saved.eventos, opened.eventos);
            // Checked on the control too, so -20.5 must come back fractional and not rounded.
            Assert.Equal(-20.5m, form.formCanais.numericUpDownCanal0TempMin.Value);
        });

        /// <summary>
        /// The first file has no sections at all, and the second has both section headers but only
        /// a few keys; both are expected to be refused.
        /// </summary>
        [Theory]
        [InlineData("Isto não é uma configuração.\n")]
        [InlineData("[PARAMETROS]\nbaudRate=1\nprotocolo=1\n[EVENTOSEACOES]\nignOn=ac0,\n")]
        public void AbrirRefusesAFileThatIsNotAConfigurationAndChangesNothing(string text) => Ui.Run(() =>
        {
            FormSetup form = Ui.MainWindow();
            Screens.Fill(form);
            FormSetup.Config before = Screens.Config(form);
            string path = NewPath();
            File.WriteAllText(path, text);

            Ui.OnFileDialog(path);
            Ui.Click(form, "abrirToolStripMenuItem");

            // Only the error message is shown, with no "Configuração carregada" after it.
            Assert.Equal(new[] { "Erro ao tentar ler o arquivo" }, Ui.Messages);
            Assert.Equal(before.parameters, Screens.Config(form).parameters);
            Assert.Equal(before.eventos, Screens.Config(form).eventos);
        });
    }
}
