/*
 * Adds a whole-second period field, from 0 to 65535, to the FormAtivarCanal dialog and moves the
 * inherited OK and Cancelar buttons below it.
 */
using System.Windows.Forms;

namespace sw_concentrador_1wire_setup_tool
{
    /// <summary>
    /// Asks for the channel, the state and the period of the periodic mode.
    /// </summary>
    public class FormWriteModoPeriodico : FormAtivarCanal
    {
        private Label labelPeriodo;
        /// <summary>
        /// The period in seconds.
        /// </summary>
        public NumericUpDown numericUpDown1;

        public FormWriteModoPeriodico()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.labelPeriodo = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelPeriodo
            // 
            this.labelPeriodo.AutoSize = true;
            this.labelPeriodo.Location = new System.Drawing.Point(12, 82);
            this.labelPeriodo.Name = "labelPeriodo";
            this.labelPeriodo.Text = "Período (s)";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(110, 79);
            this.numericUpDown1.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(120, 20);
            // 
            // FormWriteModoPeriodico
            // 
            this.buttonOK.Location = new System.Drawing.Point(12, 111);
            this.buttonCancelar.Location = new System.Drawing.Point(130, 111);
            this.ClientSize = new System.Drawing.Size(245, 151);
            this.Controls.Add(this.labelPeriodo);
            this.Controls.Add(this.numericUpDown1);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.Name = "FormWriteModoPeriodico";
            this.Text = "Configurar Modo Periódico";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
