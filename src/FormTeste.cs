/*
 * A Windows Forms test window that sends protocol commands to a device over a serial port and
 * keeps a colored log of the traffic. Each button handler fills a Leaf232.Command with a message
 * type (READ or WRITE), a command code, a data length and payload bytes. It passes the command to
 * leaf232.Format_Message for the framed bytes and writes them to FormSetup.serial when the port is
 * open. Handlers that need parameters first show a modal dialog kept in a static field, read its
 * controls, and send only when that dialog's verifica flag is set. Incoming ACK, NACK, REPORT and
 * BOOT messages arrive through the event handler methods, which marshal onto the UI thread and
 * append timestamped lines through MsgLOG.
 */
namespace sw_concentrador_1wire_setup_tool
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO.Ports;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// The window is built in InitializeComponent, which wires every button's Click and the Load
    /// event to the handlers below. Static members are shared across instances and hold the
    /// device-protocol helper, the parameter dialogs and the two signal events.
    /// </summary>
    public class FormTeste : Form
    {
        /// <summary>
        /// Indices into manualReset, matching the order in which FormTeste_Load adds the two
        /// events; they are meant as the argument to manualReset_Set.
        /// </summary>
        public const int ACK = 0;
        public const int REPORT = 1;
        /// <summary>
        /// Set by the constructor to the most recently built instance, so code holding no reference
        /// can still reach the log and the event handlers.
        /// </summary>
        public static FormTeste form = null;
        /// <summary>
        /// Empty until the first FormTeste_Load runs; calling manualReset_Set before then throws
        /// ArgumentOutOfRangeException on the indexer.
        /// </summary>
        public static List<ManualResetEvent> manualReset = new List<ManualResetEvent>();
        /// <summary>
        /// One shared framer for every command built in this form.
        /// </summary>
        public static Leaf232 leaf232 = new Leaf232();
        /// <summary>
        /// The dialogs are created once and reused, and a closed modal dialog is hidden rather than
        /// disposed, so their control values stay as the user last left them. Each handler reads
        /// those controls after ShowDialog returns.
        /// </summary>
        public static FormConfListaCartao formConfListaCartao = new FormConfListaCartao();
        public static FormReqIdentificacao formReqIdentificacao = new FormReqIdentificacao();
        public static FormReadModoPeriodico formReadModoPeriodico = new FormReadModoPeriodico();
        public static FormWriteModoPeriodico formWriteModoPeriodico = new FormWriteModoPeriodico();
        public static FormWriteModoPassageiro formWriteModoPassageiro = new FormWriteModoPassageiro();
        public static FormNumCanal formNumCanal = new FormNumCanal();
        public static FormSaidas formSaidas = new FormSaidas();
        private IContainer components = null;
        public GroupBox groupBoxLOG;
        public RichTextBox richTextBoxLOG;
        private PictureBox pictureBoxLogo;
        public GroupBox groupBoxRequisitar;
        private Button buttonReqIgnição;
        public GroupBox groupBoxConf;
        private ToolTip toolTip1;
        private Button buttonBuzzerOff;
        private Button buttonBuzzerOn;
        private Button buttonStatusBuzzer;
        private Button buttonPadraoFabrica;
        private Button buttonStatusListaCartao;
        private Button buttonConfListaCartao;
        private Button buttonNumCards;
        private Button buttonReqIdent;
        private Button buttonReqModoPeriodico;
        private Button buttonWriteModoPeriodico;
        private Button buttonModoPassageiro;
        private Button buttonReqModoPassageiro;
        private Button buttonAutoTeste;
        private Button buttonReqLeitura;
        private Button buttonStatusSaida1;
        private Button buttonSaida1;
        private Button buttonConfCanal1Wire;

        /// <summary>
        /// InitializeComponent runs before the instance is published in form, so anything reaching
        /// the window through that field finds richTextBoxLOG already created.
        /// </summary>
        public FormTeste()
        {
            this.InitializeComponent();
            form = this;
        }

        private void FormTeste_Load(object sender, EventArgs e)
        {
            // Two events are created unsignalled, at index 0 for ACK and index 1 for REPORT. The
            // list is static, so they are created on the first load only and later loads reuse
            // them.
            if (manualReset.Count == 0)
            {
                manualReset.Add(new ManualResetEvent(false));
                manualReset.Add(new ManualResetEvent(false));
            }
        }

        /// <summary>
        /// Invoke runs MsgLOG on the thread that owns the window and blocks the caller until it
        /// finishes, so this can be called from a serial receive thread. The window handle must
        /// already exist for Invoke to work.
        /// </summary>
        public void reportEventHandler(string msg)
        {
            this.Invoke(new Delegate_MsgLOG(this.MsgLOG), new object[] { msg, "REPORT", "RX" });
        }

        /// <summary>
        /// The "ACK" tag has no case of its own in MsgLOG, so these lines take the default purple
        /// color.
        /// </summary>
        public void ackEventHandler(string msg)
        {
            this.Invoke(new Delegate_MsgLOG(this.MsgLOG), new object[] { msg, "ACK", "RX" });
        }

        /// <summary>
        /// Logged in red through the "NACK" case of MsgLOG.
        /// </summary>
        public void nackEventHandler(string msg)
        {
            this.Invoke(new Delegate_MsgLOG(this.MsgLOG), new object[] { msg, "NACK", "RX" });
        }

        /// <summary>
        /// Logged in blue through the "BOOT" case of MsgLOG.
        /// </summary>
        public void bootEventHandler(string msg)
        {
            this.Invoke(new Delegate_MsgLOG(this.MsgLOG), new object[] { msg, "BOOT", "RX" });
        }

        /// <summary>
        /// Expects ACK (0) or REPORT (1); any other value throws from the list indexer. A
        /// ManualResetEvent stays signalled after Set, releasing every waiter, until something
        /// calls Reset on it.
        /// </summary>
        public void manualReset_Set(int manualType)
        {
            manualReset[manualType].Set();
        }

        /// <summary>
        /// Touches the RichTextBox directly, so it must run on the UI thread; the handlers reach it
        /// through Invoke. Colors: COMANDO black, NACK red, REPORT green, BOOT blue, and any other
        /// tag, ACK included, purple.
        /// </summary>
        public void MsgLOG(string msg, string type, string direction)
        {
            Color color;
            switch (type)
            {
                case "COMANDO":
                    color = Color.Black;
                    break;

                case "NACK":
                    color = Color.Red;
                    break;

                case "REPORT":
                    color = Color.ForestGreen;
                    break;

                case "BOOT":
                    color = Color.DodgerBlue;
                    break;

                default:
                    color = Color.Purple;
                    break;
            }
            // The length before appending is where the new line will start, so the Select below
            // colors only that line. Example: with 40 characters already logged and a 30-character
            // line, characters 40 to 69 are selected.
            int textOld = this.richTextBoxLOG.Text.Length;
            // DateTime.Now is read once, so hours, minutes and seconds are of the same moment. HH is
            // the 24-hour clock.
            DateTime now = DateTime.Now;
            // Example: a call at 14:05:09 yields "[14:05:09]".
            string msgLog = $"[{now.ToString("HH")}:{now.ToString("mm")}:{now.ToString("ss")}]";
            // Example: "[14:05:09] - [TX][COMANDO]: Ativar Buzzer" followed by a newline, which is
            // counted in text.Length.
            string text = $"{msgLog} - [{direction}][{type}]: {msg}\n";
            // Any exception from appending or coloring is swallowed. A logging failure therefore
            // never reaches the caller, including a background thread waiting in Invoke.
            try
            {
                this.richTextBoxLOG.AppendText(text);
                this.richTextBoxLOG.Select(textOld, text.Length);
                this.richTextBoxLOG.SelectionColor = color;
            }
            catch
            {
            }
            // The selection just made puts the caret on the new line, so scrolling to the caret
            // keeps the latest entry in view.
            this.richTextBoxLOG.ScrollToCaret();
            // Processes pending window messages so the log repaints during a burst of calls. Other
            // queued UI events, such as button clicks, can run before MsgLOG returns.
            Application.DoEvents();
        }

        /// <summary>
        /// READ of the self-test command with no payload. The log line is written only after the
        /// frame was actually sent to an open port.
        /// </summary>
        private void buttonAutoTeste_Click(object sender, EventArgs e)
        {
            Leaf232.Command Command = new Leaf232.Command();
            Command.Msg_type = (byte)Leaf232.msgType.READ;
            Command.Cmd = (ushort)Leaf232.cmdList.AutoTeste;
            Command.Data_len = 0x00;
            byte[] format = leaf232.Format_Message(Command);

            // FormSetup.serial is the SerialPort owned by FormSetup. If it is closed, the frame
            // built above is simply dropped.
            if (FormSetup.serial.IsOpen)
            {
                FormSetup.serial.Write(format, 0, format.Length);
                this.Invoke(new Delegate_MsgLOG(this.MsgLOG), new object[] { "Solicitar Auto-Teste", "COMANDO", "TX" });
            }
        }

        /// <summary>
        /// WRITE to the buzzer setting with one payload byte, 0x01. The off handler sends the same
        /// frame with 0x00.
        /// </summary>
        private void buttonBuzzerOn_Click(object sender, EventArgs e)
        {
            Leaf232.Command Command = new Leaf232.Command();
            Command.Msg_type = (byte)Leaf232.msgType.WRITE;
            Command.Cmd = (ushort)Leaf232.cmdList.ConfBuzzer;
            Command.Data_len = 0x01;
            Command.Data = new byte[1];
            Command.Data[0] = 0x01;
            byte[] format = leaf232.Format_Message(Command);

            if (FormSetup.serial.IsOpen)
            {
                FormSetup.serial.Write(format, 0, format.Length);
            }
            // The log line is written even when the port is closed and nothing was sent. On the UI
            // thread, Invoke calls MsgLOG directly.
            this.Invoke(new Delegate_MsgLOG(this.MsgLOG), new object[] { "Ativar Buzzer", "COMANDO", "TX" });
        }

        private void buttonBuzzerOff_Click(object sender, EventArgs e)
        {
            Leaf232.Command Command = new Leaf232.Command();
            Command.Msg_type = (byte)Leaf232.msgType.WRITE;
            Command.Cmd = (ushort)Leaf232.cmdList.ConfBuzzer;
            Command.Data_len = 0x01;
            Command.Data = new byte[1];
            Command.Data[0] = 0x00;
            byte[] format = leaf232.Format_Message(Command);

            if (FormSetup.serial.IsOpen)
            {
                FormSetup.serial.Write(format, 0, format.Length);
            }
            this.Invoke(new Delegate_MsgLOG(this.MsgLOG), new object[] { "Desativar Buzzer", "COMANDO", "TX" });
        }

        /// <summary>
        /// The same command code as the two buzzer writes, but as a READ with no payload, which
        /// asks for the current state instead of changing it.
        /// </summary>
        private void buttonStatusBuzzer_Click(object sender, EventArgs e)
        {
            Leaf232.Command Command = new Leaf232.Command();
            Command.Msg_type = (byte)Leaf232.msgType.READ;
            Command.Cmd = (ushort)Leaf232.cmdList.ConfBuzzer;
            Command.Data_len = 0x00;
            byte[] format = leaf232.Format_Message(Command);

            if (FormSetup.serial.IsOpen)
            {
                FormSetup.serial.Write(format, 0, format.Length);
            }
            this.Invoke(new Delegate_MsgLOG(this.MsgLOG), new object[] { "Requisitar Status Buzzer", "COMANDO", "TX" });
        }

        /// <summary>
        /// WRITE with no payload; the command code alone selects the reset to factory defaults.
        /// </summary>
        private void buttonPadraoFabrica_Click(object sender, EventArgs e)
        {
            Leaf232.Command Command = new Leaf232.Command();
            Command.Msg_type = (byte)Leaf232.msgType.WRITE;
            Command.Cmd = (ushort)Leaf232.cmdList.RedefinirPadraoFabrica;
            Command.Data_len = 0x00;
            byte[] format = leaf232.Format_Message(Command);

            if (FormSetup.serial.IsOpen)
            {
                FormSetup.serial.Write(format, 0, format.Length);
            }
            this.Invoke(new Delegate_MsgLOG(this.MsgLOG), new object[] { "Redefinir Padrões de Fábrica", "COMANDO", "TX" });
        }

        /// <summary>
        /// ShowDialog blocks until the dialog closes. Only then are its radio buttons and its
        /// verifica flag read.
        /// </summary>
        private void buttonConfListaCartao_Click(object sender, EventArgs e)
        {
            formConfListaCartao.ShowDialog();

            Leaf232.Command Command = new Leaf232.Command();
            Command.Msg_type = (byte)Leaf232.msgType.WRITE;
            Command.Cmd = (ushort)Leaf232.cmdList.ConfCardList;
            Command.Data_len = 0x01;
            Command.Data = new byte[1];

            // If neither radio button is checked, Data[0] keeps the 0x00 from new byte[1], the
            // same value as the disabled choice.
            if (formConfListaCartao.radioButtonHab.Checked)
            {
                Command.Data[0] = 0x01;
            }
            else if (formConfListaCartao.radioButtonDes.Checked)
            {
                Command.Data[0] = 0x00;
            }
            byte[] format = leaf232.Format_Message(Command);

            if (FormSetup.serial.IsOpen)
            {
                // When verifica is false the frame is built but neither sent nor logged.
                if (formConfListaCartao.verifica)
                {
                    FormSetup.serial.Write(format, 0, format.Length);
                    this.Invoke(new Delegate_MsgLOG(this.MsgLOG), new object[] { "Configurar Lista de Cartão", "COMANDO", "TX" });
                }
            }
        }

        /// <summary>
        /// READ of the card-list setting with no payload, the read counterpart of
        /// buttonConfListaCartao_Click.
        /// </summary>
        private void buttonStatusListaCartao_Click(object sender, EventArgs e)
        {
            Leaf232.Command Command = new Leaf232.Command();
            Command.Msg_type = (byte)Leaf232.msgType.READ;
            Command.Cmd = (ushort)Leaf232.cmdList.ConfCardList;
            Command.Data_len = 0x00;
            byte[] format = leaf232.Format_Message(Command);

            if (FormSetup.serial.IsOpen)
            {
                FormSetup.serial.Write(format, 0, format.Length);
            }
            this.Invoke(new Delegate_MsgLOG(this.MsgLOG), new object[] { "Requisitar Status Lista de Cartão", "COMANDO", "TX" });
        }

        /// <summary>
        /// READ with no payload; the log line is written whether or not the port is open.
        /// </summary>
        private void buttonNumCards_Click(object sender, EventArgs e)
        {
            Leaf232.Command Command = new Leaf232.Command();
            Command.Msg_type = (byte)Leaf232.msgType.READ;
            Command.Cmd = (ushort)Leaf232.cmdList.NumberOfCards;
            Command.Data_len = 0x00;
            byte[] format = leaf232.Format_Message(Command);

            if (FormSetup.serial.IsOpen)
            {
                FormSetup.serial.Write(format, 0, format.Length);
            }
            this.Invoke(new Delegate_MsgLOG(this.MsgLOG), new object[] { "Requisitar Número de Cartões", "COMANDO", "TX" });
        }

        /// <summary>
        /// READ of the outputs command with one byte, 0x01. The write in buttonSaida1_Click puts
        /// the same 0x01 in its first byte.
        /// </summary>
        private void buttonStatusSaida1_Click(object sender, EventArgs e)
        {
            Leaf232.Command Command = new Leaf232.Command();
            Command.Msg_type = (byte)Leaf232.msgType.READ;
            Command.Cmd = (ushort)Leaf232.cmdList.Saidas;
            Command.Data = new byte[1];
            Command.Data_len = 0x01;
            Command.Data[0] = 0x01;
            byte[] format = leaf232.Format_Message(Command);

            if (FormSetup.serial.IsOpen)
            {
                FormSetup.serial.Write(format, 0, format.Length);
                this.Invoke(new Delegate_MsgLOG(this.MsgLOG), new object[] { "Solicitar Status Saída 1", "COMANDO", "TX" });
            }
        }

        /// <summary>
        /// Payload is two bytes: 0x01 first, then the state from the dialog. Example: with the
        /// activate option checked the payload is {0x01, 0x01}; with neither option checked the
        /// second byte stays 0x00.
        /// </summary>
        private void buttonSaida1_Click(object sender, EventArgs e)
        {
            formSaidas.ShowDialog();

            Leaf232.Command Command = new Leaf232.Command();
            Command.Msg_type = (byte)Leaf232.msgType.WRITE;
            Command.Cmd = (ushort)Leaf232.cmdList.Saidas;
            Command.Data = new byte[2];
            Command.Data_len = 0x02;
            Command.Data[0] = 0x01;

            if (formSaidas.radioButtonDes.Checked)
            {
                Command.Data[1] = 0x00;
            }
            else if (formSaidas.radioButtonAtv.Checked)
            {
                Command.Data[1] = 0x01;
            }
            byte[] format = leaf232.Format_Message(Command);

            if (FormSetup.serial.IsOpen)
            {
                if (formSaidas.verifica)
                {
                    FormSetup.serial.Write(format, 0, format.Length);
                    this.Invoke(new Delegate_MsgLOG(this.MsgLOG), new object[] { "Configurar Saída 1", "COMANDO", "TX" });
                }
            }
        }

        /// <summary>
        /// READ of the ignition command with no payload; logged even when the port is closed.
        /// </summary>
        private void buttonReqIgnição_Click(object sender, EventArgs e)
        {
            Leaf232.Command Command = new Leaf232.Command();
            Command.Msg_type = (byte)Leaf232.msgType.READ;
            Command.Cmd = (ushort)Leaf232.cmdList.Ignicao;
            Command.Data_len = 0x00;
            byte[] format = leaf232.Format_Message(Command);

            if (FormSetup.serial.IsOpen)
            {
                FormSetup.serial.Write(format, 0, format.Length);
            }
            this.Invoke(new Delegate_MsgLOG(this.MsgLOG), new object[] { "Requisitar Status Ignição", "COMANDO", "TX" });
        }

        /// <summary>
        /// Four data bytes are declared, but only byte 0 is filled; bytes 1 to 3 stay zero from the
        /// array allocation.
        /// </summary>
        private void buttonModoPassageiro_Click(object sender, EventArgs e)
        {
            formWriteModoPassageiro.ShowDialog();

            Leaf232.Command Command = new Leaf232.Command();
            Command.Msg_type = (byte)Leaf232.msgType.WRITE;
            Command.Cmd = (ushort)Leaf232.cmdList.ModoPassageiro;
            Command.Data_len = 0x04;
            Command.Data = new byte[4];

            // Byte 0:
            Command.Data[0] = (byte)(formWriteModoPassageiro.comboBoxCanal.SelectedIndex << 4);
            if (formWriteModoPassageiro.radioButtonDes.Checked)
            {
                Command.Data[0] |= 0x00; // Desativar
            }
            else if (formWriteModoPassageiro.radioButtonAtv.Checked)
            {
                Command.Data[0] += 0x01; // Ativar
            }
            byte[] format = leaf232.Format_Message(Command);

            if (FormSetup.serial.IsOpen)
            {
                if (formWriteModoPassageiro.verifica)
                {
                    FormSetup.serial.Write(format, 0, format.Length);
                    this.Invoke(new Delegate_MsgLOG(this.MsgLOG), new object[] { "Configurar Modo Passageiro", "COMANDO", "TX" });
                }
            }
        }

        /// <summary>
        /// READ of the passenger-mode command with no payload; the log line is written only when
        /// the frame was sent.
        /// </summary>
        private void buttonReqModoPassageiro_Click(object sender, EventArgs e)
        {
            Leaf232.Command Command = new Leaf232.Command();
            Command.Msg_type = (byte)Leaf232.msgType.READ;
            Command.Cmd = (ushort)Leaf232.cmdList.ModoPassageiro;
            Command.Data_len = 0x00;
            byte[] format = leaf232.Format_Message(Command);

            if (FormSetup.serial.IsOpen)
            {
                FormSetup.serial.Write(format, 0, format.Length);
                this.Invoke(new Delegate_MsgLOG(this.MsgLOG), new object[] { "Verificar Modo Passageiro", "COMANDO", "TX" });
            }
        }

        /// <summary>
        /// Sent as a WRITE, with one byte holding the channel in the upper nibble and the action in
        /// the lower nibble.
        /// </summary>
        private void buttonReqIdent_Click(object sender, EventArgs e)
        {
            formReqIdentificacao.ShowDialog();

            Leaf232.Command Command = new Leaf232.Command();
            Command.Msg_type = (byte)Leaf232.msgType.WRITE;
            Command.Cmd = (ushort)Leaf232.cmdList.ReqIdentificacao;
            Command.Data_len = 0x01;
            Command.Data = new byte[1];
            Command.Data[0] = (byte)(formReqIdentificacao.comboBoxCanal.SelectedIndex << 4);

            // Byte 0:
            if (formReqIdentificacao.radioButtonLogin.Checked)
            {
                Command.Data[0] += 0x01; // login
            }
            else if (formReqIdentificacao.radioButtonLogout.Checked)
            {
                Command.Data[0] += 0x02; // logout
            }
            byte[] format = leaf232.Format_Message(Command);

            if (FormSetup.serial.IsOpen)
            {
                if (formReqIdentificacao.verifica)
                {
                    FormSetup.serial.Write(format, 0, format.Length);
                    this.Invoke(new Delegate_MsgLOG(this.MsgLOG), new object[] { "Requisitar Identificação", "COMANDO", "TX" });
                }
            }
        }

        /// <summary>
        /// Unlike the passenger-mode and identification frames, the channel index fills the whole
        /// byte unshifted. Example: index 3 sends 0x03.
        /// </summary>
        private void buttonReqModoPeriodico_Click(object sender, EventArgs e)
        {
            formReadModoPeriodico.ShowDialog();

            Leaf232.Command Command = new Leaf232.Command();
            Command.Msg_type = (byte)Leaf232.msgType.READ;
            Command.Cmd = (ushort)Leaf232.cmdList.ModoPeriodico;
            Command.Data_len = 0x01;
            Command.Data = new byte[1];
            Command.Data[0] = (byte)formReadModoPeriodico.comboBoxCanal.SelectedIndex;
            byte[] format = leaf232.Format_Message(Command);

            if (FormSetup.serial.IsOpen)
            {
                if (formReadModoPeriodico.verifica)
                {
                    FormSetup.serial.Write(format, 0, format.Length);
                    this.Invoke(new Delegate_MsgLOG(this.MsgLOG), new object[] { "Requisitar Estado Modo Periódico", "COMANDO", "TX" });
                }
            }
        }

        /// <summary>
        /// Payload layout: byte 0 is the channel index unshifted, byte 1 is the state, bytes 2 and
        /// 3 are the period, most significant byte first.
        /// </summary>
        private void buttonWriteModoPeriodico_Click(object sender, EventArgs e)
        {
            formWriteModoPeriodico.ShowDialog();

            Leaf232.Command Command = new Leaf232.Command();
            Command.Msg_type = (byte)Leaf232.msgType.WRITE;
            Command.Cmd = (ushort)Leaf232.cmdList.ModoPeriodico;
            Command.Data_len = 0x04;
            Command.Data = new byte[4];

            // Byte 0:
            Command.Data[0] = (byte)formWriteModoPeriodico.comboBoxCanal.SelectedIndex;

            // Byte 1:
            if (formWriteModoPeriodico.radioButtonDes.Checked)
            {
                Command.Data[1] = 0x00; // Desativar
            }
            else if (formWriteModoPeriodico.radioButtonAtv.Checked)
            {
                Command.Data[1] = 0x01; // Ativar
            }

            // Byte 2 e 3:
            ushort periodo = (ushort)formWriteModoPeriodico.numericUpDown1.Value;
            Command.Data[2] = (byte)(periodo >> 8 & 0x00FF); // MSB
            Command.Data[3] = (byte)(periodo & 0x00FF);      // LSB

            byte[] format = leaf232.Format_Message(Command);
            if (FormSetup.serial.IsOpen)
            {
                if (formWriteModoPeriodico.verifica)
                {
                    FormSetup.serial.Write(format, 0, format.Length);
                    this.Invoke(new Delegate_MsgLOG(this.MsgLOG), new object[] { "Configurar Modo Periódico", "COMANDO", "TX" });
                }
            }
        }

        /// <summary>
        /// The same static formNumCanal instance serves this handler and
        /// buttonConfCanal1Wire_Click, so a channel picked in one is still selected when the other
        /// opens it.
        /// </summary>
        private void buttonReqLeitura_Click(object sender, EventArgs e)
        {
            formNumCanal.ShowDialog();

            Leaf232.Command Command = new Leaf232.Command();
            Command.Msg_type = (byte)Leaf232.msgType.READ;
            Command.Cmd = (ushort)Leaf232.cmdList.ReqLeituraSensor;
            Command.Data = new byte[1];
            Command.Data_len = 0x01;
            Command.Data[0] = (byte)formNumCanal.comboBoxCanal.SelectedIndex;
            byte[] format = leaf232.Format_Message(Command);

            if (FormSetup.serial.IsOpen)
            {
                if (formNumCanal.verifica)
                {
                    FormSetup.serial.Write(format, 0, format.Length);
                    this.Invoke(new Delegate_MsgLOG(this.MsgLOG), new object[] { "Solicitar Leitura Periférico", "COMANDO", "TX" });
                }
            }
        }

        /// <summary>
        /// READ of the 1-Wire channel configuration, with the channel index as its single payload
        /// byte; it is sent and logged only when the dialog's verifica is set.
        /// </summary>
        private void buttonConfCanal1Wire_Click(object sender, EventArgs e)
        {
            formNumCanal.ShowDialog();

            Leaf232.Command Command = new Leaf232.Command();
            Command.Msg_type = (byte)Leaf232.msgType.READ;
            Command.Cmd = (ushort)Leaf232.cmdList.ConfCanal1Wire;
            Command.Data = new byte[1];
            Command.Data_len = 0x01;
            Command.Data[0] = (byte)formNumCanal.comboBoxCanal.SelectedIndex;
            byte[] format = leaf232.Format_Message(Command);

            if (FormSetup.serial.IsOpen)
            {
                if (formNumCanal.verifica)
                {
                    FormSetup.serial.Write(format, 0, format.Length);
                    this.Invoke(new Delegate_MsgLOG(this.MsgLOG), new object[] { "Solicitar Configuração Canal 1-Wire", "COMANDO", "TX" });
                }
            }
        }

        /// <summary>
        /// The components container holds toolTip1, so disposing it releases the tooltip along with
        /// the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the log box on the left, the configuration buttons in one group box and the
        /// request buttons in another. Equal minimum and maximum sizes of 850 by 400, plus the
        /// disabled maximize box, keep the window at a fixed size.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTeste));
            this.groupBoxLOG = new System.Windows.Forms.GroupBox();
            this.richTextBoxLOG = new System.Windows.Forms.RichTextBox();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.groupBoxRequisitar = new System.Windows.Forms.GroupBox();
            this.buttonStatusSaida1 = new System.Windows.Forms.Button();
            this.buttonReqLeitura = new System.Windows.Forms.Button();
            this.buttonAutoTeste = new System.Windows.Forms.Button();
            this.buttonNumCards = new System.Windows.Forms.Button();
            this.buttonReqModoPassageiro = new System.Windows.Forms.Button();
            this.buttonReqModoPeriodico = new System.Windows.Forms.Button();
            this.buttonReqIdent = new System.Windows.Forms.Button();
            this.buttonStatusListaCartao = new System.Windows.Forms.Button();
            this.buttonStatusBuzzer = new System.Windows.Forms.Button();
            this.buttonReqIgnição = new System.Windows.Forms.Button();
            this.groupBoxConf = new System.Windows.Forms.GroupBox();
            this.buttonSaida1 = new System.Windows.Forms.Button();
            this.buttonModoPassageiro = new System.Windows.Forms.Button();
            this.buttonWriteModoPeriodico = new System.Windows.Forms.Button();
            this.buttonConfListaCartao = new System.Windows.Forms.Button();
            this.buttonPadraoFabrica = new System.Windows.Forms.Button();
            this.buttonBuzzerOff = new System.Windows.Forms.Button();
            this.buttonBuzzerOn = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.buttonConfCanal1Wire = new System.Windows.Forms.Button();
            this.groupBoxLOG.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            this.groupBoxRequisitar.SuspendLayout();
            this.groupBoxConf.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxLOG
            // 
            this.groupBoxLOG.Controls.Add(this.richTextBoxLOG);
            this.groupBoxLOG.Location = new System.Drawing.Point(215, 5);
            this.groupBoxLOG.Name = "groupBoxLOG";
            this.groupBoxLOG.Size = new System.Drawing.Size(405, 350);
            this.groupBoxLOG.TabIndex = 13;
            this.groupBoxLOG.TabStop = false;
            this.groupBoxLOG.Text = "LOG";
            this.toolTip1.SetToolTip(this.groupBoxLOG, "LOG de mensagens");
            // 
            // richTextBoxLOG
            // 
            this.richTextBoxLOG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxLOG.Font = new System.Drawing.Font("Consolas", 9.25F);
            this.richTextBoxLOG.Location = new System.Drawing.Point(3, 16);
            this.richTextBoxLOG.Name = "richTextBoxLOG";
            this.richTextBoxLOG.ReadOnly = true;
            this.richTextBoxLOG.Size = new System.Drawing.Size(399, 331);
            this.richTextBoxLOG.TabIndex = 1;
            this.richTextBoxLOG.Text = "";
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxLogo.Image")));
            this.pictureBoxLogo.Location = new System.Drawing.Point(12, 12);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(191, 68);
            this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxLogo.TabIndex = 14;
            this.pictureBoxLogo.TabStop = false;
            // 
            // groupBoxRequisitar
            // 
            this.groupBoxRequisitar.Controls.Add(this.buttonConfCanal1Wire);
            this.groupBoxRequisitar.Controls.Add(this.buttonStatusSaida1);
            this.groupBoxRequisitar.Controls.Add(this.buttonReqLeitura);
            this.groupBoxRequisitar.Controls.Add(this.buttonAutoTeste);
            this.groupBoxRequisitar.Controls.Add(this.buttonNumCards);
            this.groupBoxRequisitar.Controls.Add(this.buttonReqModoPassageiro);
            this.groupBoxRequisitar.Controls.Add(this.buttonReqModoPeriodico);
            this.groupBoxRequisitar.Controls.Add(this.buttonReqIdent);
            this.groupBoxRequisitar.Controls.Add(this.buttonStatusListaCartao);
            this.groupBoxRequisitar.Controls.Add(this.buttonStatusBuzzer);
            this.groupBoxRequisitar.Controls.Add(this.buttonReqIgnição);
            this.groupBoxRequisitar.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.groupBoxRequisitar.Location = new System.Drawing.Point(626, 5);
            this.groupBoxRequisitar.Name = "groupBoxRequisitar";
            this.groupBoxRequisitar.Size = new System.Drawing.Size(197, 350);
            this.groupBoxRequisitar.TabIndex = 17;
            this.groupBoxRequisitar.TabStop = false;
            this.groupBoxRequisitar.Text = "Requisitar";
            // 
            // buttonStatusSaida1
            // 
            this.buttonStatusSaida1.Location = new System.Drawing.Point(6, 255);
            this.buttonStatusSaida1.Name = "buttonStatusSaida1";
            this.buttonStatusSaida1.Size = new System.Drawing.Size(185, 23);
            this.buttonStatusSaida1.TabIndex = 26;
            this.buttonStatusSaida1.Text = "Status Saída 1";
            this.toolTip1.SetToolTip(this.buttonStatusSaida1, "Requisita status da saída 1");
            this.buttonStatusSaida1.UseVisualStyleBackColor = true;
            this.buttonStatusSaida1.Click += new System.EventHandler(this.buttonStatusSaida1_Click);
            // 
            // buttonReqLeitura
            // 
            this.buttonReqLeitura.Location = new System.Drawing.Point(6, 226);
            this.buttonReqLeitura.Name = "buttonReqLeitura";
            this.buttonReqLeitura.Size = new System.Drawing.Size(185, 23);
            this.buttonReqLeitura.TabIndex = 25;
            this.buttonReqLeitura.Text = "Leitura";
            this.toolTip1.SetToolTip(this.buttonReqLeitura, "Requisita uma nova leitura");
            this.buttonReqLeitura.UseVisualStyleBackColor = true;
            this.buttonReqLeitura.Click += new System.EventHandler(this.buttonReqLeitura_Click);
            // 
            // buttonAutoTeste
            // 
            this.buttonAutoTeste.Location = new System.Drawing.Point(6, 80);
            this.buttonAutoTeste.Name = "buttonAutoTeste";
            this.buttonAutoTeste.Size = new System.Drawing.Size(185, 23);
            this.buttonAutoTeste.TabIndex = 24;
            this.buttonAutoTeste.Text = "Auto-Teste";
            this.toolTip1.SetToolTip(this.buttonAutoTeste, "Realiza a rotina de auto-teste");
            this.buttonAutoTeste.UseVisualStyleBackColor = true;
            this.buttonAutoTeste.Click += new System.EventHandler(this.buttonAutoTeste_Click);
            // 
            // buttonNumCards
            // 
            this.buttonNumCards.Location = new System.Drawing.Point(6, 284);
            this.buttonNumCards.Name = "buttonNumCards";
            this.buttonNumCards.Size = new System.Drawing.Size(185, 23);
            this.buttonNumCards.TabIndex = 21;
            this.buttonNumCards.Text = "Número de Cartões";
            this.toolTip1.SetToolTip(this.buttonNumCards, "Requisita o número de cartões salvos na lista");
            this.buttonNumCards.UseVisualStyleBackColor = true;
            this.buttonNumCards.Click += new System.EventHandler(this.buttonNumCards_Click);
            // 
            // buttonReqModoPassageiro
            // 
            this.buttonReqModoPassageiro.Location = new System.Drawing.Point(6, 168);
            this.buttonReqModoPassageiro.Name = "buttonReqModoPassageiro";
            this.buttonReqModoPassageiro.Size = new System.Drawing.Size(185, 23);
            this.buttonReqModoPassageiro.TabIndex = 23;
            this.buttonReqModoPassageiro.Text = "Status Modo Passageiro";
            this.toolTip1.SetToolTip(this.buttonReqModoPassageiro, "Requisita status do modo passageiro");
            this.buttonReqModoPassageiro.UseVisualStyleBackColor = true;
            this.buttonReqModoPassageiro.Click += new System.EventHandler(this.buttonReqModoPassageiro_Click);
            // 
            // buttonReqModoPeriodico
            // 
            this.buttonReqModoPeriodico.Location = new System.Drawing.Point(6, 138);
            this.buttonReqModoPeriodico.Name = "buttonReqModoPeriodico";
            this.buttonReqModoPeriodico.Size = new System.Drawing.Size(185, 23);
            this.buttonReqModoPeriodico.TabIndex = 22;
            this.buttonReqModoPeriodico.Text = "Status Modo Periódico";
            this.toolTip1.SetToolTip(this.buttonReqModoPeriodico, "Requisita status do modo periódico");
            this.buttonReqModoPeriodico.UseVisualStyleBackColor = true;
            this.buttonReqModoPeriodico.Click += new System.EventHandler(this.buttonReqModoPeriodico_Click);
            // 
            // buttonReqIdent
            // 
            this.buttonReqIdent.Location = new System.Drawing.Point(6, 197);
            this.buttonReqIdent.Name = "buttonReqIdent";
            this.buttonReqIdent.Size = new System.Drawing.Size(185, 23);
            this.buttonReqIdent.TabIndex = 21;
            this.buttonReqIdent.Text = "Identificação";
            this.toolTip1.SetToolTip(this.buttonReqIdent, "Requisita uma nova identificação");
            this.buttonReqIdent.UseVisualStyleBackColor = true;
            this.buttonReqIdent.Click += new System.EventHandler(this.buttonReqIdent_Click);
            // 
            // buttonStatusListaCartao
            // 
            this.buttonStatusListaCartao.Location = new System.Drawing.Point(6, 109);
            this.buttonStatusListaCartao.Name = "buttonStatusListaCartao";
            this.buttonStatusListaCartao.Size = new System.Drawing.Size(185, 23);
            this.buttonStatusListaCartao.TabIndex = 20;
            this.buttonStatusListaCartao.Text = "Status Lista de Cartão";
            this.toolTip1.SetToolTip(this.buttonStatusListaCartao, "Requisita o status da lista de cartões");
            this.buttonStatusListaCartao.UseVisualStyleBackColor = true;
            this.buttonStatusListaCartao.Click += new System.EventHandler(this.buttonStatusListaCartao_Click);
            // 
            // buttonStatusBuzzer
            // 
            this.buttonStatusBuzzer.Location = new System.Drawing.Point(6, 51);
            this.buttonStatusBuzzer.Name = "buttonStatusBuzzer";
            this.buttonStatusBuzzer.Size = new System.Drawing.Size(185, 23);
            this.buttonStatusBuzzer.TabIndex = 18;
            this.buttonStatusBuzzer.Text = "Status Buzzer";
            this.toolTip1.SetToolTip(this.buttonStatusBuzzer, "Requisita status do buzzer");
            this.buttonStatusBuzzer.UseVisualStyleBackColor = true;
            this.buttonStatusBuzzer.Click += new System.EventHandler(this.buttonStatusBuzzer_Click);
            // 
            // buttonReqIgnição
            // 
            this.buttonReqIgnição.Location = new System.Drawing.Point(6, 22);
            this.buttonReqIgnição.Name = "buttonReqIgnição";
            this.buttonReqIgnição.Size = new System.Drawing.Size(185, 23);
            this.buttonReqIgnição.TabIndex = 17;
            this.buttonReqIgnição.Text = "Status Ignição";
            this.toolTip1.SetToolTip(this.buttonReqIgnição, "Requisita status da ignição");
            this.buttonReqIgnição.UseVisualStyleBackColor = true;
            this.buttonReqIgnição.Click += new System.EventHandler(this.buttonReqIgnição_Click);
            // 
            // groupBoxConf
            // 
            this.groupBoxConf.Controls.Add(this.buttonSaida1);
            this.groupBoxConf.Controls.Add(this.buttonModoPassageiro);
            this.groupBoxConf.Controls.Add(this.buttonWriteModoPeriodico);
            this.groupBoxConf.Controls.Add(this.buttonConfListaCartao);
            this.groupBoxConf.Controls.Add(this.buttonPadraoFabrica);
            this.groupBoxConf.Controls.Add(this.buttonBuzzerOff);
            this.groupBoxConf.Controls.Add(this.buttonBuzzerOn);
            this.groupBoxConf.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.groupBoxConf.Location = new System.Drawing.Point(12, 117);
            this.groupBoxConf.Name = "groupBoxConf";
            this.groupBoxConf.Size = new System.Drawing.Size(197, 235);
            this.groupBoxConf.TabIndex = 18;
            this.groupBoxConf.TabStop = false;
            this.groupBoxConf.Text = "Configurações";
            // 
            // buttonSaida1
            // 
            this.buttonSaida1.Location = new System.Drawing.Point(6, 196);
            this.buttonSaida1.Name = "buttonSaida1";
            this.buttonSaida1.Size = new System.Drawing.Size(185, 23);
            this.buttonSaida1.TabIndex = 24;
            this.buttonSaida1.Text = "Saída 1";
            this.toolTip1.SetToolTip(this.buttonSaida1, "Configura a saída 1");
            this.buttonSaida1.UseVisualStyleBackColor = true;
            this.buttonSaida1.Click += new System.EventHandler(this.buttonSaida1_Click);
            // 
            // buttonModoPassageiro
            // 
            this.buttonModoPassageiro.Location = new System.Drawing.Point(6, 109);
            this.buttonModoPassageiro.Name = "buttonModoPassageiro";
            this.buttonModoPassageiro.Size = new System.Drawing.Size(185, 23);
            this.buttonModoPassageiro.TabIndex = 23;
            this.buttonModoPassageiro.Text = "Modo Passageiro";
            this.toolTip1.SetToolTip(this.buttonModoPassageiro, "Configura o modo passageiro");
            this.buttonModoPassageiro.UseVisualStyleBackColor = true;
            this.buttonModoPassageiro.Click += new System.EventHandler(this.buttonModoPassageiro_Click);
            // 
            // buttonWriteModoPeriodico
            // 
            this.buttonWriteModoPeriodico.Location = new System.Drawing.Point(6, 138);
            this.buttonWriteModoPeriodico.Name = "buttonWriteModoPeriodico";
            this.buttonWriteModoPeriodico.Size = new System.Drawing.Size(185, 23);
            this.buttonWriteModoPeriodico.TabIndex = 22;
            this.buttonWriteModoPeriodico.Text = "Modo Periódico";
            this.toolTip1.SetToolTip(this.buttonWriteModoPeriodico, "Configura o modo periódico");
            this.buttonWriteModoPeriodico.UseVisualStyleBackColor = true;
            this.buttonWriteModoPeriodico.Click += new System.EventHandler(this.buttonWriteModoPeriodico_Click);
            // 
            // buttonConfListaCartao
            // 
            this.buttonConfListaCartao.Location = new System.Drawing.Point(6, 80);
            this.buttonConfListaCartao.Name = "buttonConfListaCartao";
            this.buttonConfListaCartao.Size = new System.Drawing.Size(185, 23);
            this.buttonConfListaCartao.TabIndex = 20;
            this.buttonConfListaCartao.Text = "Lista de Cartões";
            this.toolTip1.SetToolTip(this.buttonConfListaCartao, "Configura a Lista de Cartões");
            this.buttonConfListaCartao.UseVisualStyleBackColor = true;
            this.buttonConfListaCartao.Click += new System.EventHandler(this.buttonConfListaCartao_Click);
            // 
            // buttonPadraoFabrica
            // 
            this.buttonPadraoFabrica.Location = new System.Drawing.Point(6, 167);
            this.buttonPadraoFabrica.Name = "buttonPadraoFabrica";
            this.buttonPadraoFabrica.Size = new System.Drawing.Size(185, 23);
            this.buttonPadraoFabrica.TabIndex = 19;
            this.buttonPadraoFabrica.Text = "Padrão de Fábrica";
            this.toolTip1.SetToolTip(this.buttonPadraoFabrica, "Redefine para os padrões de fábrica");
            this.buttonPadraoFabrica.UseVisualStyleBackColor = true;
            this.buttonPadraoFabrica.Click += new System.EventHandler(this.buttonPadraoFabrica_Click);
            // 
            // buttonBuzzerOff
            // 
            this.buttonBuzzerOff.Location = new System.Drawing.Point(6, 51);
            this.buttonBuzzerOff.Name = "buttonBuzzerOff";
            this.buttonBuzzerOff.Size = new System.Drawing.Size(185, 23);
            this.buttonBuzzerOff.TabIndex = 18;
            this.buttonBuzzerOff.Text = "Desativar Buzzer";
            this.toolTip1.SetToolTip(this.buttonBuzzerOff, "Desativa o Buzzer");
            this.buttonBuzzerOff.UseVisualStyleBackColor = true;
            this.buttonBuzzerOff.Click += new System.EventHandler(this.buttonBuzzerOff_Click);
            // 
            // buttonBuzzerOn
            // 
            this.buttonBuzzerOn.Location = new System.Drawing.Point(6, 22);
            this.buttonBuzzerOn.Name = "buttonBuzzerOn";
            this.buttonBuzzerOn.Size = new System.Drawing.Size(185, 23);
            this.buttonBuzzerOn.TabIndex = 17;
            this.buttonBuzzerOn.Text = "Ativar Buzzer";
            this.toolTip1.SetToolTip(this.buttonBuzzerOn, "Ativa o Buzzer");
            this.buttonBuzzerOn.UseVisualStyleBackColor = true;
            this.buttonBuzzerOn.Click += new System.EventHandler(this.buttonBuzzerOn_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // buttonConfCanal1Wire
            // 
            this.buttonConfCanal1Wire.Location = new System.Drawing.Point(6, 313);
            this.buttonConfCanal1Wire.Name = "buttonConfCanal1Wire";
            this.buttonConfCanal1Wire.Size = new System.Drawing.Size(185, 23);
            this.buttonConfCanal1Wire.TabIndex = 22;
            this.buttonConfCanal1Wire.Text = "Configuração Canal 1-Wire";
            this.toolTip1.SetToolTip(this.buttonConfCanal1Wire, "Requisita configuração do canal 1-Wire");
            this.buttonConfCanal1Wire.UseVisualStyleBackColor = true;
            this.buttonConfCanal1Wire.Click += new System.EventHandler(this.buttonConfCanal1Wire_Click);
            // 
            // FormTeste
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(834, 361);
            this.Controls.Add(this.groupBoxConf);
            this.Controls.Add(this.groupBoxRequisitar);
            this.Controls.Add(this.pictureBoxLogo);
            this.Controls.Add(this.groupBoxLOG);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(850, 400);
            this.MinimumSize = new System.Drawing.Size(850, 400);
            this.Name = "FormTeste";
            this.Text = "Concentrador 1-Wire - Ferramenta de Testes";
            this.Load += new System.EventHandler(this.FormTeste_Load);
            this.groupBoxLOG.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            this.groupBoxRequisitar.ResumeLayout(false);
            this.groupBoxConf.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Matches the signature of MsgLOG, so MsgLOG can be wrapped for Control.Invoke and run on
        /// the UI thread from any caller.
        /// </summary>
        public delegate void Delegate_MsgLOG(string msg, string type, string direction);
    }
}
