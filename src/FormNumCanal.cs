/*
 * Adds a read-only channel list above the inherited buttons. The items run 0 to 6 in order, so
 * SelectedIndex equals the channel, and 0 is preselected.
 */
using System.Windows.Forms;

namespace sw_concentrador_1wire_setup_tool
{
    /// <summary>
    /// Asks for a 1-Wire channel: comboBoxCanal lists channels 0 to 6 by position.
    /// </summary>
    public class FormNumCanal : FormConfirmacao
    {
        private Label labelCanal;
        public ComboBox comboBoxCanal;

        public FormNumCanal()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.labelCanal = new System.Windows.Forms.Label();
            this.comboBoxCanal = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // labelCanal
            // 
            this.labelCanal.AutoSize = true;
            this.labelCanal.Location = new System.Drawing.Point(12, 18);
            this.labelCanal.Name = "labelCanal";
            this.labelCanal.Text = "Canal";
            // 
            // comboBoxCanal
            // 
            this.comboBoxCanal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCanal.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6" });
            this.comboBoxCanal.Location = new System.Drawing.Point(110, 15);
            this.comboBoxCanal.Name = "comboBoxCanal";
            this.comboBoxCanal.Size = new System.Drawing.Size(120, 21);
            // 
            // FormNumCanal
            // 
            this.Controls.Add(this.labelCanal);
            this.Controls.Add(this.comboBoxCanal);
            this.Name = "FormNumCanal";
            this.Text = "Selecionar Canal";
            this.comboBoxCanal.SelectedIndex = 0;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
