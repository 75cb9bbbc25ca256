using System;
using System.Threading;
using System.Windows.Forms;

namespace sw_concentrador_1wire_setup_tool
{
    /// <summary>
    /// Base of the screens that use the main window's port while they are open (Lista de Cartões,
    /// Update): the main window closes the port before opening them, they open it again with the
    /// same port and rate and close it when they close. FormSetup's DataReceivedHandler still
    /// hands the replies to Leaf232.Parser.
    /// </summary>
    public class FormPortaSerial : Form
    {
        Leaf232 leaf232 = new Leaf232();

        public FormPortaSerial()
        {
            this.Load += new System.EventHandler(this.FormPortaSerial_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormPortaSerial_FormClosed);
        }

        private void FormPortaSerial_Load(object sender, EventArgs e)
        {
            try
            {
                FormSetup.serial.Open();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERRO", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void FormPortaSerial_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (FormSetup.serial.IsOpen)
            {
                FormSetup.serial.Close();
            }
        }

        /// <summary>
        /// Sends a command and waits up to 3 s, as FormSetup waits, for the reply that sets
        /// <paramref name="reply"/> and, when given, makes <paramref name="accept"/> hold.
        /// </summary>
        protected bool Send(byte msgType, Leaf232.cmdList cmd, byte[] data, ManualResetEvent reply, Func<bool> accept = null)
        {
            if (!FormSetup.serial.IsOpen)
            {
                return false;
            }
            byte[] frame = leaf232.Format_Message(new Leaf232.Command((ushort)data.Length, msgType, (ushort)cmd, data));
            reply.Reset();
            FormSetup.serial.Write(frame, 0, frame.Length);
            bool ok = false;
            for (int i = 0; i < 30 && !ok; i++)
            {
                ok = reply.WaitOne(100) && (accept == null || accept());
            }
            Application.DoEvents();
            return ok;
        }
    }
}
