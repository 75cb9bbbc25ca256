using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace sw_concentrador_1wire_setup_tool.Tests
{
    public class ConfigFileTests
    {
        static FormSetup.Config ScreenConfig(FormSetup form) => (FormSetup.Config)Ui.Call(form, "ReadConfigFromUI");

        static string NewPath() => Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".ini");

        /// <summary>Values on every screen that a narrowing read would lose.</summary>
        static void FillScreens(FormSetup form)
        {
            Ui.Get<ComboBox>(form, "comboBoxBaudSelect").SelectedIndex = 1;
            form.numericUpDownIgnDebON.Value = 3;
            form.numericUpDownIgnDebOFF.Value = 4;
            form.formSaida.comboBoxSaidaModo.SelectedIndex = 1;
            form.formSaida.checkBoxSaidaIniciarHab.Checked = true;
            form.formSaida.numericUpDownSaidaPeriodPWM.Value = 1000;
            form.formSaida.numericUpDownSaidaDutyON.Value = 200;
            form.formSaida.numericUpDownSaidaPeriodBloq.Value = 700;
            FormCanais canais = form.formCanais;
            canais.comboBoxCanal0Config.SelectedIndex = (int)TIPO_CANAL.TEMPERATURA_UMIDADE;
            canais.numericUpDownCanal0Period.Value = 300;
            canais.numericUpDownCanal0TempMin.Value = -10.5m;
            canais.numericUpDownCanal0TempMax.Value = 40.5m;
            canais.numericUpDownCanal0UmidMax.Value = 80.5m;
            canais.comboBoxCanal1Config.SelectedIndex = (int)TIPO_CANAL.TEMPERATURA_UMIDADE;
            canais.checkBoxCanal1HabLeitPeriod.Checked = true;
            canais.numericUpDownCanal1Period.Value = 300;
            canais.numericUpDownCanal1TempMin.Value = -10.5m;
            canais.numericUpDownCanal1TempMax.Value = 40.5m;
            canais.numericUpDownCanal1UmidMax.Value = 80.5m;
            canais.numericUpDownCanal1UmidMin.Value = 20.5m;
            canais.comboBoxCanal2Config.SelectedIndex = (int)TIPO_CANAL.IDENTIFICACAO;
            canais.checkBoxCanal2HabModoPass.Checked = true;
            canais.numericUpDownCanal2TimeoutIdLogin.Value = 1000;
            canais.numericUpDownCanal2TimeoutIdPass.Value = 1200;
            canais.comboBoxCanal5Config.SelectedIndex = 4;
            canais.comboBoxCanal6Config.SelectedIndex = 4;
            canais.numericUpDownCanal6TempMin.Value = 400;
            canais.numericUpDownCanal6TempMax.Value = 5000;
            canais.numericUpDownCanal6Period.Value = 900;
            foreach (int[] pair in new[] { new[] { 0, 5 }, new[] { 3, 6 }, new[] { 87, 1 }, new[] { 102, 54 } })
            {
                form.formEvtAct.listViewEvtAct.Items.Add(new ListViewItem(new[] { (string)FormEvtAct.eventos.C1W[pair[0]], (string)FormEvtAct.acoes.C1W[pair[1]] }));
            }
        }

        [Fact]
        public void J5_SalvarWritesTheScreensToTheIniFile() => Ui.Run(() =>
        {
            FormSetup form = Ui.MainWindow();
            FillScreens(form);
            string path = NewPath();
            Ui.OnFileDialog(path);
            Ui.Click(form, "salvarToolStripMenuItem");

            Assert.Equal(new[] { "Arquivo salvo" }, Ui.Messages);
            string[] lines = File.ReadAllLines(path).Select(line => line.Replace(" ", "")).ToArray();
            Assert.Contains("[PARAMETROS]", lines);
            Assert.Contains("canal1Period=300", lines);
            Assert.Contains("canal1TempMin=-10.5", lines);
            Assert.Contains("canal2TimeoutLogin=1000", lines);
            Assert.Contains("canal5Config=5", lines);
            Assert.Contains("canal6TempMax=5000", lines);
            Assert.Contains("saidaModo=2", lines);
            Assert.Contains("[EVENTOSEACOES]", lines);
            Assert.Contains("concMaxCo2=ac1,", lines);
            Assert.Contains("canal6FallingEdge=ac54,", lines);
        });

        [Fact]
        public void J6_AbrirBringsBackEveryValueSalvarWrote() => Ui.Run(() =>
        {
            FormSetup form = Ui.MainWindow();
            FillScreens(form);
            FormSetup.Config saved = ScreenConfig(form);
            string path = NewPath();
            Ui.OnFileDialog(path);
            Ui.Click(form, "salvarToolStripMenuItem");
            Ui.Click(form, "novoToolStripMenuItem");
            Assert.NotEqual(saved.parameters, ScreenConfig(form).parameters);

            Ui.OnFileDialog(path);
            Ui.Click(form, "abrirToolStripMenuItem");

            Assert.Equal("Configuração carregada", Ui.Messages.Last());
            FormSetup.Config opened = ScreenConfig(form);
            Assert.Equal(saved.parameters, opened.parameters);
            Assert.Equal(saved.eventos, opened.eventos);
            Assert.Equal(-10.5m, form.formCanais.numericUpDownCanal1TempMin.Value);
        });

        [Theory]
        [InlineData("Isto não é uma configuração.\n")]
        [InlineData("[PARAMETROS]\nbaudRate=1\nprotocolo=1\n[EVENTOSEACOES]\nignOn=ac0,\n")]
        public void AbrirRefusesAFileThatIsNotAConfigurationAndChangesNothing(string text) => Ui.Run(() =>
        {
            FormSetup form = Ui.MainWindow();
            FillScreens(form);
            FormSetup.Config before = ScreenConfig(form);
            string path = NewPath();
            File.WriteAllText(path, text);

            Ui.OnFileDialog(path);
            Ui.Click(form, "abrirToolStripMenuItem");

            Assert.Equal(new[] { "Erro ao tentar ler o arquivo" }, Ui.Messages);
            Assert.Equal(before.parameters, ScreenConfig(form).parameters);
            Assert.Equal(before.eventos, ScreenConfig(form).eventos);
        });
    }
}
