using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace sw_concentrador_1wire_setup_tool
{
    /// <summary>
    /// Ferramentas > Update: sends a firmware file to the device.
    /// </summary>
    public class FormUpdate : Form
    {
        public static FormUpdate form = null;
        public static Firmware firmware = new Firmware();
        /// <summary>
        /// Index 0 is released by the ACK of the command in firmware.comando.
        /// </summary>
        public static List<ManualResetEvent> manualReset = new List<ManualResetEvent>() { new ManualResetEvent(false), new ManualResetEvent(false) };
        private System.ComponentModel.IContainer components = null;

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
            this.SuspendLayout();
            // 
            // FormUpdate
            // 
            this.ClientSize = new System.Drawing.Size(400, 160);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FormUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Concentrador 1-Wire - Atualização de Firmware";
            this.ResumeLayout(false);
        }
    }
}
