/*
 * Menu handlers for the setup form's tools menu, each opening a modal dialog, plus the form's
 * disposal of its designer components.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using CsvHelper;
using System.Security.Cryptography;
using IniParser;
using IniParser.Model;

namespace sw_concentrador_1wire_setup_tool
{
    public partial class FormSetup : Form
    {
        private void toolStripMenuItemUpdate_Click(object sender, EventArgs e)
        {
            deviceConnectionUI(false);
            // A new update dialog is built on every click, so nothing carries over from an earlier
            // opening.
            formUpdate = new FormUpdate();
            formUpdate.ShowDialog();
        }

        private void toolStripMenuItemTest_Click(object sender, EventArgs e)
        {
            // The same test form instance is reused, so its state persists between openings.
            formTeste.ShowDialog();
        }

        private void listaDeCartõesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            deviceConnectionUI(false);
            formCartoes = new FormCartoes();
            formCartoes.ShowDialog();
        }

        private void ferramentasToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // Components can be null when the designer added none.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
