/*
 * Lets the user pick a firmware image and sends it to the device over the serial link of
 * FormPortaSerial, one acknowledged frame at a time. The static fields connect it to the receive
 * side. The constructor publishes the instance in form. The parser stores the acknowledged command
 * in firmware.comando and signals manualReset through manualReset_Set. Send waits on that event
 * and compares the command. Abrir must set the file before Atualizar can send it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace sw_concentrador_1wire_setup_tool
{
    /// <summary>
    /// Ferramentas > Update: sends a firmware file to the device. Leaf232.Parser hands it the ACKs
    /// of the update commands.
    /// </summary>
    public class FormUpdate : FormPortaSerial
    {
        /// <summary>
        /// The last FormUpdate constructed, and null until one is; static code reaches the open
        /// window through it.
        /// </summary>
        public static FormUpdate form = null;
        public static Firmware firmware = new Firmware();
        /// <summary>
        /// Index 0 is released by the ACK of the command in firmware.comando.
        /// </summary>
        public static List<ManualResetEvent> manualReset = new List<ManualResetEvent>() { new ManualResetEvent(false), new ManualResetEvent(false) };
        /// <summary>
        /// Bytes of the file in each CmdFirmware frame.
        /// </summary>
        const int BLOCO = 256;
        /// <summary>
        /// Full path chosen in Abrir; it stays null until a file is picked, which Atualizar checks
        /// before anything else.
        /// </summary>
        string arquivo;
        private System.ComponentModel.IContainer components = null;
        private Label labelArquivo, labelTamanho;
        public Label labelArquivoValue, labelTamanhoValue;
        private Button buttonAbrir, buttonAtualizar, buttonFechar;
        public ProgressBar progressBarUpdate;
        private ToolTip toolTipUpdate;

        public class Firmware
        {
            /// <summary>
            /// Command of the last ACK received.
            /// </summary>
            public ushort comando;
        }

        public FormUpdate()
        {
            InitializeComponent();
            form = this;
        }

        public void manualReset_Set(int manualType)
        {
            manualReset[manualType].Set();
        }

        private void buttonAbrir_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Title = "Abrir Arquivo de Firmware";
                dialog.Filter = "Firmware (*.bin)|*.bin|Todos os arquivos (*.*)|*.*";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    arquivo = dialog.FileName;
                    labelArquivoValue.Text = Path.GetFileName(arquivo);
                    labelTamanhoValue.Text = new FileInfo(arquivo).Length + " bytes";
                    progressBarUpdate.Value = 0;
                }
            }
        }

        /// <summary>
        /// Sends an update command and waits for its ACK.
        /// </summary>
        private bool Send(Leaf232.cmdList cmd, byte[] data)
        {
            // Cleared first so that an ACK left over from an earlier frame, such as the previous
            // CmdFirmware block, cannot satisfy the check in the lambda.
            firmware.comando = 0;
            return Send((byte)Leaf232.msgType.WRITE, cmd, data, manualReset[FormSetup.ACK], () => firmware.comando == (ushort)cmd);
        }

        /// <summary>
        /// InitUpdate with the size of the file (4 bytes, most significant first), the file in
        /// blocks of CmdFirmware, then ContinueUpdate, which tells the device to go on with the
        /// new image. Each frame waits for its ACK; the first one missing stops the transfer.
        /// </summary>
        private void buttonAtualizar_Click(object sender, EventArgs e)
        {
            if (arquivo == null)
            {
                MessageBox.Show("Selecione o arquivo de firmware", "ATENÇÃO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Read again at click time, so the size sent is the file's size now, not the one shown
            // when it was chosen.
            byte[] imagem = File.ReadAllBytes(arquivo);
            // Rounds up: a 1000-byte file gives (1000 + 255) / 256 = 4 blocks, the last holding
            // 232 bytes; an empty file gives 0, so only InitUpdate and ContinueUpdate go out.
            int blocos = (imagem.Length + BLOCO - 1) / BLOCO;
            progressBarUpdate.Maximum = blocos;
            progressBarUpdate.Value = 0;

            // For example, 1000 bytes is 0x000003E8 and goes out as 00 03 E8 preceded by 00.
            bool ok = Send(Leaf232.cmdList.InitUpdate, new[] { (byte)(imagem.Length >> 24), (byte)(imagem.Length >> 16), (byte)(imagem.Length >> 8), (byte)imagem.Length });
            // The ok test ends the loop at the first block that is not acknowledged.
            for (int bloco = 0; ok && bloco < blocos; bloco++)
            {
                ok = Send(Leaf232.cmdList.CmdFirmware, imagem.Skip(bloco * BLOCO).Take(BLOCO).ToArray());
                // Counts only acknowledged blocks, so the bar stops where the transfer failed and
                // never passes Maximum.
                if (ok) progressBarUpdate.Value = bloco + 1;
            }
            // Short-circuit: ContinueUpdate goes out only when InitUpdate and every block were
            // acknowledged.
            ok = ok && Send(Leaf232.cmdList.ContinueUpdate, new byte[0]);

            if (ok)
            {
                MessageBox.Show("Firmware enviado com sucesso", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Erro ao enviar o firmware: o equipamento não confirmou o comando", "ERRO", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void buttonFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            // The tooltip was created on components, so disposing the container disposes it too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelArquivo = new System.Windows.Forms.Label();
            this.labelArquivoValue = new System.Windows.Forms.Label();
            this.labelTamanho = new System.Windows.Forms.Label();
            this.labelTamanhoValue = new System.Windows.Forms.Label();
            this.buttonAbrir = new System.Windows.Forms.Button();
            this.buttonAtualizar = new System.Windows.Forms.Button();
            this.progressBarUpdate = new System.Windows.Forms.ProgressBar();
            this.buttonFechar = new System.Windows.Forms.Button();
            this.toolTipUpdate = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // labelArquivo
            // 
            this.labelArquivo.AutoSize = true;
            this.labelArquivo.Location = new System.Drawing.Point(12, 15);
            this.labelArquivo.Name = "labelArquivo";
            this.labelArquivo.Text = "Arquivo:";
            // 
            // labelArquivoValue
            // 
            this.labelArquivoValue.AutoSize = true;
            this.labelArquivoValue.Location = new System.Drawing.Point(80, 15);
            this.labelArquivoValue.Name = "labelArquivoValue";
            this.labelArquivoValue.Text = "-";
            // 
            // labelTamanho
            // 
            this.labelTamanho.AutoSize = true;
            this.labelTamanho.Location = new System.Drawing.Point(12, 40);
            this.labelTamanho.Name = "labelTamanho";
            this.labelTamanho.Text = "Tamanho:";
            // 
            // labelTamanhoValue
            // 
            this.labelTamanhoValue.AutoSize = true;
            this.labelTamanhoValue.Location = new System.Drawing.Point(80, 40);
            this.labelTamanhoValue.Name = "labelTamanhoValue";
            this.labelTamanhoValue.Text = "-";
            // 
            // buttonAbrir
            // 
            this.buttonAbrir.Location = new System.Drawing.Point(12, 70);
            this.buttonAbrir.Name = "buttonAbrir";
            this.buttonAbrir.Size = new System.Drawing.Size(120, 27);
            this.buttonAbrir.Text = "Abrir";
            this.toolTipUpdate.SetToolTip(this.buttonAbrir, "Seleciona o arquivo de firmware");
            this.buttonAbrir.Click += new System.EventHandler(this.buttonAbrir_Click);
            // 
            // buttonAtualizar
            // 
            this.buttonAtualizar.Location = new System.Drawing.Point(140, 70);
            this.buttonAtualizar.Name = "buttonAtualizar";
            this.buttonAtualizar.Size = new System.Drawing.Size(120, 27);
            this.buttonAtualizar.Text = "Atualizar";
            this.toolTipUpdate.SetToolTip(this.buttonAtualizar, "Envia o firmware para o equipamento");
            this.buttonAtualizar.Click += new System.EventHandler(this.buttonAtualizar_Click);
            // 
            // progressBarUpdate
            // 
            this.progressBarUpdate.Location = new System.Drawing.Point(12, 108);
            this.progressBarUpdate.Name = "progressBarUpdate";
            this.progressBarUpdate.Size = new System.Drawing.Size(376, 20);
            // 
            // buttonFechar
            // 
            this.buttonFechar.Location = new System.Drawing.Point(268, 70);
            this.buttonFechar.Name = "buttonFechar";
            this.buttonFechar.Size = new System.Drawing.Size(120, 27);
            this.buttonFechar.Text = "Fechar";
            this.buttonFechar.Click += new System.EventHandler(this.buttonFechar_Click);
            // 
            // toolTipUpdate
            // 
            this.toolTipUpdate.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // FormUpdate
            // 
            this.ClientSize = new System.Drawing.Size(400, 140);
            this.Controls.Add(this.labelArquivo);
            this.Controls.Add(this.labelArquivoValue);
            this.Controls.Add(this.labelTamanho);
            this.Controls.Add(this.labelTamanhoValue);
            this.Controls.Add(this.buttonAbrir);
            this.Controls.Add(this.buttonAtualizar);
            this.Controls.Add(this.progressBarUpdate);
            this.Controls.Add(this.buttonFechar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FormUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Concentrador 1-Wire - Atualização de Firmware";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
