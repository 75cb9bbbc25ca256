/*
 * Holds the output 1 settings in public controls that FormSetup fills and reads directly; the
 * form's own code only closes it.
 */
using System;
using System.Windows.Forms;

namespace sw_concentrador_1wire_setup_tool
{
    /// <summary>
    /// Saídas screen: the output settings of the parameter block. FormSetup keeps one instance
    /// and reads and writes its public controls.
    /// </summary>
    public class FormSaida : Form
    {
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBoxSaida;
        private Label labelSaidaModo;
        /// <summary>
        /// The position plus one is the output mode stored in the parameters (1 to 4).
        /// </summary>
        public ComboBox comboBoxSaidaModo;
        public CheckBox checkBoxSaidaIniciarHab;
        private Label labelSaidaPeriodPWM;
        /// <summary>
        /// Range 0 to 65535, which fits in 16 bits; numericUpDownSaidaPeriodBloq has the same
        /// range.
        /// </summary>
        public NumericUpDown numericUpDownSaidaPeriodPWM;
        private Label labelSaidaDutyON;
        /// <summary>
        /// Range 0 to 255, which fits in one byte.
        /// </summary>
        public NumericUpDown numericUpDownSaidaDutyON;
        private Label labelSaidaPeriodBloq;
        public NumericUpDown numericUpDownSaidaPeriodBloq;
        private Button buttonSaidaClose;

        public FormSaida()
        {
            InitializeComponent();
        }

        private void buttonSaidaClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Nothing here sets comboBoxSaidaModo.SelectedIndex, so the list starts with no selection
        /// (-1) until it is set from outside.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxSaida = new System.Windows.Forms.GroupBox();
            this.labelSaidaModo = new System.Windows.Forms.Label();
            this.comboBoxSaidaModo = new System.Windows.Forms.ComboBox();
            this.checkBoxSaidaIniciarHab = new System.Windows.Forms.CheckBox();
            this.labelSaidaPeriodPWM = new System.Windows.Forms.Label();
            this.numericUpDownSaidaPeriodPWM = new System.Windows.Forms.NumericUpDown();
            this.labelSaidaDutyON = new System.Windows.Forms.Label();
            this.numericUpDownSaidaDutyON = new System.Windows.Forms.NumericUpDown();
            this.labelSaidaPeriodBloq = new System.Windows.Forms.Label();
            this.numericUpDownSaidaPeriodBloq = new System.Windows.Forms.NumericUpDown();
            this.buttonSaidaClose = new System.Windows.Forms.Button();
            this.groupBoxSaida.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSaidaPeriodPWM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSaidaDutyON)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSaidaPeriodBloq)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxSaida
            // 
            this.groupBoxSaida.Controls.Add(this.labelSaidaModo);
            this.groupBoxSaida.Controls.Add(this.comboBoxSaidaModo);
            this.groupBoxSaida.Controls.Add(this.checkBoxSaidaIniciarHab);
            this.groupBoxSaida.Controls.Add(this.labelSaidaPeriodPWM);
            this.groupBoxSaida.Controls.Add(this.numericUpDownSaidaPeriodPWM);
            this.groupBoxSaida.Controls.Add(this.labelSaidaDutyON);
            this.groupBoxSaida.Controls.Add(this.numericUpDownSaidaDutyON);
            this.groupBoxSaida.Controls.Add(this.labelSaidaPeriodBloq);
            this.groupBoxSaida.Controls.Add(this.numericUpDownSaidaPeriodBloq);
            this.groupBoxSaida.Location = new System.Drawing.Point(12, 12);
            this.groupBoxSaida.Name = "groupBoxSaida";
            this.groupBoxSaida.Size = new System.Drawing.Size(300, 180);
            this.groupBoxSaida.TabStop = false;
            this.groupBoxSaida.Text = "Saída 1";
            // 
            // labelSaidaModo
            // 
            this.labelSaidaModo.AutoSize = true;
            this.labelSaidaModo.Location = new System.Drawing.Point(10, 27);
            this.labelSaidaModo.Name = "labelSaidaModo";
            this.labelSaidaModo.Text = "Modo";
            // 
            // comboBoxSaidaModo
            // 
            this.comboBoxSaidaModo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSaidaModo.Items.AddRange(new object[] {
            "Normal",
            "PWM",
            "Bloqueador Progressivo",
            "Buzzer"});
            this.comboBoxSaidaModo.Location = new System.Drawing.Point(130, 24);
            this.comboBoxSaidaModo.Name = "comboBoxSaidaModo";
            this.comboBoxSaidaModo.Size = new System.Drawing.Size(160, 21);
            // 
            // checkBoxSaidaIniciarHab
            // 
            this.checkBoxSaidaIniciarHab.AutoSize = true;
            this.checkBoxSaidaIniciarHab.Location = new System.Drawing.Point(13, 56);
            this.checkBoxSaidaIniciarHab.Name = "checkBoxSaidaIniciarHab";
            this.checkBoxSaidaIniciarHab.Text = "Iniciar habilitada";
            // 
            // labelSaidaPeriodPWM
            // 
            this.labelSaidaPeriodPWM.AutoSize = true;
            this.labelSaidaPeriodPWM.Location = new System.Drawing.Point(10, 89);
            this.labelSaidaPeriodPWM.Name = "labelSaidaPeriodPWM";
            this.labelSaidaPeriodPWM.Text = "Período PWM";
            // 
            // numericUpDownSaidaPeriodPWM
            // 
            this.numericUpDownSaidaPeriodPWM.Location = new System.Drawing.Point(130, 86);
            this.numericUpDownSaidaPeriodPWM.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericUpDownSaidaPeriodPWM.Name = "numericUpDownSaidaPeriodPWM";
            this.numericUpDownSaidaPeriodPWM.Size = new System.Drawing.Size(160, 20);
            // 
            // labelSaidaDutyON
            // 
            this.labelSaidaDutyON.AutoSize = true;
            this.labelSaidaDutyON.Location = new System.Drawing.Point(10, 119);
            this.labelSaidaDutyON.Name = "labelSaidaDutyON";
            this.labelSaidaDutyON.Text = "Duty Cycle (ON)";
            // 
            // numericUpDownSaidaDutyON
            // 
            this.numericUpDownSaidaDutyON.Location = new System.Drawing.Point(130, 116);
            this.numericUpDownSaidaDutyON.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDownSaidaDutyON.Name = "numericUpDownSaidaDutyON";
            this.numericUpDownSaidaDutyON.Size = new System.Drawing.Size(160, 20);
            // 
            // labelSaidaPeriodBloq
            // 
            this.labelSaidaPeriodBloq.AutoSize = true;
            this.labelSaidaPeriodBloq.Location = new System.Drawing.Point(10, 149);
            this.labelSaidaPeriodBloq.Name = "labelSaidaPeriodBloq";
            this.labelSaidaPeriodBloq.Text = "Período Bloqueio";
            // 
            // numericUpDownSaidaPeriodBloq
            // 
            this.numericUpDownSaidaPeriodBloq.Location = new System.Drawing.Point(130, 146);
            this.numericUpDownSaidaPeriodBloq.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericUpDownSaidaPeriodBloq.Name = "numericUpDownSaidaPeriodBloq";
            this.numericUpDownSaidaPeriodBloq.Size = new System.Drawing.Size(160, 20);
            // 
            // buttonSaidaClose
            // 
            this.buttonSaidaClose.Location = new System.Drawing.Point(212, 202);
            this.buttonSaidaClose.Name = "buttonSaidaClose";
            this.buttonSaidaClose.Size = new System.Drawing.Size(100, 25);
            this.buttonSaidaClose.Text = "Fechar";
            this.buttonSaidaClose.Click += new System.EventHandler(this.buttonSaidaClose_Click);
            // 
            // FormSaida
            // 
            this.ClientSize = new System.Drawing.Size(324, 239);
            this.Controls.Add(this.groupBoxSaida);
            this.Controls.Add(this.buttonSaidaClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSaida";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Concentrador 1-Wire - Saídas";
            this.groupBoxSaida.ResumeLayout(false);
            this.groupBoxSaida.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSaidaPeriodPWM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSaidaDutyON)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSaidaPeriodBloq)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
