/*
 * Adds Ativar and Desativar radio buttons below the inherited channel list, with Ativar checked
 * first; the caller reads both choices once verifica is true.
 */
using System.Windows.Forms;

namespace sw_concentrador_1wire_setup_tool
{
    /// <summary>
    /// Asks for a channel and whether a mode of it is turned on (Ativar) or off (Desativar).
    /// </summary>
    public class FormAtivarCanal : FormNumCanal
    {
        public RadioButton radioButtonAtv;
        public RadioButton radioButtonDes;

        public FormAtivarCanal()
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
            this.radioButtonAtv.Location = new System.Drawing.Point(12, 47);
            this.radioButtonAtv.Name = "radioButtonAtv";
            this.radioButtonAtv.Text = "Ativar";
            // 
            // radioButtonDes
            // 
            this.radioButtonDes.AutoSize = true;
            this.radioButtonDes.Location = new System.Drawing.Point(122, 47);
            this.radioButtonDes.Name = "radioButtonDes";
            this.radioButtonDes.Text = "Desativar";
            // 
            // FormAtivarCanal
            // 
            this.buttonOK.Location = new System.Drawing.Point(12, 79);
            this.buttonCancelar.Location = new System.Drawing.Point(130, 79);
            this.ClientSize = new System.Drawing.Size(245, 119);
            this.Controls.Add(this.radioButtonAtv);
            this.Controls.Add(this.radioButtonDes);
            this.Name = "FormAtivarCanal";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
