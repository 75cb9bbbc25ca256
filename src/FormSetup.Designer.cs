namespace sw_concentrador_1wire_setup_tool
{
    partial class FormSetup
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStripMenu = new System.Windows.Forms.MenuStrip();
            this.arquivoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.novoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.abrirDefaultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.salvarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.abrirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.sairToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ferramentasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTest = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.listaDeCartõesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ajudaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sobreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBoxSerial = new System.Windows.Forms.GroupBox();
            this.labelSerialPort = new System.Windows.Forms.Label();
            this.comboBoxSerialPort = new System.Windows.Forms.ComboBox();
            this.labelBaudRate = new System.Windows.Forms.Label();
            this.comboBoxBaudRate = new System.Windows.Forms.ComboBox();
            this.buttonSerialConnect = new System.Windows.Forms.Button();
            this.progressBarConnect = new System.Windows.Forms.ProgressBar();
            this.buttonLerCFG = new System.Windows.Forms.Button();
            this.buttonEnviarCFG = new System.Windows.Forms.Button();
            this.groupBoxDeviceInfo = new System.Windows.Forms.GroupBox();
            this.labelSerialNumber = new System.Windows.Forms.Label();
            this.labelSerialNumberValue = new System.Windows.Forms.Label();
            this.labelFWVersion = new System.Windows.Forms.Label();
            this.labelFwVersionValue = new System.Windows.Forms.Label();
            this.labelHWVersion = new System.Windows.Forms.Label();
            this.labelHwVersionValue = new System.Windows.Forms.Label();
            this.groupBoxParametros = new System.Windows.Forms.GroupBox();
            this.groupBoxComunicacao = new System.Windows.Forms.GroupBox();
            this.comboBoxBaudSelect = new System.Windows.Forms.ComboBox();
            this.groupBoxIgn = new System.Windows.Forms.GroupBox();
            this.labelIgnDebON = new System.Windows.Forms.Label();
            this.numericUpDownIgnDebON = new System.Windows.Forms.NumericUpDown();
            this.labelIgnDebONUnit = new System.Windows.Forms.Label();
            this.labelIgnDebOFF = new System.Windows.Forms.Label();
            this.numericUpDownIgnDebOFF = new System.Windows.Forms.NumericUpDown();
            this.labelIgnDebOFFUnit = new System.Windows.Forms.Label();
            this.groupBoxSaida = new System.Windows.Forms.GroupBox();
            this.buttonOpSaidas = new System.Windows.Forms.Button();
            this.groupBoxCanais = new System.Windows.Forms.GroupBox();
            this.buttonOpCanais = new System.Windows.Forms.Button();
            this.groupBoxEventosAcoes = new System.Windows.Forms.GroupBox();
            this.buttonConfigEvtAct = new System.Windows.Forms.Button();
            this.toolTipSetup = new System.Windows.Forms.ToolTip(this.components);
            this.menuStripMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBoxSerial.SuspendLayout();
            this.groupBoxDeviceInfo.SuspendLayout();
            this.groupBoxParametros.SuspendLayout();
            this.groupBoxComunicacao.SuspendLayout();
            this.groupBoxIgn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIgnDebON)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIgnDebOFF)).BeginInit();
            this.groupBoxSaida.SuspendLayout();
            this.groupBoxCanais.SuspendLayout();
            this.groupBoxEventosAcoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStripMenu
            // 
            this.menuStripMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.arquivoToolStripMenuItem,
            this.ferramentasToolStripMenuItem,
            this.ajudaToolStripMenuItem});
            this.menuStripMenu.Location = new System.Drawing.Point(0, 0);
            this.menuStripMenu.Name = "menuStripMenu";
            this.menuStripMenu.Size = new System.Drawing.Size(612, 24);
            // 
            // arquivoToolStripMenuItem
            // 
            this.arquivoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.novoToolStripMenuItem,
            this.abrirDefaultToolStripMenuItem,
            this.toolStripSeparator,
            this.salvarToolStripMenuItem,
            this.abrirToolStripMenuItem,
            this.toolStripSeparator2,
            this.sairToolStripMenuItem});
            this.arquivoToolStripMenuItem.Name = "arquivoToolStripMenuItem";
            this.arquivoToolStripMenuItem.Text = "&Arquivo";
            // 
            // novoToolStripMenuItem
            // 
            this.novoToolStripMenuItem.Name = "novoToolStripMenuItem";
            this.novoToolStripMenuItem.Text = "&Novo";
            this.novoToolStripMenuItem.Click += new System.EventHandler(this.novoToolStripMenuItem_Click);
            // 
            // abrirDefaultToolStripMenuItem
            // 
            this.abrirDefaultToolStripMenuItem.Name = "abrirDefaultToolStripMenuItem";
            this.abrirDefaultToolStripMenuItem.Text = "Abrir &Default";
            this.abrirDefaultToolStripMenuItem.Click += new System.EventHandler(this.abrirDefaultToolStripMenuItem_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            // 
            // salvarToolStripMenuItem
            // 
            this.salvarToolStripMenuItem.Name = "salvarToolStripMenuItem";
            this.salvarToolStripMenuItem.Text = "&Salvar";
            this.salvarToolStripMenuItem.Click += new System.EventHandler(this.salvarToolStripMenuItem_Click);
            // 
            // abrirToolStripMenuItem
            // 
            this.abrirToolStripMenuItem.Name = "abrirToolStripMenuItem";
            this.abrirToolStripMenuItem.Text = "A&brir";
            this.abrirToolStripMenuItem.Click += new System.EventHandler(this.abrirToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // sairToolStripMenuItem
            // 
            this.sairToolStripMenuItem.Name = "sairToolStripMenuItem";
            this.sairToolStripMenuItem.Text = "Sai&r";
            this.sairToolStripMenuItem.Click += new System.EventHandler(this.sairToolStripMenuItem_Click);
            // 
            // ferramentasToolStripMenuItem
            // 
            this.ferramentasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemTest,
            this.toolStripMenuItemUpdate,
            this.listaDeCartõesToolStripMenuItem});
            this.ferramentasToolStripMenuItem.Name = "ferramentasToolStripMenuItem";
            this.ferramentasToolStripMenuItem.Text = "&Ferramentas";
            this.ferramentasToolStripMenuItem.Click += new System.EventHandler(this.ferramentasToolStripMenuItem_Click);
            // 
            // toolStripMenuItemTest
            // 
            this.toolStripMenuItemTest.Enabled = false;
            this.toolStripMenuItemTest.Name = "toolStripMenuItemTest";
            this.toolStripMenuItemTest.Text = "&Teste";
            this.toolStripMenuItemTest.Click += new System.EventHandler(this.toolStripMenuItemTest_Click);
            // 
            // toolStripMenuItemUpdate
            // 
            this.toolStripMenuItemUpdate.Enabled = false;
            this.toolStripMenuItemUpdate.Name = "toolStripMenuItemUpdate";
            this.toolStripMenuItemUpdate.Text = "&Update";
            this.toolStripMenuItemUpdate.Click += new System.EventHandler(this.toolStripMenuItemUpdate_Click);
            // 
            // listaDeCartõesToolStripMenuItem
            // 
            this.listaDeCartõesToolStripMenuItem.Enabled = false;
            this.listaDeCartõesToolStripMenuItem.Name = "listaDeCartõesToolStripMenuItem";
            this.listaDeCartõesToolStripMenuItem.Text = "&Lista de Cartões";
            this.listaDeCartõesToolStripMenuItem.Click += new System.EventHandler(this.listaDeCartõesToolStripMenuItem_Click);
            // 
            // ajudaToolStripMenuItem
            // 
            this.ajudaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sobreToolStripMenuItem});
            this.ajudaToolStripMenuItem.Name = "ajudaToolStripMenuItem";
            this.ajudaToolStripMenuItem.Text = "Aj&uda";
            // 
            // sobreToolStripMenuItem
            // 
            this.sobreToolStripMenuItem.Name = "sobreToolStripMenuItem";
            this.sobreToolStripMenuItem.Text = "&Sobre...";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(12, 35);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(180, 120);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabStop = false;
            // 
            // groupBoxSerial
            // 
            this.groupBoxSerial.Controls.Add(this.labelSerialPort);
            this.groupBoxSerial.Controls.Add(this.comboBoxSerialPort);
            this.groupBoxSerial.Controls.Add(this.labelBaudRate);
            this.groupBoxSerial.Controls.Add(this.comboBoxBaudRate);
            this.groupBoxSerial.Controls.Add(this.buttonSerialConnect);
            this.groupBoxSerial.Controls.Add(this.progressBarConnect);
            this.groupBoxSerial.Controls.Add(this.buttonLerCFG);
            this.groupBoxSerial.Controls.Add(this.buttonEnviarCFG);
            this.groupBoxSerial.Location = new System.Drawing.Point(200, 30);
            this.groupBoxSerial.Name = "groupBoxSerial";
            this.groupBoxSerial.Size = new System.Drawing.Size(400, 125);
            this.groupBoxSerial.TabStop = false;
            this.groupBoxSerial.Text = "Comunicação Serial";
            // 
            // labelSerialPort
            // 
            this.labelSerialPort.AutoSize = true;
            this.labelSerialPort.Location = new System.Drawing.Point(10, 28);
            this.labelSerialPort.Name = "labelSerialPort";
            this.labelSerialPort.Text = "Porta Serial";
            // 
            // comboBoxSerialPort
            // 
            this.comboBoxSerialPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSerialPort.Location = new System.Drawing.Point(95, 25);
            this.comboBoxSerialPort.Name = "comboBoxSerialPort";
            this.comboBoxSerialPort.Size = new System.Drawing.Size(130, 21);
            this.toolTipSetup.SetToolTip(this.comboBoxSerialPort, "Porta serial do equipamento");
            this.comboBoxSerialPort.DropDown += new System.EventHandler(this.comboBoxSerialPort_DropDown);
            // 
            // labelBaudRate
            // 
            this.labelBaudRate.AutoSize = true;
            this.labelBaudRate.Location = new System.Drawing.Point(10, 58);
            this.labelBaudRate.Name = "labelBaudRate";
            this.labelBaudRate.Text = "Baud Rate";
            // 
            // comboBoxBaudRate
            // 
            this.comboBoxBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBaudRate.Items.AddRange(new object[] {
            "9600",
            "38400",
            "115200",
            "230400"});
            this.comboBoxBaudRate.Location = new System.Drawing.Point(95, 55);
            this.comboBoxBaudRate.Name = "comboBoxBaudRate";
            this.comboBoxBaudRate.Size = new System.Drawing.Size(130, 21);
            this.toolTipSetup.SetToolTip(this.comboBoxBaudRate, "Baud rate da porta serial");
            this.comboBoxBaudRate.SelectedIndexChanged += new System.EventHandler(this.comboBoxBaudRate_SelectedIndexChanged);
            // 
            // buttonSerialConnect
            // 
            this.buttonSerialConnect.Enabled = false;
            this.buttonSerialConnect.Location = new System.Drawing.Point(245, 22);
            this.buttonSerialConnect.Name = "buttonSerialConnect";
            this.buttonSerialConnect.Size = new System.Drawing.Size(140, 27);
            this.buttonSerialConnect.Text = "Conectar";
            this.buttonSerialConnect.Click += new System.EventHandler(this.buttonSerialConnect_Click);
            // 
            // progressBarConnect
            // 
            this.progressBarConnect.Location = new System.Drawing.Point(245, 55);
            this.progressBarConnect.Name = "progressBarConnect";
            this.progressBarConnect.Size = new System.Drawing.Size(140, 21);
            // 
            // buttonLerCFG
            // 
            this.buttonLerCFG.Enabled = false;
            this.buttonLerCFG.Location = new System.Drawing.Point(13, 88);
            this.buttonLerCFG.Name = "buttonLerCFG";
            this.buttonLerCFG.Size = new System.Drawing.Size(180, 27);
            this.buttonLerCFG.Text = "Ler CFG";
            this.toolTipSetup.SetToolTip(this.buttonLerCFG, "Lê a configuração do equipamento");
            this.buttonLerCFG.Click += new System.EventHandler(this.buttonLerCFG_Click);
            // 
            // buttonEnviarCFG
            // 
            this.buttonEnviarCFG.Enabled = false;
            this.buttonEnviarCFG.Location = new System.Drawing.Point(205, 88);
            this.buttonEnviarCFG.Name = "buttonEnviarCFG";
            this.buttonEnviarCFG.Size = new System.Drawing.Size(180, 27);
            this.buttonEnviarCFG.Text = "Enviar CFG";
            this.toolTipSetup.SetToolTip(this.buttonEnviarCFG, "Envia a configuração para o equipamento");
            this.buttonEnviarCFG.Click += new System.EventHandler(this.buttonEnviarCFG_Click);
            // 
            // groupBoxDeviceInfo
            // 
            this.groupBoxDeviceInfo.Controls.Add(this.labelSerialNumber);
            this.groupBoxDeviceInfo.Controls.Add(this.labelSerialNumberValue);
            this.groupBoxDeviceInfo.Controls.Add(this.labelFWVersion);
            this.groupBoxDeviceInfo.Controls.Add(this.labelFwVersionValue);
            this.groupBoxDeviceInfo.Controls.Add(this.labelHWVersion);
            this.groupBoxDeviceInfo.Controls.Add(this.labelHwVersionValue);
            this.groupBoxDeviceInfo.Location = new System.Drawing.Point(12, 162);
            this.groupBoxDeviceInfo.Name = "groupBoxDeviceInfo";
            this.groupBoxDeviceInfo.Size = new System.Drawing.Size(588, 50);
            this.groupBoxDeviceInfo.TabStop = false;
            this.groupBoxDeviceInfo.Text = "Equipamento";
            // 
            // labelSerialNumber
            // 
            this.labelSerialNumber.AutoSize = true;
            this.labelSerialNumber.Location = new System.Drawing.Point(10, 22);
            this.labelSerialNumber.Name = "labelSerialNumber";
            this.labelSerialNumber.Text = "Número de Série:";
            // 
            // labelSerialNumberValue
            // 
            this.labelSerialNumberValue.Size = new System.Drawing.Size(110, 18);
            this.labelSerialNumberValue.Location = new System.Drawing.Point(110, 22);
            this.labelSerialNumberValue.Name = "labelSerialNumberValue";
            this.labelSerialNumberValue.Text = "________";
            // 
            // labelFWVersion
            // 
            this.labelFWVersion.AutoSize = true;
            this.labelFWVersion.Location = new System.Drawing.Point(230, 22);
            this.labelFWVersion.Name = "labelFWVersion";
            this.labelFWVersion.Text = "Versão FW:";
            // 
            // labelFwVersionValue
            // 
            this.labelFwVersionValue.Size = new System.Drawing.Size(80, 18);
            this.labelFwVersionValue.Location = new System.Drawing.Point(300, 22);
            this.labelFwVersionValue.Name = "labelFwVersionValue";
            this.labelFwVersionValue.Text = "v_._";
            // 
            // labelHWVersion
            // 
            this.labelHWVersion.AutoSize = true;
            this.labelHWVersion.Location = new System.Drawing.Point(410, 22);
            this.labelHWVersion.Name = "labelHWVersion";
            this.labelHWVersion.Text = "Versão HW:";
            // 
            // labelHwVersionValue
            // 
            this.labelHwVersionValue.Size = new System.Drawing.Size(80, 18);
            this.labelHwVersionValue.Location = new System.Drawing.Point(480, 22);
            this.labelHwVersionValue.Name = "labelHwVersionValue";
            this.labelHwVersionValue.Text = "v_._";
            // 
            // groupBoxParametros
            // 
            this.groupBoxParametros.Controls.Add(this.groupBoxComunicacao);
            this.groupBoxParametros.Controls.Add(this.groupBoxIgn);
            this.groupBoxParametros.Controls.Add(this.groupBoxSaida);
            this.groupBoxParametros.Controls.Add(this.groupBoxCanais);
            this.groupBoxParametros.Controls.Add(this.groupBoxEventosAcoes);
            this.groupBoxParametros.Location = new System.Drawing.Point(12, 218);
            this.groupBoxParametros.Name = "groupBoxParametros";
            this.groupBoxParametros.Size = new System.Drawing.Size(588, 170);
            this.groupBoxParametros.TabStop = false;
            this.groupBoxParametros.Text = "Parâmetros";
            // 
            // groupBoxComunicacao
            // 
            this.groupBoxComunicacao.Controls.Add(this.comboBoxBaudSelect);
            this.groupBoxComunicacao.Location = new System.Drawing.Point(10, 20);
            this.groupBoxComunicacao.Name = "groupBoxComunicacao";
            this.groupBoxComunicacao.Size = new System.Drawing.Size(180, 60);
            this.groupBoxComunicacao.TabStop = false;
            this.groupBoxComunicacao.Text = "Baud Rate do Equipamento";
            // 
            // comboBoxBaudSelect
            // 
            this.comboBoxBaudSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBaudSelect.Items.AddRange(new object[] {
            "9600",
            "38400",
            "115200",
            "230400"});
            this.comboBoxBaudSelect.Location = new System.Drawing.Point(10, 25);
            this.comboBoxBaudSelect.Name = "comboBoxBaudSelect";
            this.comboBoxBaudSelect.Size = new System.Drawing.Size(160, 21);
            this.toolTipSetup.SetToolTip(this.comboBoxBaudSelect, "Baud rate configurado no equipamento");
            // 
            // groupBoxIgn
            // 
            this.groupBoxIgn.Controls.Add(this.labelIgnDebON);
            this.groupBoxIgn.Controls.Add(this.numericUpDownIgnDebON);
            this.groupBoxIgn.Controls.Add(this.labelIgnDebONUnit);
            this.groupBoxIgn.Controls.Add(this.labelIgnDebOFF);
            this.groupBoxIgn.Controls.Add(this.numericUpDownIgnDebOFF);
            this.groupBoxIgn.Controls.Add(this.labelIgnDebOFFUnit);
            this.groupBoxIgn.Location = new System.Drawing.Point(200, 20);
            this.groupBoxIgn.Name = "groupBoxIgn";
            this.groupBoxIgn.Size = new System.Drawing.Size(378, 60);
            this.groupBoxIgn.TabStop = false;
            this.groupBoxIgn.Text = "Ignição";
            // 
            // labelIgnDebON
            // 
            this.labelIgnDebON.AutoSize = true;
            this.labelIgnDebON.Location = new System.Drawing.Point(10, 28);
            this.labelIgnDebON.Name = "labelIgnDebON";
            this.labelIgnDebON.Text = "Debounce ON";
            // 
            // numericUpDownIgnDebON
            // 
            this.numericUpDownIgnDebON.Location = new System.Drawing.Point(95, 25);
            this.numericUpDownIgnDebON.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericUpDownIgnDebON.Name = "numericUpDownIgnDebON";
            this.numericUpDownIgnDebON.Size = new System.Drawing.Size(65, 20);
            this.numericUpDownIgnDebON.Enter += new System.EventHandler(this.numericUpDownIgnDebON_Enter);
            // 
            // labelIgnDebONUnit
            // 
            this.labelIgnDebONUnit.AutoSize = true;
            this.labelIgnDebONUnit.Location = new System.Drawing.Point(163, 28);
            this.labelIgnDebONUnit.Name = "labelIgnDebONUnit";
            this.labelIgnDebONUnit.Text = "s";
            // 
            // labelIgnDebOFF
            // 
            this.labelIgnDebOFF.AutoSize = true;
            this.labelIgnDebOFF.Location = new System.Drawing.Point(190, 28);
            this.labelIgnDebOFF.Name = "labelIgnDebOFF";
            this.labelIgnDebOFF.Text = "Debounce OFF";
            // 
            // numericUpDownIgnDebOFF
            // 
            this.numericUpDownIgnDebOFF.Location = new System.Drawing.Point(282, 25);
            this.numericUpDownIgnDebOFF.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericUpDownIgnDebOFF.Name = "numericUpDownIgnDebOFF";
            this.numericUpDownIgnDebOFF.Size = new System.Drawing.Size(65, 20);
            this.numericUpDownIgnDebOFF.Enter += new System.EventHandler(this.numericUpDownIgnDebOFF_Enter);
            // 
            // labelIgnDebOFFUnit
            // 
            this.labelIgnDebOFFUnit.AutoSize = true;
            this.labelIgnDebOFFUnit.Location = new System.Drawing.Point(350, 28);
            this.labelIgnDebOFFUnit.Name = "labelIgnDebOFFUnit";
            this.labelIgnDebOFFUnit.Text = "s";
            // 
            // groupBoxSaida
            // 
            this.groupBoxSaida.Controls.Add(this.buttonOpSaidas);
            this.groupBoxSaida.Location = new System.Drawing.Point(10, 92);
            this.groupBoxSaida.Name = "groupBoxSaida";
            this.groupBoxSaida.Size = new System.Drawing.Size(180, 65);
            this.groupBoxSaida.TabStop = false;
            this.groupBoxSaida.Text = "Saídas";
            // 
            // buttonOpSaidas
            // 
            this.buttonOpSaidas.Location = new System.Drawing.Point(10, 25);
            this.buttonOpSaidas.Name = "buttonOpSaidas";
            this.buttonOpSaidas.Size = new System.Drawing.Size(160, 27);
            this.buttonOpSaidas.Text = "Configurar Saídas";
            this.buttonOpSaidas.Click += new System.EventHandler(this.buttonOpSaidas_Click);
            // 
            // groupBoxCanais
            // 
            this.groupBoxCanais.Controls.Add(this.buttonOpCanais);
            this.groupBoxCanais.Location = new System.Drawing.Point(200, 92);
            this.groupBoxCanais.Name = "groupBoxCanais";
            this.groupBoxCanais.Size = new System.Drawing.Size(180, 65);
            this.groupBoxCanais.TabStop = false;
            this.groupBoxCanais.Text = "Canais 1-Wire";
            // 
            // buttonOpCanais
            // 
            this.buttonOpCanais.Location = new System.Drawing.Point(10, 25);
            this.buttonOpCanais.Name = "buttonOpCanais";
            this.buttonOpCanais.Size = new System.Drawing.Size(160, 27);
            this.buttonOpCanais.Text = "Configurar Canais";
            this.buttonOpCanais.Click += new System.EventHandler(this.buttonOpCanais_Click);
            // 
            // groupBoxEventosAcoes
            // 
            this.groupBoxEventosAcoes.Controls.Add(this.buttonConfigEvtAct);
            this.groupBoxEventosAcoes.Location = new System.Drawing.Point(390, 92);
            this.groupBoxEventosAcoes.Name = "groupBoxEventosAcoes";
            this.groupBoxEventosAcoes.Size = new System.Drawing.Size(188, 65);
            this.groupBoxEventosAcoes.TabStop = false;
            this.groupBoxEventosAcoes.Text = "Eventos e Ações";
            // 
            // buttonConfigEvtAct
            // 
            this.buttonConfigEvtAct.Location = new System.Drawing.Point(10, 25);
            this.buttonConfigEvtAct.Name = "buttonConfigEvtAct";
            this.buttonConfigEvtAct.Size = new System.Drawing.Size(168, 27);
            this.buttonConfigEvtAct.Text = "Configurar Eventos e Ações";
            this.buttonConfigEvtAct.Click += new System.EventHandler(this.buttonConfigEvtAct_Click);
            // 
            // toolTipSetup
            // 
            this.toolTipSetup.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // FormSetup
            // 
            this.ClientSize = new System.Drawing.Size(612, 400);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.groupBoxSerial);
            this.Controls.Add(this.groupBoxDeviceInfo);
            this.Controls.Add(this.groupBoxParametros);
            this.Controls.Add(this.menuStripMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStripMenu;
            this.MaximizeBox = false;
            this.Name = "FormSetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Concentrador 1-Wire - Ferramenta de Configuração";
            this.Load += new System.EventHandler(this.FormSetup_Load);
            this.comboBoxBaudSelect.SelectedIndex = 2;
            this.menuStripMenu.ResumeLayout(false);
            this.menuStripMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBoxSerial.ResumeLayout(false);
            this.groupBoxSerial.PerformLayout();
            this.groupBoxDeviceInfo.ResumeLayout(false);
            this.groupBoxDeviceInfo.PerformLayout();
            this.groupBoxParametros.ResumeLayout(false);
            this.groupBoxComunicacao.ResumeLayout(false);
            this.groupBoxIgn.ResumeLayout(false);
            this.groupBoxIgn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIgnDebON)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIgnDebOFF)).EndInit();
            this.groupBoxSaida.ResumeLayout(false);
            this.groupBoxCanais.ResumeLayout(false);
            this.groupBoxEventosAcoes.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
