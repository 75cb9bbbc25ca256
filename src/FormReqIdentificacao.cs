/*
 * Adds Login and Logout radio buttons under the inherited channel list, with Login checked first,
 * and moves OK and Cancelar down to fit them.
 */
using System.Windows.Forms;

namespace sw_concentrador_1wire_setup_tool
{
    /// <summary>
    /// Asks for the channel and the kind of identification requested.
    /// </summary>
    public class FormReqIdentificacao : FormNumCanal
    {
        public RadioButton radioButtonLogin;
        public RadioButton radioButtonLogout;

        public FormReqIdentificacao()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.radioButtonLogin = new System.Windows.Forms.RadioButton();
            this.radioButtonLogout = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // radioButtonLogin
            // 
            this.radioButtonLogin.AutoSize = true;
            this.radioButtonLogin.Checked = true;
            this.radioButtonLogin.Location = new System.Drawing.Point(12, 47);
            this.radioButtonLogin.Name = "radioButtonLogin";
            this.radioButtonLogin.Text = "Login";
            // 
            // radioButtonLogout
            // 
            this.radioButtonLogout.AutoSize = true;
            this.radioButtonLogout.Location = new System.Drawing.Point(122, 47);
            this.radioButtonLogout.Name = "radioButtonLogout";
            this.radioButtonLogout.Text = "Logout";
            // 
            // FormReqIdentificacao
            // 
            this.buttonOK.Location = new System.Drawing.Point(12, 79);
            this.buttonCancelar.Location = new System.Drawing.Point(130, 79);
            this.ClientSize = new System.Drawing.Size(245, 119);
            this.Controls.Add(this.radioButtonLogin);
            this.Controls.Add(this.radioButtonLogout);
            this.Name = "FormReqIdentificacao";
            this.Text = "Requisitar Identificação";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
