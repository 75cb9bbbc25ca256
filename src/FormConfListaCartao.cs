/*
 * Two radio buttons, Habilitar checked by default, sit above the inherited OK and Cancelar; the
 * caller reads radioButtonHab once verifica is true.
 */
using System.Windows.Forms;

namespace sw_concentrador_1wire_setup_tool
{
    /// <summary>
    /// Asks whether the card list is enabled or disabled.
    /// </summary>
    public class FormConfListaCartao : FormConfirmacao
    {
        public RadioButton radioButtonHab;
        public RadioButton radioButtonDes;

        public FormConfListaCartao()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.radioButtonHab = new System.Windows.Forms.RadioButton();
            this.radioButtonDes = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // radioButtonHab
            // 
            this.radioButtonHab.AutoSize = true;
            this.radioButtonHab.Checked = true;
            this.radioButtonHab.Location = new System.Drawing.Point(12, 15);
            this.radioButtonHab.Name = "radioButtonHab";
            this.radioButtonHab.Text = "Habilitar";
            // 
            // radioButtonDes
            // 
            this.radioButtonDes.AutoSize = true;
            this.radioButtonDes.Location = new System.Drawing.Point(122, 15);
            this.radioButtonDes.Name = "radioButtonDes";
            this.radioButtonDes.Text = "Desabilitar";
            // 
            // FormConfListaCartao
            // 
            this.buttonOK.Location = new System.Drawing.Point(12, 47);
            this.buttonCancelar.Location = new System.Drawing.Point(130, 47);
            this.ClientSize = new System.Drawing.Size(245, 87);
            this.Controls.Add(this.radioButtonHab);
            this.Controls.Add(this.radioButtonDes);
            this.Name = "FormConfListaCartao";
            this.Text = "Configurar Lista de Cartões";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
