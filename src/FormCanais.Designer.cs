namespace sw_concentrador_1wire_setup_tool
{
    public partial class FormCanais : System.Windows.Forms.Form
    {
        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCanais));
            this.labelCanal0TimeoutIdPassUnit = new System.Windows.Forms.Label();
            this.labelCanal0TimeoutIdPass = new System.Windows.Forms.Label();
            this.numericUpDownCanal0TimeoutIdPass = new System.Windows.Forms.NumericUpDown();
            this.checkBoxCanal0HabModoPass = new System.Windows.Forms.CheckBox();
            this.labelCanal0TimeoutIdPeriodUnit = new System.Windows.Forms.Label();
            this.labelCanal0TimeoutIdPeriod = new System.Windows.Forms.Label();
            this.numericUpDownCanal0TimeoutIdPeriod = new System.Windows.Forms.NumericUpDown();
            this.labelCanal0TimeoutIdLogoutUnit = new System.Windows.Forms.Label();
            this.labelCanal0TimeoutIdLogout = new System.Windows.Forms.Label();
            this.numericUpDownCanal0TimeoutIdLogout = new System.Windows.Forms.NumericUpDown();
            this.labelCanal0TimeoutIdLoginUnit = new System.Windows.Forms.Label();
            this.labelCanal0TimeoutIdLogin = new System.Windows.Forms.Label();
            this.numericUpDownCanal0TimeoutIdLogin = new System.Windows.Forms.NumericUpDown();
            this.labelCanal0UmidMaxUnit = new System.Windows.Forms.Label();
            this.labelCanal0UmidMax = new System.Windows.Forms.Label();
            this.numericUpDownCanal0UmidMax = new System.Windows.Forms.NumericUpDown();
            this.labelCanal0TempMinUnit = new System.Windows.Forms.Label();
            this.labelCanal0TempMin = new System.Windows.Forms.Label();
            this.numericUpDownCanal0TempMin = new System.Windows.Forms.NumericUpDown();
            this.labelCanal0PeriodUnit = new System.Windows.Forms.Label();
            this.labelCanal0Period = new System.Windows.Forms.Label();
            this.numericUpDownCanal0Period = new System.Windows.Forms.NumericUpDown();
            this.labelCanal0Config = new System.Windows.Forms.Label();
            this.comboBoxCanal0Config = new System.Windows.Forms.ComboBox();
            this.checkBoxCanal0HabLeitPeriod = new System.Windows.Forms.CheckBox();
            this.tabControlCanais = new System.Windows.Forms.TabControl();
            this.tabPageCanal0 = new System.Windows.Forms.TabPage();
            this.groupBoxCanal0 = new System.Windows.Forms.GroupBox();
            this.labelCanal0UmidMinUnit = new System.Windows.Forms.Label();
            this.labelCanal0UmidMin = new System.Windows.Forms.Label();
            this.numericUpDownCanal0UmidMin = new System.Windows.Forms.NumericUpDown();
            this.labelCanal0TempMax = new System.Windows.Forms.Label();
            this.labelCanal0TempMaxUnit = new System.Windows.Forms.Label();
            this.numericUpDownCanal0TempMax = new System.Windows.Forms.NumericUpDown();
            this.tabPageCanal1 = new System.Windows.Forms.TabPage();
            this.groupBoxCanal1 = new System.Windows.Forms.GroupBox();
            this.labelCanal1UmidMinUnit = new System.Windows.Forms.Label();
            this.labelCanal1UmidMin = new System.Windows.Forms.Label();
            this.numericUpDownCanal1UmidMin = new System.Windows.Forms.NumericUpDown();
            this.labelCanal1TempMax = new System.Windows.Forms.Label();
            this.labelCanal1TempMaxUnit = new System.Windows.Forms.Label();
            this.numericUpDownCanal1TempMax = new System.Windows.Forms.NumericUpDown();
            this.comboBoxCanal1Config = new System.Windows.Forms.ComboBox();
            this.numericUpDownCanal1TimeoutIdLogin = new System.Windows.Forms.NumericUpDown();
            this.labelCanal1TimeoutIdPassUnit = new System.Windows.Forms.Label();
            this.labelCanal1TempMin = new System.Windows.Forms.Label();
            this.labelCanal1TimeoutIdPeriodUnit = new System.Windows.Forms.Label();
            this.labelCanal1Config = new System.Windows.Forms.Label();
            this.labelCanal1UmidMaxUnit = new System.Windows.Forms.Label();
            this.labelCanal1TimeoutIdLoginUnit = new System.Windows.Forms.Label();
            this.numericUpDownCanal1TimeoutIdLogout = new System.Windows.Forms.NumericUpDown();
            this.labelCanal1TimeoutIdPass = new System.Windows.Forms.Label();
            this.checkBoxCanal1HabLeitPeriod = new System.Windows.Forms.CheckBox();
            this.labelCanal1TimeoutIdLogoutUnit = new System.Windows.Forms.Label();
            this.labelCanal1TimeoutIdPeriod = new System.Windows.Forms.Label();
            this.labelCanal1UmidMax = new System.Windows.Forms.Label();
            this.labelCanal1TempMinUnit = new System.Windows.Forms.Label();
            this.labelCanal1Period = new System.Windows.Forms.Label();
            this.numericUpDownCanal1TempMin = new System.Windows.Forms.NumericUpDown();
            this.checkBoxCanal1HabModoPass = new System.Windows.Forms.CheckBox();
            this.labelCanal1PeriodUnit = new System.Windows.Forms.Label();
            this.numericUpDownCanal1Period = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownCanal1TimeoutIdPass = new System.Windows.Forms.NumericUpDown();
            this.labelCanal1TimeoutIdLogin = new System.Windows.Forms.Label();
            this.numericUpDownCanal1TimeoutIdPeriod = new System.Windows.Forms.NumericUpDown();
            this.labelCanal1TimeoutIdLogout = new System.Windows.Forms.Label();
            this.numericUpDownCanal1UmidMax = new System.Windows.Forms.NumericUpDown();
            this.tabPageCanal2 = new System.Windows.Forms.TabPage();
            this.groupBoxCanal2 = new System.Windows.Forms.GroupBox();
            this.labelCanal2TempMaxUnit = new System.Windows.Forms.Label();
            this.labelCanal2UmidMinUnit = new System.Windows.Forms.Label();
            this.labelCanal2UmidMin = new System.Windows.Forms.Label();
            this.numericUpDownCanal2UmidMin = new System.Windows.Forms.NumericUpDown();
            this.labelCanal2TempMax = new System.Windows.Forms.Label();
            this.numericUpDownCanal2TempMax = new System.Windows.Forms.NumericUpDown();
            this.comboBoxCanal2Config = new System.Windows.Forms.ComboBox();
            this.numericUpDownCanal2TimeoutIdLogin = new System.Windows.Forms.NumericUpDown();
            this.labelCanal2TimeoutIdPassUnit = new System.Windows.Forms.Label();
            this.labelCanal2TempMin = new System.Windows.Forms.Label();
            this.labelCanal2TimeoutIdPeriodUnit = new System.Windows.Forms.Label();
            this.labelCanal2Config = new System.Windows.Forms.Label();
            this.labelCanal2UmidMaxUnit = new System.Windows.Forms.Label();
            this.labelCanal2TimeoutIdLoginUnit = new System.Windows.Forms.Label();
            this.numericUpDownCanal2TimeoutIdLogout = new System.Windows.Forms.NumericUpDown();
            this.labelCanal2TimeoutIdPass = new System.Windows.Forms.Label();
            this.checkBoxCanal2HabLeitPeriod = new System.Windows.Forms.CheckBox();
            this.labelCanal2TimeoutIdLogoutUnit = new System.Windows.Forms.Label();
            this.labelCanal2TimeoutIdPeriod = new System.Windows.Forms.Label();
            this.labelCanal2UmidMax = new System.Windows.Forms.Label();
            this.labelCanal2TempMinUnit = new System.Windows.Forms.Label();
            this.labelCanal2Period = new System.Windows.Forms.Label();
            this.numericUpDownCanal2TempMin = new System.Windows.Forms.NumericUpDown();
            this.checkBoxCanal2HabModoPass = new System.Windows.Forms.CheckBox();
            this.labelCanal2PeriodUnit = new System.Windows.Forms.Label();
            this.numericUpDownCanal2Period = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownCanal2TimeoutIdPass = new System.Windows.Forms.NumericUpDown();
            this.labelCanal2TimeoutIdLogin = new System.Windows.Forms.Label();
            this.numericUpDownCanal2TimeoutIdPeriod = new System.Windows.Forms.NumericUpDown();
            this.labelCanal2TimeoutIdLogout = new System.Windows.Forms.Label();
            this.numericUpDownCanal2UmidMax = new System.Windows.Forms.NumericUpDown();
            this.tabPageCanal3 = new System.Windows.Forms.TabPage();
            this.groupBoxCanal3 = new System.Windows.Forms.GroupBox();
            this.labelCanal3UmidMinUnit = new System.Windows.Forms.Label();
            this.labelCanal3UmidMin = new System.Windows.Forms.Label();
            this.numericUpDownCanal3UmidMin = new System.Windows.Forms.NumericUpDown();
            this.labelCanal3TempMax = new System.Windows.Forms.Label();
            this.labelCanal3TempMaxUnit = new System.Windows.Forms.Label();
            this.numericUpDownCanal3TempMax = new System.Windows.Forms.NumericUpDown();
            this.comboBoxCanal3Config = new System.Windows.Forms.ComboBox();
            this.numericUpDownCanal3TimeoutIdLogin = new System.Windows.Forms.NumericUpDown();
            this.labelCanal3TimeoutIdPassUnit = new System.Windows.Forms.Label();
            this.labelCanal3TempMin = new System.Windows.Forms.Label();
            this.labelCanal3TimeoutIdPeriodUnit = new System.Windows.Forms.Label();
            this.labelCanal3Config = new System.Windows.Forms.Label();
            this.labelCanal3UmidMaxUnit = new System.Windows.Forms.Label();
            this.labelCanal3TimeoutIdLoginUnit = new System.Windows.Forms.Label();
            this.numericUpDownCanal3TimeoutIdLogout = new System.Windows.Forms.NumericUpDown();
            this.labelCanal3TimeoutIdPass = new System.Windows.Forms.Label();
            this.checkBoxCanal3HabLeitPeriod = new System.Windows.Forms.CheckBox();
            this.labelCanal3TimeoutIdLogoutUnit = new System.Windows.Forms.Label();
            this.labelCanal3TimeoutIdPeriod = new System.Windows.Forms.Label();
            this.labelCanal3UmidMax = new System.Windows.Forms.Label();
            this.labelCanal3TempMinUnit = new System.Windows.Forms.Label();
            this.labelCanal3Period = new System.Windows.Forms.Label();
            this.numericUpDownCanal3TempMin = new System.Windows.Forms.NumericUpDown();
            this.checkBoxCanal3HabModoPass = new System.Windows.Forms.CheckBox();
            this.labelCanal3PeriodUnit = new System.Windows.Forms.Label();
            this.numericUpDownCanal3Period = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownCanal3TimeoutIdPass = new System.Windows.Forms.NumericUpDown();
            this.labelCanal3TimeoutIdLogin = new System.Windows.Forms.Label();
            this.numericUpDownCanal3TimeoutIdPeriod = new System.Windows.Forms.NumericUpDown();
            this.labelCanal3TimeoutIdLogout = new System.Windows.Forms.Label();
            this.numericUpDownCanal3UmidMax = new System.Windows.Forms.NumericUpDown();
            this.tabPageCanal4 = new System.Windows.Forms.TabPage();
            this.groupBoxCanal4 = new System.Windows.Forms.GroupBox();
            this.labelCanal4UmidMinUnit = new System.Windows.Forms.Label();
            this.labelCanal4UmidMin = new System.Windows.Forms.Label();
            this.numericUpDownCanal4UmidMin = new System.Windows.Forms.NumericUpDown();
            this.labelCanal4TempMax = new System.Windows.Forms.Label();
            this.labelCanal4TempMaxUnit = new System.Windows.Forms.Label();
            this.numericUpDownCanal4TempMax = new System.Windows.Forms.NumericUpDown();
            this.comboBoxCanal4Config = new System.Windows.Forms.ComboBox();
            this.numericUpDownCanal4TimeoutIdLogin = new System.Windows.Forms.NumericUpDown();
            this.labelCanal4TimeoutIdPassUnit = new System.Windows.Forms.Label();
            this.labelCanal4TempMin = new System.Windows.Forms.Label();
            this.labelCanal4TimeoutIdPeriodUnit = new System.Windows.Forms.Label();
            this.labelCanal4Config = new System.Windows.Forms.Label();
            this.labelCanal4UmidMaxUnit = new System.Windows.Forms.Label();
            this.labelCanal4TimeoutIdLoginUnit = new System.Windows.Forms.Label();
            this.numericUpDownCanal4TimeoutIdLogout = new System.Windows.Forms.NumericUpDown();
            this.labelCanal4TimeoutIdPass = new System.Windows.Forms.Label();
            this.checkBoxCanal4HabLeitPeriod = new System.Windows.Forms.CheckBox();
            this.labelCanal4TimeoutIdLogoutUnit = new System.Windows.Forms.Label();
            this.labelCanal4TimeoutIdPeriod = new System.Windows.Forms.Label();
            this.labelCanal4UmidMax = new System.Windows.Forms.Label();
            this.labelCanal4TempMinUnit = new System.Windows.Forms.Label();
            this.labelCanal4Period = new System.Windows.Forms.Label();
            this.numericUpDownCanal4TempMin = new System.Windows.Forms.NumericUpDown();
            this.checkBoxCanal4HabModoPass = new System.Windows.Forms.CheckBox();
            this.labelCanal4PeriodUnit = new System.Windows.Forms.Label();
            this.numericUpDownCanal4Period = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownCanal4TimeoutIdPass = new System.Windows.Forms.NumericUpDown();
            this.labelCanal4TimeoutIdLogin = new System.Windows.Forms.Label();
            this.numericUpDownCanal4TimeoutIdPeriod = new System.Windows.Forms.NumericUpDown();
            this.labelCanal4TimeoutIdLogout = new System.Windows.Forms.Label();
            this.numericUpDownCanal4UmidMax = new System.Windows.Forms.NumericUpDown();
            this.tabPageCanal5 = new System.Windows.Forms.TabPage();
            this.groupBoxCanal5 = new System.Windows.Forms.GroupBox();
            this.labelCanal5UmidMinUnit = new System.Windows.Forms.Label();
            this.labelCanal5UmidMin = new System.Windows.Forms.Label();
            this.numericUpDownCanal5UmidMin = new System.Windows.Forms.NumericUpDown();
            this.labelCanal5TempMax = new System.Windows.Forms.Label();
            this.labelCanal5TempMaxUnit = new System.Windows.Forms.Label();
            this.numericUpDownCanal5TempMax = new System.Windows.Forms.NumericUpDown();
            this.comboBoxCanal5Config = new System.Windows.Forms.ComboBox();
            this.numericUpDownCanal5TimeoutIdLogin = new System.Windows.Forms.NumericUpDown();
            this.labelCanal5TimeoutIdPassUnit = new System.Windows.Forms.Label();
            this.labelCanal5TempMin = new System.Windows.Forms.Label();
            this.labelCanal5TimeoutIdPeriodUnit = new System.Windows.Forms.Label();
            this.labelCanal5Config = new System.Windows.Forms.Label();
            this.labelCanal5UmidMaxUnit = new System.Windows.Forms.Label();
            this.labelCanal5TimeoutIdLoginUnit = new System.Windows.Forms.Label();
            this.numericUpDownCanal5TimeoutIdLogout = new System.Windows.Forms.NumericUpDown();
            this.labelCanal5TimeoutIdPass = new System.Windows.Forms.Label();
            this.checkBoxCanal5HabLeitPeriod = new System.Windows.Forms.CheckBox();
            this.labelCanal5TimeoutIdLogoutUnit = new System.Windows.Forms.Label();
            this.labelCanal5TimeoutIdPeriod = new System.Windows.Forms.Label();
            this.labelCanal5UmidMax = new System.Windows.Forms.Label();
            this.labelCanal5TempMinUnit = new System.Windows.Forms.Label();
            this.labelCanal5Period = new System.Windows.Forms.Label();
            this.numericUpDownCanal5TempMin = new System.Windows.Forms.NumericUpDown();
            this.checkBoxCanal5HabModoPass = new System.Windows.Forms.CheckBox();
            this.labelCanal5PeriodUnit = new System.Windows.Forms.Label();
            this.numericUpDownCanal5Period = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownCanal5TimeoutIdPass = new System.Windows.Forms.NumericUpDown();
            this.labelCanal5TimeoutIdLogin = new System.Windows.Forms.Label();
            this.numericUpDownCanal5TimeoutIdPeriod = new System.Windows.Forms.NumericUpDown();
            this.labelCanal5TimeoutIdLogout = new System.Windows.Forms.Label();
            this.numericUpDownCanal5UmidMax = new System.Windows.Forms.NumericUpDown();
            this.tabPageCanal6 = new System.Windows.Forms.TabPage();
            this.groupBoxCanal6 = new System.Windows.Forms.GroupBox();
            this.labelCanal6UmidMinUnit = new System.Windows.Forms.Label();
            this.labelCanal6UmidMin = new System.Windows.Forms.Label();
            this.numericUpDownCanal6UmidMin = new System.Windows.Forms.NumericUpDown();
            this.labelCanal6TempMax = new System.Windows.Forms.Label();
            this.labelCanal6TempMaxUnit = new System.Windows.Forms.Label();
            this.numericUpDownCanal6TempMax = new System.Windows.Forms.NumericUpDown();
            this.comboBoxCanal6Config = new System.Windows.Forms.ComboBox();
            this.numericUpDownCanal6TimeoutIdLogin = new System.Windows.Forms.NumericUpDown();
            this.labelCanal6TimeoutIdPassUnit = new System.Windows.Forms.Label();
            this.labelCanal6TempMin = new System.Windows.Forms.Label();
            this.labelCanal6TimeoutIdPeriodUnit = new System.Windows.Forms.Label();
            this.labelCanal6Config = new System.Windows.Forms.Label();
            this.labelCanal6UmidMaxUnit = new System.Windows.Forms.Label();
            this.labelCanal6TimeoutIdLoginUnit = new System.Windows.Forms.Label();
            this.numericUpDownCanal6TimeoutIdLogout = new System.Windows.Forms.NumericUpDown();
            this.labelCanal6TimeoutIdPass = new System.Windows.Forms.Label();
            this.checkBoxCanal6HabLeitPeriod = new System.Windows.Forms.CheckBox();
            this.labelCanal6TimeoutIdLogoutUnit = new System.Windows.Forms.Label();
            this.labelCanal6TimeoutIdPeriod = new System.Windows.Forms.Label();
            this.labelCanal6UmidMax = new System.Windows.Forms.Label();
            this.labelCanal6TempMinUnit = new System.Windows.Forms.Label();
            this.labelCanal6Period = new System.Windows.Forms.Label();
            this.numericUpDownCanal6TempMin = new System.Windows.Forms.NumericUpDown();
            this.checkBoxCanal6HabModoPass = new System.Windows.Forms.CheckBox();
            this.labelCanal6PeriodUnit = new System.Windows.Forms.Label();
            this.numericUpDownCanal6Period = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownCanal6TimeoutIdPass = new System.Windows.Forms.NumericUpDown();
            this.labelCanal6TimeoutIdLogin = new System.Windows.Forms.Label();
            this.numericUpDownCanal6TimeoutIdPeriod = new System.Windows.Forms.NumericUpDown();
            this.labelCanal6TimeoutIdLogout = new System.Windows.Forms.Label();
            this.numericUpDownCanal6UmidMax = new System.Windows.Forms.NumericUpDown();
            this.buttonCanaisClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal0TimeoutIdPass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal0TimeoutIdPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal0TimeoutIdLogout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal0TimeoutIdLogin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal0UmidMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal0TempMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal0Period)).BeginInit();
            this.tabControlCanais.SuspendLayout();
            this.tabPageCanal0.SuspendLayout();
            this.groupBoxCanal0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal0UmidMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal0TempMax)).BeginInit();
            this.tabPageCanal1.SuspendLayout();
            this.groupBoxCanal1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal1UmidMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal1TempMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal1TimeoutIdLogin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal1TimeoutIdLogout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal1TempMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal1Period)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal1TimeoutIdPass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal1TimeoutIdPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal1UmidMax)).BeginInit();
            this.tabPageCanal2.SuspendLayout();
            this.groupBoxCanal2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal2UmidMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal2TempMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal2TimeoutIdLogin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal2TimeoutIdLogout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal2TempMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal2Period)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal2TimeoutIdPass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal2TimeoutIdPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal2UmidMax)).BeginInit();
            this.tabPageCanal3.SuspendLayout();
            this.groupBoxCanal3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal3UmidMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal3TempMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal3TimeoutIdLogin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal3TimeoutIdLogout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal3TempMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal3Period)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal3TimeoutIdPass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal3TimeoutIdPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal3UmidMax)).BeginInit();
            this.tabPageCanal4.SuspendLayout();
            this.groupBoxCanal4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal4UmidMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal4TempMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal4TimeoutIdLogin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal4TimeoutIdLogout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal4TempMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal4Period)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal4TimeoutIdPass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal4TimeoutIdPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal4UmidMax)).BeginInit();
            this.tabPageCanal5.SuspendLayout();
            this.groupBoxCanal5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal5UmidMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal5TempMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal5TimeoutIdLogin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal5TimeoutIdLogout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal5TempMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal5Period)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal5TimeoutIdPass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal5TimeoutIdPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal5UmidMax)).BeginInit();
            this.tabPageCanal6.SuspendLayout();
            this.groupBoxCanal6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal6UmidMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal6TempMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal6TimeoutIdLogin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal6TimeoutIdLogout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal6TempMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal6Period)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal6TimeoutIdPass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal6TimeoutIdPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal6UmidMax)).BeginInit();
            this.SuspendLayout();
            // 
            // labelCanal0TimeoutIdPassUnit
            // 
            this.labelCanal0TimeoutIdPassUnit.AutoSize = true;
            this.labelCanal0TimeoutIdPassUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal0TimeoutIdPassUnit.Location = new System.Drawing.Point(422, 283);
            this.labelCanal0TimeoutIdPassUnit.Name = "labelCanal0TimeoutIdPassUnit";
            this.labelCanal0TimeoutIdPassUnit.Size = new System.Drawing.Size(55, 13);
            this.labelCanal0TimeoutIdPassUnit.TabIndex = 25;
            this.labelCanal0TimeoutIdPassUnit.Text = "segundos";
            // 
            // labelCanal0TimeoutIdPass
            // 
            this.labelCanal0TimeoutIdPass.AutoSize = true;
            this.labelCanal0TimeoutIdPass.Location = new System.Drawing.Point(262, 263);
            this.labelCanal0TimeoutIdPass.Name = "labelCanal0TimeoutIdPass";
            this.labelCanal0TimeoutIdPass.Size = new System.Drawing.Size(231, 14);
            this.labelCanal0TimeoutIdPass.TabIndex = 24;
            this.labelCanal0TimeoutIdPass.Text = "Timeout Identificação Passageiro";
            // 
            // numericUpDownCanal0TimeoutIdPass
            // 
            this.numericUpDownCanal0TimeoutIdPass.Location = new System.Drawing.Point(265, 280);
            this.numericUpDownCanal0TimeoutIdPass.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownCanal0TimeoutIdPass.Name = "numericUpDownCanal0TimeoutIdPass";
            this.numericUpDownCanal0TimeoutIdPass.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal0TimeoutIdPass.TabIndex = 11;
            this.numericUpDownCanal0TimeoutIdPass.Enter += new System.EventHandler(this.numericUpDownCanal0TimeoutIdPass_Enter);
            // 
            // checkBoxCanal0HabModoPass
            // 
            this.checkBoxCanal0HabModoPass.AutoSize = true;
            this.checkBoxCanal0HabModoPass.Location = new System.Drawing.Point(265, 236);
            this.checkBoxCanal0HabModoPass.Name = "checkBoxCanal0HabModoPass";
            this.checkBoxCanal0HabModoPass.Size = new System.Drawing.Size(201, 18);
            this.checkBoxCanal0HabModoPass.TabIndex = 10;
            this.checkBoxCanal0HabModoPass.Text = "Habilitar Modo Passageiro";
            this.checkBoxCanal0HabModoPass.UseVisualStyleBackColor = true;
            // 
            // labelCanal0TimeoutIdPeriodUnit
            // 
            this.labelCanal0TimeoutIdPeriodUnit.AutoSize = true;
            this.labelCanal0TimeoutIdPeriodUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal0TimeoutIdPeriodUnit.Location = new System.Drawing.Point(422, 194);
            this.labelCanal0TimeoutIdPeriodUnit.Name = "labelCanal0TimeoutIdPeriodUnit";
            this.labelCanal0TimeoutIdPeriodUnit.Size = new System.Drawing.Size(55, 13);
            this.labelCanal0TimeoutIdPeriodUnit.TabIndex = 21;
            this.labelCanal0TimeoutIdPeriodUnit.Text = "segundos";
            // 
            // labelCanal0TimeoutIdPeriod
            // 
            this.labelCanal0TimeoutIdPeriod.AutoSize = true;
            this.labelCanal0TimeoutIdPeriod.Location = new System.Drawing.Point(262, 174);
            this.labelCanal0TimeoutIdPeriod.Name = "labelCanal0TimeoutIdPeriod";
            this.labelCanal0TimeoutIdPeriod.Size = new System.Drawing.Size(224, 14);
            this.labelCanal0TimeoutIdPeriod.TabIndex = 20;
            this.labelCanal0TimeoutIdPeriod.Text = "Timeout Identificação Periódica";
            // 
            // numericUpDownCanal0TimeoutIdPeriod
            // 
            this.numericUpDownCanal0TimeoutIdPeriod.Location = new System.Drawing.Point(265, 191);
            this.numericUpDownCanal0TimeoutIdPeriod.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownCanal0TimeoutIdPeriod.Name = "numericUpDownCanal0TimeoutIdPeriod";
            this.numericUpDownCanal0TimeoutIdPeriod.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal0TimeoutIdPeriod.TabIndex = 9;
            this.numericUpDownCanal0TimeoutIdPeriod.Enter += new System.EventHandler(this.numericUpDownCanal0TimeoutIdPeriod_Enter);
            // 
            // labelCanal0TimeoutIdLogoutUnit
            // 
            this.labelCanal0TimeoutIdLogoutUnit.AutoSize = true;
            this.labelCanal0TimeoutIdLogoutUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal0TimeoutIdLogoutUnit.Location = new System.Drawing.Point(422, 149);
            this.labelCanal0TimeoutIdLogoutUnit.Name = "labelCanal0TimeoutIdLogoutUnit";
            this.labelCanal0TimeoutIdLogoutUnit.Size = new System.Drawing.Size(55, 13);
            this.labelCanal0TimeoutIdLogoutUnit.TabIndex = 18;
            this.labelCanal0TimeoutIdLogoutUnit.Text = "segundos";
            // 
            // labelCanal0TimeoutIdLogout
            // 
            this.labelCanal0TimeoutIdLogout.AutoSize = true;
            this.labelCanal0TimeoutIdLogout.Location = new System.Drawing.Point(262, 129);
            this.labelCanal0TimeoutIdLogout.Name = "labelCanal0TimeoutIdLogout";
            this.labelCanal0TimeoutIdLogout.Size = new System.Drawing.Size(203, 14);
            this.labelCanal0TimeoutIdLogout.TabIndex = 17;
            this.labelCanal0TimeoutIdLogout.Text = "Timeout Identificação Logout";
            // 
            // numericUpDownCanal0TimeoutIdLogout
            // 
            this.numericUpDownCanal0TimeoutIdLogout.Location = new System.Drawing.Point(265, 146);
            this.numericUpDownCanal0TimeoutIdLogout.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownCanal0TimeoutIdLogout.Name = "numericUpDownCanal0TimeoutIdLogout";
            this.numericUpDownCanal0TimeoutIdLogout.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal0TimeoutIdLogout.TabIndex = 8;
            this.numericUpDownCanal0TimeoutIdLogout.Enter += new System.EventHandler(this.numericUpDownCanal0TimeoutIdLogout_Enter);
            // 
            // labelCanal0TimeoutIdLoginUnit
            // 
            this.labelCanal0TimeoutIdLoginUnit.AutoSize = true;
            this.labelCanal0TimeoutIdLoginUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal0TimeoutIdLoginUnit.Location = new System.Drawing.Point(422, 104);
            this.labelCanal0TimeoutIdLoginUnit.Name = "labelCanal0TimeoutIdLoginUnit";
            this.labelCanal0TimeoutIdLoginUnit.Size = new System.Drawing.Size(55, 13);
            this.labelCanal0TimeoutIdLoginUnit.TabIndex = 15;
            this.labelCanal0TimeoutIdLoginUnit.Text = "segundos";
            // 
            // labelCanal0TimeoutIdLogin
            // 
            this.labelCanal0TimeoutIdLogin.AutoSize = true;
            this.labelCanal0TimeoutIdLogin.Location = new System.Drawing.Point(262, 84);
            this.labelCanal0TimeoutIdLogin.Name = "labelCanal0TimeoutIdLogin";
            this.labelCanal0TimeoutIdLogin.Size = new System.Drawing.Size(196, 14);
            this.labelCanal0TimeoutIdLogin.TabIndex = 14;
            this.labelCanal0TimeoutIdLogin.Text = "Timeout Identificação Login";
            // 
            // numericUpDownCanal0TimeoutIdLogin
            // 
            this.numericUpDownCanal0TimeoutIdLogin.Location = new System.Drawing.Point(265, 101);
            this.numericUpDownCanal0TimeoutIdLogin.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownCanal0TimeoutIdLogin.Name = "numericUpDownCanal0TimeoutIdLogin";
            this.numericUpDownCanal0TimeoutIdLogin.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal0TimeoutIdLogin.TabIndex = 7;
            this.numericUpDownCanal0TimeoutIdLogin.Enter += new System.EventHandler(this.numericUpDownCanal0TimeoutIdLogin_Enter);
            // 
            // labelCanal0UmidMaxUnit
            // 
            this.labelCanal0UmidMaxUnit.AutoSize = true;
            this.labelCanal0UmidMaxUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal0UmidMaxUnit.Location = new System.Drawing.Point(172, 283);
            this.labelCanal0UmidMaxUnit.Name = "labelCanal0UmidMaxUnit";
            this.labelCanal0UmidMaxUnit.Size = new System.Drawing.Size(13, 13);
            this.labelCanal0UmidMaxUnit.TabIndex = 12;
            this.labelCanal0UmidMaxUnit.Text = "%";
            // 
            // labelCanal0UmidMax
            // 
            this.labelCanal0UmidMax.AutoSize = true;
            this.labelCanal0UmidMax.Location = new System.Drawing.Point(12, 263);
            this.labelCanal0UmidMax.Name = "labelCanal0UmidMax";
            this.labelCanal0UmidMax.Size = new System.Drawing.Size(105, 14);
            this.labelCanal0UmidMax.TabIndex = 11;
            this.labelCanal0UmidMax.Text = "Umidade Máxima";
            // 
            // numericUpDownCanal0UmidMax
            // 
            this.numericUpDownCanal0UmidMax.DecimalPlaces = 1;
            this.numericUpDownCanal0UmidMax.Location = new System.Drawing.Point(15, 280);
            this.numericUpDownCanal0UmidMax.Name = "numericUpDownCanal0UmidMax";
            this.numericUpDownCanal0UmidMax.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal0UmidMax.TabIndex = 6;
            this.numericUpDownCanal0UmidMax.Enter += new System.EventHandler(this.numericUpDownCanal0UmidMax_Enter);
            // 
            // labelCanal0TempMinUnit
            // 
            this.labelCanal0TempMinUnit.AutoSize = true;
            this.labelCanal0TempMinUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal0TempMinUnit.Location = new System.Drawing.Point(172, 149);
            this.labelCanal0TempMinUnit.Name = "labelCanal0TempMinUnit";
            this.labelCanal0TempMinUnit.Size = new System.Drawing.Size(19, 13);
            this.labelCanal0TempMinUnit.TabIndex = 9;
            this.labelCanal0TempMinUnit.Text = "°C";
            // 
            // labelCanal0TempMin
            // 
            this.labelCanal0TempMin.AutoSize = true;
            this.labelCanal0TempMin.Location = new System.Drawing.Point(12, 129);
            this.labelCanal0TempMin.Name = "labelCanal0TempMin";
            this.labelCanal0TempMin.Size = new System.Drawing.Size(133, 14);
            this.labelCanal0TempMin.TabIndex = 8;
            this.labelCanal0TempMin.Text = "Temperatura Mínima";
            // 
            // numericUpDownCanal0TempMin
            // 
            this.numericUpDownCanal0TempMin.DecimalPlaces = 1;
            this.numericUpDownCanal0TempMin.Location = new System.Drawing.Point(15, 146);
            this.numericUpDownCanal0TempMin.Maximum = new decimal(new int[] {
            125,
            0,
            0,
            0});
            this.numericUpDownCanal0TempMin.Minimum = new decimal(new int[] {
            55,
            0,
            0,
            -2147483648});
            this.numericUpDownCanal0TempMin.Name = "numericUpDownCanal0TempMin";
            this.numericUpDownCanal0TempMin.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal0TempMin.TabIndex = 3;
            this.numericUpDownCanal0TempMin.Enter += new System.EventHandler(this.numericUpDownCanal0TempMin_Enter);
            // 
            // labelCanal0PeriodUnit
            // 
            this.labelCanal0PeriodUnit.AutoSize = true;
            this.labelCanal0PeriodUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal0PeriodUnit.Location = new System.Drawing.Point(172, 104);
            this.labelCanal0PeriodUnit.Name = "labelCanal0PeriodUnit";
            this.labelCanal0PeriodUnit.Size = new System.Drawing.Size(55, 13);
            this.labelCanal0PeriodUnit.TabIndex = 6;
            this.labelCanal0PeriodUnit.Text = "segundos";
            // 
            // labelCanal0Period
            // 
            this.labelCanal0Period.AutoSize = true;
            this.labelCanal0Period.Location = new System.Drawing.Point(12, 84);
            this.labelCanal0Period.Name = "labelCanal0Period";
            this.labelCanal0Period.Size = new System.Drawing.Size(56, 14);
            this.labelCanal0Period.TabIndex = 5;
            this.labelCanal0Period.Text = "Período";
            // 
            // numericUpDownCanal0Period
            // 
            this.numericUpDownCanal0Period.Location = new System.Drawing.Point(15, 101);
            this.numericUpDownCanal0Period.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownCanal0Period.Name = "numericUpDownCanal0Period";
            this.numericUpDownCanal0Period.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal0Period.TabIndex = 2;
            this.numericUpDownCanal0Period.Enter += new System.EventHandler(this.numericUpDownCanal0Period_Enter);
            // 
            // labelCanal0Config
            // 
            this.labelCanal0Config.AutoSize = true;
            this.labelCanal0Config.Location = new System.Drawing.Point(12, 17);
            this.labelCanal0Config.Name = "labelCanal0Config";
            this.labelCanal0Config.Size = new System.Drawing.Size(91, 14);
            this.labelCanal0Config.TabIndex = 3;
            this.labelCanal0Config.Text = "Configuração";
            // 
            // comboBoxCanal0Config
            // 
            this.comboBoxCanal0Config.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCanal0Config.FormattingEnabled = true;
            this.comboBoxCanal0Config.Items.AddRange(new object[] {
            "Sem configuração",
            "Temperatura",
            "Temperatura e Umidade",
            "Leitor iButton",
            "Entrada Digital (GND)"});
            this.comboBoxCanal0Config.Location = new System.Drawing.Point(15, 34);
            this.comboBoxCanal0Config.Name = "comboBoxCanal0Config";
            this.comboBoxCanal0Config.Size = new System.Drawing.Size(212, 22);
            this.comboBoxCanal0Config.TabIndex = 0;
            this.comboBoxCanal0Config.SelectedIndexChanged += new System.EventHandler(this.comboBoxCanal0Config_SelectedIndexChanged);
            // 
            // checkBoxCanal0HabLeitPeriod
            // 
            this.checkBoxCanal0HabLeitPeriod.AutoSize = true;
            this.checkBoxCanal0HabLeitPeriod.Location = new System.Drawing.Point(15, 62);
            this.checkBoxCanal0HabLeitPeriod.Name = "checkBoxCanal0HabLeitPeriod";
            this.checkBoxCanal0HabLeitPeriod.Size = new System.Drawing.Size(215, 18);
            this.checkBoxCanal0HabLeitPeriod.TabIndex = 1;
            this.checkBoxCanal0HabLeitPeriod.Text = "Habilitar Leitura Periódica";
            this.checkBoxCanal0HabLeitPeriod.UseVisualStyleBackColor = true;
            // 
            // tabControlCanais
            // 
            this.tabControlCanais.Controls.Add(this.tabPageCanal0);
            this.tabControlCanais.Controls.Add(this.tabPageCanal1);
            this.tabControlCanais.Controls.Add(this.tabPageCanal2);
            this.tabControlCanais.Controls.Add(this.tabPageCanal3);
            this.tabControlCanais.Controls.Add(this.tabPageCanal4);
            this.tabControlCanais.Controls.Add(this.tabPageCanal5);
            this.tabControlCanais.Controls.Add(this.tabPageCanal6);
            this.tabControlCanais.Location = new System.Drawing.Point(12, 12);
            this.tabControlCanais.Name = "tabControlCanais";
            this.tabControlCanais.SelectedIndex = 0;
            this.tabControlCanais.Size = new System.Drawing.Size(514, 357);
            this.tabControlCanais.TabIndex = 32;
            // 
            // tabPageCanal0
            // 
            this.tabPageCanal0.Controls.Add(this.groupBoxCanal0);
            this.tabPageCanal0.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tabPageCanal0.Location = new System.Drawing.Point(4, 23);
            this.tabPageCanal0.Name = "tabPageCanal0";
            this.tabPageCanal0.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCanal0.Size = new System.Drawing.Size(506, 330);
            this.tabPageCanal0.TabIndex = 0;
            this.tabPageCanal0.Text = "Canal 0";
            this.tabPageCanal0.UseVisualStyleBackColor = true;
            // 
            // groupBoxCanal0
            // 
            this.groupBoxCanal0.Controls.Add(this.labelCanal0UmidMinUnit);
            this.groupBoxCanal0.Controls.Add(this.labelCanal0UmidMin);
            this.groupBoxCanal0.Controls.Add(this.numericUpDownCanal0UmidMin);
            this.groupBoxCanal0.Controls.Add(this.labelCanal0TempMax);
            this.groupBoxCanal0.Controls.Add(this.labelCanal0TempMaxUnit);
            this.groupBoxCanal0.Controls.Add(this.numericUpDownCanal0TempMax);
            this.groupBoxCanal0.Controls.Add(this.numericUpDownCanal0TimeoutIdLogin);
            this.groupBoxCanal0.Controls.Add(this.labelCanal0TimeoutIdPassUnit);
            this.groupBoxCanal0.Controls.Add(this.labelCanal0TempMin);
            this.groupBoxCanal0.Controls.Add(this.labelCanal0TimeoutIdPeriodUnit);
            this.groupBoxCanal0.Controls.Add(this.comboBoxCanal0Config);
            this.groupBoxCanal0.Controls.Add(this.labelCanal0Config);
            this.groupBoxCanal0.Controls.Add(this.labelCanal0UmidMaxUnit);
            this.groupBoxCanal0.Controls.Add(this.labelCanal0TimeoutIdLoginUnit);
            this.groupBoxCanal0.Controls.Add(this.numericUpDownCanal0TimeoutIdLogout);
            this.groupBoxCanal0.Controls.Add(this.labelCanal0TimeoutIdPass);
            this.groupBoxCanal0.Controls.Add(this.checkBoxCanal0HabLeitPeriod);
            this.groupBoxCanal0.Controls.Add(this.labelCanal0TimeoutIdLogoutUnit);
            this.groupBoxCanal0.Controls.Add(this.labelCanal0TimeoutIdPeriod);
            this.groupBoxCanal0.Controls.Add(this.labelCanal0UmidMax);
            this.groupBoxCanal0.Controls.Add(this.labelCanal0TempMinUnit);
            this.groupBoxCanal0.Controls.Add(this.labelCanal0Period);
            this.groupBoxCanal0.Controls.Add(this.numericUpDownCanal0TempMin);
            this.groupBoxCanal0.Controls.Add(this.checkBoxCanal0HabModoPass);
            this.groupBoxCanal0.Controls.Add(this.labelCanal0PeriodUnit);
            this.groupBoxCanal0.Controls.Add(this.numericUpDownCanal0Period);
            this.groupBoxCanal0.Controls.Add(this.numericUpDownCanal0TimeoutIdPass);
            this.groupBoxCanal0.Controls.Add(this.labelCanal0TimeoutIdLogin);
            this.groupBoxCanal0.Controls.Add(this.numericUpDownCanal0TimeoutIdPeriod);
            this.groupBoxCanal0.Controls.Add(this.labelCanal0TimeoutIdLogout);
            this.groupBoxCanal0.Controls.Add(this.numericUpDownCanal0UmidMax);
            this.groupBoxCanal0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxCanal0.Location = new System.Drawing.Point(3, 3);
            this.groupBoxCanal0.Name = "groupBoxCanal0";
            this.groupBoxCanal0.Size = new System.Drawing.Size(500, 324);
            this.groupBoxCanal0.TabIndex = 33;
            this.groupBoxCanal0.TabStop = false;
            // 
            // labelCanal0UmidMinUnit
            // 
            this.labelCanal0UmidMinUnit.AutoSize = true;
            this.labelCanal0UmidMinUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal0UmidMinUnit.Location = new System.Drawing.Point(172, 238);
            this.labelCanal0UmidMinUnit.Name = "labelCanal0UmidMinUnit";
            this.labelCanal0UmidMinUnit.Size = new System.Drawing.Size(13, 13);
            this.labelCanal0UmidMinUnit.TabIndex = 31;
            this.labelCanal0UmidMinUnit.Text = "%";
            // 
            // labelCanal0UmidMin
            // 
            this.labelCanal0UmidMin.AutoSize = true;
            this.labelCanal0UmidMin.Location = new System.Drawing.Point(12, 218);
            this.labelCanal0UmidMin.Name = "labelCanal0UmidMin";
            this.labelCanal0UmidMin.Size = new System.Drawing.Size(105, 14);
            this.labelCanal0UmidMin.TabIndex = 30;
            this.labelCanal0UmidMin.Text = "Umidade Mínima";
            // 
            // numericUpDownCanal0UmidMin
            // 
            this.numericUpDownCanal0UmidMin.DecimalPlaces = 1;
            this.numericUpDownCanal0UmidMin.Location = new System.Drawing.Point(15, 235);
            this.numericUpDownCanal0UmidMin.Name = "numericUpDownCanal0UmidMin";
            this.numericUpDownCanal0UmidMin.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal0UmidMin.TabIndex = 5;
            this.numericUpDownCanal0UmidMin.Enter += new System.EventHandler(this.numericUpDownCanal0UmidMin_Enter);
            // 
            // labelCanal0TempMax
            // 
            this.labelCanal0TempMax.AutoSize = true;
            this.labelCanal0TempMax.Location = new System.Drawing.Point(12, 174);
            this.labelCanal0TempMax.Name = "labelCanal0TempMax";
            this.labelCanal0TempMax.Size = new System.Drawing.Size(133, 14);
            this.labelCanal0TempMax.TabIndex = 27;
            this.labelCanal0TempMax.Text = "Temperatura Máxima";
            // 
            // labelCanal0TempMaxUnit
            // 
            this.labelCanal0TempMaxUnit.AutoSize = true;
            this.labelCanal0TempMaxUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal0TempMaxUnit.Location = new System.Drawing.Point(172, 194);
            this.labelCanal0TempMaxUnit.Name = "labelCanal0TempMaxUnit";
            this.labelCanal0TempMaxUnit.Size = new System.Drawing.Size(19, 13);
            this.labelCanal0TempMaxUnit.TabIndex = 28;
            this.labelCanal0TempMaxUnit.Text = "°C";
            // 
            // numericUpDownCanal0TempMax
            // 
            this.numericUpDownCanal0TempMax.DecimalPlaces = 1;
            this.numericUpDownCanal0TempMax.Location = new System.Drawing.Point(15, 191);
            this.numericUpDownCanal0TempMax.Maximum = new decimal(new int[] {
            125,
            0,
            0,
            0});
            this.numericUpDownCanal0TempMax.Minimum = new decimal(new int[] {
            55,
            0,
            0,
            -2147483648});
            this.numericUpDownCanal0TempMax.Name = "numericUpDownCanal0TempMax";
            this.numericUpDownCanal0TempMax.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal0TempMax.TabIndex = 4;
            this.numericUpDownCanal0TempMax.Enter += new System.EventHandler(this.numericUpDownCanal0TempMax_Enter);
            // 
            // tabPageCanal1
            // 
            this.tabPageCanal1.Controls.Add(this.groupBoxCanal1);
            this.tabPageCanal1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tabPageCanal1.Location = new System.Drawing.Point(4, 23);
            this.tabPageCanal1.Name = "tabPageCanal1";
            this.tabPageCanal1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCanal1.Size = new System.Drawing.Size(506, 330);
            this.tabPageCanal1.TabIndex = 1;
            this.tabPageCanal1.Text = "Canal 1";
            this.tabPageCanal1.UseVisualStyleBackColor = true;
            // 
            // groupBoxCanal1
            // 
            this.groupBoxCanal1.Controls.Add(this.labelCanal1UmidMinUnit);
            this.groupBoxCanal1.Controls.Add(this.labelCanal1UmidMin);
            this.groupBoxCanal1.Controls.Add(this.numericUpDownCanal1UmidMin);
            this.groupBoxCanal1.Controls.Add(this.labelCanal1TempMax);
            this.groupBoxCanal1.Controls.Add(this.labelCanal1TempMaxUnit);
            this.groupBoxCanal1.Controls.Add(this.numericUpDownCanal1TempMax);
            this.groupBoxCanal1.Controls.Add(this.comboBoxCanal1Config);
            this.groupBoxCanal1.Controls.Add(this.numericUpDownCanal1TimeoutIdLogin);
            this.groupBoxCanal1.Controls.Add(this.labelCanal1TimeoutIdPassUnit);
            this.groupBoxCanal1.Controls.Add(this.labelCanal1TempMin);
            this.groupBoxCanal1.Controls.Add(this.labelCanal1TimeoutIdPeriodUnit);
            this.groupBoxCanal1.Controls.Add(this.labelCanal1Config);
            this.groupBoxCanal1.Controls.Add(this.labelCanal1UmidMaxUnit);
            this.groupBoxCanal1.Controls.Add(this.labelCanal1TimeoutIdLoginUnit);
            this.groupBoxCanal1.Controls.Add(this.numericUpDownCanal1TimeoutIdLogout);
            this.groupBoxCanal1.Controls.Add(this.labelCanal1TimeoutIdPass);
            this.groupBoxCanal1.Controls.Add(this.checkBoxCanal1HabLeitPeriod);
            this.groupBoxCanal1.Controls.Add(this.labelCanal1TimeoutIdLogoutUnit);
            this.groupBoxCanal1.Controls.Add(this.labelCanal1TimeoutIdPeriod);
            this.groupBoxCanal1.Controls.Add(this.labelCanal1UmidMax);
            this.groupBoxCanal1.Controls.Add(this.labelCanal1TempMinUnit);
            this.groupBoxCanal1.Controls.Add(this.labelCanal1Period);
            this.groupBoxCanal1.Controls.Add(this.numericUpDownCanal1TempMin);
            this.groupBoxCanal1.Controls.Add(this.checkBoxCanal1HabModoPass);
            this.groupBoxCanal1.Controls.Add(this.labelCanal1PeriodUnit);
            this.groupBoxCanal1.Controls.Add(this.numericUpDownCanal1Period);
            this.groupBoxCanal1.Controls.Add(this.numericUpDownCanal1TimeoutIdPass);
            this.groupBoxCanal1.Controls.Add(this.labelCanal1TimeoutIdLogin);
            this.groupBoxCanal1.Controls.Add(this.numericUpDownCanal1TimeoutIdPeriod);
            this.groupBoxCanal1.Controls.Add(this.labelCanal1TimeoutIdLogout);
            this.groupBoxCanal1.Controls.Add(this.numericUpDownCanal1UmidMax);
            this.groupBoxCanal1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxCanal1.Location = new System.Drawing.Point(3, 3);
            this.groupBoxCanal1.Name = "groupBoxCanal1";
            this.groupBoxCanal1.Size = new System.Drawing.Size(500, 324);
            this.groupBoxCanal1.TabIndex = 34;
            this.groupBoxCanal1.TabStop = false;
            // 
            // labelCanal1UmidMinUnit
            // 
            this.labelCanal1UmidMinUnit.AutoSize = true;
            this.labelCanal1UmidMinUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal1UmidMinUnit.Location = new System.Drawing.Point(172, 238);
            this.labelCanal1UmidMinUnit.Name = "labelCanal1UmidMinUnit";
            this.labelCanal1UmidMinUnit.Size = new System.Drawing.Size(13, 13);
            this.labelCanal1UmidMinUnit.TabIndex = 32;
            this.labelCanal1UmidMinUnit.Text = "%";
            // 
            // labelCanal1UmidMin
            // 
            this.labelCanal1UmidMin.AutoSize = true;
            this.labelCanal1UmidMin.Location = new System.Drawing.Point(12, 218);
            this.labelCanal1UmidMin.Name = "labelCanal1UmidMin";
            this.labelCanal1UmidMin.Size = new System.Drawing.Size(105, 14);
            this.labelCanal1UmidMin.TabIndex = 31;
            this.labelCanal1UmidMin.Text = "Umidade Mínima";
            // 
            // numericUpDownCanal1UmidMin
            // 
            this.numericUpDownCanal1UmidMin.DecimalPlaces = 1;
            this.numericUpDownCanal1UmidMin.Location = new System.Drawing.Point(15, 235);
            this.numericUpDownCanal1UmidMin.Name = "numericUpDownCanal1UmidMin";
            this.numericUpDownCanal1UmidMin.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal1UmidMin.TabIndex = 5;
            this.numericUpDownCanal1UmidMin.Enter += new System.EventHandler(this.numericUpDownCanal1UmidMin_Enter);
            // 
            // labelCanal1TempMax
            // 
            this.labelCanal1TempMax.AutoSize = true;
            this.labelCanal1TempMax.Location = new System.Drawing.Point(12, 174);
            this.labelCanal1TempMax.Name = "labelCanal1TempMax";
            this.labelCanal1TempMax.Size = new System.Drawing.Size(133, 14);
            this.labelCanal1TempMax.TabIndex = 28;
            this.labelCanal1TempMax.Text = "Temperatura Máxima";
            // 
            // labelCanal1TempMaxUnit
            // 
            this.labelCanal1TempMaxUnit.AutoSize = true;
            this.labelCanal1TempMaxUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal1TempMaxUnit.Location = new System.Drawing.Point(172, 194);
            this.labelCanal1TempMaxUnit.Name = "labelCanal1TempMaxUnit";
            this.labelCanal1TempMaxUnit.Size = new System.Drawing.Size(19, 13);
            this.labelCanal1TempMaxUnit.TabIndex = 29;
            this.labelCanal1TempMaxUnit.Text = "°C";
            // 
            // numericUpDownCanal1TempMax
            // 
            this.numericUpDownCanal1TempMax.DecimalPlaces = 1;
            this.numericUpDownCanal1TempMax.Location = new System.Drawing.Point(15, 191);
            this.numericUpDownCanal1TempMax.Maximum = new decimal(new int[] {
            125,
            0,
            0,
            0});
            this.numericUpDownCanal1TempMax.Minimum = new decimal(new int[] {
            55,
            0,
            0,
            -2147483648});
            this.numericUpDownCanal1TempMax.Name = "numericUpDownCanal1TempMax";
            this.numericUpDownCanal1TempMax.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal1TempMax.TabIndex = 4;
            this.numericUpDownCanal1TempMax.Enter += new System.EventHandler(this.numericUpDownCanal1TempMax_Enter);
            // 
            // comboBoxCanal1Config
            // 
            this.comboBoxCanal1Config.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCanal1Config.FormattingEnabled = true;
            this.comboBoxCanal1Config.Items.AddRange(new object[] {
            "Sem configuração",
            "Temperatura",
            "Temperatura e Umidade",
            "Leitor iButton",
            "Entrada Digital (GND)"});
            this.comboBoxCanal1Config.Location = new System.Drawing.Point(15, 34);
            this.comboBoxCanal1Config.Name = "comboBoxCanal1Config";
            this.comboBoxCanal1Config.Size = new System.Drawing.Size(212, 22);
            this.comboBoxCanal1Config.TabIndex = 0;
            this.comboBoxCanal1Config.SelectedIndexChanged += new System.EventHandler(this.comboBoxCanal1Config_SelectedIndexChanged);
            // 
            // numericUpDownCanal1TimeoutIdLogin
            // 
            this.numericUpDownCanal1TimeoutIdLogin.Location = new System.Drawing.Point(265, 101);
            this.numericUpDownCanal1TimeoutIdLogin.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownCanal1TimeoutIdLogin.Name = "numericUpDownCanal1TimeoutIdLogin";
            this.numericUpDownCanal1TimeoutIdLogin.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal1TimeoutIdLogin.TabIndex = 7;
            this.numericUpDownCanal1TimeoutIdLogin.Enter += new System.EventHandler(this.numericUpDownCanal1TimeoutIdLogin_Enter);
            // 
            // labelCanal1TimeoutIdPassUnit
            // 
            this.labelCanal1TimeoutIdPassUnit.AutoSize = true;
            this.labelCanal1TimeoutIdPassUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal1TimeoutIdPassUnit.Location = new System.Drawing.Point(422, 283);
            this.labelCanal1TimeoutIdPassUnit.Name = "labelCanal1TimeoutIdPassUnit";
            this.labelCanal1TimeoutIdPassUnit.Size = new System.Drawing.Size(55, 13);
            this.labelCanal1TimeoutIdPassUnit.TabIndex = 25;
            this.labelCanal1TimeoutIdPassUnit.Text = "segundos";
            // 
            // labelCanal1TempMin
            // 
            this.labelCanal1TempMin.AutoSize = true;
            this.labelCanal1TempMin.Location = new System.Drawing.Point(12, 129);
            this.labelCanal1TempMin.Name = "labelCanal1TempMin";
            this.labelCanal1TempMin.Size = new System.Drawing.Size(133, 14);
            this.labelCanal1TempMin.TabIndex = 8;
            this.labelCanal1TempMin.Text = "Temperatura Mínima";
            // 
            // labelCanal1TimeoutIdPeriodUnit
            // 
            this.labelCanal1TimeoutIdPeriodUnit.AutoSize = true;
            this.labelCanal1TimeoutIdPeriodUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal1TimeoutIdPeriodUnit.Location = new System.Drawing.Point(422, 194);
            this.labelCanal1TimeoutIdPeriodUnit.Name = "labelCanal1TimeoutIdPeriodUnit";
            this.labelCanal1TimeoutIdPeriodUnit.Size = new System.Drawing.Size(55, 13);
            this.labelCanal1TimeoutIdPeriodUnit.TabIndex = 21;
            this.labelCanal1TimeoutIdPeriodUnit.Text = "segundos";
            // 
            // labelCanal1Config
            // 
            this.labelCanal1Config.AutoSize = true;
            this.labelCanal1Config.Location = new System.Drawing.Point(12, 17);
            this.labelCanal1Config.Name = "labelCanal1Config";
            this.labelCanal1Config.Size = new System.Drawing.Size(91, 14);
            this.labelCanal1Config.TabIndex = 3;
            this.labelCanal1Config.Text = "Configuração";
            // 
            // labelCanal1UmidMaxUnit
            // 
            this.labelCanal1UmidMaxUnit.AutoSize = true;
            this.labelCanal1UmidMaxUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal1UmidMaxUnit.Location = new System.Drawing.Point(172, 283);
            this.labelCanal1UmidMaxUnit.Name = "labelCanal1UmidMaxUnit";
            this.labelCanal1UmidMaxUnit.Size = new System.Drawing.Size(13, 13);
            this.labelCanal1UmidMaxUnit.TabIndex = 12;
            this.labelCanal1UmidMaxUnit.Text = "%";
            // 
            // labelCanal1TimeoutIdLoginUnit
            // 
            this.labelCanal1TimeoutIdLoginUnit.AutoSize = true;
            this.labelCanal1TimeoutIdLoginUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal1TimeoutIdLoginUnit.Location = new System.Drawing.Point(422, 104);
            this.labelCanal1TimeoutIdLoginUnit.Name = "labelCanal1TimeoutIdLoginUnit";
            this.labelCanal1TimeoutIdLoginUnit.Size = new System.Drawing.Size(55, 13);
            this.labelCanal1TimeoutIdLoginUnit.TabIndex = 15;
            this.labelCanal1TimeoutIdLoginUnit.Text = "segundos";
            // 
            // numericUpDownCanal1TimeoutIdLogout
            // 
            this.numericUpDownCanal1TimeoutIdLogout.Location = new System.Drawing.Point(265, 146);
            this.numericUpDownCanal1TimeoutIdLogout.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownCanal1TimeoutIdLogout.Name = "numericUpDownCanal1TimeoutIdLogout";
            this.numericUpDownCanal1TimeoutIdLogout.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal1TimeoutIdLogout.TabIndex = 8;
            this.numericUpDownCanal1TimeoutIdLogout.Enter += new System.EventHandler(this.numericUpDownCanal1TimeoutIdLogout_Enter);
            // 
            // labelCanal1TimeoutIdPass
            // 
            this.labelCanal1TimeoutIdPass.AutoSize = true;
            this.labelCanal1TimeoutIdPass.Location = new System.Drawing.Point(262, 263);
            this.labelCanal1TimeoutIdPass.Name = "labelCanal1TimeoutIdPass";
            this.labelCanal1TimeoutIdPass.Size = new System.Drawing.Size(231, 14);
            this.labelCanal1TimeoutIdPass.TabIndex = 24;
            this.labelCanal1TimeoutIdPass.Text = "Timeout Identificação Passageiro";
            // 
            // checkBoxCanal1HabLeitPeriod
            // 
            this.checkBoxCanal1HabLeitPeriod.AutoSize = true;
            this.checkBoxCanal1HabLeitPeriod.Location = new System.Drawing.Point(15, 62);
            this.checkBoxCanal1HabLeitPeriod.Name = "checkBoxCanal1HabLeitPeriod";
            this.checkBoxCanal1HabLeitPeriod.Size = new System.Drawing.Size(215, 18);
            this.checkBoxCanal1HabLeitPeriod.TabIndex = 1;
            this.checkBoxCanal1HabLeitPeriod.Text = "Habilitar Leitura Periódica";
            this.checkBoxCanal1HabLeitPeriod.UseVisualStyleBackColor = true;
            // 
            // labelCanal1TimeoutIdLogoutUnit
            // 
            this.labelCanal1TimeoutIdLogoutUnit.AutoSize = true;
            this.labelCanal1TimeoutIdLogoutUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal1TimeoutIdLogoutUnit.Location = new System.Drawing.Point(422, 149);
            this.labelCanal1TimeoutIdLogoutUnit.Name = "labelCanal1TimeoutIdLogoutUnit";
            this.labelCanal1TimeoutIdLogoutUnit.Size = new System.Drawing.Size(55, 13);
            this.labelCanal1TimeoutIdLogoutUnit.TabIndex = 18;
            this.labelCanal1TimeoutIdLogoutUnit.Text = "segundos";
            // 
            // labelCanal1TimeoutIdPeriod
            // 
            this.labelCanal1TimeoutIdPeriod.AutoSize = true;
            this.labelCanal1TimeoutIdPeriod.Location = new System.Drawing.Point(262, 174);
            this.labelCanal1TimeoutIdPeriod.Name = "labelCanal1TimeoutIdPeriod";
            this.labelCanal1TimeoutIdPeriod.Size = new System.Drawing.Size(224, 14);
            this.labelCanal1TimeoutIdPeriod.TabIndex = 20;
            this.labelCanal1TimeoutIdPeriod.Text = "Timeout Identificação Periódica";
            // 
            // labelCanal1UmidMax
            // 
            this.labelCanal1UmidMax.AutoSize = true;
            this.labelCanal1UmidMax.Location = new System.Drawing.Point(12, 263);
            this.labelCanal1UmidMax.Name = "labelCanal1UmidMax";
            this.labelCanal1UmidMax.Size = new System.Drawing.Size(105, 14);
            this.labelCanal1UmidMax.TabIndex = 11;
            this.labelCanal1UmidMax.Text = "Umidade Máxima";
            // 
            // labelCanal1TempMinUnit
            // 
            this.labelCanal1TempMinUnit.AutoSize = true;
            this.labelCanal1TempMinUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal1TempMinUnit.Location = new System.Drawing.Point(172, 149);
            this.labelCanal1TempMinUnit.Name = "labelCanal1TempMinUnit";
            this.labelCanal1TempMinUnit.Size = new System.Drawing.Size(19, 13);
            this.labelCanal1TempMinUnit.TabIndex = 9;
            this.labelCanal1TempMinUnit.Text = "°C";
            // 
            // labelCanal1Period
            // 
            this.labelCanal1Period.AutoSize = true;
            this.labelCanal1Period.Location = new System.Drawing.Point(12, 84);
            this.labelCanal1Period.Name = "labelCanal1Period";
            this.labelCanal1Period.Size = new System.Drawing.Size(56, 14);
            this.labelCanal1Period.TabIndex = 5;
            this.labelCanal1Period.Text = "Período";
            // 
            // numericUpDownCanal1TempMin
            // 
            this.numericUpDownCanal1TempMin.DecimalPlaces = 1;
            this.numericUpDownCanal1TempMin.Location = new System.Drawing.Point(15, 146);
            this.numericUpDownCanal1TempMin.Maximum = new decimal(new int[] {
            125,
            0,
            0,
            0});
            this.numericUpDownCanal1TempMin.Minimum = new decimal(new int[] {
            55,
            0,
            0,
            -2147483648});
            this.numericUpDownCanal1TempMin.Name = "numericUpDownCanal1TempMin";
            this.numericUpDownCanal1TempMin.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal1TempMin.TabIndex = 3;
            this.numericUpDownCanal1TempMin.Enter += new System.EventHandler(this.numericUpDownCanal1TempMin_Enter);
            // 
            // checkBoxCanal1HabModoPass
            // 
            this.checkBoxCanal1HabModoPass.AutoSize = true;
            this.checkBoxCanal1HabModoPass.Location = new System.Drawing.Point(265, 236);
            this.checkBoxCanal1HabModoPass.Name = "checkBoxCanal1HabModoPass";
            this.checkBoxCanal1HabModoPass.Size = new System.Drawing.Size(201, 18);
            this.checkBoxCanal1HabModoPass.TabIndex = 10;
            this.checkBoxCanal1HabModoPass.Text = "Habilitar Modo Passageiro";
            this.checkBoxCanal1HabModoPass.UseVisualStyleBackColor = true;
            // 
            // labelCanal1PeriodUnit
            // 
            this.labelCanal1PeriodUnit.AutoSize = true;
            this.labelCanal1PeriodUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal1PeriodUnit.Location = new System.Drawing.Point(172, 104);
            this.labelCanal1PeriodUnit.Name = "labelCanal1PeriodUnit";
            this.labelCanal1PeriodUnit.Size = new System.Drawing.Size(55, 13);
            this.labelCanal1PeriodUnit.TabIndex = 6;
            this.labelCanal1PeriodUnit.Text = "segundos";
            // 
            // numericUpDownCanal1Period
            // 
            this.numericUpDownCanal1Period.Location = new System.Drawing.Point(15, 101);
            this.numericUpDownCanal1Period.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownCanal1Period.Name = "numericUpDownCanal1Period";
            this.numericUpDownCanal1Period.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal1Period.TabIndex = 2;
            this.numericUpDownCanal1Period.Enter += new System.EventHandler(this.numericUpDownCanal1Period_Enter);
            // 
            // numericUpDownCanal1TimeoutIdPass
            // 
            this.numericUpDownCanal1TimeoutIdPass.Location = new System.Drawing.Point(265, 280);
            this.numericUpDownCanal1TimeoutIdPass.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownCanal1TimeoutIdPass.Name = "numericUpDownCanal1TimeoutIdPass";
            this.numericUpDownCanal1TimeoutIdPass.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal1TimeoutIdPass.TabIndex = 11;
            this.numericUpDownCanal1TimeoutIdPass.Enter += new System.EventHandler(this.numericUpDownCanal1TimeoutIdPass_Enter);
            // 
            // labelCanal1TimeoutIdLogin
            // 
            this.labelCanal1TimeoutIdLogin.AutoSize = true;
            this.labelCanal1TimeoutIdLogin.Location = new System.Drawing.Point(262, 84);
            this.labelCanal1TimeoutIdLogin.Name = "labelCanal1TimeoutIdLogin";
            this.labelCanal1TimeoutIdLogin.Size = new System.Drawing.Size(196, 14);
            this.labelCanal1TimeoutIdLogin.TabIndex = 14;
            this.labelCanal1TimeoutIdLogin.Text = "Timeout Identificação Login";
            // 
            // numericUpDownCanal1TimeoutIdPeriod
            // 
            this.numericUpDownCanal1TimeoutIdPeriod.Location = new System.Drawing.Point(265, 191);
            this.numericUpDownCanal1TimeoutIdPeriod.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownCanal1TimeoutIdPeriod.Name = "numericUpDownCanal1TimeoutIdPeriod";
            this.numericUpDownCanal1TimeoutIdPeriod.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal1TimeoutIdPeriod.TabIndex = 9;
            this.numericUpDownCanal1TimeoutIdPeriod.Enter += new System.EventHandler(this.numericUpDownCanal1TimeoutIdPeriod_Enter);
            // 
            // labelCanal1TimeoutIdLogout
            // 
            this.labelCanal1TimeoutIdLogout.AutoSize = true;
            this.labelCanal1TimeoutIdLogout.Location = new System.Drawing.Point(262, 129);
            this.labelCanal1TimeoutIdLogout.Name = "labelCanal1TimeoutIdLogout";
            this.labelCanal1TimeoutIdLogout.Size = new System.Drawing.Size(203, 14);
            this.labelCanal1TimeoutIdLogout.TabIndex = 17;
            this.labelCanal1TimeoutIdLogout.Text = "Timeout Identificação Logout";
            // 
            // numericUpDownCanal1UmidMax
            // 
            this.numericUpDownCanal1UmidMax.DecimalPlaces = 1;
            this.numericUpDownCanal1UmidMax.Location = new System.Drawing.Point(15, 280);
            this.numericUpDownCanal1UmidMax.Name = "numericUpDownCanal1UmidMax";
            this.numericUpDownCanal1UmidMax.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal1UmidMax.TabIndex = 6;
            this.numericUpDownCanal1UmidMax.Enter += new System.EventHandler(this.numericUpDownCanal1UmidMax_Enter);
            // 
            // tabPageCanal2
            // 
            this.tabPageCanal2.Controls.Add(this.groupBoxCanal2);
            this.tabPageCanal2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tabPageCanal2.Location = new System.Drawing.Point(4, 23);
            this.tabPageCanal2.Name = "tabPageCanal2";
            this.tabPageCanal2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCanal2.Size = new System.Drawing.Size(506, 330);
            this.tabPageCanal2.TabIndex = 2;
            this.tabPageCanal2.Text = "Canal 2";
            this.tabPageCanal2.UseVisualStyleBackColor = true;
            // 
            // groupBoxCanal2
            // 
            this.groupBoxCanal2.Controls.Add(this.labelCanal2TempMaxUnit);
            this.groupBoxCanal2.Controls.Add(this.labelCanal2UmidMinUnit);
            this.groupBoxCanal2.Controls.Add(this.labelCanal2UmidMin);
            this.groupBoxCanal2.Controls.Add(this.numericUpDownCanal2UmidMin);
            this.groupBoxCanal2.Controls.Add(this.labelCanal2TempMax);
            this.groupBoxCanal2.Controls.Add(this.numericUpDownCanal2TempMax);
            this.groupBoxCanal2.Controls.Add(this.comboBoxCanal2Config);
            this.groupBoxCanal2.Controls.Add(this.numericUpDownCanal2TimeoutIdLogin);
            this.groupBoxCanal2.Controls.Add(this.labelCanal2TimeoutIdPassUnit);
            this.groupBoxCanal2.Controls.Add(this.labelCanal2TempMin);
            this.groupBoxCanal2.Controls.Add(this.labelCanal2TimeoutIdPeriodUnit);
            this.groupBoxCanal2.Controls.Add(this.labelCanal2Config);
            this.groupBoxCanal2.Controls.Add(this.labelCanal2UmidMaxUnit);
            this.groupBoxCanal2.Controls.Add(this.labelCanal2TimeoutIdLoginUnit);
            this.groupBoxCanal2.Controls.Add(this.numericUpDownCanal2TimeoutIdLogout);
            this.groupBoxCanal2.Controls.Add(this.labelCanal2TimeoutIdPass);
            this.groupBoxCanal2.Controls.Add(this.checkBoxCanal2HabLeitPeriod);
            this.groupBoxCanal2.Controls.Add(this.labelCanal2TimeoutIdLogoutUnit);
            this.groupBoxCanal2.Controls.Add(this.labelCanal2TimeoutIdPeriod);
            this.groupBoxCanal2.Controls.Add(this.labelCanal2UmidMax);
            this.groupBoxCanal2.Controls.Add(this.labelCanal2TempMinUnit);
            this.groupBoxCanal2.Controls.Add(this.labelCanal2Period);
            this.groupBoxCanal2.Controls.Add(this.numericUpDownCanal2TempMin);
            this.groupBoxCanal2.Controls.Add(this.checkBoxCanal2HabModoPass);
            this.groupBoxCanal2.Controls.Add(this.labelCanal2PeriodUnit);
            this.groupBoxCanal2.Controls.Add(this.numericUpDownCanal2Period);
            this.groupBoxCanal2.Controls.Add(this.numericUpDownCanal2TimeoutIdPass);
            this.groupBoxCanal2.Controls.Add(this.labelCanal2TimeoutIdLogin);
            this.groupBoxCanal2.Controls.Add(this.numericUpDownCanal2TimeoutIdPeriod);
            this.groupBoxCanal2.Controls.Add(this.labelCanal2TimeoutIdLogout);
            this.groupBoxCanal2.Controls.Add(this.numericUpDownCanal2UmidMax);
            this.groupBoxCanal2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxCanal2.Location = new System.Drawing.Point(3, 3);
            this.groupBoxCanal2.Name = "groupBoxCanal2";
            this.groupBoxCanal2.Size = new System.Drawing.Size(500, 324);
            this.groupBoxCanal2.TabIndex = 34;
            this.groupBoxCanal2.TabStop = false;
            // 
            // labelCanal2TempMaxUnit
            // 
            this.labelCanal2TempMaxUnit.AutoSize = true;
            this.labelCanal2TempMaxUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal2TempMaxUnit.Location = new System.Drawing.Point(172, 194);
            this.labelCanal2TempMaxUnit.Name = "labelCanal2TempMaxUnit";
            this.labelCanal2TempMaxUnit.Size = new System.Drawing.Size(19, 13);
            this.labelCanal2TempMaxUnit.TabIndex = 32;
            this.labelCanal2TempMaxUnit.Text = "°C";
            // 
            // labelCanal2UmidMinUnit
            // 
            this.labelCanal2UmidMinUnit.AutoSize = true;
            this.labelCanal2UmidMinUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal2UmidMinUnit.Location = new System.Drawing.Point(172, 238);
            this.labelCanal2UmidMinUnit.Name = "labelCanal2UmidMinUnit";
            this.labelCanal2UmidMinUnit.Size = new System.Drawing.Size(13, 13);
            this.labelCanal2UmidMinUnit.TabIndex = 31;
            this.labelCanal2UmidMinUnit.Text = "%";
            // 
            // labelCanal2UmidMin
            // 
            this.labelCanal2UmidMin.AutoSize = true;
            this.labelCanal2UmidMin.Location = new System.Drawing.Point(12, 218);
            this.labelCanal2UmidMin.Name = "labelCanal2UmidMin";
            this.labelCanal2UmidMin.Size = new System.Drawing.Size(105, 14);
            this.labelCanal2UmidMin.TabIndex = 30;
            this.labelCanal2UmidMin.Text = "Umidade Mínima";
            // 
            // numericUpDownCanal2UmidMin
            // 
            this.numericUpDownCanal2UmidMin.DecimalPlaces = 1;
            this.numericUpDownCanal2UmidMin.Location = new System.Drawing.Point(15, 235);
            this.numericUpDownCanal2UmidMin.Name = "numericUpDownCanal2UmidMin";
            this.numericUpDownCanal2UmidMin.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal2UmidMin.TabIndex = 5;
            this.numericUpDownCanal2UmidMin.Enter += new System.EventHandler(this.numericUpDownCanal2UmidMin_Enter);
            // 
            // labelCanal2TempMax
            // 
            this.labelCanal2TempMax.AutoSize = true;
            this.labelCanal2TempMax.Location = new System.Drawing.Point(12, 174);
            this.labelCanal2TempMax.Name = "labelCanal2TempMax";
            this.labelCanal2TempMax.Size = new System.Drawing.Size(133, 14);
            this.labelCanal2TempMax.TabIndex = 28;
            this.labelCanal2TempMax.Text = "Temperatura Máxima";
            // 
            // numericUpDownCanal2TempMax
            // 
            this.numericUpDownCanal2TempMax.DecimalPlaces = 1;
            this.numericUpDownCanal2TempMax.Location = new System.Drawing.Point(15, 191);
            this.numericUpDownCanal2TempMax.Maximum = new decimal(new int[] {
            125,
            0,
            0,
            0});
            this.numericUpDownCanal2TempMax.Minimum = new decimal(new int[] {
            55,
            0,
            0,
            -2147483648});
            this.numericUpDownCanal2TempMax.Name = "numericUpDownCanal2TempMax";
            this.numericUpDownCanal2TempMax.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal2TempMax.TabIndex = 4;
            this.numericUpDownCanal2TempMax.Enter += new System.EventHandler(this.numericUpDownCanal2TempMax_Enter);
            // 
            // comboBoxCanal2Config
            // 
            this.comboBoxCanal2Config.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCanal2Config.FormattingEnabled = true;
            this.comboBoxCanal2Config.Items.AddRange(new object[] {
            "Sem configuração",
            "Temperatura",
            "Temperatura e Umidade",
            "Leitor iButton",
            "Entrada Digital (GND)"});
            this.comboBoxCanal2Config.Location = new System.Drawing.Point(15, 34);
            this.comboBoxCanal2Config.Name = "comboBoxCanal2Config";
            this.comboBoxCanal2Config.Size = new System.Drawing.Size(212, 22);
            this.comboBoxCanal2Config.TabIndex = 0;
            this.comboBoxCanal2Config.SelectedIndexChanged += new System.EventHandler(this.comboBoxCanal2Config_SelectedIndexChanged);
            // 
            // numericUpDownCanal2TimeoutIdLogin
            // 
            this.numericUpDownCanal2TimeoutIdLogin.Location = new System.Drawing.Point(265, 101);
            this.numericUpDownCanal2TimeoutIdLogin.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownCanal2TimeoutIdLogin.Name = "numericUpDownCanal2TimeoutIdLogin";
            this.numericUpDownCanal2TimeoutIdLogin.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal2TimeoutIdLogin.TabIndex = 7;
            this.numericUpDownCanal2TimeoutIdLogin.Enter += new System.EventHandler(this.numericUpDownCanal2TimeoutIdLogin_Enter);
            // 
            // labelCanal2TimeoutIdPassUnit
            // 
            this.labelCanal2TimeoutIdPassUnit.AutoSize = true;
            this.labelCanal2TimeoutIdPassUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal2TimeoutIdPassUnit.Location = new System.Drawing.Point(422, 283);
            this.labelCanal2TimeoutIdPassUnit.Name = "labelCanal2TimeoutIdPassUnit";
            this.labelCanal2TimeoutIdPassUnit.Size = new System.Drawing.Size(55, 13);
            this.labelCanal2TimeoutIdPassUnit.TabIndex = 25;
            this.labelCanal2TimeoutIdPassUnit.Text = "segundos";
            // 
            // labelCanal2TempMin
            // 
            this.labelCanal2TempMin.AutoSize = true;
            this.labelCanal2TempMin.Location = new System.Drawing.Point(12, 129);
            this.labelCanal2TempMin.Name = "labelCanal2TempMin";
            this.labelCanal2TempMin.Size = new System.Drawing.Size(133, 14);
            this.labelCanal2TempMin.TabIndex = 8;
            this.labelCanal2TempMin.Text = "Temperatura Mínima";
            // 
            // labelCanal2TimeoutIdPeriodUnit
            // 
            this.labelCanal2TimeoutIdPeriodUnit.AutoSize = true;
            this.labelCanal2TimeoutIdPeriodUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal2TimeoutIdPeriodUnit.Location = new System.Drawing.Point(422, 194);
            this.labelCanal2TimeoutIdPeriodUnit.Name = "labelCanal2TimeoutIdPeriodUnit";
            this.labelCanal2TimeoutIdPeriodUnit.Size = new System.Drawing.Size(55, 13);
            this.labelCanal2TimeoutIdPeriodUnit.TabIndex = 21;
            this.labelCanal2TimeoutIdPeriodUnit.Text = "segundos";
            // 
            // labelCanal2Config
            // 
            this.labelCanal2Config.AutoSize = true;
            this.labelCanal2Config.Location = new System.Drawing.Point(12, 17);
            this.labelCanal2Config.Name = "labelCanal2Config";
            this.labelCanal2Config.Size = new System.Drawing.Size(91, 14);
            this.labelCanal2Config.TabIndex = 3;
            this.labelCanal2Config.Text = "Configuração";
            // 
            // labelCanal2UmidMaxUnit
            // 
            this.labelCanal2UmidMaxUnit.AutoSize = true;
            this.labelCanal2UmidMaxUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal2UmidMaxUnit.Location = new System.Drawing.Point(172, 283);
            this.labelCanal2UmidMaxUnit.Name = "labelCanal2UmidMaxUnit";
            this.labelCanal2UmidMaxUnit.Size = new System.Drawing.Size(13, 13);
            this.labelCanal2UmidMaxUnit.TabIndex = 12;
            this.labelCanal2UmidMaxUnit.Text = "%";
            // 
            // labelCanal2TimeoutIdLoginUnit
            // 
            this.labelCanal2TimeoutIdLoginUnit.AutoSize = true;
            this.labelCanal2TimeoutIdLoginUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal2TimeoutIdLoginUnit.Location = new System.Drawing.Point(422, 104);
            this.labelCanal2TimeoutIdLoginUnit.Name = "labelCanal2TimeoutIdLoginUnit";
            this.labelCanal2TimeoutIdLoginUnit.Size = new System.Drawing.Size(55, 13);
            this.labelCanal2TimeoutIdLoginUnit.TabIndex = 15;
            this.labelCanal2TimeoutIdLoginUnit.Text = "segundos";
            // 
            // numericUpDownCanal2TimeoutIdLogout
            // 
            this.numericUpDownCanal2TimeoutIdLogout.Location = new System.Drawing.Point(265, 146);
            this.numericUpDownCanal2TimeoutIdLogout.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownCanal2TimeoutIdLogout.Name = "numericUpDownCanal2TimeoutIdLogout";
            this.numericUpDownCanal2TimeoutIdLogout.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal2TimeoutIdLogout.TabIndex = 8;
            this.numericUpDownCanal2TimeoutIdLogout.Enter += new System.EventHandler(this.numericUpDownCanal2TimeoutIdLogout_Enter);
            // 
            // labelCanal2TimeoutIdPass
            // 
            this.labelCanal2TimeoutIdPass.AutoSize = true;
            this.labelCanal2TimeoutIdPass.Location = new System.Drawing.Point(262, 263);
            this.labelCanal2TimeoutIdPass.Name = "labelCanal2TimeoutIdPass";
            this.labelCanal2TimeoutIdPass.Size = new System.Drawing.Size(231, 14);
            this.labelCanal2TimeoutIdPass.TabIndex = 24;
            this.labelCanal2TimeoutIdPass.Text = "Timeout Identificação Passageiro";
            // 
            // checkBoxCanal2HabLeitPeriod
            // 
            this.checkBoxCanal2HabLeitPeriod.AutoSize = true;
            this.checkBoxCanal2HabLeitPeriod.Location = new System.Drawing.Point(15, 62);
            this.checkBoxCanal2HabLeitPeriod.Name = "checkBoxCanal2HabLeitPeriod";
            this.checkBoxCanal2HabLeitPeriod.Size = new System.Drawing.Size(215, 18);
            this.checkBoxCanal2HabLeitPeriod.TabIndex = 1;
            this.checkBoxCanal2HabLeitPeriod.Text = "Habilitar Leitura Periódica";
            this.checkBoxCanal2HabLeitPeriod.UseVisualStyleBackColor = true;
            // 
            // labelCanal2TimeoutIdLogoutUnit
            // 
            this.labelCanal2TimeoutIdLogoutUnit.AutoSize = true;
            this.labelCanal2TimeoutIdLogoutUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal2TimeoutIdLogoutUnit.Location = new System.Drawing.Point(422, 149);
            this.labelCanal2TimeoutIdLogoutUnit.Name = "labelCanal2TimeoutIdLogoutUnit";
            this.labelCanal2TimeoutIdLogoutUnit.Size = new System.Drawing.Size(55, 13);
            this.labelCanal2TimeoutIdLogoutUnit.TabIndex = 18;
            this.labelCanal2TimeoutIdLogoutUnit.Text = "segundos";
            // 
            // labelCanal2TimeoutIdPeriod
            // 
            this.labelCanal2TimeoutIdPeriod.AutoSize = true;
            this.labelCanal2TimeoutIdPeriod.Location = new System.Drawing.Point(262, 174);
            this.labelCanal2TimeoutIdPeriod.Name = "labelCanal2TimeoutIdPeriod";
            this.labelCanal2TimeoutIdPeriod.Size = new System.Drawing.Size(224, 14);
            this.labelCanal2TimeoutIdPeriod.TabIndex = 20;
            this.labelCanal2TimeoutIdPeriod.Text = "Timeout Identificação Periódica";
            // 
            // labelCanal2UmidMax
            // 
            this.labelCanal2UmidMax.AutoSize = true;
            this.labelCanal2UmidMax.Location = new System.Drawing.Point(12, 263);
            this.labelCanal2UmidMax.Name = "labelCanal2UmidMax";
            this.labelCanal2UmidMax.Size = new System.Drawing.Size(105, 14);
            this.labelCanal2UmidMax.TabIndex = 11;
            this.labelCanal2UmidMax.Text = "Umidade Máxima";
            // 
            // labelCanal2TempMinUnit
            // 
            this.labelCanal2TempMinUnit.AutoSize = true;
            this.labelCanal2TempMinUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal2TempMinUnit.Location = new System.Drawing.Point(172, 149);
            this.labelCanal2TempMinUnit.Name = "labelCanal2TempMinUnit";
            this.labelCanal2TempMinUnit.Size = new System.Drawing.Size(19, 13);
            this.labelCanal2TempMinUnit.TabIndex = 9;
            this.labelCanal2TempMinUnit.Text = "°C";
            // 
            // labelCanal2Period
            // 
            this.labelCanal2Period.AutoSize = true;
            this.labelCanal2Period.Location = new System.Drawing.Point(12, 84);
            this.labelCanal2Period.Name = "labelCanal2Period";
            this.labelCanal2Period.Size = new System.Drawing.Size(56, 14);
            this.labelCanal2Period.TabIndex = 5;
            this.labelCanal2Period.Text = "Período";
            // 
            // numericUpDownCanal2TempMin
            // 
            this.numericUpDownCanal2TempMin.DecimalPlaces = 1;
            this.numericUpDownCanal2TempMin.Location = new System.Drawing.Point(15, 146);
            this.numericUpDownCanal2TempMin.Maximum = new decimal(new int[] {
            125,
            0,
            0,
            0});
            this.numericUpDownCanal2TempMin.Minimum = new decimal(new int[] {
            55,
            0,
            0,
            -2147483648});
            this.numericUpDownCanal2TempMin.Name = "numericUpDownCanal2TempMin";
            this.numericUpDownCanal2TempMin.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal2TempMin.TabIndex = 3;
            this.numericUpDownCanal2TempMin.Enter += new System.EventHandler(this.numericUpDownCanal2TempMin_Enter);
            // 
            // checkBoxCanal2HabModoPass
            // 
            this.checkBoxCanal2HabModoPass.AutoSize = true;
            this.checkBoxCanal2HabModoPass.Location = new System.Drawing.Point(265, 236);
            this.checkBoxCanal2HabModoPass.Name = "checkBoxCanal2HabModoPass";
            this.checkBoxCanal2HabModoPass.Size = new System.Drawing.Size(201, 18);
            this.checkBoxCanal2HabModoPass.TabIndex = 10;
            this.checkBoxCanal2HabModoPass.Text = "Habilitar Modo Passageiro";
            this.checkBoxCanal2HabModoPass.UseVisualStyleBackColor = true;
            // 
            // labelCanal2PeriodUnit
            // 
            this.labelCanal2PeriodUnit.AutoSize = true;
            this.labelCanal2PeriodUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal2PeriodUnit.Location = new System.Drawing.Point(172, 104);
            this.labelCanal2PeriodUnit.Name = "labelCanal2PeriodUnit";
            this.labelCanal2PeriodUnit.Size = new System.Drawing.Size(55, 13);
            this.labelCanal2PeriodUnit.TabIndex = 6;
            this.labelCanal2PeriodUnit.Text = "segundos";
            // 
            // numericUpDownCanal2Period
            // 
            this.numericUpDownCanal2Period.Location = new System.Drawing.Point(15, 101);
            this.numericUpDownCanal2Period.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownCanal2Period.Name = "numericUpDownCanal2Period";
            this.numericUpDownCanal2Period.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal2Period.TabIndex = 2;
            this.numericUpDownCanal2Period.Enter += new System.EventHandler(this.numericUpDownCanal2Period_Enter);
            // 
            // numericUpDownCanal2TimeoutIdPass
            // 
            this.numericUpDownCanal2TimeoutIdPass.Location = new System.Drawing.Point(265, 280);
            this.numericUpDownCanal2TimeoutIdPass.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownCanal2TimeoutIdPass.Name = "numericUpDownCanal2TimeoutIdPass";
            this.numericUpDownCanal2TimeoutIdPass.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal2TimeoutIdPass.TabIndex = 11;
            this.numericUpDownCanal2TimeoutIdPass.Enter += new System.EventHandler(this.numericUpDownCanal2TimeoutIdPass_Enter);
            // 
            // labelCanal2TimeoutIdLogin
            // 
            this.labelCanal2TimeoutIdLogin.AutoSize = true;
            this.labelCanal2TimeoutIdLogin.Location = new System.Drawing.Point(262, 84);
            this.labelCanal2TimeoutIdLogin.Name = "labelCanal2TimeoutIdLogin";
            this.labelCanal2TimeoutIdLogin.Size = new System.Drawing.Size(196, 14);
            this.labelCanal2TimeoutIdLogin.TabIndex = 14;
            this.labelCanal2TimeoutIdLogin.Text = "Timeout Identificação Login";
            // 
            // numericUpDownCanal2TimeoutIdPeriod
            // 
            this.numericUpDownCanal2TimeoutIdPeriod.Location = new System.Drawing.Point(265, 191);
            this.numericUpDownCanal2TimeoutIdPeriod.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownCanal2TimeoutIdPeriod.Name = "numericUpDownCanal2TimeoutIdPeriod";
            this.numericUpDownCanal2TimeoutIdPeriod.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal2TimeoutIdPeriod.TabIndex = 9;
            this.numericUpDownCanal2TimeoutIdPeriod.Enter += new System.EventHandler(this.numericUpDownCanal2TimeoutIdPeriod_Enter);
            // 
            // labelCanal2TimeoutIdLogout
            // 
            this.labelCanal2TimeoutIdLogout.AutoSize = true;
            this.labelCanal2TimeoutIdLogout.Location = new System.Drawing.Point(262, 129);
            this.labelCanal2TimeoutIdLogout.Name = "labelCanal2TimeoutIdLogout";
            this.labelCanal2TimeoutIdLogout.Size = new System.Drawing.Size(203, 14);
            this.labelCanal2TimeoutIdLogout.TabIndex = 17;
            this.labelCanal2TimeoutIdLogout.Text = "Timeout Identificação Logout";
            // 
            // numericUpDownCanal2UmidMax
            // 
            this.numericUpDownCanal2UmidMax.DecimalPlaces = 1;
            this.numericUpDownCanal2UmidMax.Location = new System.Drawing.Point(15, 280);
            this.numericUpDownCanal2UmidMax.Name = "numericUpDownCanal2UmidMax";
            this.numericUpDownCanal2UmidMax.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal2UmidMax.TabIndex = 6;
            this.numericUpDownCanal2UmidMax.Enter += new System.EventHandler(this.numericUpDownCanal2UmidMax_Enter);
            // 
            // tabPageCanal3
            // 
            this.tabPageCanal3.Controls.Add(this.groupBoxCanal3);
            this.tabPageCanal3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tabPageCanal3.Location = new System.Drawing.Point(4, 23);
            this.tabPageCanal3.Name = "tabPageCanal3";
            this.tabPageCanal3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCanal3.Size = new System.Drawing.Size(506, 330);
            this.tabPageCanal3.TabIndex = 3;
            this.tabPageCanal3.Text = "Canal 3";
            this.tabPageCanal3.UseVisualStyleBackColor = true;
            // 
            // groupBoxCanal3
            // 
            this.groupBoxCanal3.Controls.Add(this.labelCanal3UmidMinUnit);
            this.groupBoxCanal3.Controls.Add(this.labelCanal3UmidMin);
            this.groupBoxCanal3.Controls.Add(this.numericUpDownCanal3UmidMin);
            this.groupBoxCanal3.Controls.Add(this.labelCanal3TempMax);
            this.groupBoxCanal3.Controls.Add(this.labelCanal3TempMaxUnit);
            this.groupBoxCanal3.Controls.Add(this.numericUpDownCanal3TempMax);
            this.groupBoxCanal3.Controls.Add(this.comboBoxCanal3Config);
            this.groupBoxCanal3.Controls.Add(this.numericUpDownCanal3TimeoutIdLogin);
            this.groupBoxCanal3.Controls.Add(this.labelCanal3TimeoutIdPassUnit);
            this.groupBoxCanal3.Controls.Add(this.labelCanal3TempMin);
            this.groupBoxCanal3.Controls.Add(this.labelCanal3TimeoutIdPeriodUnit);
            this.groupBoxCanal3.Controls.Add(this.labelCanal3Config);
            this.groupBoxCanal3.Controls.Add(this.labelCanal3UmidMaxUnit);
            this.groupBoxCanal3.Controls.Add(this.labelCanal3TimeoutIdLoginUnit);
            this.groupBoxCanal3.Controls.Add(this.numericUpDownCanal3TimeoutIdLogout);
            this.groupBoxCanal3.Controls.Add(this.labelCanal3TimeoutIdPass);
            this.groupBoxCanal3.Controls.Add(this.checkBoxCanal3HabLeitPeriod);
            this.groupBoxCanal3.Controls.Add(this.labelCanal3TimeoutIdLogoutUnit);
            this.groupBoxCanal3.Controls.Add(this.labelCanal3TimeoutIdPeriod);
            this.groupBoxCanal3.Controls.Add(this.labelCanal3UmidMax);
            this.groupBoxCanal3.Controls.Add(this.labelCanal3TempMinUnit);
            this.groupBoxCanal3.Controls.Add(this.labelCanal3Period);
            this.groupBoxCanal3.Controls.Add(this.numericUpDownCanal3TempMin);
            this.groupBoxCanal3.Controls.Add(this.checkBoxCanal3HabModoPass);
            this.groupBoxCanal3.Controls.Add(this.labelCanal3PeriodUnit);
            this.groupBoxCanal3.Controls.Add(this.numericUpDownCanal3Period);
            this.groupBoxCanal3.Controls.Add(this.numericUpDownCanal3TimeoutIdPass);
            this.groupBoxCanal3.Controls.Add(this.labelCanal3TimeoutIdLogin);
            this.groupBoxCanal3.Controls.Add(this.numericUpDownCanal3TimeoutIdPeriod);
            this.groupBoxCanal3.Controls.Add(this.labelCanal3TimeoutIdLogout);
            this.groupBoxCanal3.Controls.Add(this.numericUpDownCanal3UmidMax);
            this.groupBoxCanal3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxCanal3.Location = new System.Drawing.Point(3, 3);
            this.groupBoxCanal3.Name = "groupBoxCanal3";
            this.groupBoxCanal3.Size = new System.Drawing.Size(500, 324);
            this.groupBoxCanal3.TabIndex = 34;
            this.groupBoxCanal3.TabStop = false;
            // 
            // labelCanal3UmidMinUnit
            // 
            this.labelCanal3UmidMinUnit.AutoSize = true;
            this.labelCanal3UmidMinUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal3UmidMinUnit.Location = new System.Drawing.Point(172, 238);
            this.labelCanal3UmidMinUnit.Name = "labelCanal3UmidMinUnit";
            this.labelCanal3UmidMinUnit.Size = new System.Drawing.Size(13, 13);
            this.labelCanal3UmidMinUnit.TabIndex = 32;
            this.labelCanal3UmidMinUnit.Text = "%";
            // 
            // labelCanal3UmidMin
            // 
            this.labelCanal3UmidMin.AutoSize = true;
            this.labelCanal3UmidMin.Location = new System.Drawing.Point(12, 218);
            this.labelCanal3UmidMin.Name = "labelCanal3UmidMin";
            this.labelCanal3UmidMin.Size = new System.Drawing.Size(105, 14);
            this.labelCanal3UmidMin.TabIndex = 31;
            this.labelCanal3UmidMin.Text = "Umidade Mínima";
            // 
            // numericUpDownCanal3UmidMin
            // 
            this.numericUpDownCanal3UmidMin.DecimalPlaces = 1;
            this.numericUpDownCanal3UmidMin.Location = new System.Drawing.Point(15, 235);
            this.numericUpDownCanal3UmidMin.Name = "numericUpDownCanal3UmidMin";
            this.numericUpDownCanal3UmidMin.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal3UmidMin.TabIndex = 5;
            this.numericUpDownCanal3UmidMin.Enter += new System.EventHandler(this.numericUpDownCanal3UmidMin_Enter);
            // 
            // labelCanal3TempMax
            // 
            this.labelCanal3TempMax.AutoSize = true;
            this.labelCanal3TempMax.Location = new System.Drawing.Point(12, 174);
            this.labelCanal3TempMax.Name = "labelCanal3TempMax";
            this.labelCanal3TempMax.Size = new System.Drawing.Size(133, 14);
            this.labelCanal3TempMax.TabIndex = 28;
            this.labelCanal3TempMax.Text = "Temperatura Máxima";
            // 
            // labelCanal3TempMaxUnit
            // 
            this.labelCanal3TempMaxUnit.AutoSize = true;
            this.labelCanal3TempMaxUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal3TempMaxUnit.Location = new System.Drawing.Point(172, 194);
            this.labelCanal3TempMaxUnit.Name = "labelCanal3TempMaxUnit";
            this.labelCanal3TempMaxUnit.Size = new System.Drawing.Size(19, 13);
            this.labelCanal3TempMaxUnit.TabIndex = 29;
            this.labelCanal3TempMaxUnit.Text = "°C";
            // 
            // numericUpDownCanal3TempMax
            // 
            this.numericUpDownCanal3TempMax.DecimalPlaces = 1;
            this.numericUpDownCanal3TempMax.Location = new System.Drawing.Point(15, 191);
            this.numericUpDownCanal3TempMax.Maximum = new decimal(new int[] {
            125,
            0,
            0,
            0});
            this.numericUpDownCanal3TempMax.Minimum = new decimal(new int[] {
            55,
            0,
            0,
            -2147483648});
            this.numericUpDownCanal3TempMax.Name = "numericUpDownCanal3TempMax";
            this.numericUpDownCanal3TempMax.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal3TempMax.TabIndex = 4;
            this.numericUpDownCanal3TempMax.Enter += new System.EventHandler(this.numericUpDownCanal3TempMax_Enter);
            // 
            // comboBoxCanal3Config
            // 
            this.comboBoxCanal3Config.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCanal3Config.FormattingEnabled = true;
            this.comboBoxCanal3Config.Items.AddRange(new object[] {
            "Sem configuração",
            "Temperatura",
            "Temperatura e Umidade",
            "Leitor iButton",
            "Entrada Digital (GND)"});
            this.comboBoxCanal3Config.Location = new System.Drawing.Point(15, 34);
            this.comboBoxCanal3Config.Name = "comboBoxCanal3Config";
            this.comboBoxCanal3Config.Size = new System.Drawing.Size(212, 22);
            this.comboBoxCanal3Config.TabIndex = 0;
            this.comboBoxCanal3Config.SelectedIndexChanged += new System.EventHandler(this.comboBoxCanal3Config_SelectedIndexChanged);
            // 
            // numericUpDownCanal3TimeoutIdLogin
            // 
            this.numericUpDownCanal3TimeoutIdLogin.Location = new System.Drawing.Point(265, 101);
            this.numericUpDownCanal3TimeoutIdLogin.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownCanal3TimeoutIdLogin.Name = "numericUpDownCanal3TimeoutIdLogin";
            this.numericUpDownCanal3TimeoutIdLogin.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal3TimeoutIdLogin.TabIndex = 7;
            this.numericUpDownCanal3TimeoutIdLogin.Enter += new System.EventHandler(this.numericUpDownCanal3TimeoutIdLogin_Enter);
            // 
            // labelCanal3TimeoutIdPassUnit
            // 
            this.labelCanal3TimeoutIdPassUnit.AutoSize = true;
            this.labelCanal3TimeoutIdPassUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal3TimeoutIdPassUnit.Location = new System.Drawing.Point(422, 283);
            this.labelCanal3TimeoutIdPassUnit.Name = "labelCanal3TimeoutIdPassUnit";
            this.labelCanal3TimeoutIdPassUnit.Size = new System.Drawing.Size(55, 13);
            this.labelCanal3TimeoutIdPassUnit.TabIndex = 25;
            this.labelCanal3TimeoutIdPassUnit.Text = "segundos";
            // 
            // labelCanal3TempMin
            // 
            this.labelCanal3TempMin.AutoSize = true;
            this.labelCanal3TempMin.Location = new System.Drawing.Point(12, 129);
            this.labelCanal3TempMin.Name = "labelCanal3TempMin";
            this.labelCanal3TempMin.Size = new System.Drawing.Size(133, 14);
            this.labelCanal3TempMin.TabIndex = 8;
            this.labelCanal3TempMin.Text = "Temperatura Mínima";
            // 
            // labelCanal3TimeoutIdPeriodUnit
            // 
            this.labelCanal3TimeoutIdPeriodUnit.AutoSize = true;
            this.labelCanal3TimeoutIdPeriodUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal3TimeoutIdPeriodUnit.Location = new System.Drawing.Point(422, 194);
            this.labelCanal3TimeoutIdPeriodUnit.Name = "labelCanal3TimeoutIdPeriodUnit";
            this.labelCanal3TimeoutIdPeriodUnit.Size = new System.Drawing.Size(55, 13);
            this.labelCanal3TimeoutIdPeriodUnit.TabIndex = 21;
            this.labelCanal3TimeoutIdPeriodUnit.Text = "segundos";
            // 
            // labelCanal3Config
            // 
            this.labelCanal3Config.AutoSize = true;
            this.labelCanal3Config.Location = new System.Drawing.Point(12, 17);
            this.labelCanal3Config.Name = "labelCanal3Config";
            this.labelCanal3Config.Size = new System.Drawing.Size(91, 14);
            this.labelCanal3Config.TabIndex = 3;
            this.labelCanal3Config.Text = "Configuração";
            // 
            // labelCanal3UmidMaxUnit
            // 
            this.labelCanal3UmidMaxUnit.AutoSize = true;
            this.labelCanal3UmidMaxUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal3UmidMaxUnit.Location = new System.Drawing.Point(172, 283);
            this.labelCanal3UmidMaxUnit.Name = "labelCanal3UmidMaxUnit";
            this.labelCanal3UmidMaxUnit.Size = new System.Drawing.Size(13, 13);
            this.labelCanal3UmidMaxUnit.TabIndex = 12;
            this.labelCanal3UmidMaxUnit.Text = "%";
            // 
            // labelCanal3TimeoutIdLoginUnit
            // 
            this.labelCanal3TimeoutIdLoginUnit.AutoSize = true;
            this.labelCanal3TimeoutIdLoginUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal3TimeoutIdLoginUnit.Location = new System.Drawing.Point(422, 104);
            this.labelCanal3TimeoutIdLoginUnit.Name = "labelCanal3TimeoutIdLoginUnit";
            this.labelCanal3TimeoutIdLoginUnit.Size = new System.Drawing.Size(55, 13);
            this.labelCanal3TimeoutIdLoginUnit.TabIndex = 15;
            this.labelCanal3TimeoutIdLoginUnit.Text = "segundos";
            // 
            // numericUpDownCanal3TimeoutIdLogout
            // 
            this.numericUpDownCanal3TimeoutIdLogout.Location = new System.Drawing.Point(265, 146);
            this.numericUpDownCanal3TimeoutIdLogout.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownCanal3TimeoutIdLogout.Name = "numericUpDownCanal3TimeoutIdLogout";
            this.numericUpDownCanal3TimeoutIdLogout.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal3TimeoutIdLogout.TabIndex = 8;
            this.numericUpDownCanal3TimeoutIdLogout.Enter += new System.EventHandler(this.numericUpDownCanal3TimeoutIdLogout_Enter);
            // 
            // labelCanal3TimeoutIdPass
            // 
            this.labelCanal3TimeoutIdPass.AutoSize = true;
            this.labelCanal3TimeoutIdPass.Location = new System.Drawing.Point(262, 263);
            this.labelCanal3TimeoutIdPass.Name = "labelCanal3TimeoutIdPass";
            this.labelCanal3TimeoutIdPass.Size = new System.Drawing.Size(231, 14);
            this.labelCanal3TimeoutIdPass.TabIndex = 24;
            this.labelCanal3TimeoutIdPass.Text = "Timeout Identificação Passageiro";
            // 
            // checkBoxCanal3HabLeitPeriod
            // 
            this.checkBoxCanal3HabLeitPeriod.AutoSize = true;
            this.checkBoxCanal3HabLeitPeriod.Location = new System.Drawing.Point(15, 62);
            this.checkBoxCanal3HabLeitPeriod.Name = "checkBoxCanal3HabLeitPeriod";
            this.checkBoxCanal3HabLeitPeriod.Size = new System.Drawing.Size(215, 18);
            this.checkBoxCanal3HabLeitPeriod.TabIndex = 1;
            this.checkBoxCanal3HabLeitPeriod.Text = "Habilitar Leitura Periódica";
            this.checkBoxCanal3HabLeitPeriod.UseVisualStyleBackColor = true;
            // 
            // labelCanal3TimeoutIdLogoutUnit
            // 
            this.labelCanal3TimeoutIdLogoutUnit.AutoSize = true;
            this.labelCanal3TimeoutIdLogoutUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal3TimeoutIdLogoutUnit.Location = new System.Drawing.Point(422, 149);
            this.labelCanal3TimeoutIdLogoutUnit.Name = "labelCanal3TimeoutIdLogoutUnit";
            this.labelCanal3TimeoutIdLogoutUnit.Size = new System.Drawing.Size(55, 13);
            this.labelCanal3TimeoutIdLogoutUnit.TabIndex = 18;
            this.labelCanal3TimeoutIdLogoutUnit.Text = "segundos";
            // 
            // labelCanal3TimeoutIdPeriod
            // 
            this.labelCanal3TimeoutIdPeriod.AutoSize = true;
            this.labelCanal3TimeoutIdPeriod.Location = new System.Drawing.Point(262, 174);
            this.labelCanal3TimeoutIdPeriod.Name = "labelCanal3TimeoutIdPeriod";
            this.labelCanal3TimeoutIdPeriod.Size = new System.Drawing.Size(224, 14);
            this.labelCanal3TimeoutIdPeriod.TabIndex = 20;
            this.labelCanal3TimeoutIdPeriod.Text = "Timeout Identificação Periódica";
            // 
            // labelCanal3UmidMax
            // 
            this.labelCanal3UmidMax.AutoSize = true;
            this.labelCanal3UmidMax.Location = new System.Drawing.Point(12, 263);
            this.labelCanal3UmidMax.Name = "labelCanal3UmidMax";
            this.labelCanal3UmidMax.Size = new System.Drawing.Size(105, 14);
            this.labelCanal3UmidMax.TabIndex = 11;
            this.labelCanal3UmidMax.Text = "Umidade Máxima";
            // 
            // labelCanal3TempMinUnit
            // 
            this.labelCanal3TempMinUnit.AutoSize = true;
            this.labelCanal3TempMinUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal3TempMinUnit.Location = new System.Drawing.Point(172, 149);
            this.labelCanal3TempMinUnit.Name = "labelCanal3TempMinUnit";
            this.labelCanal3TempMinUnit.Size = new System.Drawing.Size(19, 13);
            this.labelCanal3TempMinUnit.TabIndex = 9;
            this.labelCanal3TempMinUnit.Text = "°C";
            // 
            // labelCanal3Period
            // 
            this.labelCanal3Period.AutoSize = true;
            this.labelCanal3Period.Location = new System.Drawing.Point(12, 84);
            this.labelCanal3Period.Name = "labelCanal3Period";
            this.labelCanal3Period.Size = new System.Drawing.Size(56, 14);
            this.labelCanal3Period.TabIndex = 5;
            this.labelCanal3Period.Text = "Período";
            // 
            // numericUpDownCanal3TempMin
            // 
            this.numericUpDownCanal3TempMin.DecimalPlaces = 1;
            this.numericUpDownCanal3TempMin.Location = new System.Drawing.Point(15, 146);
            this.numericUpDownCanal3TempMin.Maximum = new decimal(new int[] {
            125,
            0,
            0,
            0});
            this.numericUpDownCanal3TempMin.Minimum = new decimal(new int[] {
            55,
            0,
            0,
            -2147483648});
            this.numericUpDownCanal3TempMin.Name = "numericUpDownCanal3TempMin";
            this.numericUpDownCanal3TempMin.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal3TempMin.TabIndex = 3;
            this.numericUpDownCanal3TempMin.Enter += new System.EventHandler(this.numericUpDownCanal3TempMin_Enter);
            // 
            // checkBoxCanal3HabModoPass
            // 
            this.checkBoxCanal3HabModoPass.AutoSize = true;
            this.checkBoxCanal3HabModoPass.Location = new System.Drawing.Point(265, 236);
            this.checkBoxCanal3HabModoPass.Name = "checkBoxCanal3HabModoPass";
            this.checkBoxCanal3HabModoPass.Size = new System.Drawing.Size(201, 18);
            this.checkBoxCanal3HabModoPass.TabIndex = 10;
            this.checkBoxCanal3HabModoPass.Text = "Habilitar Modo Passageiro";
            this.checkBoxCanal3HabModoPass.UseVisualStyleBackColor = true;
            // 
            // labelCanal3PeriodUnit
            // 
            this.labelCanal3PeriodUnit.AutoSize = true;
            this.labelCanal3PeriodUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal3PeriodUnit.Location = new System.Drawing.Point(172, 104);
            this.labelCanal3PeriodUnit.Name = "labelCanal3PeriodUnit";
            this.labelCanal3PeriodUnit.Size = new System.Drawing.Size(55, 13);
            this.labelCanal3PeriodUnit.TabIndex = 6;
            this.labelCanal3PeriodUnit.Text = "segundos";
            // 
            // numericUpDownCanal3Period
            // 
            this.numericUpDownCanal3Period.Location = new System.Drawing.Point(15, 101);
            this.numericUpDownCanal3Period.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownCanal3Period.Name = "numericUpDownCanal3Period";
            this.numericUpDownCanal3Period.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal3Period.TabIndex = 2;
            this.numericUpDownCanal3Period.Enter += new System.EventHandler(this.numericUpDownCanal3Period_Enter);
            // 
            // numericUpDownCanal3TimeoutIdPass
            // 
            this.numericUpDownCanal3TimeoutIdPass.Location = new System.Drawing.Point(265, 280);
            this.numericUpDownCanal3TimeoutIdPass.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownCanal3TimeoutIdPass.Name = "numericUpDownCanal3TimeoutIdPass";
            this.numericUpDownCanal3TimeoutIdPass.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal3TimeoutIdPass.TabIndex = 11;
            this.numericUpDownCanal3TimeoutIdPass.Enter += new System.EventHandler(this.numericUpDownCanal3TimeoutIdPass_Enter);
            // 
            // labelCanal3TimeoutIdLogin
            // 
            this.labelCanal3TimeoutIdLogin.AutoSize = true;
            this.labelCanal3TimeoutIdLogin.Location = new System.Drawing.Point(262, 84);
            this.labelCanal3TimeoutIdLogin.Name = "labelCanal3TimeoutIdLogin";
            this.labelCanal3TimeoutIdLogin.Size = new System.Drawing.Size(196, 14);
            this.labelCanal3TimeoutIdLogin.TabIndex = 14;
            this.labelCanal3TimeoutIdLogin.Text = "Timeout Identificação Login";
            // 
            // numericUpDownCanal3TimeoutIdPeriod
            // 
            this.numericUpDownCanal3TimeoutIdPeriod.Location = new System.Drawing.Point(265, 191);
            this.numericUpDownCanal3TimeoutIdPeriod.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownCanal3TimeoutIdPeriod.Name = "numericUpDownCanal3TimeoutIdPeriod";
            this.numericUpDownCanal3TimeoutIdPeriod.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal3TimeoutIdPeriod.TabIndex = 9;
            this.numericUpDownCanal3TimeoutIdPeriod.Enter += new System.EventHandler(this.numericUpDownCanal3TimeoutIdPeriod_Enter);
            // 
            // labelCanal3TimeoutIdLogout
            // 
            this.labelCanal3TimeoutIdLogout.AutoSize = true;
            this.labelCanal3TimeoutIdLogout.Location = new System.Drawing.Point(262, 129);
            this.labelCanal3TimeoutIdLogout.Name = "labelCanal3TimeoutIdLogout";
            this.labelCanal3TimeoutIdLogout.Size = new System.Drawing.Size(203, 14);
            this.labelCanal3TimeoutIdLogout.TabIndex = 17;
            this.labelCanal3TimeoutIdLogout.Text = "Timeout Identificação Logout";
            // 
            // numericUpDownCanal3UmidMax
            // 
            this.numericUpDownCanal3UmidMax.DecimalPlaces = 1;
            this.numericUpDownCanal3UmidMax.Location = new System.Drawing.Point(15, 280);
            this.numericUpDownCanal3UmidMax.Name = "numericUpDownCanal3UmidMax";
            this.numericUpDownCanal3UmidMax.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal3UmidMax.TabIndex = 6;
            this.numericUpDownCanal3UmidMax.Enter += new System.EventHandler(this.numericUpDownCanal3UmidMax_Enter);
            // 
            // tabPageCanal4
            // 
            this.tabPageCanal4.Controls.Add(this.groupBoxCanal4);
            this.tabPageCanal4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tabPageCanal4.Location = new System.Drawing.Point(4, 23);
            this.tabPageCanal4.Name = "tabPageCanal4";
            this.tabPageCanal4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCanal4.Size = new System.Drawing.Size(506, 330);
            this.tabPageCanal4.TabIndex = 4;
            this.tabPageCanal4.Text = "Canal 4";
            this.tabPageCanal4.UseVisualStyleBackColor = true;
            // 
            // groupBoxCanal4
            // 
            this.groupBoxCanal4.Controls.Add(this.labelCanal4UmidMinUnit);
            this.groupBoxCanal4.Controls.Add(this.labelCanal4UmidMin);
            this.groupBoxCanal4.Controls.Add(this.numericUpDownCanal4UmidMin);
            this.groupBoxCanal4.Controls.Add(this.labelCanal4TempMax);
            this.groupBoxCanal4.Controls.Add(this.labelCanal4TempMaxUnit);
            this.groupBoxCanal4.Controls.Add(this.numericUpDownCanal4TempMax);
            this.groupBoxCanal4.Controls.Add(this.comboBoxCanal4Config);
            this.groupBoxCanal4.Controls.Add(this.numericUpDownCanal4TimeoutIdLogin);
            this.groupBoxCanal4.Controls.Add(this.labelCanal4TimeoutIdPassUnit);
            this.groupBoxCanal4.Controls.Add(this.labelCanal4TempMin);
            this.groupBoxCanal4.Controls.Add(this.labelCanal4TimeoutIdPeriodUnit);
            this.groupBoxCanal4.Controls.Add(this.labelCanal4Config);
            this.groupBoxCanal4.Controls.Add(this.labelCanal4UmidMaxUnit);
            this.groupBoxCanal4.Controls.Add(this.labelCanal4TimeoutIdLoginUnit);
            this.groupBoxCanal4.Controls.Add(this.numericUpDownCanal4TimeoutIdLogout);
            this.groupBoxCanal4.Controls.Add(this.labelCanal4TimeoutIdPass);
            this.groupBoxCanal4.Controls.Add(this.checkBoxCanal4HabLeitPeriod);
            this.groupBoxCanal4.Controls.Add(this.labelCanal4TimeoutIdLogoutUnit);
            this.groupBoxCanal4.Controls.Add(this.labelCanal4TimeoutIdPeriod);
            this.groupBoxCanal4.Controls.Add(this.labelCanal4UmidMax);
            this.groupBoxCanal4.Controls.Add(this.labelCanal4TempMinUnit);
            this.groupBoxCanal4.Controls.Add(this.labelCanal4Period);
            this.groupBoxCanal4.Controls.Add(this.numericUpDownCanal4TempMin);
            this.groupBoxCanal4.Controls.Add(this.checkBoxCanal4HabModoPass);
            this.groupBoxCanal4.Controls.Add(this.labelCanal4PeriodUnit);
            this.groupBoxCanal4.Controls.Add(this.numericUpDownCanal4Period);
            this.groupBoxCanal4.Controls.Add(this.numericUpDownCanal4TimeoutIdPass);
            this.groupBoxCanal4.Controls.Add(this.labelCanal4TimeoutIdLogin);
            this.groupBoxCanal4.Controls.Add(this.numericUpDownCanal4TimeoutIdPeriod);
            this.groupBoxCanal4.Controls.Add(this.labelCanal4TimeoutIdLogout);
            this.groupBoxCanal4.Controls.Add(this.numericUpDownCanal4UmidMax);
            this.groupBoxCanal4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxCanal4.Location = new System.Drawing.Point(3, 3);
            this.groupBoxCanal4.Name = "groupBoxCanal4";
            this.groupBoxCanal4.Size = new System.Drawing.Size(500, 324);
            this.groupBoxCanal4.TabIndex = 34;
            this.groupBoxCanal4.TabStop = false;
            // 
            // labelCanal4UmidMinUnit
            // 
            this.labelCanal4UmidMinUnit.AutoSize = true;
            this.labelCanal4UmidMinUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal4UmidMinUnit.Location = new System.Drawing.Point(172, 238);
            this.labelCanal4UmidMinUnit.Name = "labelCanal4UmidMinUnit";
            this.labelCanal4UmidMinUnit.Size = new System.Drawing.Size(13, 13);
            this.labelCanal4UmidMinUnit.TabIndex = 32;
            this.labelCanal4UmidMinUnit.Text = "%";
            // 
            // labelCanal4UmidMin
            // 
            this.labelCanal4UmidMin.AutoSize = true;
            this.labelCanal4UmidMin.Location = new System.Drawing.Point(12, 218);
            this.labelCanal4UmidMin.Name = "labelCanal4UmidMin";
            this.labelCanal4UmidMin.Size = new System.Drawing.Size(105, 14);
            this.labelCanal4UmidMin.TabIndex = 31;
            this.labelCanal4UmidMin.Text = "Umidade Mínima";
            // 
            // numericUpDownCanal4UmidMin
            // 
            this.numericUpDownCanal4UmidMin.DecimalPlaces = 1;
            this.numericUpDownCanal4UmidMin.Location = new System.Drawing.Point(15, 235);
            this.numericUpDownCanal4UmidMin.Name = "numericUpDownCanal4UmidMin";
            this.numericUpDownCanal4UmidMin.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal4UmidMin.TabIndex = 5;
            this.numericUpDownCanal4UmidMin.Enter += new System.EventHandler(this.numericUpDownCanal4UmidMin_Enter);
            // 
            // labelCanal4TempMax
            // 
            this.labelCanal4TempMax.AutoSize = true;
            this.labelCanal4TempMax.Location = new System.Drawing.Point(12, 174);
            this.labelCanal4TempMax.Name = "labelCanal4TempMax";
            this.labelCanal4TempMax.Size = new System.Drawing.Size(133, 14);
            this.labelCanal4TempMax.TabIndex = 28;
            this.labelCanal4TempMax.Text = "Temperatura Máxima";
            // 
            // labelCanal4TempMaxUnit
            // 
            this.labelCanal4TempMaxUnit.AutoSize = true;
            this.labelCanal4TempMaxUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal4TempMaxUnit.Location = new System.Drawing.Point(172, 194);
            this.labelCanal4TempMaxUnit.Name = "labelCanal4TempMaxUnit";
            this.labelCanal4TempMaxUnit.Size = new System.Drawing.Size(19, 13);
            this.labelCanal4TempMaxUnit.TabIndex = 29;
            this.labelCanal4TempMaxUnit.Text = "°C";
            // 
            // numericUpDownCanal4TempMax
            // 
            this.numericUpDownCanal4TempMax.DecimalPlaces = 1;
            this.numericUpDownCanal4TempMax.Location = new System.Drawing.Point(15, 191);
            this.numericUpDownCanal4TempMax.Maximum = new decimal(new int[] {
            125,
            0,
            0,
            0});
            this.numericUpDownCanal4TempMax.Minimum = new decimal(new int[] {
            55,
            0,
            0,
            -2147483648});
            this.numericUpDownCanal4TempMax.Name = "numericUpDownCanal4TempMax";
            this.numericUpDownCanal4TempMax.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal4TempMax.TabIndex = 4;
            this.numericUpDownCanal4TempMax.Enter += new System.EventHandler(this.numericUpDownCanal4TempMax_Enter);
            // 
            // comboBoxCanal4Config
            // 
            this.comboBoxCanal4Config.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCanal4Config.FormattingEnabled = true;
            this.comboBoxCanal4Config.Items.AddRange(new object[] {
            "Sem configuração",
            "Temperatura",
            "Temperatura e Umidade",
            "Leitor iButton",
            "Entrada Digital (GND)"});
            this.comboBoxCanal4Config.Location = new System.Drawing.Point(15, 34);
            this.comboBoxCanal4Config.Name = "comboBoxCanal4Config";
            this.comboBoxCanal4Config.Size = new System.Drawing.Size(212, 22);
            this.comboBoxCanal4Config.TabIndex = 0;
            this.comboBoxCanal4Config.SelectedIndexChanged += new System.EventHandler(this.comboBoxCanal4Config_SelectedIndexChanged);
            // 
            // numericUpDownCanal4TimeoutIdLogin
            // 
            this.numericUpDownCanal4TimeoutIdLogin.Location = new System.Drawing.Point(265, 101);
            this.numericUpDownCanal4TimeoutIdLogin.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownCanal4TimeoutIdLogin.Name = "numericUpDownCanal4TimeoutIdLogin";
            this.numericUpDownCanal4TimeoutIdLogin.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal4TimeoutIdLogin.TabIndex = 7;
            this.numericUpDownCanal4TimeoutIdLogin.Enter += new System.EventHandler(this.numericUpDownCanal4TimeoutIdLogin_Enter);
            // 
            // labelCanal4TimeoutIdPassUnit
            // 
            this.labelCanal4TimeoutIdPassUnit.AutoSize = true;
            this.labelCanal4TimeoutIdPassUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal4TimeoutIdPassUnit.Location = new System.Drawing.Point(422, 283);
            this.labelCanal4TimeoutIdPassUnit.Name = "labelCanal4TimeoutIdPassUnit";
            this.labelCanal4TimeoutIdPassUnit.Size = new System.Drawing.Size(55, 13);
            this.labelCanal4TimeoutIdPassUnit.TabIndex = 25;
            this.labelCanal4TimeoutIdPassUnit.Text = "segundos";
            // 
            // labelCanal4TempMin
            // 
            this.labelCanal4TempMin.AutoSize = true;
            this.labelCanal4TempMin.Location = new System.Drawing.Point(12, 129);
            this.labelCanal4TempMin.Name = "labelCanal4TempMin";
            this.labelCanal4TempMin.Size = new System.Drawing.Size(133, 14);
            this.labelCanal4TempMin.TabIndex = 8;
            this.labelCanal4TempMin.Text = "Temperatura Mínima";
            // 
            // labelCanal4TimeoutIdPeriodUnit
            // 
            this.labelCanal4TimeoutIdPeriodUnit.AutoSize = true;
            this.labelCanal4TimeoutIdPeriodUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal4TimeoutIdPeriodUnit.Location = new System.Drawing.Point(422, 194);
            this.labelCanal4TimeoutIdPeriodUnit.Name = "labelCanal4TimeoutIdPeriodUnit";
            this.labelCanal4TimeoutIdPeriodUnit.Size = new System.Drawing.Size(55, 13);
            this.labelCanal4TimeoutIdPeriodUnit.TabIndex = 21;
            this.labelCanal4TimeoutIdPeriodUnit.Text = "segundos";
            // 
            // labelCanal4Config
            // 
            this.labelCanal4Config.AutoSize = true;
            this.labelCanal4Config.Location = new System.Drawing.Point(12, 17);
            this.labelCanal4Config.Name = "labelCanal4Config";
            this.labelCanal4Config.Size = new System.Drawing.Size(91, 14);
            this.labelCanal4Config.TabIndex = 3;
            this.labelCanal4Config.Text = "Configuração";
            // 
            // labelCanal4UmidMaxUnit
            // 
            this.labelCanal4UmidMaxUnit.AutoSize = true;
            this.labelCanal4UmidMaxUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal4UmidMaxUnit.Location = new System.Drawing.Point(172, 283);
            this.labelCanal4UmidMaxUnit.Name = "labelCanal4UmidMaxUnit";
            this.labelCanal4UmidMaxUnit.Size = new System.Drawing.Size(13, 13);
            this.labelCanal4UmidMaxUnit.TabIndex = 12;
            this.labelCanal4UmidMaxUnit.Text = "%";
            // 
            // labelCanal4TimeoutIdLoginUnit
            // 
            this.labelCanal4TimeoutIdLoginUnit.AutoSize = true;
            this.labelCanal4TimeoutIdLoginUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal4TimeoutIdLoginUnit.Location = new System.Drawing.Point(422, 104);
            this.labelCanal4TimeoutIdLoginUnit.Name = "labelCanal4TimeoutIdLoginUnit";
            this.labelCanal4TimeoutIdLoginUnit.Size = new System.Drawing.Size(55, 13);
            this.labelCanal4TimeoutIdLoginUnit.TabIndex = 15;
            this.labelCanal4TimeoutIdLoginUnit.Text = "segundos";
            // 
            // numericUpDownCanal4TimeoutIdLogout
            // 
            this.numericUpDownCanal4TimeoutIdLogout.Location = new System.Drawing.Point(265, 146);
            this.numericUpDownCanal4TimeoutIdLogout.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownCanal4TimeoutIdLogout.Name = "numericUpDownCanal4TimeoutIdLogout";
            this.numericUpDownCanal4TimeoutIdLogout.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal4TimeoutIdLogout.TabIndex = 8;
            this.numericUpDownCanal4TimeoutIdLogout.Enter += new System.EventHandler(this.numericUpDownCanal4TimeoutIdLogout_Enter);
            // 
            // labelCanal4TimeoutIdPass
            // 
            this.labelCanal4TimeoutIdPass.AutoSize = true;
            this.labelCanal4TimeoutIdPass.Location = new System.Drawing.Point(262, 263);
            this.labelCanal4TimeoutIdPass.Name = "labelCanal4TimeoutIdPass";
            this.labelCanal4TimeoutIdPass.Size = new System.Drawing.Size(231, 14);
            this.labelCanal4TimeoutIdPass.TabIndex = 24;
            this.labelCanal4TimeoutIdPass.Text = "Timeout Identificação Passageiro";
            // 
            // checkBoxCanal4HabLeitPeriod
            // 
            this.checkBoxCanal4HabLeitPeriod.AutoSize = true;
            this.checkBoxCanal4HabLeitPeriod.Location = new System.Drawing.Point(15, 62);
            this.checkBoxCanal4HabLeitPeriod.Name = "checkBoxCanal4HabLeitPeriod";
            this.checkBoxCanal4HabLeitPeriod.Size = new System.Drawing.Size(215, 18);
            this.checkBoxCanal4HabLeitPeriod.TabIndex = 1;
            this.checkBoxCanal4HabLeitPeriod.Text = "Habilitar Leitura Periódica";
            this.checkBoxCanal4HabLeitPeriod.UseVisualStyleBackColor = true;
            // 
            // labelCanal4TimeoutIdLogoutUnit
            // 
            this.labelCanal4TimeoutIdLogoutUnit.AutoSize = true;
            this.labelCanal4TimeoutIdLogoutUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal4TimeoutIdLogoutUnit.Location = new System.Drawing.Point(422, 149);
            this.labelCanal4TimeoutIdLogoutUnit.Name = "labelCanal4TimeoutIdLogoutUnit";
            this.labelCanal4TimeoutIdLogoutUnit.Size = new System.Drawing.Size(55, 13);
            this.labelCanal4TimeoutIdLogoutUnit.TabIndex = 18;
            this.labelCanal4TimeoutIdLogoutUnit.Text = "segundos";
            // 
            // labelCanal4TimeoutIdPeriod
            // 
            this.labelCanal4TimeoutIdPeriod.AutoSize = true;
            this.labelCanal4TimeoutIdPeriod.Location = new System.Drawing.Point(262, 174);
            this.labelCanal4TimeoutIdPeriod.Name = "labelCanal4TimeoutIdPeriod";
            this.labelCanal4TimeoutIdPeriod.Size = new System.Drawing.Size(224, 14);
            this.labelCanal4TimeoutIdPeriod.TabIndex = 20;
            this.labelCanal4TimeoutIdPeriod.Text = "Timeout Identificação Periódica";
            // 
            // labelCanal4UmidMax
            // 
            this.labelCanal4UmidMax.AutoSize = true;
            this.labelCanal4UmidMax.Location = new System.Drawing.Point(12, 263);
            this.labelCanal4UmidMax.Name = "labelCanal4UmidMax";
            this.labelCanal4UmidMax.Size = new System.Drawing.Size(105, 14);
            this.labelCanal4UmidMax.TabIndex = 11;
            this.labelCanal4UmidMax.Text = "Umidade Máxima";
            // 
            // labelCanal4TempMinUnit
            // 
            this.labelCanal4TempMinUnit.AutoSize = true;
            this.labelCanal4TempMinUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal4TempMinUnit.Location = new System.Drawing.Point(172, 149);
            this.labelCanal4TempMinUnit.Name = "labelCanal4TempMinUnit";
            this.labelCanal4TempMinUnit.Size = new System.Drawing.Size(19, 13);
            this.labelCanal4TempMinUnit.TabIndex = 9;
            this.labelCanal4TempMinUnit.Text = "°C";
            // 
            // labelCanal4Period
            // 
            this.labelCanal4Period.AutoSize = true;
            this.labelCanal4Period.Location = new System.Drawing.Point(12, 84);
            this.labelCanal4Period.Name = "labelCanal4Period";
            this.labelCanal4Period.Size = new System.Drawing.Size(56, 14);
            this.labelCanal4Period.TabIndex = 5;
            this.labelCanal4Period.Text = "Período";
            // 
            // numericUpDownCanal4TempMin
            // 
            this.numericUpDownCanal4TempMin.DecimalPlaces = 1;
            this.numericUpDownCanal4TempMin.Location = new System.Drawing.Point(15, 146);
            this.numericUpDownCanal4TempMin.Maximum = new decimal(new int[] {
            125,
            0,
            0,
            0});
            this.numericUpDownCanal4TempMin.Minimum = new decimal(new int[] {
            55,
            0,
            0,
            -2147483648});
            this.numericUpDownCanal4TempMin.Name = "numericUpDownCanal4TempMin";
            this.numericUpDownCanal4TempMin.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal4TempMin.TabIndex = 3;
            this.numericUpDownCanal4TempMin.Enter += new System.EventHandler(this.numericUpDownCanal4TempMin_Enter);
            // 
            // checkBoxCanal4HabModoPass
            // 
            this.checkBoxCanal4HabModoPass.AutoSize = true;
            this.checkBoxCanal4HabModoPass.Location = new System.Drawing.Point(265, 236);
            this.checkBoxCanal4HabModoPass.Name = "checkBoxCanal4HabModoPass";
            this.checkBoxCanal4HabModoPass.Size = new System.Drawing.Size(201, 18);
            this.checkBoxCanal4HabModoPass.TabIndex = 10;
            this.checkBoxCanal4HabModoPass.Text = "Habilitar Modo Passageiro";
            this.checkBoxCanal4HabModoPass.UseVisualStyleBackColor = true;
            // 
            // labelCanal4PeriodUnit
            // 
            this.labelCanal4PeriodUnit.AutoSize = true;
            this.labelCanal4PeriodUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal4PeriodUnit.Location = new System.Drawing.Point(172, 104);
            this.labelCanal4PeriodUnit.Name = "labelCanal4PeriodUnit";
            this.labelCanal4PeriodUnit.Size = new System.Drawing.Size(55, 13);
            this.labelCanal4PeriodUnit.TabIndex = 6;
            this.labelCanal4PeriodUnit.Text = "segundos";
            // 
            // numericUpDownCanal4Period
            // 
            this.numericUpDownCanal4Period.Location = new System.Drawing.Point(15, 101);
            this.numericUpDownCanal4Period.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownCanal4Period.Name = "numericUpDownCanal4Period";
            this.numericUpDownCanal4Period.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal4Period.TabIndex = 2;
            this.numericUpDownCanal4Period.Enter += new System.EventHandler(this.numericUpDownCanal4Period_Enter);
            // 
            // numericUpDownCanal4TimeoutIdPass
            // 
            this.numericUpDownCanal4TimeoutIdPass.Location = new System.Drawing.Point(265, 280);
            this.numericUpDownCanal4TimeoutIdPass.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownCanal4TimeoutIdPass.Name = "numericUpDownCanal4TimeoutIdPass";
            this.numericUpDownCanal4TimeoutIdPass.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal4TimeoutIdPass.TabIndex = 11;
            this.numericUpDownCanal4TimeoutIdPass.Enter += new System.EventHandler(this.numericUpDownCanal4TimeoutIdPass_Enter);
            // 
            // labelCanal4TimeoutIdLogin
            // 
            this.labelCanal4TimeoutIdLogin.AutoSize = true;
            this.labelCanal4TimeoutIdLogin.Location = new System.Drawing.Point(262, 84);
            this.labelCanal4TimeoutIdLogin.Name = "labelCanal4TimeoutIdLogin";
            this.labelCanal4TimeoutIdLogin.Size = new System.Drawing.Size(196, 14);
            this.labelCanal4TimeoutIdLogin.TabIndex = 14;
            this.labelCanal4TimeoutIdLogin.Text = "Timeout Identificação Login";
            // 
            // numericUpDownCanal4TimeoutIdPeriod
            // 
            this.numericUpDownCanal4TimeoutIdPeriod.Location = new System.Drawing.Point(265, 191);
            this.numericUpDownCanal4TimeoutIdPeriod.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownCanal4TimeoutIdPeriod.Name = "numericUpDownCanal4TimeoutIdPeriod";
            this.numericUpDownCanal4TimeoutIdPeriod.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal4TimeoutIdPeriod.TabIndex = 9;
            this.numericUpDownCanal4TimeoutIdPeriod.Enter += new System.EventHandler(this.numericUpDownCanal4TimeoutIdPeriod_Enter);
            // 
            // labelCanal4TimeoutIdLogout
            // 
            this.labelCanal4TimeoutIdLogout.AutoSize = true;
            this.labelCanal4TimeoutIdLogout.Location = new System.Drawing.Point(262, 129);
            this.labelCanal4TimeoutIdLogout.Name = "labelCanal4TimeoutIdLogout";
            this.labelCanal4TimeoutIdLogout.Size = new System.Drawing.Size(203, 14);
            this.labelCanal4TimeoutIdLogout.TabIndex = 17;
            this.labelCanal4TimeoutIdLogout.Text = "Timeout Identificação Logout";
            // 
            // numericUpDownCanal4UmidMax
            // 
            this.numericUpDownCanal4UmidMax.DecimalPlaces = 1;
            this.numericUpDownCanal4UmidMax.Location = new System.Drawing.Point(15, 280);
            this.numericUpDownCanal4UmidMax.Name = "numericUpDownCanal4UmidMax";
            this.numericUpDownCanal4UmidMax.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal4UmidMax.TabIndex = 6;
            this.numericUpDownCanal4UmidMax.Enter += new System.EventHandler(this.numericUpDownCanal4UmidMax_Enter);
            // 
            // tabPageCanal5
            // 
            this.tabPageCanal5.Controls.Add(this.groupBoxCanal5);
            this.tabPageCanal5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tabPageCanal5.Location = new System.Drawing.Point(4, 23);
            this.tabPageCanal5.Name = "tabPageCanal5";
            this.tabPageCanal5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCanal5.Size = new System.Drawing.Size(506, 330);
            this.tabPageCanal5.TabIndex = 5;
            this.tabPageCanal5.Text = "Canal 5";
            this.tabPageCanal5.UseVisualStyleBackColor = true;
            // 
            // groupBoxCanal5
            // 
            this.groupBoxCanal5.Controls.Add(this.labelCanal5UmidMinUnit);
            this.groupBoxCanal5.Controls.Add(this.labelCanal5UmidMin);
            this.groupBoxCanal5.Controls.Add(this.numericUpDownCanal5UmidMin);
            this.groupBoxCanal5.Controls.Add(this.labelCanal5TempMax);
            this.groupBoxCanal5.Controls.Add(this.labelCanal5TempMaxUnit);
            this.groupBoxCanal5.Controls.Add(this.numericUpDownCanal5TempMax);
            this.groupBoxCanal5.Controls.Add(this.comboBoxCanal5Config);
            this.groupBoxCanal5.Controls.Add(this.numericUpDownCanal5TimeoutIdLogin);
            this.groupBoxCanal5.Controls.Add(this.labelCanal5TimeoutIdPassUnit);
            this.groupBoxCanal5.Controls.Add(this.labelCanal5TempMin);
            this.groupBoxCanal5.Controls.Add(this.labelCanal5TimeoutIdPeriodUnit);
            this.groupBoxCanal5.Controls.Add(this.labelCanal5Config);
            this.groupBoxCanal5.Controls.Add(this.labelCanal5UmidMaxUnit);
            this.groupBoxCanal5.Controls.Add(this.labelCanal5TimeoutIdLoginUnit);
            this.groupBoxCanal5.Controls.Add(this.numericUpDownCanal5TimeoutIdLogout);
            this.groupBoxCanal5.Controls.Add(this.labelCanal5TimeoutIdPass);
            this.groupBoxCanal5.Controls.Add(this.checkBoxCanal5HabLeitPeriod);
            this.groupBoxCanal5.Controls.Add(this.labelCanal5TimeoutIdLogoutUnit);
            this.groupBoxCanal5.Controls.Add(this.labelCanal5TimeoutIdPeriod);
            this.groupBoxCanal5.Controls.Add(this.labelCanal5UmidMax);
            this.groupBoxCanal5.Controls.Add(this.labelCanal5TempMinUnit);
            this.groupBoxCanal5.Controls.Add(this.labelCanal5Period);
            this.groupBoxCanal5.Controls.Add(this.numericUpDownCanal5TempMin);
            this.groupBoxCanal5.Controls.Add(this.checkBoxCanal5HabModoPass);
            this.groupBoxCanal5.Controls.Add(this.labelCanal5PeriodUnit);
            this.groupBoxCanal5.Controls.Add(this.numericUpDownCanal5Period);
            this.groupBoxCanal5.Controls.Add(this.numericUpDownCanal5TimeoutIdPass);
            this.groupBoxCanal5.Controls.Add(this.labelCanal5TimeoutIdLogin);
            this.groupBoxCanal5.Controls.Add(this.numericUpDownCanal5TimeoutIdPeriod);
            this.groupBoxCanal5.Controls.Add(this.labelCanal5TimeoutIdLogout);
            this.groupBoxCanal5.Controls.Add(this.numericUpDownCanal5UmidMax);
            this.groupBoxCanal5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxCanal5.Location = new System.Drawing.Point(3, 3);
            this.groupBoxCanal5.Name = "groupBoxCanal5";
            this.groupBoxCanal5.Size = new System.Drawing.Size(500, 324);
            this.groupBoxCanal5.TabIndex = 34;
            this.groupBoxCanal5.TabStop = false;
            // 
            // labelCanal5UmidMinUnit
            // 
            this.labelCanal5UmidMinUnit.AutoSize = true;
            this.labelCanal5UmidMinUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal5UmidMinUnit.Location = new System.Drawing.Point(172, 238);
            this.labelCanal5UmidMinUnit.Name = "labelCanal5UmidMinUnit";
            this.labelCanal5UmidMinUnit.Size = new System.Drawing.Size(13, 13);
            this.labelCanal5UmidMinUnit.TabIndex = 32;
            this.labelCanal5UmidMinUnit.Text = "%";
            // 
            // labelCanal5UmidMin
            // 
            this.labelCanal5UmidMin.AutoSize = true;
            this.labelCanal5UmidMin.Location = new System.Drawing.Point(12, 218);
            this.labelCanal5UmidMin.Name = "labelCanal5UmidMin";
            this.labelCanal5UmidMin.Size = new System.Drawing.Size(105, 14);
            this.labelCanal5UmidMin.TabIndex = 31;
            this.labelCanal5UmidMin.Text = "Umidade Mínima";
            // 
            // numericUpDownCanal5UmidMin
            // 
            this.numericUpDownCanal5UmidMin.DecimalPlaces = 1;
            this.numericUpDownCanal5UmidMin.Location = new System.Drawing.Point(15, 235);
            this.numericUpDownCanal5UmidMin.Name = "numericUpDownCanal5UmidMin";
            this.numericUpDownCanal5UmidMin.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal5UmidMin.TabIndex = 5;
            this.numericUpDownCanal5UmidMin.Enter += new System.EventHandler(this.numericUpDownCanal5UmidMin_Enter);
            // 
            // labelCanal5TempMax
            // 
            this.labelCanal5TempMax.AutoSize = true;
            this.labelCanal5TempMax.Location = new System.Drawing.Point(12, 174);
            this.labelCanal5TempMax.Name = "labelCanal5TempMax";
            this.labelCanal5TempMax.Size = new System.Drawing.Size(133, 14);
            this.labelCanal5TempMax.TabIndex = 28;
            this.labelCanal5TempMax.Text = "Temperatura Máxima";
            // 
            // labelCanal5TempMaxUnit
            // 
            this.labelCanal5TempMaxUnit.AutoSize = true;
            this.labelCanal5TempMaxUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal5TempMaxUnit.Location = new System.Drawing.Point(172, 194);
            this.labelCanal5TempMaxUnit.Name = "labelCanal5TempMaxUnit";
            this.labelCanal5TempMaxUnit.Size = new System.Drawing.Size(19, 13);
            this.labelCanal5TempMaxUnit.TabIndex = 29;
            this.labelCanal5TempMaxUnit.Text = "°C";
            // 
            // numericUpDownCanal5TempMax
            // 
            this.numericUpDownCanal5TempMax.DecimalPlaces = 1;
            this.numericUpDownCanal5TempMax.Location = new System.Drawing.Point(15, 191);
            this.numericUpDownCanal5TempMax.Maximum = new decimal(new int[] {
            125,
            0,
            0,
            0});
            this.numericUpDownCanal5TempMax.Minimum = new decimal(new int[] {
            55,
            0,
            0,
            -2147483648});
            this.numericUpDownCanal5TempMax.Name = "numericUpDownCanal5TempMax";
            this.numericUpDownCanal5TempMax.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal5TempMax.TabIndex = 4;
            this.numericUpDownCanal5TempMax.Enter += new System.EventHandler(this.numericUpDownCanal5TempMax_Enter);
            // 
            // comboBoxCanal5Config
            // 
            this.comboBoxCanal5Config.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCanal5Config.FormattingEnabled = true;
            this.comboBoxCanal5Config.Items.AddRange(new object[] {
            "Sem configuração",
            "Temperatura",
            "Temperatura e Umidade",
            "Leitor iButton",
            "Entrada Digital (GND)"});
            this.comboBoxCanal5Config.Location = new System.Drawing.Point(15, 34);
            this.comboBoxCanal5Config.Name = "comboBoxCanal5Config";
            this.comboBoxCanal5Config.Size = new System.Drawing.Size(212, 22);
            this.comboBoxCanal5Config.TabIndex = 0;
            this.comboBoxCanal5Config.SelectedIndexChanged += new System.EventHandler(this.comboBoxCanal5Config_SelectedIndexChanged);
            // 
            // numericUpDownCanal5TimeoutIdLogin
            // 
            this.numericUpDownCanal5TimeoutIdLogin.Location = new System.Drawing.Point(265, 101);
            this.numericUpDownCanal5TimeoutIdLogin.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownCanal5TimeoutIdLogin.Name = "numericUpDownCanal5TimeoutIdLogin";
            this.numericUpDownCanal5TimeoutIdLogin.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal5TimeoutIdLogin.TabIndex = 7;
            this.numericUpDownCanal5TimeoutIdLogin.Enter += new System.EventHandler(this.numericUpDownCanal5TimeoutIdLogin_Enter);
            // 
            // labelCanal5TimeoutIdPassUnit
            // 
            this.labelCanal5TimeoutIdPassUnit.AutoSize = true;
            this.labelCanal5TimeoutIdPassUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal5TimeoutIdPassUnit.Location = new System.Drawing.Point(422, 283);
            this.labelCanal5TimeoutIdPassUnit.Name = "labelCanal5TimeoutIdPassUnit";
            this.labelCanal5TimeoutIdPassUnit.Size = new System.Drawing.Size(55, 13);
            this.labelCanal5TimeoutIdPassUnit.TabIndex = 25;
            this.labelCanal5TimeoutIdPassUnit.Text = "segundos";
            // 
            // labelCanal5TempMin
            // 
            this.labelCanal5TempMin.AutoSize = true;
            this.labelCanal5TempMin.Location = new System.Drawing.Point(12, 129);
            this.labelCanal5TempMin.Name = "labelCanal5TempMin";
            this.labelCanal5TempMin.Size = new System.Drawing.Size(133, 14);
            this.labelCanal5TempMin.TabIndex = 8;
            this.labelCanal5TempMin.Text = "Temperatura Mínima";
            // 
            // labelCanal5TimeoutIdPeriodUnit
            // 
            this.labelCanal5TimeoutIdPeriodUnit.AutoSize = true;
            this.labelCanal5TimeoutIdPeriodUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal5TimeoutIdPeriodUnit.Location = new System.Drawing.Point(422, 194);
            this.labelCanal5TimeoutIdPeriodUnit.Name = "labelCanal5TimeoutIdPeriodUnit";
            this.labelCanal5TimeoutIdPeriodUnit.Size = new System.Drawing.Size(55, 13);
            this.labelCanal5TimeoutIdPeriodUnit.TabIndex = 21;
            this.labelCanal5TimeoutIdPeriodUnit.Text = "segundos";
            // 
            // labelCanal5Config
            // 
            this.labelCanal5Config.AutoSize = true;
            this.labelCanal5Config.Location = new System.Drawing.Point(12, 17);
            this.labelCanal5Config.Name = "labelCanal5Config";
            this.labelCanal5Config.Size = new System.Drawing.Size(91, 14);
            this.labelCanal5Config.TabIndex = 3;
            this.labelCanal5Config.Text = "Configuração";
            // 
            // labelCanal5UmidMaxUnit
            // 
            this.labelCanal5UmidMaxUnit.AutoSize = true;
            this.labelCanal5UmidMaxUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal5UmidMaxUnit.Location = new System.Drawing.Point(172, 283);
            this.labelCanal5UmidMaxUnit.Name = "labelCanal5UmidMaxUnit";
            this.labelCanal5UmidMaxUnit.Size = new System.Drawing.Size(13, 13);
            this.labelCanal5UmidMaxUnit.TabIndex = 12;
            this.labelCanal5UmidMaxUnit.Text = "%";
            // 
            // labelCanal5TimeoutIdLoginUnit
            // 
            this.labelCanal5TimeoutIdLoginUnit.AutoSize = true;
            this.labelCanal5TimeoutIdLoginUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal5TimeoutIdLoginUnit.Location = new System.Drawing.Point(422, 104);
            this.labelCanal5TimeoutIdLoginUnit.Name = "labelCanal5TimeoutIdLoginUnit";
            this.labelCanal5TimeoutIdLoginUnit.Size = new System.Drawing.Size(55, 13);
            this.labelCanal5TimeoutIdLoginUnit.TabIndex = 15;
            this.labelCanal5TimeoutIdLoginUnit.Text = "segundos";
            // 
            // numericUpDownCanal5TimeoutIdLogout
            // 
            this.numericUpDownCanal5TimeoutIdLogout.Location = new System.Drawing.Point(265, 146);
            this.numericUpDownCanal5TimeoutIdLogout.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownCanal5TimeoutIdLogout.Name = "numericUpDownCanal5TimeoutIdLogout";
            this.numericUpDownCanal5TimeoutIdLogout.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal5TimeoutIdLogout.TabIndex = 8;
            this.numericUpDownCanal5TimeoutIdLogout.Enter += new System.EventHandler(this.numericUpDownCanal5TimeoutIdLogout_Enter);
            // 
            // labelCanal5TimeoutIdPass
            // 
            this.labelCanal5TimeoutIdPass.AutoSize = true;
            this.labelCanal5TimeoutIdPass.Location = new System.Drawing.Point(262, 263);
            this.labelCanal5TimeoutIdPass.Name = "labelCanal5TimeoutIdPass";
            this.labelCanal5TimeoutIdPass.Size = new System.Drawing.Size(231, 14);
            this.labelCanal5TimeoutIdPass.TabIndex = 24;
            this.labelCanal5TimeoutIdPass.Text = "Timeout Identificação Passageiro";
            // 
            // checkBoxCanal5HabLeitPeriod
            // 
            this.checkBoxCanal5HabLeitPeriod.AutoSize = true;
            this.checkBoxCanal5HabLeitPeriod.Location = new System.Drawing.Point(15, 62);
            this.checkBoxCanal5HabLeitPeriod.Name = "checkBoxCanal5HabLeitPeriod";
            this.checkBoxCanal5HabLeitPeriod.Size = new System.Drawing.Size(215, 18);
            this.checkBoxCanal5HabLeitPeriod.TabIndex = 1;
            this.checkBoxCanal5HabLeitPeriod.Text = "Habilitar Leitura Periódica";
            this.checkBoxCanal5HabLeitPeriod.UseVisualStyleBackColor = true;
            // 
            // labelCanal5TimeoutIdLogoutUnit
            // 
            this.labelCanal5TimeoutIdLogoutUnit.AutoSize = true;
            this.labelCanal5TimeoutIdLogoutUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal5TimeoutIdLogoutUnit.Location = new System.Drawing.Point(422, 149);
            this.labelCanal5TimeoutIdLogoutUnit.Name = "labelCanal5TimeoutIdLogoutUnit";
            this.labelCanal5TimeoutIdLogoutUnit.Size = new System.Drawing.Size(55, 13);
            this.labelCanal5TimeoutIdLogoutUnit.TabIndex = 18;
            this.labelCanal5TimeoutIdLogoutUnit.Text = "segundos";
            // 
            // labelCanal5TimeoutIdPeriod
            // 
            this.labelCanal5TimeoutIdPeriod.AutoSize = true;
            this.labelCanal5TimeoutIdPeriod.Location = new System.Drawing.Point(262, 174);
            this.labelCanal5TimeoutIdPeriod.Name = "labelCanal5TimeoutIdPeriod";
            this.labelCanal5TimeoutIdPeriod.Size = new System.Drawing.Size(224, 14);
            this.labelCanal5TimeoutIdPeriod.TabIndex = 20;
            this.labelCanal5TimeoutIdPeriod.Text = "Timeout Identificação Periódica";
            // 
            // labelCanal5UmidMax
            // 
            this.labelCanal5UmidMax.AutoSize = true;
            this.labelCanal5UmidMax.Location = new System.Drawing.Point(12, 263);
            this.labelCanal5UmidMax.Name = "labelCanal5UmidMax";
            this.labelCanal5UmidMax.Size = new System.Drawing.Size(105, 14);
            this.labelCanal5UmidMax.TabIndex = 11;
            this.labelCanal5UmidMax.Text = "Umidade Máxima";
            // 
            // labelCanal5TempMinUnit
            // 
            this.labelCanal5TempMinUnit.AutoSize = true;
            this.labelCanal5TempMinUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal5TempMinUnit.Location = new System.Drawing.Point(172, 149);
            this.labelCanal5TempMinUnit.Name = "labelCanal5TempMinUnit";
            this.labelCanal5TempMinUnit.Size = new System.Drawing.Size(19, 13);
            this.labelCanal5TempMinUnit.TabIndex = 9;
            this.labelCanal5TempMinUnit.Text = "°C";
            // 
            // labelCanal5Period
            // 
            this.labelCanal5Period.AutoSize = true;
            this.labelCanal5Period.Location = new System.Drawing.Point(12, 84);
            this.labelCanal5Period.Name = "labelCanal5Period";
            this.labelCanal5Period.Size = new System.Drawing.Size(56, 14);
            this.labelCanal5Period.TabIndex = 5;
            this.labelCanal5Period.Text = "Período";
            // 
            // numericUpDownCanal5TempMin
            // 
            this.numericUpDownCanal5TempMin.DecimalPlaces = 1;
            this.numericUpDownCanal5TempMin.Location = new System.Drawing.Point(15, 146);
            this.numericUpDownCanal5TempMin.Maximum = new decimal(new int[] {
            125,
            0,
            0,
            0});
            this.numericUpDownCanal5TempMin.Minimum = new decimal(new int[] {
            55,
            0,
            0,
            -2147483648});
            this.numericUpDownCanal5TempMin.Name = "numericUpDownCanal5TempMin";
            this.numericUpDownCanal5TempMin.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal5TempMin.TabIndex = 3;
            this.numericUpDownCanal5TempMin.Enter += new System.EventHandler(this.numericUpDownCanal5TempMin_Enter);
            // 
            // checkBoxCanal5HabModoPass
            // 
            this.checkBoxCanal5HabModoPass.AutoSize = true;
            this.checkBoxCanal5HabModoPass.Location = new System.Drawing.Point(265, 236);
            this.checkBoxCanal5HabModoPass.Name = "checkBoxCanal5HabModoPass";
            this.checkBoxCanal5HabModoPass.Size = new System.Drawing.Size(201, 18);
            this.checkBoxCanal5HabModoPass.TabIndex = 10;
            this.checkBoxCanal5HabModoPass.Text = "Habilitar Modo Passageiro";
            this.checkBoxCanal5HabModoPass.UseVisualStyleBackColor = true;
            // 
            // labelCanal5PeriodUnit
            // 
            this.labelCanal5PeriodUnit.AutoSize = true;
            this.labelCanal5PeriodUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal5PeriodUnit.Location = new System.Drawing.Point(172, 104);
            this.labelCanal5PeriodUnit.Name = "labelCanal5PeriodUnit";
            this.labelCanal5PeriodUnit.Size = new System.Drawing.Size(55, 13);
            this.labelCanal5PeriodUnit.TabIndex = 6;
            this.labelCanal5PeriodUnit.Text = "segundos";
            // 
            // numericUpDownCanal5Period
            // 
            this.numericUpDownCanal5Period.Location = new System.Drawing.Point(15, 101);
            this.numericUpDownCanal5Period.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownCanal5Period.Name = "numericUpDownCanal5Period";
            this.numericUpDownCanal5Period.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal5Period.TabIndex = 2;
            this.numericUpDownCanal5Period.Enter += new System.EventHandler(this.numericUpDownCanal5Period_Enter);
            // 
            // numericUpDownCanal5TimeoutIdPass
            // 
            this.numericUpDownCanal5TimeoutIdPass.Location = new System.Drawing.Point(265, 280);
            this.numericUpDownCanal5TimeoutIdPass.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownCanal5TimeoutIdPass.Name = "numericUpDownCanal5TimeoutIdPass";
            this.numericUpDownCanal5TimeoutIdPass.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal5TimeoutIdPass.TabIndex = 11;
            this.numericUpDownCanal5TimeoutIdPass.Enter += new System.EventHandler(this.numericUpDownCanal5TimeoutIdPass_Enter);
            // 
            // labelCanal5TimeoutIdLogin
            // 
            this.labelCanal5TimeoutIdLogin.AutoSize = true;
            this.labelCanal5TimeoutIdLogin.Location = new System.Drawing.Point(262, 84);
            this.labelCanal5TimeoutIdLogin.Name = "labelCanal5TimeoutIdLogin";
            this.labelCanal5TimeoutIdLogin.Size = new System.Drawing.Size(196, 14);
            this.labelCanal5TimeoutIdLogin.TabIndex = 14;
            this.labelCanal5TimeoutIdLogin.Text = "Timeout Identificação Login";
            // 
            // numericUpDownCanal5TimeoutIdPeriod
            // 
            this.numericUpDownCanal5TimeoutIdPeriod.Location = new System.Drawing.Point(265, 191);
            this.numericUpDownCanal5TimeoutIdPeriod.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownCanal5TimeoutIdPeriod.Name = "numericUpDownCanal5TimeoutIdPeriod";
            this.numericUpDownCanal5TimeoutIdPeriod.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal5TimeoutIdPeriod.TabIndex = 9;
            this.numericUpDownCanal5TimeoutIdPeriod.Enter += new System.EventHandler(this.numericUpDownCanal5TimeoutIdPeriod_Enter);
            // 
            // labelCanal5TimeoutIdLogout
            // 
            this.labelCanal5TimeoutIdLogout.AutoSize = true;
            this.labelCanal5TimeoutIdLogout.Location = new System.Drawing.Point(262, 129);
            this.labelCanal5TimeoutIdLogout.Name = "labelCanal5TimeoutIdLogout";
            this.labelCanal5TimeoutIdLogout.Size = new System.Drawing.Size(203, 14);
            this.labelCanal5TimeoutIdLogout.TabIndex = 17;
            this.labelCanal5TimeoutIdLogout.Text = "Timeout Identificação Logout";
            // 
            // numericUpDownCanal5UmidMax
            // 
            this.numericUpDownCanal5UmidMax.DecimalPlaces = 1;
            this.numericUpDownCanal5UmidMax.Location = new System.Drawing.Point(15, 280);
            this.numericUpDownCanal5UmidMax.Name = "numericUpDownCanal5UmidMax";
            this.numericUpDownCanal5UmidMax.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal5UmidMax.TabIndex = 6;
            this.numericUpDownCanal5UmidMax.Enter += new System.EventHandler(this.numericUpDownCanal5UmidMax_Enter);
            // 
            // tabPageCanal6
            // 
            this.tabPageCanal6.Controls.Add(this.groupBoxCanal6);
            this.tabPageCanal6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tabPageCanal6.Location = new System.Drawing.Point(4, 23);
            this.tabPageCanal6.Name = "tabPageCanal6";
            this.tabPageCanal6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCanal6.Size = new System.Drawing.Size(506, 330);
            this.tabPageCanal6.TabIndex = 6;
            this.tabPageCanal6.Text = "Canal 6";
            this.tabPageCanal6.UseVisualStyleBackColor = true;
            // 
            // groupBoxCanal6
            // 
            this.groupBoxCanal6.Controls.Add(this.labelCanal6UmidMinUnit);
            this.groupBoxCanal6.Controls.Add(this.labelCanal6UmidMin);
            this.groupBoxCanal6.Controls.Add(this.numericUpDownCanal6UmidMin);
            this.groupBoxCanal6.Controls.Add(this.labelCanal6TempMax);
            this.groupBoxCanal6.Controls.Add(this.labelCanal6TempMaxUnit);
            this.groupBoxCanal6.Controls.Add(this.numericUpDownCanal6TempMax);
            this.groupBoxCanal6.Controls.Add(this.comboBoxCanal6Config);
            this.groupBoxCanal6.Controls.Add(this.numericUpDownCanal6TimeoutIdLogin);
            this.groupBoxCanal6.Controls.Add(this.labelCanal6TimeoutIdPassUnit);
            this.groupBoxCanal6.Controls.Add(this.labelCanal6TempMin);
            this.groupBoxCanal6.Controls.Add(this.labelCanal6TimeoutIdPeriodUnit);
            this.groupBoxCanal6.Controls.Add(this.labelCanal6Config);
            this.groupBoxCanal6.Controls.Add(this.labelCanal6UmidMaxUnit);
            this.groupBoxCanal6.Controls.Add(this.labelCanal6TimeoutIdLoginUnit);
            this.groupBoxCanal6.Controls.Add(this.numericUpDownCanal6TimeoutIdLogout);
            this.groupBoxCanal6.Controls.Add(this.labelCanal6TimeoutIdPass);
            this.groupBoxCanal6.Controls.Add(this.checkBoxCanal6HabLeitPeriod);
            this.groupBoxCanal6.Controls.Add(this.labelCanal6TimeoutIdLogoutUnit);
            this.groupBoxCanal6.Controls.Add(this.labelCanal6TimeoutIdPeriod);
            this.groupBoxCanal6.Controls.Add(this.labelCanal6UmidMax);
            this.groupBoxCanal6.Controls.Add(this.labelCanal6TempMinUnit);
            this.groupBoxCanal6.Controls.Add(this.labelCanal6Period);
            this.groupBoxCanal6.Controls.Add(this.numericUpDownCanal6TempMin);
            this.groupBoxCanal6.Controls.Add(this.checkBoxCanal6HabModoPass);
            this.groupBoxCanal6.Controls.Add(this.labelCanal6PeriodUnit);
            this.groupBoxCanal6.Controls.Add(this.numericUpDownCanal6Period);
            this.groupBoxCanal6.Controls.Add(this.numericUpDownCanal6TimeoutIdPass);
            this.groupBoxCanal6.Controls.Add(this.labelCanal6TimeoutIdLogin);
            this.groupBoxCanal6.Controls.Add(this.numericUpDownCanal6TimeoutIdPeriod);
            this.groupBoxCanal6.Controls.Add(this.labelCanal6TimeoutIdLogout);
            this.groupBoxCanal6.Controls.Add(this.numericUpDownCanal6UmidMax);
            this.groupBoxCanal6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxCanal6.Location = new System.Drawing.Point(3, 3);
            this.groupBoxCanal6.Name = "groupBoxCanal6";
            this.groupBoxCanal6.Size = new System.Drawing.Size(500, 324);
            this.groupBoxCanal6.TabIndex = 34;
            this.groupBoxCanal6.TabStop = false;
            // 
            // labelCanal6UmidMinUnit
            // 
            this.labelCanal6UmidMinUnit.AutoSize = true;
            this.labelCanal6UmidMinUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal6UmidMinUnit.Location = new System.Drawing.Point(172, 238);
            this.labelCanal6UmidMinUnit.Name = "labelCanal6UmidMinUnit";
            this.labelCanal6UmidMinUnit.Size = new System.Drawing.Size(13, 13);
            this.labelCanal6UmidMinUnit.TabIndex = 32;
            this.labelCanal6UmidMinUnit.Text = "%";
            // 
            // labelCanal6UmidMin
            // 
            this.labelCanal6UmidMin.AutoSize = true;
            this.labelCanal6UmidMin.Location = new System.Drawing.Point(12, 218);
            this.labelCanal6UmidMin.Name = "labelCanal6UmidMin";
            this.labelCanal6UmidMin.Size = new System.Drawing.Size(105, 14);
            this.labelCanal6UmidMin.TabIndex = 31;
            this.labelCanal6UmidMin.Text = "Umidade Mínima";
            // 
            // numericUpDownCanal6UmidMin
            // 
            this.numericUpDownCanal6UmidMin.DecimalPlaces = 1;
            this.numericUpDownCanal6UmidMin.Location = new System.Drawing.Point(15, 235);
            this.numericUpDownCanal6UmidMin.Name = "numericUpDownCanal6UmidMin";
            this.numericUpDownCanal6UmidMin.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal6UmidMin.TabIndex = 5;
            this.numericUpDownCanal6UmidMin.Enter += new System.EventHandler(this.numericUpDownCanal6UmidMin_Enter);
            // 
            // labelCanal6TempMax
            // 
            this.labelCanal6TempMax.AutoSize = true;
            this.labelCanal6TempMax.Location = new System.Drawing.Point(12, 174);
            this.labelCanal6TempMax.Name = "labelCanal6TempMax";
            this.labelCanal6TempMax.Size = new System.Drawing.Size(133, 14);
            this.labelCanal6TempMax.TabIndex = 28;
            this.labelCanal6TempMax.Text = "Temperatura Máxima";
            // 
            // labelCanal6TempMaxUnit
            // 
            this.labelCanal6TempMaxUnit.AutoSize = true;
            this.labelCanal6TempMaxUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal6TempMaxUnit.Location = new System.Drawing.Point(172, 194);
            this.labelCanal6TempMaxUnit.Name = "labelCanal6TempMaxUnit";
            this.labelCanal6TempMaxUnit.Size = new System.Drawing.Size(19, 13);
            this.labelCanal6TempMaxUnit.TabIndex = 29;
            this.labelCanal6TempMaxUnit.Text = "°C";
            // 
            // numericUpDownCanal6TempMax
            // 
            this.numericUpDownCanal6TempMax.DecimalPlaces = 1;
            this.numericUpDownCanal6TempMax.Location = new System.Drawing.Point(15, 191);
            this.numericUpDownCanal6TempMax.Maximum = new decimal(new int[] {
            125,
            0,
            0,
            0});
            this.numericUpDownCanal6TempMax.Minimum = new decimal(new int[] {
            55,
            0,
            0,
            -2147483648});
            this.numericUpDownCanal6TempMax.Name = "numericUpDownCanal6TempMax";
            this.numericUpDownCanal6TempMax.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal6TempMax.TabIndex = 4;
            this.numericUpDownCanal6TempMax.Enter += new System.EventHandler(this.numericUpDownCanal6TempMax_Enter);
            // 
            // comboBoxCanal6Config
            // 
            this.comboBoxCanal6Config.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCanal6Config.FormattingEnabled = true;
            this.comboBoxCanal6Config.Items.AddRange(new object[] {
            "Sem configuração",
            "Temperatura",
            "Temperatura e Umidade",
            "Leitor iButton",
            "Sensor de CO2",
            "Entrada Digital (GND)"});
            this.comboBoxCanal6Config.Location = new System.Drawing.Point(15, 34);
            this.comboBoxCanal6Config.Name = "comboBoxCanal6Config";
            this.comboBoxCanal6Config.Size = new System.Drawing.Size(212, 22);
            this.comboBoxCanal6Config.TabIndex = 0;
            this.comboBoxCanal6Config.SelectedIndexChanged += new System.EventHandler(this.comboBoxCanal6Config_SelectedIndexChanged);
            // 
            // numericUpDownCanal6TimeoutIdLogin
            // 
            this.numericUpDownCanal6TimeoutIdLogin.Location = new System.Drawing.Point(265, 101);
            this.numericUpDownCanal6TimeoutIdLogin.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownCanal6TimeoutIdLogin.Name = "numericUpDownCanal6TimeoutIdLogin";
            this.numericUpDownCanal6TimeoutIdLogin.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal6TimeoutIdLogin.TabIndex = 7;
            this.numericUpDownCanal6TimeoutIdLogin.Enter += new System.EventHandler(this.numericUpDownCanal6TimeoutIdLogin_Enter);
            // 
            // labelCanal6TimeoutIdPassUnit
            // 
            this.labelCanal6TimeoutIdPassUnit.AutoSize = true;
            this.labelCanal6TimeoutIdPassUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal6TimeoutIdPassUnit.Location = new System.Drawing.Point(422, 283);
            this.labelCanal6TimeoutIdPassUnit.Name = "labelCanal6TimeoutIdPassUnit";
            this.labelCanal6TimeoutIdPassUnit.Size = new System.Drawing.Size(55, 13);
            this.labelCanal6TimeoutIdPassUnit.TabIndex = 25;
            this.labelCanal6TimeoutIdPassUnit.Text = "segundos";
            // 
            // labelCanal6TempMin
            // 
            this.labelCanal6TempMin.AutoSize = true;
            this.labelCanal6TempMin.Location = new System.Drawing.Point(12, 129);
            this.labelCanal6TempMin.Name = "labelCanal6TempMin";
            this.labelCanal6TempMin.Size = new System.Drawing.Size(133, 14);
            this.labelCanal6TempMin.TabIndex = 8;
            this.labelCanal6TempMin.Text = "Temperatura Mínima";
            // 
            // labelCanal6TimeoutIdPeriodUnit
            // 
            this.labelCanal6TimeoutIdPeriodUnit.AutoSize = true;
            this.labelCanal6TimeoutIdPeriodUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal6TimeoutIdPeriodUnit.Location = new System.Drawing.Point(422, 194);
            this.labelCanal6TimeoutIdPeriodUnit.Name = "labelCanal6TimeoutIdPeriodUnit";
            this.labelCanal6TimeoutIdPeriodUnit.Size = new System.Drawing.Size(55, 13);
            this.labelCanal6TimeoutIdPeriodUnit.TabIndex = 21;
            this.labelCanal6TimeoutIdPeriodUnit.Text = "segundos";
            // 
            // labelCanal6Config
            // 
            this.labelCanal6Config.AutoSize = true;
            this.labelCanal6Config.Location = new System.Drawing.Point(12, 17);
            this.labelCanal6Config.Name = "labelCanal6Config";
            this.labelCanal6Config.Size = new System.Drawing.Size(91, 14);
            this.labelCanal6Config.TabIndex = 3;
            this.labelCanal6Config.Text = "Configuração";
            // 
            // labelCanal6UmidMaxUnit
            // 
            this.labelCanal6UmidMaxUnit.AutoSize = true;
            this.labelCanal6UmidMaxUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal6UmidMaxUnit.Location = new System.Drawing.Point(172, 283);
            this.labelCanal6UmidMaxUnit.Name = "labelCanal6UmidMaxUnit";
            this.labelCanal6UmidMaxUnit.Size = new System.Drawing.Size(13, 13);
            this.labelCanal6UmidMaxUnit.TabIndex = 12;
            this.labelCanal6UmidMaxUnit.Text = "%";
            // 
            // labelCanal6TimeoutIdLoginUnit
            // 
            this.labelCanal6TimeoutIdLoginUnit.AutoSize = true;
            this.labelCanal6TimeoutIdLoginUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal6TimeoutIdLoginUnit.Location = new System.Drawing.Point(422, 104);
            this.labelCanal6TimeoutIdLoginUnit.Name = "labelCanal6TimeoutIdLoginUnit";
            this.labelCanal6TimeoutIdLoginUnit.Size = new System.Drawing.Size(55, 13);
            this.labelCanal6TimeoutIdLoginUnit.TabIndex = 15;
            this.labelCanal6TimeoutIdLoginUnit.Text = "segundos";
            // 
            // numericUpDownCanal6TimeoutIdLogout
            // 
            this.numericUpDownCanal6TimeoutIdLogout.Location = new System.Drawing.Point(265, 146);
            this.numericUpDownCanal6TimeoutIdLogout.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownCanal6TimeoutIdLogout.Name = "numericUpDownCanal6TimeoutIdLogout";
            this.numericUpDownCanal6TimeoutIdLogout.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal6TimeoutIdLogout.TabIndex = 8;
            this.numericUpDownCanal6TimeoutIdLogout.Enter += new System.EventHandler(this.numericUpDownCanal6TimeoutIdLogout_Enter);
            // 
            // labelCanal6TimeoutIdPass
            // 
            this.labelCanal6TimeoutIdPass.AutoSize = true;
            this.labelCanal6TimeoutIdPass.Location = new System.Drawing.Point(262, 263);
            this.labelCanal6TimeoutIdPass.Name = "labelCanal6TimeoutIdPass";
            this.labelCanal6TimeoutIdPass.Size = new System.Drawing.Size(231, 14);
            this.labelCanal6TimeoutIdPass.TabIndex = 24;
            this.labelCanal6TimeoutIdPass.Text = "Timeout Identificação Passageiro";
            // 
            // checkBoxCanal6HabLeitPeriod
            // 
            this.checkBoxCanal6HabLeitPeriod.AutoSize = true;
            this.checkBoxCanal6HabLeitPeriod.Location = new System.Drawing.Point(15, 62);
            this.checkBoxCanal6HabLeitPeriod.Name = "checkBoxCanal6HabLeitPeriod";
            this.checkBoxCanal6HabLeitPeriod.Size = new System.Drawing.Size(215, 18);
            this.checkBoxCanal6HabLeitPeriod.TabIndex = 1;
            this.checkBoxCanal6HabLeitPeriod.Text = "Habilitar Leitura Periódica";
            this.checkBoxCanal6HabLeitPeriod.UseVisualStyleBackColor = true;
            // 
            // labelCanal6TimeoutIdLogoutUnit
            // 
            this.labelCanal6TimeoutIdLogoutUnit.AutoSize = true;
            this.labelCanal6TimeoutIdLogoutUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal6TimeoutIdLogoutUnit.Location = new System.Drawing.Point(422, 149);
            this.labelCanal6TimeoutIdLogoutUnit.Name = "labelCanal6TimeoutIdLogoutUnit";
            this.labelCanal6TimeoutIdLogoutUnit.Size = new System.Drawing.Size(55, 13);
            this.labelCanal6TimeoutIdLogoutUnit.TabIndex = 18;
            this.labelCanal6TimeoutIdLogoutUnit.Text = "segundos";
            // 
            // labelCanal6TimeoutIdPeriod
            // 
            this.labelCanal6TimeoutIdPeriod.AutoSize = true;
            this.labelCanal6TimeoutIdPeriod.Location = new System.Drawing.Point(262, 174);
            this.labelCanal6TimeoutIdPeriod.Name = "labelCanal6TimeoutIdPeriod";
            this.labelCanal6TimeoutIdPeriod.Size = new System.Drawing.Size(224, 14);
            this.labelCanal6TimeoutIdPeriod.TabIndex = 20;
            this.labelCanal6TimeoutIdPeriod.Text = "Timeout Identificação Periódica";
            // 
            // labelCanal6UmidMax
            // 
            this.labelCanal6UmidMax.AutoSize = true;
            this.labelCanal6UmidMax.Location = new System.Drawing.Point(12, 263);
            this.labelCanal6UmidMax.Name = "labelCanal6UmidMax";
            this.labelCanal6UmidMax.Size = new System.Drawing.Size(105, 14);
            this.labelCanal6UmidMax.TabIndex = 11;
            this.labelCanal6UmidMax.Text = "Umidade Máxima";
            // 
            // labelCanal6TempMinUnit
            // 
            this.labelCanal6TempMinUnit.AutoSize = true;
            this.labelCanal6TempMinUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal6TempMinUnit.Location = new System.Drawing.Point(172, 149);
            this.labelCanal6TempMinUnit.Name = "labelCanal6TempMinUnit";
            this.labelCanal6TempMinUnit.Size = new System.Drawing.Size(19, 13);
            this.labelCanal6TempMinUnit.TabIndex = 9;
            this.labelCanal6TempMinUnit.Text = "°C";
            // 
            // labelCanal6Period
            // 
            this.labelCanal6Period.AutoSize = true;
            this.labelCanal6Period.Location = new System.Drawing.Point(12, 84);
            this.labelCanal6Period.Name = "labelCanal6Period";
            this.labelCanal6Period.Size = new System.Drawing.Size(56, 14);
            this.labelCanal6Period.TabIndex = 5;
            this.labelCanal6Period.Text = "Período";
            // 
            // numericUpDownCanal6TempMin
            // 
            this.numericUpDownCanal6TempMin.DecimalPlaces = 1;
            this.numericUpDownCanal6TempMin.Location = new System.Drawing.Point(15, 146);
            this.numericUpDownCanal6TempMin.Maximum = new decimal(new int[] {
            125,
            0,
            0,
            0});
            this.numericUpDownCanal6TempMin.Minimum = new decimal(new int[] {
            55,
            0,
            0,
            -2147483648});
            this.numericUpDownCanal6TempMin.Name = "numericUpDownCanal6TempMin";
            this.numericUpDownCanal6TempMin.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal6TempMin.TabIndex = 3;
            this.numericUpDownCanal6TempMin.Enter += new System.EventHandler(this.numericUpDownCanal6TempMin_Enter);
            // 
            // checkBoxCanal6HabModoPass
            // 
            this.checkBoxCanal6HabModoPass.AutoSize = true;
            this.checkBoxCanal6HabModoPass.Location = new System.Drawing.Point(265, 236);
            this.checkBoxCanal6HabModoPass.Name = "checkBoxCanal6HabModoPass";
            this.checkBoxCanal6HabModoPass.Size = new System.Drawing.Size(201, 18);
            this.checkBoxCanal6HabModoPass.TabIndex = 10;
            this.checkBoxCanal6HabModoPass.Text = "Habilitar Modo Passageiro";
            this.checkBoxCanal6HabModoPass.UseVisualStyleBackColor = true;
            // 
            // labelCanal6PeriodUnit
            // 
            this.labelCanal6PeriodUnit.AutoSize = true;
            this.labelCanal6PeriodUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCanal6PeriodUnit.Location = new System.Drawing.Point(172, 104);
            this.labelCanal6PeriodUnit.Name = "labelCanal6PeriodUnit";
            this.labelCanal6PeriodUnit.Size = new System.Drawing.Size(55, 13);
            this.labelCanal6PeriodUnit.TabIndex = 6;
            this.labelCanal6PeriodUnit.Text = "segundos";
            // 
            // numericUpDownCanal6Period
            // 
            this.numericUpDownCanal6Period.Location = new System.Drawing.Point(15, 101);
            this.numericUpDownCanal6Period.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownCanal6Period.Name = "numericUpDownCanal6Period";
            this.numericUpDownCanal6Period.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal6Period.TabIndex = 2;
            this.numericUpDownCanal6Period.Enter += new System.EventHandler(this.numericUpDownCanal6Period_Enter);
            // 
            // numericUpDownCanal6TimeoutIdPass
            // 
            this.numericUpDownCanal6TimeoutIdPass.Location = new System.Drawing.Point(265, 280);
            this.numericUpDownCanal6TimeoutIdPass.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownCanal6TimeoutIdPass.Name = "numericUpDownCanal6TimeoutIdPass";
            this.numericUpDownCanal6TimeoutIdPass.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal6TimeoutIdPass.TabIndex = 11;
            this.numericUpDownCanal6TimeoutIdPass.Enter += new System.EventHandler(this.numericUpDownCanal6TimeoutIdPass_Enter);
            // 
            // labelCanal6TimeoutIdLogin
            // 
            this.labelCanal6TimeoutIdLogin.AutoSize = true;
            this.labelCanal6TimeoutIdLogin.Location = new System.Drawing.Point(262, 84);
            this.labelCanal6TimeoutIdLogin.Name = "labelCanal6TimeoutIdLogin";
            this.labelCanal6TimeoutIdLogin.Size = new System.Drawing.Size(196, 14);
            this.labelCanal6TimeoutIdLogin.TabIndex = 14;
            this.labelCanal6TimeoutIdLogin.Text = "Timeout Identificação Login";
            // 
            // numericUpDownCanal6TimeoutIdPeriod
            // 
            this.numericUpDownCanal6TimeoutIdPeriod.Location = new System.Drawing.Point(265, 191);
            this.numericUpDownCanal6TimeoutIdPeriod.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownCanal6TimeoutIdPeriod.Name = "numericUpDownCanal6TimeoutIdPeriod";
            this.numericUpDownCanal6TimeoutIdPeriod.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal6TimeoutIdPeriod.TabIndex = 9;
            this.numericUpDownCanal6TimeoutIdPeriod.Enter += new System.EventHandler(this.numericUpDownCanal6TimeoutIdPeriod_Enter);
            // 
            // labelCanal6TimeoutIdLogout
            // 
            this.labelCanal6TimeoutIdLogout.AutoSize = true;
            this.labelCanal6TimeoutIdLogout.Location = new System.Drawing.Point(262, 129);
            this.labelCanal6TimeoutIdLogout.Name = "labelCanal6TimeoutIdLogout";
            this.labelCanal6TimeoutIdLogout.Size = new System.Drawing.Size(203, 14);
            this.labelCanal6TimeoutIdLogout.TabIndex = 17;
            this.labelCanal6TimeoutIdLogout.Text = "Timeout Identificação Logout";
            // 
            // numericUpDownCanal6UmidMax
            // 
            this.numericUpDownCanal6UmidMax.DecimalPlaces = 1;
            this.numericUpDownCanal6UmidMax.Location = new System.Drawing.Point(15, 280);
            this.numericUpDownCanal6UmidMax.Name = "numericUpDownCanal6UmidMax";
            this.numericUpDownCanal6UmidMax.Size = new System.Drawing.Size(156, 22);
            this.numericUpDownCanal6UmidMax.TabIndex = 6;
            this.numericUpDownCanal6UmidMax.Enter += new System.EventHandler(this.numericUpDownCanal6UmidMax_Enter);
            // 
            // buttonCanaisClose
            // 
            this.buttonCanaisClose.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCanaisClose.Location = new System.Drawing.Point(213, 375);
            this.buttonCanaisClose.Name = "buttonCanaisClose";
            this.buttonCanaisClose.Size = new System.Drawing.Size(112, 37);
            this.buttonCanaisClose.TabIndex = 12;
            this.buttonCanaisClose.Text = "Fechar";
            this.buttonCanaisClose.UseVisualStyleBackColor = true;
            this.buttonCanaisClose.Click += new System.EventHandler(this.buttonCanaisClose_Click);
            // 
            // FormCanais
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(538, 420);
            this.Controls.Add(this.buttonCanaisClose);
            this.Controls.Add(this.tabControlCanais);
            this.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormCanais";
            this.Text = "Concentrador 1-Wire - Canais 1-Wire";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal0TimeoutIdPass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal0TimeoutIdPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal0TimeoutIdLogout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal0TimeoutIdLogin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal0UmidMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal0TempMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal0Period)).EndInit();
            this.tabControlCanais.ResumeLayout(false);
            this.tabPageCanal0.ResumeLayout(false);
            this.groupBoxCanal0.ResumeLayout(false);
            this.groupBoxCanal0.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal0UmidMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal0TempMax)).EndInit();
            this.tabPageCanal1.ResumeLayout(false);
            this.groupBoxCanal1.ResumeLayout(false);
            this.groupBoxCanal1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal1UmidMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal1TempMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal1TimeoutIdLogin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal1TimeoutIdLogout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal1TempMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal1Period)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal1TimeoutIdPass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal1TimeoutIdPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal1UmidMax)).EndInit();
            this.tabPageCanal2.ResumeLayout(false);
            this.groupBoxCanal2.ResumeLayout(false);
            this.groupBoxCanal2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal2UmidMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal2TempMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal2TimeoutIdLogin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal2TimeoutIdLogout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal2TempMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal2Period)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal2TimeoutIdPass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal2TimeoutIdPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal2UmidMax)).EndInit();
            this.tabPageCanal3.ResumeLayout(false);
            this.groupBoxCanal3.ResumeLayout(false);
            this.groupBoxCanal3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal3UmidMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal3TempMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal3TimeoutIdLogin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal3TimeoutIdLogout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal3TempMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal3Period)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal3TimeoutIdPass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal3TimeoutIdPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal3UmidMax)).EndInit();
            this.tabPageCanal4.ResumeLayout(false);
            this.groupBoxCanal4.ResumeLayout(false);
            this.groupBoxCanal4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal4UmidMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal4TempMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal4TimeoutIdLogin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal4TimeoutIdLogout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal4TempMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal4Period)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal4TimeoutIdPass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal4TimeoutIdPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal4UmidMax)).EndInit();
            this.tabPageCanal5.ResumeLayout(false);
            this.groupBoxCanal5.ResumeLayout(false);
            this.groupBoxCanal5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal5UmidMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal5TempMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal5TimeoutIdLogin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal5TimeoutIdLogout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal5TempMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal5Period)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal5TimeoutIdPass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal5TimeoutIdPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal5UmidMax)).EndInit();
            this.tabPageCanal6.ResumeLayout(false);
            this.groupBoxCanal6.ResumeLayout(false);
            this.groupBoxCanal6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal6UmidMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal6TempMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal6TimeoutIdLogin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal6TimeoutIdLogout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal6TempMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal6Period)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal6TimeoutIdPass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal6TimeoutIdPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanal6UmidMax)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
