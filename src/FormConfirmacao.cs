/*
 * Shared base for confirm dialogs: OK sets verifica to true and Cancelar sets it to false before
 * closing. Subclasses add their inputs and move the two buttons down.
 */
using System;
using System.Windows.Forms;

namespace sw_concentrador_1wire_setup_tool
{
    /// <summary>
    /// Base of the small dialogs of FormTeste: OK and Cancelar close the dialog and tell the
    /// caller through verifica whether to send the command.
    /// </summary>
    public class FormConfirmacao : Form
    {
        /// <summary>
        /// true when the dialog was confirmed with OK, false when it was cancelled.
        /// </summary>
        public bool verifica;
        protected Button buttonOK;
        protected Button buttonCancelar;

        public FormConfirmacao()
        {
            InitializeComponent();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            verifica = true;
            Close();
        }

        /// <summary>
        /// Esc also lands here through CancelButton; closing from the title bar leaves verifica as
        /// it was, which is false on a new form.
        /// </summary>
        private void buttonCancelar_Click(object sender, EventArgs e)
        {
            verifica = false;
            Close();
        }

        private void InitializeComponent()
        {
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancelar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(12, 47);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(100, 25);
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancelar
            // 
            this.buttonCancelar.Location = new System.Drawing.Point(130, 47);
            this.buttonCancelar.Name = "buttonCancelar";
            this.buttonCancelar.Size = new System.Drawing.Size(100, 25);
            this.buttonCancelar.Text = "Cancelar";
            this.buttonCancelar.Click += new System.EventHandler(this.buttonCancelar_Click);
            // 
            // FormConfirmacao
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancelar;
            this.ClientSize = new System.Drawing.Size(245, 87);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormConfirmacao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
