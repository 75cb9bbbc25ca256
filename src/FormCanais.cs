/*
 * Holds the settings for seven channels, numbered 0 to 6, as controls that other classes can read
 * and set directly, with a tab page and a group box field for each channel. The constructor runs
 * InitializeComponent and then gives every channel's Config combo box its first item. The
 * remaining methods are event handlers. The close button's handler closes the form. Each Enter
 * handler selects the whole text of its own numeric box, so the next keystrokes replace the shown
 * value instead of being inserted into it.
 */
using System;
using System.Windows.Forms;

namespace sw_concentrador_1wire_setup_tool
{
    public partial class FormCanais : Form
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Declared apart from the rest of channel 3's controls, next to channel 6's Config combo
        /// box. Field order has no effect at run time, so find a control by its name rather than by
        /// where it sits in this list.
        /// </summary>
        public System.Windows.Forms.NumericUpDown numericUpDownCanal3TempMin;
        /// <summary>
        /// Channel 6's Config combo box; the constructor sets its SelectedIndex to 0, so it must
        /// hold at least one item by then.
        /// </summary>
        public System.Windows.Forms.ComboBox comboBoxCanal6Config;
        /// <summary>
        /// Channel 0's controls start here. Labels stay private, while the NumericUpDown, ComboBox
        /// and CheckBox fields are public so code outside the form can read or preset their values.
        /// Each numeric setting comes as a caption label, a unit label and the box itself.
        /// </summary>
        private System.Windows.Forms.Label labelCanal0TimeoutIdPassUnit;
        private System.Windows.Forms.Label labelCanal0TimeoutIdPass;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal0TimeoutIdPass;
        public System.Windows.Forms.CheckBox checkBoxCanal0HabModoPass;
        private System.Windows.Forms.Label labelCanal0TimeoutIdPeriodUnit;
        private System.Windows.Forms.Label labelCanal0TimeoutIdPeriod;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal0TimeoutIdPeriod;
        private System.Windows.Forms.Label labelCanal0TimeoutIdLogoutUnit;
        private System.Windows.Forms.Label labelCanal0TimeoutIdLogout;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal0TimeoutIdLogout;
        private System.Windows.Forms.Label labelCanal0TimeoutIdLoginUnit;
        private System.Windows.Forms.Label labelCanal0TimeoutIdLogin;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal0TimeoutIdLogin;
        private System.Windows.Forms.Label labelCanal0UmidMaxUnit;
        private System.Windows.Forms.Label labelCanal0UmidMax;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal0UmidMax;
        private System.Windows.Forms.Label labelCanal0TempMinUnit;
        private System.Windows.Forms.Label labelCanal0TempMin;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal0TempMin;
        private System.Windows.Forms.Label labelCanal0PeriodUnit;
        private System.Windows.Forms.Label labelCanal0Period;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal0Period;
        private System.Windows.Forms.Label labelCanal0Config;
        /// <summary>
        /// Receives SelectedIndex 0 in the constructor, like the Config combos of the other six
        /// channels.
        /// </summary>
        public System.Windows.Forms.ComboBox comboBoxCanal0Config;
        public System.Windows.Forms.CheckBox checkBoxCanal0HabLeitPeriod;
        /// <summary>
        /// Public, like tabPageCanal1 to tabPageCanal6, so code outside the form can reach it;
        /// among the tab page fields, only tabPageCanal0 is private.
        /// </summary>
        public System.Windows.Forms.TabControl tabControlCanais;
        /// <summary>
        /// The one private tab page field: code outside the class can reference tabPageCanal1 to
        /// tabPageCanal6 by field, but not this page.
        /// </summary>
        private System.Windows.Forms.TabPage tabPageCanal0;
        private System.Windows.Forms.GroupBox groupBoxCanal0;
        /// <summary>
        /// From channel 1 on, each channel repeats channel 0's set of fields under its own number,
        /// in a different order. The TempMax and UmidMin controls of every channel are declared
        /// further down.
        /// </summary>
        public System.Windows.Forms.TabPage tabPageCanal1;
        private System.Windows.Forms.GroupBox groupBoxCanal1;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal1TimeoutIdLogin;
        private System.Windows.Forms.Label labelCanal1TimeoutIdPassUnit;
        private System.Windows.Forms.Label labelCanal1TempMin;
        private System.Windows.Forms.Label labelCanal1TimeoutIdPeriodUnit;
        private System.Windows.Forms.Label labelCanal1Config;
        private System.Windows.Forms.Label labelCanal1UmidMaxUnit;
        private System.Windows.Forms.Label labelCanal1TimeoutIdLoginUnit;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal1TimeoutIdLogout;
        private System.Windows.Forms.Label labelCanal1TimeoutIdPass;
        public System.Windows.Forms.CheckBox checkBoxCanal1HabLeitPeriod;
        private System.Windows.Forms.Label labelCanal1TimeoutIdLogoutUnit;
        private System.Windows.Forms.Label labelCanal1TimeoutIdPeriod;
        private System.Windows.Forms.Label labelCanal1UmidMax;
        private System.Windows.Forms.Label labelCanal1TempMinUnit;
        private System.Windows.Forms.Label labelCanal1Period;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal1TempMin;
        public System.Windows.Forms.CheckBox checkBoxCanal1HabModoPass;
        private System.Windows.Forms.Label labelCanal1PeriodUnit;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal1Period;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal1TimeoutIdPass;
        private System.Windows.Forms.Label labelCanal1TimeoutIdLogin;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal1TimeoutIdPeriod;
        private System.Windows.Forms.Label labelCanal1TimeoutIdLogout;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal1UmidMax;
        public System.Windows.Forms.TabPage tabPageCanal2;
        private System.Windows.Forms.GroupBox groupBoxCanal2;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal2TimeoutIdLogin;
        private System.Windows.Forms.Label labelCanal2TimeoutIdPassUnit;
        private System.Windows.Forms.Label labelCanal2TempMin;
        private System.Windows.Forms.Label labelCanal2TimeoutIdPeriodUnit;
        private System.Windows.Forms.Label labelCanal2Config;
        private System.Windows.Forms.Label labelCanal2UmidMaxUnit;
        private System.Windows.Forms.Label labelCanal2TimeoutIdLoginUnit;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal2TimeoutIdLogout;
        private System.Windows.Forms.Label labelCanal2TimeoutIdPass;
        public System.Windows.Forms.CheckBox checkBoxCanal2HabLeitPeriod;
        private System.Windows.Forms.Label labelCanal2TimeoutIdLogoutUnit;
        private System.Windows.Forms.Label labelCanal2TimeoutIdPeriod;
        private System.Windows.Forms.Label labelCanal2UmidMax;
        private System.Windows.Forms.Label labelCanal2TempMinUnit;
        private System.Windows.Forms.Label labelCanal2Period;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal2TempMin;
        public System.Windows.Forms.CheckBox checkBoxCanal2HabModoPass;
        private System.Windows.Forms.Label labelCanal2PeriodUnit;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal2Period;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal2TimeoutIdPass;
        private System.Windows.Forms.Label labelCanal2TimeoutIdLogin;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal2TimeoutIdPeriod;
        private System.Windows.Forms.Label labelCanal2TimeoutIdLogout;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal2UmidMax;
        public System.Windows.Forms.TabPage tabPageCanal3;
        private System.Windows.Forms.GroupBox groupBoxCanal3;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal3TimeoutIdLogin;
        private System.Windows.Forms.Label labelCanal3TimeoutIdPassUnit;
        private System.Windows.Forms.Label labelCanal3TempMin;
        private System.Windows.Forms.Label labelCanal3TimeoutIdPeriodUnit;
        private System.Windows.Forms.Label labelCanal3Config;
        private System.Windows.Forms.Label labelCanal3UmidMaxUnit;
        private System.Windows.Forms.Label labelCanal3TimeoutIdLoginUnit;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal3TimeoutIdLogout;
        private System.Windows.Forms.Label labelCanal3TimeoutIdPass;
        public System.Windows.Forms.CheckBox checkBoxCanal3HabLeitPeriod;
        private System.Windows.Forms.Label labelCanal3TimeoutIdLogoutUnit;
        private System.Windows.Forms.Label labelCanal3TimeoutIdPeriod;
        private System.Windows.Forms.Label labelCanal3UmidMax;
        private System.Windows.Forms.Label labelCanal3TempMinUnit;
        private System.Windows.Forms.Label labelCanal3Period;
        public System.Windows.Forms.CheckBox checkBoxCanal3HabModoPass;
        private System.Windows.Forms.Label labelCanal3PeriodUnit;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal3Period;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal3TimeoutIdPass;
        private System.Windows.Forms.Label labelCanal3TimeoutIdLogin;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal3TimeoutIdPeriod;
        private System.Windows.Forms.Label labelCanal3TimeoutIdLogout;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal3UmidMax;
        public System.Windows.Forms.TabPage tabPageCanal4;
        private System.Windows.Forms.GroupBox groupBoxCanal4;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal4TimeoutIdLogin;
        private System.Windows.Forms.Label labelCanal4TimeoutIdPassUnit;
        private System.Windows.Forms.Label labelCanal4TempMin;
        private System.Windows.Forms.Label labelCanal4TimeoutIdPeriodUnit;
        private System.Windows.Forms.Label labelCanal4Config;
        private System.Windows.Forms.Label labelCanal4UmidMaxUnit;
        private System.Windows.Forms.Label labelCanal4TimeoutIdLoginUnit;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal4TimeoutIdLogout;
        private System.Windows.Forms.Label labelCanal4TimeoutIdPass;
        public System.Windows.Forms.CheckBox checkBoxCanal4HabLeitPeriod;
        private System.Windows.Forms.Label labelCanal4TimeoutIdLogoutUnit;
        private System.Windows.Forms.Label labelCanal4TimeoutIdPeriod;
        private System.Windows.Forms.Label labelCanal4UmidMax;
        private System.Windows.Forms.Label labelCanal4TempMinUnit;
        private System.Windows.Forms.Label labelCanal4Period;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal4TempMin;
        public System.Windows.Forms.CheckBox checkBoxCanal4HabModoPass;
        private System.Windows.Forms.Label labelCanal4PeriodUnit;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal4Period;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal4TimeoutIdPass;
        private System.Windows.Forms.Label labelCanal4TimeoutIdLogin;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal4TimeoutIdPeriod;
        private System.Windows.Forms.Label labelCanal4TimeoutIdLogout;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal4UmidMax;
        public System.Windows.Forms.TabPage tabPageCanal5;
        private System.Windows.Forms.GroupBox groupBoxCanal5;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal5TimeoutIdLogin;
        private System.Windows.Forms.Label labelCanal5TimeoutIdPassUnit;
        private System.Windows.Forms.Label labelCanal5TempMin;
        private System.Windows.Forms.Label labelCanal5TimeoutIdPeriodUnit;
        private System.Windows.Forms.Label labelCanal5Config;
        private System.Windows.Forms.Label labelCanal5UmidMaxUnit;
        private System.Windows.Forms.Label labelCanal5TimeoutIdLoginUnit;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal5TimeoutIdLogout;
        private System.Windows.Forms.Label labelCanal5TimeoutIdPass;
        public System.Windows.Forms.CheckBox checkBoxCanal5HabLeitPeriod;
        private System.Windows.Forms.Label labelCanal5TimeoutIdLogoutUnit;
        private System.Windows.Forms.Label labelCanal5TimeoutIdPeriod;
        private System.Windows.Forms.Label labelCanal5UmidMax;
        private System.Windows.Forms.Label labelCanal5TempMinUnit;
        private System.Windows.Forms.Label labelCanal5Period;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal5TempMin;
        public System.Windows.Forms.CheckBox checkBoxCanal5HabModoPass;
        private System.Windows.Forms.Label labelCanal5PeriodUnit;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal5Period;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal5TimeoutIdPass;
        private System.Windows.Forms.Label labelCanal5TimeoutIdLogin;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal5TimeoutIdPeriod;
        private System.Windows.Forms.Label labelCanal5TimeoutIdLogout;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal5UmidMax;
        public System.Windows.Forms.TabPage tabPageCanal6;
        private System.Windows.Forms.GroupBox groupBoxCanal6;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal6TimeoutIdLogin;
        private System.Windows.Forms.Label labelCanal6TimeoutIdPassUnit;
        private System.Windows.Forms.Label labelCanal6TempMin;
        private System.Windows.Forms.Label labelCanal6TimeoutIdPeriodUnit;
        private System.Windows.Forms.Label labelCanal6Config;
        private System.Windows.Forms.Label labelCanal6UmidMaxUnit;
        private System.Windows.Forms.Label labelCanal6TimeoutIdLoginUnit;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal6TimeoutIdLogout;
        private System.Windows.Forms.Label labelCanal6TimeoutIdPass;
        public System.Windows.Forms.CheckBox checkBoxCanal6HabLeitPeriod;
        private System.Windows.Forms.Label labelCanal6TimeoutIdLogoutUnit;
        private System.Windows.Forms.Label labelCanal6TimeoutIdPeriod;
        private System.Windows.Forms.Label labelCanal6UmidMax;
        private System.Windows.Forms.Label labelCanal6TempMinUnit;
        private System.Windows.Forms.Label labelCanal6Period;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal6TempMin;
        public System.Windows.Forms.CheckBox checkBoxCanal6HabModoPass;
        private System.Windows.Forms.Label labelCanal6PeriodUnit;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal6Period;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal6TimeoutIdPass;
        private System.Windows.Forms.Label labelCanal6TimeoutIdLogin;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal6TimeoutIdPeriod;
        private System.Windows.Forms.Label labelCanal6TimeoutIdLogout;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal6UmidMax;
        /// <summary>
        /// Public close button whose Click handler, buttonCanaisClose_Click, closes the form.
        /// </summary>
        public System.Windows.Forms.Button buttonCanaisClose;
        /// <summary>
        /// Config combo boxes for channels 1 to 5. Together with channel 0's and channel 6's, these
        /// are the seven combos that the constructor sets to index 0.
        /// </summary>
        public System.Windows.Forms.ComboBox comboBoxCanal1Config;
        public System.Windows.Forms.ComboBox comboBoxCanal2Config;
        public System.Windows.Forms.ComboBox comboBoxCanal3Config;
        public System.Windows.Forms.ComboBox comboBoxCanal4Config;
        public System.Windows.Forms.ComboBox comboBoxCanal5Config;
        /// <summary>
        /// TempMax and UmidMin controls for each channel, listed from channel 6 down to channel 0.
        /// Each setting has a caption label, a unit label and a public NumericUpDown.
        /// </summary>
        private System.Windows.Forms.Label labelCanal6UmidMinUnit;
        private System.Windows.Forms.Label labelCanal6UmidMin;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal6UmidMin;
        private System.Windows.Forms.Label labelCanal6TempMax;
        private System.Windows.Forms.Label labelCanal6TempMaxUnit;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal6TempMax;
        private System.Windows.Forms.Label labelCanal5UmidMinUnit;
        private System.Windows.Forms.Label labelCanal5UmidMin;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal5UmidMin;
        private System.Windows.Forms.Label labelCanal5TempMax;
        private System.Windows.Forms.Label labelCanal5TempMaxUnit;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal5TempMax;
        private System.Windows.Forms.Label labelCanal4UmidMinUnit;
        private System.Windows.Forms.Label labelCanal4UmidMin;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal4UmidMin;
        private System.Windows.Forms.Label labelCanal4TempMax;
        private System.Windows.Forms.Label labelCanal4TempMaxUnit;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal4TempMax;
        private System.Windows.Forms.Label labelCanal3UmidMinUnit;
        private System.Windows.Forms.Label labelCanal3UmidMin;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal3UmidMin;
        private System.Windows.Forms.Label labelCanal3TempMax;
        private System.Windows.Forms.Label labelCanal3TempMaxUnit;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal3TempMax;
        private System.Windows.Forms.Label labelCanal2UmidMinUnit;
        private System.Windows.Forms.Label labelCanal2UmidMin;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal2UmidMin;
        private System.Windows.Forms.Label labelCanal2TempMax;
        /// <summary>
        /// In channel 2 the TempMax box is declared before its unit label, unlike the other
        /// channels; the order changes nothing at run time.
        /// </summary>
        public System.Windows.Forms.NumericUpDown numericUpDownCanal2TempMax;
        private System.Windows.Forms.Label labelCanal2TempMaxUnit;
        private System.Windows.Forms.Label labelCanal1UmidMinUnit;
        private System.Windows.Forms.Label labelCanal1UmidMin;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal1UmidMin;
        private System.Windows.Forms.Label labelCanal1TempMax;
        private System.Windows.Forms.Label labelCanal1TempMaxUnit;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal1TempMax;
        private System.Windows.Forms.Label labelCanal0UmidMinUnit;
        private System.Windows.Forms.Label labelCanal0UmidMin;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal0UmidMin;
        private System.Windows.Forms.Label labelCanal0TempMax;
        private System.Windows.Forms.Label labelCanal0TempMaxUnit;
        public System.Windows.Forms.NumericUpDown numericUpDownCanal0TempMax;

        /// <summary>
        /// Builds the form and gives every channel's Config combo box a starting selection.
        /// </summary>
        public FormCanais()
        {
            // Must run first: the control fields have no initializers here, so until they are
            // assigned they are null, and the SelectedIndex assignments below would throw
            // NullReferenceException.
            InitializeComponent();

            // Index 0 picks each combo's first item. Assigning 0 to a combo with no items throws
            // ArgumentOutOfRangeException, so each of the seven combos needs at least one item by
            // this point. If the index moves from -1 to 0, SelectedIndexChanged is raised, so any
            // handler attached to that event runs here, during construction.
            comboBoxCanal0Config.SelectedIndex = 0;
            comboBoxCanal1Config.SelectedIndex = 0;
            comboBoxCanal2Config.SelectedIndex = 0;
            comboBoxCanal3Config.SelectedIndex = 0;
            comboBoxCanal4Config.SelectedIndex = 0;
            comboBoxCanal5Config.SelectedIndex = 0;
            comboBoxCanal6Config.SelectedIndex = 0;
        }

        /// <summary>
        /// Click handler for the close button.
        /// </summary>
        private void buttonCanaisClose_Click(object sender, EventArgs e)
        {
            // Form.Close raises FormClosing, where a handler may cancel by setting e.Cancel,
            // before the form closes.
            Close();
        }

        /// <summary>
        /// Enter handler for channel 6's Period box. When the box gains focus, it selects the text
        /// from position 0 to Text.Length, so the next digit typed replaces the value. For a box
        /// showing 30, Text.Length is 2 and Select(0, 2) highlights both characters; typing 5 then
        /// leaves 5, not 530 or 305.
        /// </summary>
        private void numericUpDownCanal6Period_Enter(object sender, EventArgs e)
        {
            // Text.Length is read at the moment of entry, so the selection covers whatever the box
            // shows then, including decimal places or separators if the box is set to show them.
            // If the text is empty, this becomes Select(0, 0), which only puts the caret at the
            // start.
            numericUpDownCanal6Period.Select(0, numericUpDownCanal6Period.Text.Length);
        }

        /// <summary>
        /// Selects all of channel 6's TempMin text on entry. A minus sign is part of Text, so for a
        /// box showing -10, Text.Length is 3 and the sign is selected too; typing 4 then leaves 4.
        /// </summary>
        private void numericUpDownCanal6TempMin_Enter(object sender, EventArgs e)
        {
            numericUpDownCanal6TempMin.Select(0, numericUpDownCanal6TempMin.Text.Length);
        }

        /// <summary>
        /// Same select-all on entry for channel 6's TempMax box.
        /// </summary>
        private void numericUpDownCanal6TempMax_Enter(object sender, EventArgs e)
        {
            numericUpDownCanal6TempMax.Select(0, numericUpDownCanal6TempMax.Text.Length);
        }

        /// <summary>
        /// Same select-all on entry for channel 6's UmidMin box.
        /// </summary>
        private void numericUpDownCanal6UmidMin_Enter(object sender, EventArgs e)
        {
            numericUpDownCanal6UmidMin.Select(0, numericUpDownCanal6UmidMin.Text.Length);
        }

        /// <summary>
        /// Same select-all on entry for channel 6's UmidMax box.
        /// </summary>
        private void numericUpDownCanal6UmidMax_Enter(object sender, EventArgs e)
        {
            numericUpDownCanal6UmidMax.Select(0, numericUpDownCanal6UmidMax.Text.Length);
        }

        /// <summary>
        /// Same select-all on entry for channel 6's TimeoutIdLogin box. Each handler names its own
        /// control field instead of using sender, so attaching it to another box would select text
        /// in this one, not in the box that gained focus.
        /// </summary>
        private void numericUpDownCanal6TimeoutIdLogin_Enter(object sender, EventArgs e)
        {
            numericUpDownCanal6TimeoutIdLogin.Select(0, numericUpDownCanal6TimeoutIdLogin.Text.Length);
        }

        /// <summary>
        /// Same select-all on entry for channel 6's TimeoutIdLogout box.
        /// </summary>
        private void numericUpDownCanal6TimeoutIdLogout_Enter(object sender, EventArgs e)
        {
            numericUpDownCanal6TimeoutIdLogout.Select(0, numericUpDownCanal6TimeoutIdLogout.Text.Length);
        }

        /// <summary>
        /// Same select-all on entry for channel 6's TimeoutIdPeriod box.
        /// </summary>
        private void numericUpDownCanal6TimeoutIdPeriod_Enter(object sender, EventArgs e)
        {
            numericUpDownCanal6TimeoutIdPeriod.Select(0, numericUpDownCanal6TimeoutIdPeriod.Text.Length);
        }

        /// <summary>
        /// Same select-all on entry for channel 6's TimeoutIdPass box. For a box showing 120,
        /// Select(0, 3) covers all three digits.
        /// </summary>
        private void numericUpDownCanal6TimeoutIdPass_Enter(object sender, EventArgs e)
        {
            numericUpDownCanal6TimeoutIdPass.Select(0, numericUpDownCanal6TimeoutIdPass.Text.Length);
        }



        /// <summary>
        /// Channel 5's Enter handlers do the same as channel 6's, each on its own channel 5 box.
        /// For a Period box showing 5, Text.Length is 1 and Select(0, 1) highlights that single
        /// digit.
        /// </summary>
        private void numericUpDownCanal5Period_Enter(object sender, EventArgs e)
        {
            numericUpDownCanal5Period.Select(0, numericUpDownCanal5Period.Text.Length);
        }

        /// <summary>
        /// Selects the whole of channel 5's TempMin text on entry.
        /// </summary>
        private void numericUpDownCanal5TempMin_Enter(object sender, EventArgs e)
        {
            numericUpDownCanal5TempMin.Select(0, numericUpDownCanal5TempMin.Text.Length);
        }

        /// <summary>
        /// Selects the whole of channel 5's TempMax text on entry.
        /// </summary>
        private void numericUpDownCanal5TempMax_Enter(object sender, EventArgs e)
        {
            numericUpDownCanal5TempMax.Select(0, numericUpDownCanal5TempMax.Text.Length);
        }

        /// <summary>
        /// Selects the whole of channel 5's UmidMin text on entry.
        /// </summary>
        private void numericUpDownCanal5UmidMin_Enter(object sender, EventArgs e)
        {
            numericUpDownCanal5UmidMin.Select(0, numericUpDownCanal5UmidMin.Text.Length);
        }

        /// <summary>
        /// Selects the whole of channel 5's UmidMax text on entry.
        /// </summary>
        private void numericUpDownCanal5UmidMax_Enter(object sender, EventArgs e)
        {
            numericUpDownCanal5UmidMax.Select(0, numericUpDownCanal5UmidMax.Text.Length);
        }

        /// <summary>
        /// Selects the whole of channel 5's TimeoutIdLogin text on entry; it refers to
        /// numericUpDownCanal5TimeoutIdLogin by name, so renaming that field means changing this
        /// handler too.
        /// </summary>
        private void numericUpDownCanal5TimeoutIdLogin_Enter(object sender, EventArgs e)
        {
            numericUpDownCanal5TimeoutIdLogin.Select(0, numericUpDownCanal5TimeoutIdLogin.Text.Length);
        }

        /// <summary>
        /// Selects the whole of channel 5's TimeoutIdLogout text on entry.
        /// </summary>
        private void numericUpDownCanal5TimeoutIdLogout_Enter(object sender, EventArgs e)
        {
            numericUpDownCanal5TimeoutIdLogout.Select(0, numericUpDownCanal5TimeoutIdLogout.Text.Length);
        }

        /// <summary>
        /// Selects the whole of channel 5's TimeoutIdPeriod text on entry.
        /// </summary>
        private void numericUpDownCanal5TimeoutIdPeriod_Enter(object sender, EventArgs e)
        {
            numericUpDownCanal5TimeoutIdPeriod.Select(0, numericUpDownCanal5TimeoutIdPeriod.Text.Length);
        }

        /// <summary>
        /// Selects the whole of channel 5's TimeoutIdPass text on entry.
        /// </summary>
        private void numericUpDownCanal5TimeoutIdPass_Enter(object sender, EventArgs e)
        {
            numericUpDownCanal5TimeoutIdPass.Select(0, numericUpDownCanal5TimeoutIdPass.Text.Length);
        }



        /// <summary>
        /// Channel 4's Enter handlers follow the same pattern. The length passed to Select is taken
        /// from the same control whose text is selected, so the range never runs past that box's
        /// text.
        /// </summary>
        private void numericUpDownCanal4Period_Enter(object sender, EventArgs e)
        {
            numericUpDownCanal4Period.Select(0, numericUpDownCanal4Period.Text.Length);
        }

        /// <summary>
        /// Selects the whole of channel 4's TempMin text on entry.
        /// </summary>
        private void numericUpDownCanal4TempMin_Enter(object sender, EventArgs e)
        {
            numericUpDownCanal4TempMin.Select(0, numericUpDownCanal4TempMin.Text.Length);
        }

        /// <summary>
        /// Selects the whole of channel 4's TempMax text on entry.
        /// </summary>
        private void numericUpDownCanal4TempMax_Enter(object sender, EventArgs e)
        {
            numericUpDownCanal4TempMax.Select(0, numericUpDownCanal4TempMax.Text.Length);
        }

        /// <summary>
        /// Selects the whole of channel 4's UmidMin text on entry.
        /// </summary>
        private void numericUpDownCanal4UmidMin_Enter(object sender, EventArgs e)
        {
            numericUpDownCanal4UmidMin.Select(0, numericUpDownCanal4UmidMin.Text.Length);
        }

        /// <summary>
        /// Selects the whole of channel 4's UmidMax text on entry.
        /// </summary>
        private void numericUpDownCanal4UmidMax_Enter(object sender, EventArgs e)
        {
            numericUpDownCanal4UmidMax.Select(0, numericUpDownCanal4UmidMax.Text.Length);
        }

        /// <summary>
        /// Selects the whole of channel 4's TimeoutIdLogin text on entry.
        /// </summary>
        private void numericUpDownCanal4TimeoutIdLogin_Enter(object sender, EventArgs e)
        {
            numericUpDownCanal4TimeoutIdLogin.Select(0, numericUpDownCanal4TimeoutIdLogin.Text.Length);
        }

        /// <summary>
        /// Selects the whole of channel 4's TimeoutIdLogout text on entry.
        /// </summary>
        private void numericUpDownCanal4TimeoutIdLogout_Enter(object sender, EventArgs e)
        {
            numericUpDownCanal4TimeoutIdLogout.Select(0, numericUpDownCanal4TimeoutIdLogout.Text.Length);
        }

        /// <summary>
        /// Selects the whole of channel 4's TimeoutIdPeriod text on entry.
        /// </summary>
        private void numericUpDownCanal4TimeoutIdPeriod_Enter(object sender, EventArgs e)
        {
            numericUpDownCanal4TimeoutIdPeriod.Select(0, numericUpDownCanal4TimeoutIdPeriod.Text.Length);
        }

        /// <summary>
        /// Selects the whole of channel 4's TimeoutIdPass text on entry.
        /// </summary>
        private void numericUpDownCanal4TimeoutIdPass_Enter(object sender, EventArgs e)
        {
            numericUpDownCanal4TimeoutIdPass.Select(0, numericUpDownCanal4TimeoutIdPass.Text.Length);
        }



        /// <summary>
        /// Channel 3's Enter handlers, each selecting all text of its own channel 3 box. For a box
        /// showing 1000, Select(0, 4) highlights every digit, so typing 2 leaves 2.
        /// </summary>
        private void numericUpDownCanal3Period_Enter(object sender, EventArgs e)
        {
            numericUpDownCanal3Period.Select(0, numericUpDownCanal3Period.Text.Length);
        }

        /// <summary>
        /// Selects the whole of channel 3's TempMin text on entry; this field is declared near the
        /// top of the class, apart from the rest of channel 3.
        /// </summary>
        private void numericUpDownCanal3TempMin_Enter(object sender, EventArgs e)
        {
            numericUpDownCanal3TempMin.Select(0, numericUpDownCanal3TempMin.Text.Length);
        }

        /// <summary>
        /// Selects the whole of channel 3's TempMax text on entry.
        /// </summary>
        private void numericUpDownCanal3TempMax_Enter(object sender, EventArgs e)
        {
            numericUpDownCanal3TempMax.Select(0, numericUpDownCanal3TempMax.Text.Length);
        }

        /// <summary>
        /// Selects the whole of channel 3's UmidMin text on entry.
        /// </summary>
        private void numericUpDownCanal3UmidMin_Enter(object sender, EventArgs e)
        {
            numericUpDownCanal3UmidMin.Select(0, numericUpDownCanal3UmidMin.Text.Length);
        }

        /// <summary>
        /// Selects the whole of channel 3's UmidMax text on entry.
        /// </summary>
        private void numericUpDownCanal3UmidMax_Enter(object sender, EventArgs e)
        {
            numericUpDownCanal3UmidMax.Select(0, numericUpDownCanal3UmidMax.Text.Length);
        }

        /// <summary>
        /// Selects the whole of channel 3's TimeoutIdLogin text on entry.
        /// </summary>
        private void numericUpDownCanal3TimeoutIdLogin_Enter(object sender, EventArgs e)
        {
            numericUpDownCanal3TimeoutIdLogin.Select(0, numericUpDownCanal3TimeoutIdLogin.Text.Length);
        }

        /// <summary>
        /// Selects the whole of channel 3's TimeoutIdLogout text on entry.
        /// </summary>
        private void numericUpDownCanal3TimeoutIdLogout_Enter(object sender, EventArgs e)
        {
            numericUpDownCanal3TimeoutIdLogout.Select(0, numericUpDownCanal3TimeoutIdLogout.Text.Length);
        }

        /// <summary>
        /// Selects the whole of channel 3's TimeoutIdPeriod text on entry.
        /// </summary>
        private void numericUpDownCanal3TimeoutIdPeriod_Enter(object sender, EventArgs e)
        {
            numericUpDownCanal3TimeoutIdPeriod.Select(0, numericUpDownCanal3TimeoutIdPeriod.Text.Length);
        }

        /// <summary>
        /// Selects the whole of channel 3's TimeoutIdPass text on entry.
        /// </summary>
        private void numericUpDownCanal3TimeoutIdPass_Enter(object sender, EventArgs e)
        {
            numericUpDownCanal3TimeoutIdPass.Select(0, numericUpDownCanal3TimeoutIdPass.Text.Length);
        }



        /// <summary>
        /// Channel 2's Enter handlers repeat the pattern. Because Text.Length is read on each
        /// entry, a value changed since the last visit, say from 9 to 10, gets a selection of 2
        /// characters rather than 1.
        /// </summary>
        private void numericUpDownCanal2Period_Enter(object sender, EventArgs e)
        {
            numericUpDownCanal2Period.Select(0, numericUpDownCanal2Period.Text.Length);
        }

        /// <summary>
        /// Selects the whole of channel 2's TempMin text on entry.
        /// </summary>
        private void numericUpDownCanal2TempMin_Enter(object sender, EventArgs e)
        {
            numericUpDownCanal2TempMin.Select(0, numericUpDownCanal2TempMin.Text.Length);
        }

        /// <summary>
        /// Selects the whole of channel 2's TempMax text on entry.
        /// </summary>
        private void numericUpDownCanal2TempMax_Enter(object sender, EventArgs e)
        {
            numericUpDownCanal2TempMax.Select(0, numericUpDownCanal2TempMax.Text.Length);
        }

        /// <summary>
        /// Selects the whole of channel 2's UmidMin text on entry.
        /// </summary>
        private void numericUpDownCanal2UmidMin_Enter(object sender, EventArgs e)
        {
            numericUpDownCanal2UmidMin.Select(0, numericUpDownCanal2UmidMin.Text.Length);
        }

        /// <summary>
        /// Selects the whole of channel 2's UmidMax text on entry.
        /// </summary>
        private void numericUpDownCanal2UmidMax_Enter(object sender, EventArgs e)
        {
            numericUpDownCanal2UmidMax.Select(0, numericUpDownCanal2UmidMax.Text.Length);
        }

        /// <summary>
        /// Selects the whole of channel 2's TimeoutIdLogin text on entry.
        /// </summary>
        private void numericUpDownCanal2TimeoutIdLogin_Enter(object sender, EventArgs e)
        {
            numericUpDownCanal2TimeoutIdLogin.Select(0, numericUpDownCanal2TimeoutIdLogin.Text.Length);
        }

        /// <summary>
        /// Selects the whole of channel 2's TimeoutIdLogout text on entry.
        /// </summary>
        private void numericUpDownCanal2TimeoutIdLogout_Enter(object sender, EventArgs e)
        {
            numericUpDownCanal2TimeoutIdLogout.Select(0, numericUpDownCanal2TimeoutIdLogout.Text.Length);
        }

        /// <summary>
        /// Selects the whole of channel 2's TimeoutIdPeriod text on entry.
        /// </summary>
        private void numericUpDownCanal2TimeoutIdPeriod_Enter(object sender, EventArgs e)
        {
            numericUpDownCanal2TimeoutIdPeriod.Select(0, numericUpDownCanal2TimeoutIdPeriod.Text.Length);
        }

        /// <summary>
        /// Selects the whole of channel 2's TimeoutIdPass text on entry.
        /// </summary>
        private void numericUpDownCanal2TimeoutIdPass_Enter(object sender, EventArgs e)
        {
            numericUpDownCanal2TimeoutIdPass.Select(0, numericUpDownCanal2TimeoutIdPass.Text.Length);
        }



        /// <summary>
        /// Channel 1's Enter handlers, the same select-all on its own boxes.
        /// </summary>
        private void numericUpDownCanal1Period_Enter(object sender, EventArgs e)
        {
            numericUpDownCanal1Period.Select(0, numericUpDownCanal1Period.Text.Length);
        }

        /// <summary>
        /// Selects the whole of channel 1's TempMin text on entry.
        /// </summary>
        private void numericUpDownCanal1TempMin_Enter(object sender, EventArgs e)
        {
            numericUpDownCanal1TempMin.Select(0, numericUpDownCanal1TempMin.Text.Length);
        }

        /// <summary>
        /// Selects the whole of channel 1's TempMax text on entry.
        /// </summary>
        private void numericUpDownCanal1TempMax_Enter(object sender, EventArgs e)
        {
            numericUpDownCanal1TempMax.Select(0, numericUpDownCanal1TempMax.Text.Length);
        }

        /// <summary>
        /// Selects the whole of channel 1's UmidMin text on entry.
        /// </summary>
        private void numericUpDownCanal1UmidMin_Enter(object sender, EventArgs e)
        {
            numericUpDownCanal1UmidMin.Select(0, numericUpDownCanal1UmidMin.Text.Length);
        }

        /// <summary>
        /// Selects the whole of channel 1's UmidMax text on entry.
        /// </summary>
        private void numericUpDownCanal1UmidMax_Enter(object sender, EventArgs e)
        {
            numericUpDownCanal1UmidMax.Select(0, numericUpDownCanal1UmidMax.Text.Length);
        }

        /// <summary>
        /// Selects the whole of channel 1's TimeoutIdLogin text on entry.
        /// </summary>
        private void numericUpDownCanal1TimeoutIdLogin_Enter(object sender, EventArgs e)
        {
            numericUpDownCanal1TimeoutIdLogin.Select(0, numericUpDownCanal1TimeoutIdLogin.Text.Length);
        }

        /// <summary>
        /// Selects the whole of channel 1's TimeoutIdLogout text on entry.
        /// </summary>
        private void numericUpDownCanal1TimeoutIdLogout_Enter(object sender, EventArgs e)
        {
            numericUpDownCanal1TimeoutIdLogout.Select(0, numericUpDownCanal1TimeoutIdLogout.Text.Length);
        }

        /// <summary>
        /// Selects the whole of channel 1's TimeoutIdPeriod text on entry.
        /// </summary>
        private void numericUpDownCanal1TimeoutIdPeriod_Enter(object sender, EventArgs e)
        {
            numericUpDownCanal1TimeoutIdPeriod.Select(0, numericUpDownCanal1TimeoutIdPeriod.Text.Length);
        }

        /// <summary>
        /// Selects the whole of channel 1's TimeoutIdPass text on entry.
        /// </summary>
        private void numericUpDownCanal1TimeoutIdPass_Enter(object sender, EventArgs e)
        {
            numericUpDownCanal1TimeoutIdPass.Select(0, numericUpDownCanal1TimeoutIdPass.Text.Length);
        }



        /// <summary>
        /// Channel 0 handlers.
        /// </summary>
        private void numericUpDownCanal0Period_Enter(object sender, EventArgs e)
        {
            // Selects the whole of channel 0's Period text on entry, from position 0 to
            // Text.Length. For a box showing 60, that is Select(0, 2).
            numericUpDownCanal0Period.Select(0, numericUpDownCanal0Period.Text.Length);
        }

        private void numericUpDownCanal0TempMin_Enter(object sender, EventArgs e)
        {
            // Selects the whole of channel 0's TempMin text on entry.
            numericUpDownCanal0TempMin.Select(0, numericUpDownCanal0TempMin.Text.Length);
        }

        private void numericUpDownCanal0TempMax_Enter(object sender, EventArgs e)
        {
            // Selects the whole of channel 0's TempMax text on entry.
            numericUpDownCanal0TempMax.Select(0, numericUpDownCanal0TempMax.Text.Length);
        }

        private void numericUpDownCanal0UmidMin_Enter(object sender, EventArgs e)
        {
            // Selects the whole of channel 0's UmidMin text on entry.
            numericUpDownCanal0UmidMin.Select(0, numericUpDownCanal0UmidMin.Text.Length);
        }

        private void numericUpDownCanal0UmidMax_Enter(object sender, EventArgs e)
        {
            // Selects the whole of channel 0's UmidMax text on entry.
            numericUpDownCanal0UmidMax.Select(0, numericUpDownCanal0UmidMax.Text.Length);
        }

        private void numericUpDownCanal0TimeoutIdLogin_Enter(object sender, EventArgs e)
        {
            // Selects the whole of channel 0's TimeoutIdLogin text on entry. Like every Enter
            // handler here, it changes only the text selection, not Value, so entering a box by
            // itself never alters a setting.
            numericUpDownCanal0TimeoutIdLogin.Select(0, numericUpDownCanal0TimeoutIdLogin.Text.Length);
        }
    }
}
