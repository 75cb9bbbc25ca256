/*
 * Offers Ativar or Desativar for output 1, with Ativar checked first; both radios share the form,
 * so picking one clears the other.
 */
using System.Windows.Forms;

namespace sw_concentrador_1wire_setup_tool
{
    /// <summary>
    /// Asks for the state output 1 is set to.
    /// </summary>
    public class FormSaidas : FormConfirmacao
    {
        public RadioButton radioButtonAtv;
        public RadioButton radioButtonDes;

        public FormSaidas()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.radioButtonAtv = new System.Windows.Forms.RadioButton();
            this.radioButtonDes = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // radioButtonAtv
            // 
            this.radioButtonAtv.AutoSize = true;
            this.radioButtonAtv.Checked = true;
            this.radioButtonAtv.Location = new System.Drawing.Point(12, 15);
            this.radioButtonAtv.Name = "radioButtonAtv";
            this.radioButtonAtv.Text = "Ativar";
            // 
            // radioButtonDes
            // 
            this.radioButtonDes.AutoSize = true;
            this.radioButtonDes.Location = new System.Drawing.Point(122, 15);
            this.radioButtonDes.Name = "radioButtonDes";
            this.radioButtonDes.Text = "Desativar";
            // 
            // FormSaidas
            // 
            this.buttonOK.Location = new System.Drawing.Point(12, 47);
            this.buttonCancelar.Location = new System.Drawing.Point(130, 47);
            this.ClientSize = new System.Drawing.Size(245, 87);
            this.Controls.Add(this.radioButtonAtv);
            this.Controls.Add(this.radioButtonDes);
            this.Name = "FormSaidas";
            this.Text = "Saída 1";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
