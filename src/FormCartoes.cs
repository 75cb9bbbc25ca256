/*
 * Keeps an editable list of card IDs, one row per card with its decimal ID and its 12-digit hex
 * form. Ler asks the device for the card count and then the card list, and reply handling on
 * another thread fills cartoesEmbarcados and calls WriteCardsToUI. Adicionar and Remover change
 * only the local rows. Gravar packs every row into one WRITE payload. The static form field and
 * the shared events let the reply handling reach the open form.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace sw_concentrador_1wire_setup_tool
{
    /// <summary>
    /// Lista de Cartões: reads the device's card list, edits it and writes it back. Leaf232.Parser
    /// hands the replies to it.
    /// </summary>
    public class FormCartoes : FormPortaSerial
    {
        /// <summary>
        /// Set by the constructor, so it points at the most recently created form.
        /// </summary>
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
        public Label labelNumCartoes;
        private Label labelCartao;
        public TextBox textBoxCartao;
        private Button buttonAdicionar, buttonRemover, buttonLer, buttonGravar, buttonFechar;
        private ToolTip toolTipCartoes;

        public FormCartoes()
        {
            InitializeComponent();
            form = this;
        }

        /// <summary>
        /// Signals the event at manualType; a ManualResetEvent stays signalled until something
        /// resets it.
        /// </summary>
        public void manualReset_Set(int manualType)
        {
            manualReset[manualType].Set();
        }

        /// <summary>
        /// Card ID in decimal text to the same ID in hexadecimal text, the 6 bytes of the card.
        /// </summary>
        public string CardStringDecimalToStringHex(string id)
        {
            // "X12" pads to 12 hex digits, so "258" gives "000000000102"; non-numeric text makes
            // ulong.Parse throw.
            return ulong.Parse(id).ToString("X12");
        }

        /// <summary>
        /// Shows the cards, one row per card with its decimal and hex ID. Called from the serial
        /// thread, it leaves the change to the UI thread without waiting for it.
        /// </summary>
        public void WriteCardsToUI(List<string> cards, List<string> idsHex)
        {
            // The lists are read later on the UI thread, so the caller must not change them after
            // this call.
            if (listViewCartoes.InvokeRequired)
            {
                this.BeginInvoke(new Action<List<string>, List<string>>(WriteCardsToUI), new object[] { cards, idsHex });
                return;
            }
            listViewCartoes.Items.Clear();
            // cards and idsHex are read in step, so idsHex needs at least as many entries as
            // cards.
            for (int i = 0; i < cards.Count; i++)
            {
                listViewCartoes.Items.Add(new ListViewItem(new[] { cards[i], idsHex[i] }));
            }
        }

        private void buttonLer_Click(object sender, EventArgs e)
        {
            // The && skips the CardList read when the count read fails, and the label changes only
            // when both calls return true.
            if (Send((byte)Leaf232.msgType.READ, Leaf232.cmdList.NumberOfCards, new byte[0], manualReset[FormSetup.REPORT])
                && Send((byte)Leaf232.msgType.READ, Leaf232.cmdList.CardList, new byte[0], manualReset[FormSetup.REPORT]))
            {
                labelNumCartoes.Text = "Cartões no equipamento: " + cartoesEmbarcados;
            }
            else
            {
                MessageBox.Show("Erro ao ler a lista de cartões", "ERRO", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void buttonAdicionar_Click(object sender, EventArgs e)
        {
            // The ID travels in 6 bytes.
            if (!ulong.TryParse(textBoxCartao.Text, NumberStyles.None, CultureInfo.InvariantCulture, out ulong id) || id > 0xFFFFFFFFFFFF)
            {
                MessageBox.Show("O ID do cartão deve ser um número decimal de até 6 bytes", "ERRO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // id.ToString() turns input such as "007" into "7"; an ID already in the list is added
            // again as another row.
            listViewCartoes.Items.Add(new ListViewItem(new[] { id.ToString(), CardStringDecimalToStringHex(id.ToString()) }));
            textBoxCartao.Clear();
        }

        private void buttonRemover_Click(object sender, EventArgs e)
        {
            // ToList copies the selection first, so removing items does not change SelectedItems
            // while the loop walks it.
            foreach (ListViewItem item in listViewCartoes.SelectedItems.Cast<ListViewItem>().ToList())
            {
                listViewCartoes.Items.Remove(item);
            }
        }

        /// <summary>
        /// Writes the list as the device reports it: the number of cards, then 6 bytes per card,
        /// most significant first.
        /// </summary>
        private void buttonGravar_Click(object sender, EventArgs e)
        {
            // One count byte plus 6 bytes per row, so an empty list sends the single byte 0.
            byte[] data = new byte[1 + 6 * listViewCartoes.Items.Count];
            data[0] = (byte)listViewCartoes.Items.Count;
            for (int i = 0; i < listViewCartoes.Items.Count; i++)
            {
                // Text is the first column, the decimal ID.
                ulong id = ulong.Parse(listViewCartoes.Items[i].Text);
                for (int b = 0; b < 6; b++)
                {
                    // Shifts by 40 down to 0 and keeps the low byte, so 258 gives 00 00 00 00 01
                    // 02.
                    data[1 + 6 * i + b] = (byte)(id >> (8 * (5 - b)));
                }
            }
            // Success depends only on Send's result; the rows are not read back from the device.
            if (Send((byte)Leaf232.msgType.WRITE, Leaf232.cmdList.CardList, data, manualReset[FormSetup.ACK]))
            {
                MessageBox.Show("Lista de cartões gravada com sucesso", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Erro ao gravar a lista de cartões", "ERRO", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void buttonFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the ToolTip, so disposing it also releases the tooltip.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.listViewCartoes = new System.Windows.Forms.ListView();
            this.columnDecimal = new System.Windows.Forms.ColumnHeader();
            this.columnHex = new System.Windows.Forms.ColumnHeader();
            this.labelNumCartoes = new System.Windows.Forms.Label();
            this.labelCartao = new System.Windows.Forms.Label();
            this.textBoxCartao = new System.Windows.Forms.TextBox();
            this.buttonAdicionar = new System.Windows.Forms.Button();
            this.buttonRemover = new System.Windows.Forms.Button();
            this.buttonLer = new System.Windows.Forms.Button();
            this.buttonGravar = new System.Windows.Forms.Button();
            this.buttonFechar = new System.Windows.Forms.Button();
            this.toolTipCartoes = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // listViewCartoes
            // 
            this.listViewCartoes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnDecimal,
            this.columnHex});
            this.listViewCartoes.FullRowSelect = true;
            this.listViewCartoes.HideSelection = false;
            this.listViewCartoes.Location = new System.Drawing.Point(12, 12);
            this.listViewCartoes.Name = "listViewCartoes";
            this.listViewCartoes.Size = new System.Drawing.Size(376, 250);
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
            // labelNumCartoes
            // 
            this.labelNumCartoes.AutoSize = true;
            this.labelNumCartoes.Location = new System.Drawing.Point(12, 270);
            this.labelNumCartoes.Name = "labelNumCartoes";
            this.labelNumCartoes.Text = "Cartões no equipamento: -";
            // 
            // labelCartao
            // 
            this.labelCartao.AutoSize = true;
            this.labelCartao.Location = new System.Drawing.Point(12, 298);
            this.labelCartao.Name = "labelCartao";
            this.labelCartao.Text = "ID do cartão (decimal)";
            // 
            // textBoxCartao
            // 
            this.textBoxCartao.Location = new System.Drawing.Point(140, 295);
            this.textBoxCartao.Name = "textBoxCartao";
            this.textBoxCartao.Size = new System.Drawing.Size(130, 20);
            // 
            // buttonAdicionar
            // 
            this.buttonAdicionar.Location = new System.Drawing.Point(278, 293);
            this.buttonAdicionar.Name = "buttonAdicionar";
            this.buttonAdicionar.Size = new System.Drawing.Size(110, 25);
            this.buttonAdicionar.Text = "Adicionar";
            this.toolTipCartoes.SetToolTip(this.buttonAdicionar, "Adiciona o cartão à lista");
            this.buttonAdicionar.Click += new System.EventHandler(this.buttonAdicionar_Click);
            // 
            // buttonRemover
            // 
            this.buttonRemover.Location = new System.Drawing.Point(278, 324);
            this.buttonRemover.Name = "buttonRemover";
            this.buttonRemover.Size = new System.Drawing.Size(110, 25);
            this.buttonRemover.Text = "Remover";
            this.toolTipCartoes.SetToolTip(this.buttonRemover, "Remove os cartões selecionados");
            this.buttonRemover.Click += new System.EventHandler(this.buttonRemover_Click);
            // 
            // buttonLer
            // 
            this.buttonLer.Location = new System.Drawing.Point(12, 362);
            this.buttonLer.Name = "buttonLer";
            this.buttonLer.Size = new System.Drawing.Size(110, 27);
            this.buttonLer.Text = "Ler";
            this.toolTipCartoes.SetToolTip(this.buttonLer, "Lê a lista de cartões do equipamento");
            this.buttonLer.Click += new System.EventHandler(this.buttonLer_Click);
            // 
            // buttonGravar
            // 
            this.buttonGravar.Location = new System.Drawing.Point(145, 362);
            this.buttonGravar.Name = "buttonGravar";
            this.buttonGravar.Size = new System.Drawing.Size(110, 27);
            this.buttonGravar.Text = "Gravar";
            this.toolTipCartoes.SetToolTip(this.buttonGravar, "Grava a lista de cartões no equipamento");
            this.buttonGravar.Click += new System.EventHandler(this.buttonGravar_Click);
            // 
            // buttonFechar
            // 
            this.buttonFechar.Location = new System.Drawing.Point(278, 362);
            this.buttonFechar.Name = "buttonFechar";
            this.buttonFechar.Size = new System.Drawing.Size(110, 27);
            this.buttonFechar.Text = "Fechar";
            this.buttonFechar.Click += new System.EventHandler(this.buttonFechar_Click);
            // 
            // toolTipCartoes
            // 
            this.toolTipCartoes.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // FormCartoes
            // 
            this.ClientSize = new System.Drawing.Size(400, 401);
            this.Controls.Add(this.listViewCartoes);
            this.Controls.Add(this.labelNumCartoes);
            this.Controls.Add(this.labelCartao);
            this.Controls.Add(this.textBoxCartao);
            this.Controls.Add(this.buttonAdicionar);
            this.Controls.Add(this.buttonRemover);
            this.Controls.Add(this.buttonLer);
            this.Controls.Add(this.buttonGravar);
            this.Controls.Add(this.buttonFechar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FormCartoes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Concentrador 1-Wire - Lista de Cartões";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
