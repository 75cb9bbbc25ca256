using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace sw_concentrador_1wire_setup_tool
{
    /// <summary>
    /// Lista de Cartões: the device's card list.
    /// </summary>
    public class FormCartoes : Form
    {
        public static FormCartoes form = null;
        /// <summary>
        /// Number of cards the device reported (NumberOfCards).
        /// </summary>
        public static int cartoesEmbarcados = 0;
        /// <summary>
        /// Index 0 is released by an ACK, index 1 by a REPORT.
        /// </summary>
        public static List<ManualResetEvent> manualReset = new List<ManualResetEvent>() { new ManualResetEvent(false), new ManualResetEvent(false) };
        private System.ComponentModel.IContainer components = null;
        public ListView listViewCartoes;
        private ColumnHeader columnDecimal, columnHex;

        public FormCartoes()
        {
            InitializeComponent();
            form = this;
        }

        public void manualReset_Set(int manualType)
        {
            manualReset[manualType].Set();
        }

        /// <summary>
        /// Card ID in decimal text to the same ID in hexadecimal text.
        /// </summary>
        public string CardStringDecimalToStringHex(string id)
        {
            return ulong.Parse(id).ToString("X12");
        }

        /// <summary>
        /// Shows the cards, one row per card with its decimal and hex ID.
        /// </summary>
        public void WriteCardsToUI(List<string> cards, List<string> idsHex)
        {
            if (listViewCartoes.InvokeRequired)
            {
                this.Invoke(new Action<List<string>, List<string>>(WriteCardsToUI), new object[] { cards, idsHex });
                return;
            }
            listViewCartoes.Items.Clear();
            for (int i = 0; i < cards.Count; i++)
            {
                listViewCartoes.Items.Add(new ListViewItem(new[] { cards[i], idsHex[i] }));
            }
        }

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
            this.listViewCartoes = new System.Windows.Forms.ListView();
            this.columnDecimal = new System.Windows.Forms.ColumnHeader();
            this.columnHex = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // listViewCartoes
            // 
            this.listViewCartoes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnDecimal,
            this.columnHex});
            this.listViewCartoes.FullRowSelect = true;
            this.listViewCartoes.Location = new System.Drawing.Point(12, 12);
            this.listViewCartoes.Name = "listViewCartoes";
            this.listViewCartoes.Size = new System.Drawing.Size(376, 300);
            this.listViewCartoes.View = System.Windows.Forms.View.Details;
            // 
            // columnDecimal
            // 
            this.columnDecimal.Text = "ID (decimal)";
            this.columnDecimal.Width = 180;
            // 
            // columnHex
            // 
            this.columnHex.Text = "ID (hexadecimal)";
            this.columnHex.Width = 180;
            // 
            // FormCartoes
            // 
            this.ClientSize = new System.Drawing.Size(400, 324);
            this.Controls.Add(this.listViewCartoes);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FormCartoes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Concentrador 1-Wire - Lista de Cartões";
            this.ResumeLayout(false);
        }
    }
}
