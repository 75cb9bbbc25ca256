/*
 * Builds a Config from what is on screen. It reads the main form's baud list and ignition debounce
 * boxes, the output settings on formSaida, the seven channel panels on formCanais, and the
 * event-to-action rows of formEvtAct's list view. Numbers are narrowed to the field widths, and
 * list selections are checked and may be reset on the controls. Each event's actions are gathered
 * into a comma-ended list of action positions such as "ac3,ac0,". The event part depends on two
 * tables held on the FormEvtAct type: eventos.C1W, read at a fixed position for each field, and
 * acoes.C1W, whose positions become the stored action numbers.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using CsvHelper;
using IniParser;
using IniParser.Model;


namespace sw_concentrador_1wire_setup_tool
{
    public partial class FormSetup : Form
    {
        /// <summary>
        /// Builds a new Config from the main form and the child forms formSaida, formCanais and
        /// formEvtAct. It also changes the screen: an empty or out-of-range combo box selection is
        /// reset before its value is stored, so calling it can move what the user sees. It reads
        /// and writes WinForms controls, so it must run on the thread that owns them. Overflowing
        /// numeric values make it throw before a record is returned.
        /// </summary>
        private Config ReadConfigFromUI()
        {
            // Fields not assigned below keep whatever the Config constructor gives them.
            Config config = new Config();
            // protocolo is always 1 on this path; no control on screen feeds it.
            config.parameters.protocolo = 1;

            // An empty selection gives SelectedIndex -1, which the byte cast turns into 255. The
            // test against 3 is therefore what catches it, together with any position past the
            // fourth item.
            Byte temp8 = (byte)(comboBoxBaudSelect.SelectedIndex);
            // Example: with the third speed selected, SelectedIndex is 2, temp8 is 2 and nothing
            // is reset. With a fifth item selected, temp8 is 4 and the control is moved to
            // position 2. The fallback needs the list to hold at least three items, because the
            // ComboBox setter throws ArgumentOutOfRangeException for an index past its last item,
            // and that would end the method before any Config exists.
            if (temp8 < 0 || temp8 > 3)
            {
                // Position 2 is the fallback. Writing it back to the control matters because the
                // next statement reads SelectedIndex again rather than temp8. The record then gets
                // 2, and the screen shows the same choice that was stored.
                comboBoxBaudSelect.SelectedIndex = 2;
            }
            // The stored baudrate is the list position 0 to 3, not a speed in baud. What each
            // position means depends on the order of the combo box items, so reordering those
            // items changes the stored value for the same visible choice.
            config.parameters.baudrate = (byte)(comboBoxBaudSelect.SelectedIndex);
            // A cast from decimal to UInt16 drops any fraction, so 12.7 becomes 12. It throws
            // OverflowException for values below 0 or above 65535 whatever the checked setting.
            // The Minimum and Maximum of both debounce controls must stay inside that range.
            config.parameters.ignOnDeb = (UInt16)(numericUpDownIgnDebON.Value);
            // Example: 250.9 in the OFF box stores 250, and 0 stores 0. The two debounce reads
            // depend neither on each other nor on the baud read, so their order here has no effect
            // on the record.
            config.parameters.ignOffDeb = (UInt16)(numericUpDownIgnDebOFF.Value);

            // The same -1 to 255 wrap applies as for the baud list. Only positions 0 to 3 pass;
            // anything else resets the control to its first entry before the value is read back.
            temp8 = (byte)(formSaida.comboBoxSaidaModo.SelectedIndex);
            // Example: with the third mode selected, temp8 is 2, the bound passes and saidaModo
            // becomes 3 below. A fifth mode, at position 4, fails the bound and is reset, so only
            // the first four items of this list can ever be stored.
            if (temp8 < 0 || temp8 > 3)
            {
                // Assigning SelectedIndex raises the combo box's SelectedIndexChanged event when
                // the index actually changes. Any handler attached to it therefore runs here,
                // before the value is read back. Setting 0 also needs the list to hold at least
                // one item, or the setter throws ArgumentOutOfRangeException.
                formSaida.comboBoxSaidaModo.SelectedIndex = 0;
            }
            // The stored mode is the list position plus one: positions 0 to 3 become 1 to 4, so
            // this path never stores 0. After a reset to the first entry, the record holds 1.
            config.parameters.saidaModo = (byte)(formSaida.comboBoxSaidaModo.SelectedIndex + 1);
            // CheckState converts as Unchecked 0, Checked 1 and Indeterminate 2. The field is 0 or
            // 1 for a two-state box and reaches 2 only if the box allows the third state.
            config.parameters.saidaIniciarHab = (byte)(formSaida.checkBoxSaidaIniciarHab.CheckState);
            // The PWM period passes through the decimal to UInt16 cast: fractions are dropped and
            // values outside 0 to 65535 throw OverflowException.
            config.parameters.saidaPeriodPWM = (UInt16)(formSaida.numericUpDownSaidaPeriodPWM.Value);
            // The duty value goes into a byte. Fractions are dropped, and anything outside 0 to
            // 255 throws OverflowException, so the control must not allow more than 255. The field
            // is filled from the control named DutyON.
            config.parameters.saidaDutyCicle = (byte)(formSaida.numericUpDownSaidaDutyON.Value);
            // The blocking period follows the same UInt16 rule: truncated toward zero, and an
            // overflow exception outside 0 to 65535.
            config.parameters.saidaBloqPeriod = (UInt16)(formSaida.numericUpDownSaidaPeriodBloq.Value);

            // Channels 0 to 5 map their list position as follows: positions 0 to 3 are stored
            // unchanged and position 4 is stored as 5. The value 4 never comes out of these six
            // channels. Example: choosing the fifth entry stores 5. With nothing selected,
            // SelectedIndex is -1 and the byte cast wraps it to 255, so the upper bound is the
            // test that catches an empty selection. That case, like any position past 4, falls
            // back to position 0 both on screen and in the record.
            temp8 = (byte)(formCanais.comboBoxCanal0Config.SelectedIndex);
            // Trace for channel 0: SelectedIndex 3 gives temp8 3, neither branch runs, and 3 is
            // stored. SelectedIndex 5, a sixth item, fails the bound and is reset to 0. On
            // channels 0 to 5, only the first five items of the list can therefore be stored.
            if ((temp8 < 0) || (temp8 > 4))
            {
                temp8 = 0;
                // Writing 0 back keeps the screen and the record in step. Here the stored value
                // comes from temp8, which is already 0, not from a second read of the control.
                formCanais.comboBoxCanal0Config.SelectedIndex = temp8;
            }
            else if (temp8 == 4)
            {
                // The step from 4 to 5 is the only gap in the mapping. An item added to these
                // combo boxes after position 4 would fail the bound above and be reset to position
                // 0 rather than stored.
                temp8 = 5;
            }
            // The value stored here is one of 0, 1, 2, 3 or 5.
            config.parameters.canal0Config = temp8;
            // Both checkbox fields take the CheckState number: 0, 1, or 2 for a three-state box.
            config.parameters.canal0HabLeitPeriod = (byte)(formCanais.checkBoxCanal0HabLeitPeriod.CheckState);
            // The control name uses HabModoPass while the field name uses HabModPass, on every
            // channel. A text search for one name therefore does not find the other.
            config.parameters.canal0HabModPass = (byte)(formCanais.checkBoxCanal0HabModoPass.CheckState);
            // The period and the four ID timeouts below all use the decimal to UInt16 cast:
            // fractions are dropped and values outside 0 to 65535 throw OverflowException. Every
            // channel's controls must keep their bounds inside that range.
            config.parameters.canal0Period = (UInt16)(formCanais.numericUpDownCanal0Period.Value);
            // Temperature and humidity limits keep the control's decimal value, fractional part
            // included, with no rounding. Min and max are copied separately, so the order between
            // them is whatever the two controls hold.
            config.parameters.canal0TempMax = formCanais.numericUpDownCanal0TempMax.Value;
            config.parameters.canal0TempMin = formCanais.numericUpDownCanal0TempMin.Value;
            // Field names and control names differ here. canal0TimeoutLogin comes from the control
            // named with TimeoutIdLogin, and canal0TimeoutPeriodic from the one ending in
            // TimeoutIdPeriod, so a search by field name will not find its control.
            config.parameters.canal0TimeoutLogin = (UInt16)(formCanais.numericUpDownCanal0TimeoutIdLogin.Value);
            config.parameters.canal0TimeoutLogout = (UInt16)(formCanais.numericUpDownCanal0TimeoutIdLogout.Value);
            config.parameters.canal0TimeoutPass = (UInt16)(formCanais.numericUpDownCanal0TimeoutIdPass.Value);
            // Example: 300.75 in this box stores 300. A box whose Maximum allowed 70000 would
            // throw OverflowException here once that value was entered, and no Config would be
            // returned.
            config.parameters.canal0TimeoutPeriodic = (UInt16)(formCanais.numericUpDownCanal0TimeoutIdPeriod.Value);
            config.parameters.canal0UmidMax = formCanais.numericUpDownCanal0UmidMax.Value;
            // The limits may be negative or fractional as far as the controls allow. A decimal
            // holds the control's value exactly, so -12.25 is stored as -12.25.
            config.parameters.canal0UmidMin = formCanais.numericUpDownCanal0UmidMin.Value;

            // Same mapping as channel 0: position 4 is stored as 5, and an empty or out-of-range
            // selection is reset to position 0 on screen.
            temp8 = (byte)(formCanais.comboBoxCanal1Config.SelectedIndex);
            // Trace for channel 1: SelectedIndex 2 is stored as 2, SelectedIndex 4 is stored as 5,
            // and SelectedIndex 6 is reset to 0 on screen and stored as 0.
            if ((temp8 < 0) || (temp8 > 4))
            {
                temp8 = 0;
                // Like the other resets, this assignment raises SelectedIndexChanged when the
                // index changes. It needs at least one item in the list, because setting index 0
                // on an empty list makes the setter throw ArgumentOutOfRangeException.
                formCanais.comboBoxCanal1Config.SelectedIndex = temp8;
            }
            else if (temp8 == 4)
            {
                temp8 = 5;
            }
            // The record takes temp8 rather than a second read of the control. A
            // SelectedIndexChanged handler that moved the selection during the reset would
            // therefore not change what is stored. Channel 6 below reads the control instead.
            config.parameters.canal1Config = temp8;
            config.parameters.canal1HabLeitPeriod = (byte)(formCanais.checkBoxCanal1HabLeitPeriod.CheckState);
            config.parameters.canal1HabModPass = (byte)(formCanais.checkBoxCanal1HabModoPass.CheckState);
            // Each line pairs a field with a control only through the digit in their names.
            // Nothing else ties channel 1's fields to channel 1's controls, so both digits must
            // change together whenever lines are copied.
            config.parameters.canal1Period = (UInt16)(formCanais.numericUpDownCanal1Period.Value);
            config.parameters.canal1TempMax = formCanais.numericUpDownCanal1TempMax.Value;
            config.parameters.canal1TempMin = formCanais.numericUpDownCanal1TempMin.Value;
            config.parameters.canal1TimeoutLogin = (UInt16)(formCanais.numericUpDownCanal1TimeoutIdLogin.Value);
            config.parameters.canal1TimeoutLogout = (UInt16)(formCanais.numericUpDownCanal1TimeoutIdLogout.Value);
            config.parameters.canal1TimeoutPass = (UInt16)(formCanais.numericUpDownCanal1TimeoutIdPass.Value);
            config.parameters.canal1TimeoutPeriodic = (UInt16)(formCanais.numericUpDownCanal1TimeoutIdPeriod.Value);
            config.parameters.canal1UmidMax = formCanais.numericUpDownCanal1UmidMax.Value;
            config.parameters.canal1UmidMin = formCanais.numericUpDownCanal1UmidMin.Value;

            // Same mapping as channel 0: position 4 is stored as 5, and an empty or out-of-range
            // selection is reset to position 0.
            temp8 = (byte)(formCanais.comboBoxCanal2Config.SelectedIndex);
            // The channels are checked one after another, and each resets its own combo box as it
            // goes. If a later step throws, for example on an overflowing timeout on channel 4,
            // the resets already made to channels 0 to 3 stay on screen even though the caller
            // receives no Config.
            if ((temp8 < 0) || (temp8 > 4))
            {
                temp8 = 0;
                formCanais.comboBoxCanal2Config.SelectedIndex = temp8;
            }
            else if (temp8 == 4)
            {
                temp8 = 5;
            }
            config.parameters.canal2Config = temp8;
            config.parameters.canal2HabLeitPeriod = (byte)(formCanais.checkBoxCanal2HabLeitPeriod.CheckState);
            config.parameters.canal2HabModPass = (byte)(formCanais.checkBoxCanal2HabModoPass.CheckState);
            // For canal2Period, 65535 is the largest value stored unchanged. Above that the cast
            // throws OverflowException, and a fraction such as 99.9 is stored as 99.
            config.parameters.canal2Period = (UInt16)(formCanais.numericUpDownCanal2Period.Value);
            config.parameters.canal2TempMax = formCanais.numericUpDownCanal2TempMax.Value;
            config.parameters.canal2TempMin = formCanais.numericUpDownCanal2TempMin.Value;
            config.parameters.canal2TimeoutLogin = (UInt16)(formCanais.numericUpDownCanal2TimeoutIdLogin.Value);
            config.parameters.canal2TimeoutLogout = (UInt16)(formCanais.numericUpDownCanal2TimeoutIdLogout.Value);
            config.parameters.canal2TimeoutPass = (UInt16)(formCanais.numericUpDownCanal2TimeoutIdPass.Value);
            config.parameters.canal2TimeoutPeriodic = (UInt16)(formCanais.numericUpDownCanal2TimeoutIdPeriod.Value);
            config.parameters.canal2UmidMax = formCanais.numericUpDownCanal2UmidMax.Value;
            config.parameters.canal2UmidMin = formCanais.numericUpDownCanal2UmidMin.Value;

            // Same mapping as channel 0: position 4 is stored as 5, and an empty or out-of-range
            // selection is reset to position 0.
            temp8 = (byte)(formCanais.comboBoxCanal3Config.SelectedIndex);
            if ((temp8 < 0) || (temp8 > 4))
            {
                temp8 = 0;
                formCanais.comboBoxCanal3Config.SelectedIndex = temp8;
            }
            else if (temp8 == 4)
            {
                temp8 = 5;
            }
            config.parameters.canal3Config = temp8;
            // CheckState can be set to Indeterminate from code even when ThreeState is off. So 2
            // can reach canal3HabLeitPeriod whenever the box is put into that state.
            config.parameters.canal3HabLeitPeriod = (byte)(formCanais.checkBoxCanal3HabLeitPeriod.CheckState);
            config.parameters.canal3HabModPass = (byte)(formCanais.checkBoxCanal3HabModoPass.CheckState);
            config.parameters.canal3Period = (UInt16)(formCanais.numericUpDownCanal3Period.Value);
            config.parameters.canal3TempMax = formCanais.numericUpDownCanal3TempMax.Value;
            config.parameters.canal3TempMin = formCanais.numericUpDownCanal3TempMin.Value;
            config.parameters.canal3TimeoutLogin = (UInt16)(formCanais.numericUpDownCanal3TimeoutIdLogin.Value);
            config.parameters.canal3TimeoutLogout = (UInt16)(formCanais.numericUpDownCanal3TimeoutIdLogout.Value);
            config.parameters.canal3TimeoutPass = (UInt16)(formCanais.numericUpDownCanal3TimeoutIdPass.Value);
            config.parameters.canal3TimeoutPeriodic = (UInt16)(formCanais.numericUpDownCanal3TimeoutIdPeriod.Value);
            config.parameters.canal3UmidMax = formCanais.numericUpDownCanal3UmidMax.Value;
            config.parameters.canal3UmidMin = formCanais.numericUpDownCanal3UmidMin.Value;

            // Same mapping as channel 0: position 4 is stored as 5, and an empty or out-of-range
            // selection is reset to position 0.
            temp8 = (byte)(formCanais.comboBoxCanal4Config.SelectedIndex);
            // Each channel block writes only its own canalN fields and reads only its own
            // controls, so the blocks do not depend on one another. Moving a block changes only
            // the order in which screen resets happen, not the record.
            if ((temp8 < 0) || (temp8 > 4))
            {
                temp8 = 0;
                formCanais.comboBoxCanal4Config.SelectedIndex = temp8;
            }
            else if (temp8 == 4)
            {
                temp8 = 5;
            }
            config.parameters.canal4Config = temp8;
            config.parameters.canal4HabLeitPeriod = (byte)(formCanais.checkBoxCanal4HabLeitPeriod.CheckState);
            config.parameters.canal4HabModPass = (byte)(formCanais.checkBoxCanal4HabModoPass.CheckState);
            config.parameters.canal4Period = (UInt16)(formCanais.numericUpDownCanal4Period.Value);
            config.parameters.canal4TempMax = formCanais.numericUpDownCanal4TempMax.Value;
            config.parameters.canal4TempMin = formCanais.numericUpDownCanal4TempMin.Value;
            config.parameters.canal4TimeoutLogin = (UInt16)(formCanais.numericUpDownCanal4TimeoutIdLogin.Value);
            config.parameters.canal4TimeoutLogout = (UInt16)(formCanais.numericUpDownCanal4TimeoutIdLogout.Value);
            config.parameters.canal4TimeoutPass = (UInt16)(formCanais.numericUpDownCanal4TimeoutIdPass.Value);
            config.parameters.canal4TimeoutPeriodic = (UInt16)(formCanais.numericUpDownCanal4TimeoutIdPeriod.Value);
            config.parameters.canal4UmidMax = formCanais.numericUpDownCanal4UmidMax.Value;
            config.parameters.canal4UmidMin = formCanais.numericUpDownCanal4UmidMin.Value;

            // Same mapping as channel 0: position 4 is stored as 5, and an empty or out-of-range
            // selection is reset to position 0. Channel 6 below differs.
            temp8 = (byte)(formCanais.comboBoxCanal5Config.SelectedIndex);
            // Example: the fifth item on channel 5 stores 5, while the same fifth item on channel
            // 6 below stores 4.
            if ((temp8 < 0) || (temp8 > 4))
            {
                temp8 = 0;
                formCanais.comboBoxCanal5Config.SelectedIndex = temp8;
            }
            else if (temp8 == 4)
            {
                temp8 = 5;
            }
            config.parameters.canal5Config = temp8;
            config.parameters.canal5HabLeitPeriod = (byte)(formCanais.checkBoxCanal5HabLeitPeriod.CheckState);
            config.parameters.canal5HabModPass = (byte)(formCanais.checkBoxCanal5HabModoPass.CheckState);
            config.parameters.canal5Period = (UInt16)(formCanais.numericUpDownCanal5Period.Value);
            config.parameters.canal5TempMax = formCanais.numericUpDownCanal5TempMax.Value;
            config.parameters.canal5TempMin = formCanais.numericUpDownCanal5TempMin.Value;
            config.parameters.canal5TimeoutLogin = (UInt16)(formCanais.numericUpDownCanal5TimeoutIdLogin.Value);
            config.parameters.canal5TimeoutLogout = (UInt16)(formCanais.numericUpDownCanal5TimeoutIdLogout.Value);
            config.parameters.canal5TimeoutPass = (UInt16)(formCanais.numericUpDownCanal5TimeoutIdPass.Value);
            config.parameters.canal5TimeoutPeriodic = (UInt16)(formCanais.numericUpDownCanal5TimeoutIdPeriod.Value);
            config.parameters.canal5UmidMax = formCanais.numericUpDownCanal5UmidMax.Value;
            config.parameters.canal5UmidMin = formCanais.numericUpDownCanal5UmidMin.Value;

            // Channel 6 accepts six positions, 0 to 5, and stores them without remapping. Position
            // 4 is stored here as 4, while channels 0 to 5 store the same position as 5. An empty
            // selection still wraps to 255 and resets the control to position 0.
            temp8 = (byte)(formCanais.comboBoxCanal6Config.SelectedIndex);
            // Trace: position 4 passes, since 4 is not above 5, and is stored as 4. Position 5 is
            // stored as 5. Position 6, or an empty list, is reset to 0. Channel 6's list can
            // therefore have one more usable item than the others.
            if ((temp8 < 0) || (temp8 > 5))
            {
                temp8 = 0;
                formCanais.comboBoxCanal6Config.SelectedIndex = temp8;
            }
            // This value is read back from the control instead of from temp8. After a reset both
            // are 0, and otherwise both equal the selection, so the stored value is the same
            // either way.
            config.parameters.canal6Config =
            (byte)(formCanais.comboBoxCanal6Config.SelectedIndex);
            // The rest of channel 6 uses the same casts and ranges as channels 0 to 5. Only the
            // Config mapping differs.
            config.parameters.canal6HabLeitPeriod = (byte)(formCanais.checkBoxCanal6HabLeitPeriod.CheckState);
            config.parameters.canal6HabModPass = (byte)(formCanais.checkBoxCanal6HabModoPass.CheckState);
            config.parameters.canal6Period = (UInt16)(formCanais.numericUpDownCanal6Period.Value);
            config.parameters.canal6TempMax = formCanais.numericUpDownCanal6TempMax.Value;
            config.parameters.canal6TempMin = formCanais.numericUpDownCanal6TempMin.Value;
            config.parameters.canal6TimeoutLogin = (UInt16)(formCanais.numericUpDownCanal6TimeoutIdLogin.Value);
            config.parameters.canal6TimeoutLogout = (UInt16)(formCanais.numericUpDownCanal6TimeoutIdLogout.Value);
            config.parameters.canal6TimeoutPass = (UInt16)(formCanais.numericUpDownCanal6TimeoutIdPass.Value);
            // Example: a box holding 1200.5 stores 1200 in canal6TimeoutPeriodic.
            config.parameters.canal6TimeoutPeriodic = (UInt16)(formCanais.numericUpDownCanal6TimeoutIdPeriod.Value);
            config.parameters.canal6UmidMax = formCanais.numericUpDownCanal6UmidMax.Value;
            // canal6UmidMin ends the numeric part. No event field has been assigned yet, so an
            // overflow anywhere above ends the method before any event block runs.
            config.parameters.canal6UmidMin = formCanais.numericUpDownCanal6UmidMin.Value;

            // Each event field is seeded with an empty string before its loop. An event with no
            // matching rows therefore ends up as "", and the Contains test inside the loop always
            // runs on a string this method has set. The same seeding comes before every event
            // block below.
            config.eventos.evtIgnOn = "";
            // Every event block rescans all rows of listViewEvtAct. With 103 events the work is
            // 103 times rows times actions, plus a Contains test on each match.
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                // The event is chosen by its position in FormEvtAct.eventos.C1W. 0 feeds evtIgnOn,
                // 1 evtIgnOff and 2 evtCurtoSaida. Then come blocks of seven, canal0 to canal6 in
                // turn: TempAcima 3 to 9, TempAbaixo 10 to 16, UmidAcima 17 to 23, UmidAbaixo 24
                // to 30, IdLogin 31 to 37, IdLogout 38 to 44, IdPeriodic 45 to 51, TimeoutLogin 52
                // to 58, TimeoutLogout 59 to 65, TimeoutPeriodic 66 to 72, IdPass 73 to 79 and
                // TimeoutPass 80 to 86. After those come concentMaxCo2 at 87, concentMinCo2 at 88,
                // RisingEdge 89 to 95 and FallingEdge 96 to 102. The table must hold at least 103
                // entries, or indexing it throws IndexOutOfRangeException. Inserting, removing or
                // reordering entries silently moves actions into other fields. Each entry must be
                // a string for the cast to succeed. Matching against the row text uses ordinal,
                // case-sensitive string equality, so the list view must show exactly the table's
                // text.
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[0])
                {
                    // The number written out is the action's position i in FormEvtAct.acoes.C1W,
                    // not its text. Reordering that table therefore changes the codes stored for
                    // every event. If two entries in the table shared the same text, one row
                    // naming that text would add both numbers.
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    { 
                        // The trailing comma makes the duplicate test exact. Every entry has the
                        // form "ac", digits, comma, and the letter a only ever starts an entry. So
                        // "ac1," can only match the entry for action 1, never the front of
                        // "ac12,"; without the comma, action 1 would be skipped whenever action 12
                        // was already present. Entries keep the order in which their rows appear
                        // in the list, not the order of the action numbers. Example: three rows
                        // for this event naming actions 3, 0 and 3 give "ac3,ac0,". The string
                        // always ends with a comma when it is not empty. A row whose second column
                        // matches no action adds nothing. A row with fewer than two columns makes
                        // SubItems[1] throw ArgumentOutOfRangeException.
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.evtIgnOn.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.evtIgnOn += "ac" + i.ToString() + ",";
                    }
                }
            }
            // Index 1 of the event table feeds evtIgnOff. It is built the same way as evtIgnOn.
            config.eventos.evtIgnOff = "";
            // Every block walks Items from the first row. Rows for other events fail the text test
            // below and are passed over, so the rows of one event can be spread anywhere in the
            // list and still all feed the same field.
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                // Only the first column picks the event. Example: three rows whose first column
                // equals C1W[1] all feed evtIgnOff, whether they name three different actions or
                // the same one three times.
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[1])
                {
                    // i runs from 0 up to acoes.C1W.Length minus one, so every stored code lies in
                    // that range. With an empty action table the body never runs, and every event
                    // field this method builds stays empty.
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        // Example: rows naming actions 5 and then 15 give "ac5,ac15,". On the
                        // second row, Contains looks for "ac15," inside "ac5," and does not find
                        // it, so the code is appended. string.Contains compares ordinally, letter
                        // case included.
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.evtIgnOff.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.evtIgnOff += "ac" + i.ToString() + ",";
                    }
                }
            }
            // Index 2 of the event table feeds evtCurtoSaida.
            config.eventos.evtCurtoSaida = "";
            // evtCurtoSaida is built from C1W[2] only. Each block reads and writes just its own
            // field, so whatever evtIgnOn or evtIgnOff hold has no bearing on it.
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[2])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        // With an empty list view the foreach body never runs, so evtCurtoSaida
                        // stays "". The same holds for every other event field built below.
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.evtCurtoSaida.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.evtCurtoSaida += "ac" + i.ToString() + ",";
                    }
                }
            }
            // The per-channel groups start here. Each field's index is the group base plus the
            // channel number, so canal0TempAcima reads 3 and canal6TempAcima reads 9. Every later
            // group of seven follows the same base-plus-channel rule.
            config.eventos.canal0TempAcima = "";
            // canal0TempAcima reads position 3, which is 3 plus channel 0 and the first
            // per-channel entry of the event table.
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                // The list view belongs to the formEvtAct instance, while both tables are read
                // through the FormEvtAct type itself. Any instance of that form is therefore
                // matched against the same two tables.
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[3])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        // A row with a single column reaches SubItems[1] only when its first
                        // column equals C1W[3] and the action table has entries. The second column
                        // of another event's row is never read in this block.
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal0TempAcima.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal0TempAcima += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal1TempAcima reads 4, which is 3 plus 1. Example: two rows that both pair C1W[4]
            // with action 0 give "ac0,", because the second row finds "ac0," already present.
            config.eventos.canal1TempAcima = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                // The comparison uses the table entry as it is at call time. Rows that still show
                // text different from the current entry at position 4 are not matched.
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[4])
                {
                    // For one matching row, at most one value of i passes unless action table
                    // entries repeat. The loop still runs to the end of the table for every
                    // matching row.
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        // The duplicate test looks only at this field's own string. The same
                        // action may therefore appear in canal0TempAcima and canal1TempAcima at
                        // once.
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal1TempAcima.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal1TempAcima += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal2TempAcima reads 5, which is 3 plus 2.
            config.eventos.canal2TempAcima = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[5])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal2TempAcima.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal2TempAcima += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal3TempAcima reads 6. An entry inserted anywhere in positions 0 to 6 of the event
            // table would make this block collect the rows of a different event.
            config.eventos.canal3TempAcima = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[6])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal3TempAcima.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal3TempAcima += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal4TempAcima reads 7. Example: rows naming actions 9 and then 1 give "ac9,ac1,",
            // in row order rather than number order.
            config.eventos.canal4TempAcima = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[7])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal4TempAcima.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal4TempAcima += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal5TempAcima reads 8, which is 3 plus 5.
            config.eventos.canal5TempAcima = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[8])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal5TempAcima.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal5TempAcima += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal6TempAcima, at 9, closes the TempAcima group, and TempAbaixo follows at 10 with
            // no gap.
            config.eventos.canal6TempAcima = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[9])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        // Each += builds a new string from the old one plus the code, so the field
                        // is rebuilt once for every action added.
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal6TempAcima.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal6TempAcima += "ac" + i.ToString() + ",";
                    }
                }
            }
            // TempAbaixo uses base 10: canal0 reads 10 and canal6 reads 16.
            config.eventos.canal0TempAbaixo = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[10])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        // Example: with no row whose first column equals C1W[10], canal0TempAbaixo
                        // stays "" even if the list holds many rows for other events.
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal0TempAbaixo.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal0TempAbaixo += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal1TempAbaixo reads 11, which is 10 plus 1. Example: one row pairing C1W[11] with
            // action 8 gives "ac8,".
            config.eventos.canal1TempAbaixo = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[11])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal1TempAbaixo.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal1TempAbaixo += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal2TempAbaixo reads 12, which is 10 plus 2.
            config.eventos.canal2TempAbaixo = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[12])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal2TempAbaixo.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal2TempAbaixo += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal3TempAbaixo reads 13, which is 10 plus 3.
            config.eventos.canal3TempAbaixo = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[13])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal3TempAbaixo.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal3TempAbaixo += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal4TempAbaixo reads 14. Example: actions 2, 12 and 2, in that row order, give
            // "ac2,ac12,". The third row finds "ac2," already present and adds nothing.
            config.eventos.canal4TempAbaixo = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[14])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal4TempAbaixo.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal4TempAbaixo += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal5TempAbaixo reads 15, which is 10 plus 5.
            config.eventos.canal5TempAbaixo = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[15])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal5TempAbaixo.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal5TempAbaixo += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal6TempAbaixo, at 16 (10 plus 6), ends the temperature groups. The humidity
            // groups start at 17.
            config.eventos.canal6TempAbaixo = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[16])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal6TempAbaixo.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal6TempAbaixo += "ac" + i.ToString() + ",";
                    }
                }
            }
            // UmidAcima uses base 17: canal0 reads 17 and canal6 reads 23.
            config.eventos.canal0UmidAcima = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[17])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        // Example: rows for actions 3 and 13 give "ac3,ac13,". "ac13," is not
                        // found in "ac3,", so it is appended, and "ac3," never occurs inside
                        // "ac13,".
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal0UmidAcima.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal0UmidAcima += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal1UmidAcima reads 18, which is 17 plus 1.
            config.eventos.canal1UmidAcima = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[18])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal1UmidAcima.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal1UmidAcima += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal2UmidAcima reads 19, which is 17 plus 2.
            config.eventos.canal2UmidAcima = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[19])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal2UmidAcima.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal2UmidAcima += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal3UmidAcima reads 20, which is 17 plus 3.
            config.eventos.canal3UmidAcima = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[20])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal3UmidAcima.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal3UmidAcima += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal4UmidAcima reads 21, which is 17 plus 4.
            config.eventos.canal4UmidAcima = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[21])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal4UmidAcima.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal4UmidAcima += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal5UmidAcima reads 22, which is 17 plus 5.
            config.eventos.canal5UmidAcima = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[22])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal5UmidAcima.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal5UmidAcima += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal6UmidAcima, at 23, ends the UmidAcima group, and UmidAbaixo starts at 24.
            config.eventos.canal6UmidAcima = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[23])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal6UmidAcima.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal6UmidAcima += "ac" + i.ToString() + ",";
                    }
                }
            }
            // UmidAbaixo uses base 24: canal0 reads 24 and canal6 reads 30.
            config.eventos.canal0UmidAbaixo = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[24])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        // Example: three rows pairing C1W[24] with actions 6, 0 and 6 give
                        // canal0UmidAbaixo "ac6,ac0,".
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal0UmidAbaixo.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal0UmidAbaixo += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal1UmidAbaixo reads 25, which is 24 plus 1.
            config.eventos.canal1UmidAbaixo = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[25])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal1UmidAbaixo.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal1UmidAbaixo += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal2UmidAbaixo reads 26, which is 24 plus 2.
            config.eventos.canal2UmidAbaixo = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[26])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal2UmidAbaixo.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal2UmidAbaixo += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal3UmidAbaixo reads 27, which is 24 plus 3.
            config.eventos.canal3UmidAbaixo = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[27])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal3UmidAbaixo.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal3UmidAbaixo += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal4UmidAbaixo reads 28, which is 24 plus 4.
            config.eventos.canal4UmidAbaixo = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[28])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal4UmidAbaixo.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal4UmidAbaixo += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal5UmidAbaixo reads 29, which is 24 plus 5.
            config.eventos.canal5UmidAbaixo = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[29])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal5UmidAbaixo.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal5UmidAbaixo += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal6UmidAbaixo, at 30, ends the humidity groups. The ID groups begin at 31.
            config.eventos.canal6UmidAbaixo = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[30])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal6UmidAbaixo.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal6UmidAbaixo += "ac" + i.ToString() + ",";
                    }
                }
            }
            // IdLogin uses base 31: canal0 reads 31 and canal6 reads 37.
            config.eventos.canal0IdLogin = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[31])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        // An IdLogin field fills only from rows whose first column equals its own
                        // table entry. The numeric canal0TimeoutLogin in parameters was set
                        // earlier from a control and is never written by any event block.
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal0IdLogin.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal0IdLogin += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal1IdLogin reads 32, which is 31 plus 1.
            config.eventos.canal1IdLogin = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[32])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal1IdLogin.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal1IdLogin += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal2IdLogin reads 33. Example: rows pairing C1W[33] with action 7 and then action
            // 2 give "ac7,ac2,".
            config.eventos.canal2IdLogin = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[33])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal2IdLogin.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal2IdLogin += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal3IdLogin reads 34, which is 31 plus 3. A row with C1W[34] in its first column
            // feeds only this field.
            config.eventos.canal3IdLogin = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[34])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal3IdLogin.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal3IdLogin += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal4IdLogin reads 35, which is 31 plus 4.
            config.eventos.canal4IdLogin = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[35])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal4IdLogin.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal4IdLogin += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal5IdLogin reads 36, which is 31 plus 5.
            config.eventos.canal5IdLogin = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[36])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal5IdLogin.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal5IdLogin += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal6IdLogin, at 37, ends the IdLogin group, and IdLogout starts at 38.
            config.eventos.canal6IdLogin = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[37])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal6IdLogin.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal6IdLogin += "ac" + i.ToString() + ",";
                    }
                }
            }
            // IdLogout uses base 38: canal0 reads 38 and canal6 reads 44.
            config.eventos.canal0IdLogout = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[38])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal0IdLogout.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal0IdLogout += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal1IdLogout reads 39, which is 38 plus 1.
            config.eventos.canal1IdLogout = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[39])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal1IdLogout.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal1IdLogout += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal2IdLogout reads 40, which is 38 plus 2.
            config.eventos.canal2IdLogout = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[40])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal2IdLogout.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal2IdLogout += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal3IdLogout reads 41, which is 38 plus 3.
            config.eventos.canal3IdLogout = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[41])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal3IdLogout.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal3IdLogout += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal4IdLogout reads 42, which is 38 plus 4.
            config.eventos.canal4IdLogout = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[42])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal4IdLogout.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal4IdLogout += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal5IdLogout reads 43, which is 38 plus 5.
            config.eventos.canal5IdLogout = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[43])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal5IdLogout.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal5IdLogout += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal6IdLogout, at 44, ends the IdLogout group.
            config.eventos.canal6IdLogout = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[44])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal6IdLogout.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal6IdLogout += "ac" + i.ToString() + ",";
                    }
                }
            }
            // IdPeriodic uses base 45: canal0 reads 45 and canal6 reads 51.
            config.eventos.canal0IdPeriodic = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[45])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        // IdPeriodic sits at 45 to 51, and IdPass comes much later at 73. The file
                        // path reads the same keys in the order IdLogin, IdLogout, IdPass,
                        // IdPeriodic, so the event table order and the INI key order do not match.
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal0IdPeriodic.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal0IdPeriodic += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal1IdPeriodic reads 46, which is 45 plus 1.
            config.eventos.canal1IdPeriodic = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[46])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal1IdPeriodic.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal1IdPeriodic += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal2IdPeriodic reads 47, which is 45 plus 2.
            config.eventos.canal2IdPeriodic = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[47])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal2IdPeriodic.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal2IdPeriodic += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal3IdPeriodic reads 48, which is 45 plus 3.
            config.eventos.canal3IdPeriodic = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[48])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal3IdPeriodic.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal3IdPeriodic += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal4IdPeriodic reads 49, which is 45 plus 4.
            config.eventos.canal4IdPeriodic = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[49])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal4IdPeriodic.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal4IdPeriodic += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal5IdPeriodic reads 50, which is 45 plus 5.
            config.eventos.canal5IdPeriodic = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[50])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal5IdPeriodic.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal5IdPeriodic += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal6IdPeriodic, at 51, ends the ID groups that come before the timeouts.
            config.eventos.canal6IdPeriodic = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[51])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal6IdPeriodic.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal6IdPeriodic += "ac" + i.ToString() + ",";
                    }
                }
            }
            // The event TimeoutLogin uses base 52. It is separate from the numeric parameter of
            // the same name set from the timeout controls.
            config.eventos.canal0TimeoutLogin = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[52])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal0TimeoutLogin.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal0TimeoutLogin += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal1TimeoutLogin reads 53, which is 52 plus 1.
            config.eventos.canal1TimeoutLogin = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[53])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal1TimeoutLogin.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal1TimeoutLogin += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal2TimeoutLogin reads 54, which is 52 plus 2.
            config.eventos.canal2TimeoutLogin = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[54])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal2TimeoutLogin.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal2TimeoutLogin += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal3TimeoutLogin reads 55, which is 52 plus 3.
            config.eventos.canal3TimeoutLogin = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[55])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal3TimeoutLogin.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal3TimeoutLogin += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal4TimeoutLogin reads 56, which is 52 plus 4.
            config.eventos.canal4TimeoutLogin = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[56])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal4TimeoutLogin.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal4TimeoutLogin += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal5TimeoutLogin reads 57, which is 52 plus 5.
            config.eventos.canal5TimeoutLogin = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[57])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal5TimeoutLogin.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal5TimeoutLogin += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal6TimeoutLogin, at 58, ends the TimeoutLogin group.
            config.eventos.canal6TimeoutLogin = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[58])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal6TimeoutLogin.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal6TimeoutLogin += "ac" + i.ToString() + ",";
                    }
                }
            }
            // TimeoutLogout uses base 59: canal0 reads 59 and canal6 reads 65.
            config.eventos.canal0TimeoutLogout = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[59])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        // Example: one row pairing C1W[59] with action 11 gives
                        // canal0TimeoutLogout "ac11,".
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal0TimeoutLogout.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal0TimeoutLogout += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal1TimeoutLogout reads 60, which is 59 plus 1.
            config.eventos.canal1TimeoutLogout = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[60])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal1TimeoutLogout.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal1TimeoutLogout += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal2TimeoutLogout reads 61, which is 59 plus 2.
            config.eventos.canal2TimeoutLogout = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[61])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal2TimeoutLogout.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal2TimeoutLogout += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal3TimeoutLogout reads 62, which is 59 plus 3.
            config.eventos.canal3TimeoutLogout = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[62])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal3TimeoutLogout.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal3TimeoutLogout += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal4TimeoutLogout reads 63, which is 59 plus 4.
            config.eventos.canal4TimeoutLogout = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[63])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal4TimeoutLogout.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal4TimeoutLogout += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal5TimeoutLogout reads 64, which is 59 plus 5.
            config.eventos.canal5TimeoutLogout = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[64])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal5TimeoutLogout.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal5TimeoutLogout += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal6TimeoutLogout, at 65, ends the TimeoutLogout group.
            config.eventos.canal6TimeoutLogout = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[65])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal6TimeoutLogout.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal6TimeoutLogout += "ac" + i.ToString() + ",";
                    }
                }
            }
            // TimeoutPeriodic uses base 66: canal0 reads 66 and canal6 reads 72.
            config.eventos.canal0TimeoutPeriodic = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[66])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        // Here the TimeoutPeriodic group comes before TimeoutPass, while the
                        // numeric parameters read Pass before Periodic. The two orders do not
                        // depend on each other.
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal0TimeoutPeriodic.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal0TimeoutPeriodic += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal1TimeoutPeriodic reads 67, which is 66 plus 1.
            config.eventos.canal1TimeoutPeriodic = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[67])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal1TimeoutPeriodic.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal1TimeoutPeriodic += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal2TimeoutPeriodic reads 68, which is 66 plus 2.
            config.eventos.canal2TimeoutPeriodic = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[68])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal2TimeoutPeriodic.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal2TimeoutPeriodic += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal3TimeoutPeriodic reads 69, which is 66 plus 3.
            config.eventos.canal3TimeoutPeriodic = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[69])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal3TimeoutPeriodic.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal3TimeoutPeriodic += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal4TimeoutPeriodic reads 70, which is 66 plus 4.
            config.eventos.canal4TimeoutPeriodic = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[70])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal4TimeoutPeriodic.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal4TimeoutPeriodic += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal5TimeoutPeriodic reads 71, which is 66 plus 5.
            config.eventos.canal5TimeoutPeriodic = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[71])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal5TimeoutPeriodic.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal5TimeoutPeriodic += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal6TimeoutPeriodic, at 72, ends the group, and the IdPass group follows at 73.
            config.eventos.canal6TimeoutPeriodic = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[72])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal6TimeoutPeriodic.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal6TimeoutPeriodic += "ac" + i.ToString() + ",";
                    }
                }
            }
            // The IdPass group, 73 plus the channel number, sits after all three timeout groups
            // rather than next to the other ID events. Any event table entry inserted before
            // position 73 shifts these fields as well.
            config.eventos.canal0IdPass = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[73])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal0IdPass.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal0IdPass += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal1IdPass reads 74. If two positions of the event table held the same text, one
            // row with that text would feed both fields, because each block tests its own position
            // on its own.
            config.eventos.canal1IdPass = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[74])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal1IdPass.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal1IdPass += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal2IdPass reads 75, which is 73 plus 2.
            config.eventos.canal2IdPass = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[75])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal2IdPass.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal2IdPass += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal3IdPass reads 76, which is 73 plus 3.
            config.eventos.canal3IdPass = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[76])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal3IdPass.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal3IdPass += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal4IdPass reads 77, which is 73 plus 4.
            config.eventos.canal4IdPass = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[77])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal4IdPass.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal4IdPass += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal5IdPass reads 78, which is 73 plus 5.
            config.eventos.canal5IdPass = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[78])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal5IdPass.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal5IdPass += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal6IdPass, at 79, ends the IdPass group, and TimeoutPass follows at 80.
            config.eventos.canal6IdPass = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[79])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal6IdPass.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal6IdPass += "ac" + i.ToString() + ",";
                    }
                }
            }
            // TimeoutPass uses base 80: canal0 reads 80 and canal6 reads 86.
            config.eventos.canal0TimeoutPass = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[80])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal0TimeoutPass.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal0TimeoutPass += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal1TimeoutPass reads 81, which is 80 plus 1.
            config.eventos.canal1TimeoutPass = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[81])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal1TimeoutPass.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal1TimeoutPass += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal2TimeoutPass reads 82, which is 80 plus 2.
            config.eventos.canal2TimeoutPass = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[82])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal2TimeoutPass.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal2TimeoutPass += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal3TimeoutPass reads 83, which is 80 plus 3.
            config.eventos.canal3TimeoutPass = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[83])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal3TimeoutPass.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal3TimeoutPass += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal4TimeoutPass reads 84, which is 80 plus 4.
            config.eventos.canal4TimeoutPass = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[84])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal4TimeoutPass.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal4TimeoutPass += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal5TimeoutPass reads 85, which is 80 plus 5.
            config.eventos.canal5TimeoutPass = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[85])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal5TimeoutPass.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal5TimeoutPass += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal6TimeoutPass, at 86, ends the per-channel groups before the two single entries
            // at 87 and 88.
            config.eventos.canal6TimeoutPass = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[86])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal6TimeoutPass.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal6TimeoutPass += "ac" + i.ToString() + ",";
                    }
                }
            }
            // concentMaxCo2 and concentMinCo2 are single events at 87 and 88, not one per channel.
            // They sit between the pass timeouts and the edge groups, so the edge groups start at
            // 89 rather than 87.
            config.eventos.concentMaxCo2 = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[87])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        // Example: rows pairing C1W[87] with action 4 twice give concentMaxCo2
                        // "ac4,". Rows for this event feed no canalN field.
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.concentMaxCo2.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.concentMaxCo2 += "ac" + i.ToString() + ",";
                    }
                }
            }
            // concentMinCo2 reads 88, the last single entry before the edge groups.
            config.eventos.concentMinCo2 = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[88])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.concentMinCo2.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.concentMinCo2 += "ac" + i.ToString() + ",";
                    }
                }
            }
            // RisingEdge uses base 89: canal0 reads 89 and canal6 reads 95.
            config.eventos.canal0RisingEdge = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[89])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        // A RisingEdge row feeds only this field. No numeric parameter on this
                        // path is set from the edge events.
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal0RisingEdge.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal0RisingEdge += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal1RisingEdge reads 90, which is 89 plus 1.
            config.eventos.canal1RisingEdge = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[90])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal1RisingEdge.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal1RisingEdge += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal2RisingEdge reads 91, which is 89 plus 2.
            config.eventos.canal2RisingEdge = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[91])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal2RisingEdge.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal2RisingEdge += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal3RisingEdge reads 92, which is 89 plus 3.
            config.eventos.canal3RisingEdge = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[92])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal3RisingEdge.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal3RisingEdge += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal4RisingEdge reads 93, which is 89 plus 4.
            config.eventos.canal4RisingEdge = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[93])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal4RisingEdge.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal4RisingEdge += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal5RisingEdge reads 94, which is 89 plus 5.
            config.eventos.canal5RisingEdge = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[94])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal5RisingEdge.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal5RisingEdge += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal6RisingEdge reads 95, which is 89 plus 6, and FallingEdge begins right after at
            // 96.
            config.eventos.canal6RisingEdge = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[95])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal6RisingEdge.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal6RisingEdge += "ac" + i.ToString() + ",";
                    }
                }
            }
            // FallingEdge is 96 plus the channel number. canal6FallingEdge at 102 is the highest
            // index read, which sets the minimum event table length of 103.
            config.eventos.canal0FallingEdge = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[96])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal0FallingEdge.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal0FallingEdge += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal1FallingEdge reads 97, which is 96 plus 1.
            config.eventos.canal1FallingEdge = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[97])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal1FallingEdge.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal1FallingEdge += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal2FallingEdge reads 98, which is 96 plus 2.
            config.eventos.canal2FallingEdge = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[98])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal2FallingEdge.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal2FallingEdge += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal3FallingEdge reads 99, which is 96 plus 3.
            config.eventos.canal3FallingEdge = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[99])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal3FallingEdge.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal3FallingEdge += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal4FallingEdge reads 100, which is 96 plus 4.
            config.eventos.canal4FallingEdge = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[100])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal4FallingEdge.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal4FallingEdge += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal5FallingEdge reads 101, which is 96 plus 5.
            config.eventos.canal5FallingEdge = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[101])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal5FallingEdge.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal5FallingEdge += "ac" + i.ToString() + ",";
                    }
                }
            }
            // canal6FallingEdge reads 102 and is the last block. No list view rows are read after
            // it.
            config.eventos.canal6FallingEdge = "";
            foreach (ListViewItem listViewItem in formEvtAct.listViewEvtAct.Items)
            {
                if (listViewItem.Text == (String)FormEvtAct.eventos.C1W[102])
                {
                    for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
                    {
                        // Once this block ends, every event field this method sets holds either ""
                        // or a comma-ended list of codes. None is left null.
                        if ((listViewItem.SubItems[1].Text == (String)FormEvtAct.acoes.C1W[i]) && (config.eventos.canal6FallingEdge.Contains("ac" + i.ToString() + ",") == false))
                            config.eventos.canal6FallingEdge += "ac" + i.ToString() + ",";
                    }
                }
            }
            // Each call returns a new Config. It holds only copied numbers and freshly built
            // strings, so later edits on screen do not change it.
            return config;
        }
    }
}
