/*
 * Fills formEvtAct.listViewEvtAct from one FormSetup.Eventos value, turning each event's stored
 * action string into visible rows. The whole job runs in one method. listViewClear empties the
 * list first. Then 103 scan blocks each test one string field of eventos against every action
 * index and call listViewAdd for each hit. Both column texts come from the shared static arrays
 * FormEvtAct.eventos.C1W and FormEvtAct.acoes.C1W, so those arrays must already be filled when
 * this runs. The method only reads the fields of eventos and never writes back to them.
 */
using System;
using System.Windows.Forms;

namespace sw_concentrador_1wire_setup_tool
{
    public partial class FormSetup : Form
    {
        /// <summary>
        /// Rebuilds the event/action list from the per-event strings in eventos. Each string is
        /// read as a run of "acN," entries, where N is an index into FormEvtAct.acoes.C1W. The
        /// method adds one row per event and action pair found. Rows are grouped by event in the
        /// order of the blocks below, which is the label order 0 to 102 of FormEvtAct.eventos.C1W.
        /// Within an event, rows follow ascending action index. The list can hold at most 103 times
        /// FormEvtAct.acoes.C1W.Length rows.
        /// </summary>
        public void WriteTableToUI(FormSetup.Eventos eventos)
        {
            // This comes ahead of every listViewAdd in the method. Moving it lower would discard
            // rows already built from this eventos.
            listViewClear(formEvtAct.listViewEvtAct);

            // i is the action index, and the event is fixed per block. Every block scans the same
            // range, 0 to FormEvtAct.acoes.C1W.Length - 1. An entry whose number is at or past
            // that length is never listed. An action appended to that array is picked up by all
            // events without other changes here.
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                // The trailing comma in the search key keeps action indices apart. In "ac1,ac10,"
                // the key "ac1," matches only the first entry, "ac10," matches only the second,
                // and "ac0," matches nothing. The leading "ac" stops "ac21," from matching the key
                // "ac1,". So every stored entry, including the last one, has to end with a comma
                // to be listed: a final "ac3" with no comma never produces a row.
                if (eventos.evtIgnOn != null && eventos.evtIgnOn.Contains("ac" + i.ToString() + ","))
                {
                    // Column 0 holds the event label and column 1 the action label. An imageIndex
                    // of -1 means the row carries no image. The literal label index is only
                    // evaluated inside the if. If FormEvtAct.eventos.C1W were shorter than that
                    // index, the IndexOutOfRangeException would appear only when that event
                    // actually has a matching action, not on every call.
                    // Every block adds its rows through listViewAdd with the same target control.
                    // A change to how a row is added applies to all 103 blocks at once.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[0].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            // The blocks differ only in the eventos field they read and the literal label index
            // they pass. That index must match the event's position in FormEvtAct.eventos.C1W.
            // Inserting a label anywhere in that array shifts the positions of all later labels,
            // so every literal index after the insertion point here would have to move with it.
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                // A null evtIgnOff is stopped by the left side of the &&, so Contains is never
                // called on null and label 1 gets no rows. An empty string likewise matches no
                // key.
                if (eventos.evtIgnOff != null && eventos.evtIgnOff.Contains("ac" + i.ToString() + ","))
                {
                    // The event text comes from the static FormEvtAct.eventos.C1W, not from the
                    // eventos parameter, which only supplies the strings being searched. With
                    // evtIgnOff = "ac2,ac0," this adds two rows under label 1.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[1].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            // Label 2 is the single output short-circuit event. It comes after the two ignition
            // events and before all the per-channel groups.
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                // Contains compares characters exactly and case-sensitively, so "AC2," or "ac2 ,"
                // never matches the key "ac2," built here.
                if (eventos.evtCurtoSaida != null && eventos.evtCurtoSaida.Contains("ac" + i.ToString() + ","))
                {
                    // Index 2 appears in this block alone, so evtCurtoSaida is the only field that
                    // can put rows under that label.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[2].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            // Labels 3 to 9 are the temperature-above events for channels 0 to 6, so channel n
            // uses 3 + n. For example, canal6TempAcima uses 3 + 6 = 9.
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                // For i = 12 the key is "ac12,", in plain decimal digits with no padding. A stored
                // "ac012," therefore matches no key and produces no row.
                if (eventos.canal0TempAcima != null && eventos.canal0TempAcima.Contains("ac" + i.ToString() + ","))
                {
                    // canal0TempAcima is channel 0 of the temperature-above run, so it uses 3 + 0
                    // = 3.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[3].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            // Each block restarts i at 0 and reads FormEvtAct.acoes.C1W.Length again, so every
            // event field is tested against every action index on its own.
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                // A repeated entry such as "ac4,ac4," still gives one row for action 4. Each index
                // is looked up only once, and Contains only reports whether the key occurs.
                if (eventos.canal1TempAcima != null && eventos.canal1TempAcima.Contains("ac" + i.ToString() + ","))
                {
                    // canal1TempAcima maps to 3 + 1 = 4.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[4].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                // Text between entries does not block a match. In "ac1; ac2," the key "ac2," is
                // found, while "ac1;" lacks the comma and gives no row for action 1.
                if (eventos.canal2TempAcima != null && eventos.canal2TempAcima.Contains("ac" + i.ToString() + ","))
                {
                    // canal2TempAcima maps to 3 + 2 = 5.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[5].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                // Each Contains call scans the field from its start, so one block scans the string
                // FormEvtAct.acoes.C1W.Length times, whether it holds many entries or none.
                if (eventos.canal3TempAcima != null && eventos.canal3TempAcima.Contains("ac" + i.ToString() + ","))
                {
                    // canal3TempAcima maps to 3 + 3 = 6, the middle of the 3 to 9 run.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[6].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                // An entry numbered past the last action, such as "ac50," when fewer than 51
                // actions exist, is skipped without error. The other entries in the same string
                // are still listed.
                if (eventos.canal4TempAcima != null && eventos.canal4TempAcima.Contains("ac" + i.ToString() + ","))
                {
                    // canal4TempAcima maps to 3 + 4 = 7.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[7].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                // A negative entry like "ac-1," can never match, because i starts at 0 and the key
                // holds only digits after "ac".
                if (eventos.canal5TempAcima != null && eventos.canal5TempAcima.Contains("ac" + i.ToString() + ","))
                {
                    // canal5TempAcima maps to 3 + 5 = 8.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[8].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                // If canal6TempAcima is non-null but holds no comma-ended entry, for example
                // "none", the loop still runs over every index and adds nothing.
                if (eventos.canal6TempAcima != null && eventos.canal6TempAcima.Contains("ac" + i.ToString() + ","))
                {
                    // This is the last temperature-above label, 9, and the next block starts the
                    // below run at 10.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[9].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            // Labels 10 to 16 are the temperature-below events, with channel n at 10 + n. For
            // example, canal4TempAbaixo uses 10 + 4 = 14.
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                // canal0TempAbaixo is read independently of canal0TempAcima. The same "ac1," in
                // both fields gives two rows for action 1, one under label 3 and one under label
                // 10.
                if (eventos.canal0TempAbaixo != null && eventos.canal0TempAbaixo.Contains("ac" + i.ToString() + ","))
                {
                    // canal0TempAbaixo maps to 10 + 0 = 10.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[10].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                // Rows from this block land right after any label 10 rows, because the blocks run
                // in label order and each one only appends.
                if (eventos.canal1TempAbaixo != null && eventos.canal1TempAbaixo.Contains("ac" + i.ToString() + ","))
                {
                    // canal1TempAbaixo maps to 10 + 1 = 11.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[11].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            // Example: if canal2TempAbaixo holds "ac3,ac0,", this block adds two rows under label
            // 12, action 0 first and then action 3, whatever their order in the string.
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                if (eventos.canal2TempAbaixo != null && eventos.canal2TempAbaixo.Contains("ac" + i.ToString() + ","))
                {
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[12].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                // A block adds one row per distinct in-range index found with its trailing comma.
                // With ten actions, "ac0,ac0,ac9," gives exactly two rows.
                if (eventos.canal3TempAbaixo != null && eventos.canal3TempAbaixo.Contains("ac" + i.ToString() + ","))
                {
                    // canal3TempAbaixo maps to 10 + 3 = 13.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[13].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                // Each match builds a fresh ListViewItem and string array, so no row object is
                // shared between events or between actions.
                if (eventos.canal4TempAbaixo != null && eventos.canal4TempAbaixo.Contains("ac" + i.ToString() + ","))
                {
                    // canal4TempAbaixo maps to 10 + 4 = 14.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[14].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                // The entries in this string are not parsed into numbers. Only the keys for
                // indices 0 to FormEvtAct.acoes.C1W.Length - 1 are ever searched for, so any other
                // text is ignored.
                if (eventos.canal5TempAbaixo != null && eventos.canal5TempAbaixo.Contains("ac" + i.ToString() + ","))
                {
                    // canal5TempAbaixo maps to 10 + 5 = 15.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[15].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                // If any block throws, the rows added by earlier blocks stay in the list and the
                // later blocks do not run, since the clear happens only once at the top.
                if (eventos.canal6TempAbaixo != null && eventos.canal6TempAbaixo.Contains("ac" + i.ToString() + ","))
                {
                    // canal6TempAbaixo maps to 10 + 6 = 16, which closes the temperature-below
                    // run.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[16].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            // Labels 17 to 23 are the humidity-above events, with channel n at 17 + n: canal0 uses
            // 17 and canal6 uses 23.
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                // The humidity fields are read exactly like the temperature ones. Only the field
                // and the base of 17 change.
                if (eventos.canal0UmidAcima != null && eventos.canal0UmidAcima.Contains("ac" + i.ToString() + ","))
                {
                    // canal0UmidAcima maps to 17 + 0 = 17.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[17].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                // A value like "ac5,ac5" yields one row for action 5. The first entry carries the
                // comma, so the key is found even though the second entry lacks one.
                if (eventos.canal1UmidAcima != null && eventos.canal1UmidAcima.Contains("ac" + i.ToString() + ","))
                {
                    // canal1UmidAcima maps to 17 + 1 = 18.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[18].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                // The action column text is read only when a match is found, so an action label is
                // looked up once per row and not once per index scanned.
                if (eventos.canal2UmidAcima != null && eventos.canal2UmidAcima.Contains("ac" + i.ToString() + ","))
                {
                    // canal2UmidAcima maps to 17 + 2 = 19.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[19].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                // Leading text does not matter. "ac3," anywhere in canal3UmidAcima, even after
                // unrelated characters, produces the action 3 row.
                if (eventos.canal3UmidAcima != null && eventos.canal3UmidAcima.Contains("ac" + i.ToString() + ","))
                {
                    // canal3UmidAcima maps to 17 + 3 = 20.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[20].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                // With an action array of length 0 the loop body never runs, so this block, like
                // every other, adds no rows whatever canal4UmidAcima holds.
                if (eventos.canal4UmidAcima != null && eventos.canal4UmidAcima.Contains("ac" + i.ToString() + ","))
                {
                    // canal4UmidAcima maps to 17 + 4 = 21.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[21].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                if (eventos.canal5UmidAcima != null && eventos.canal5UmidAcima.Contains("ac" + i.ToString() + ","))
                {
                    // canal5UmidAcima maps to 17 + 5 = 22.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[22].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                // Null checks are made per field, so a null here does not affect canal6UmidAbaixo
                // or any later block.
                if (eventos.canal6UmidAcima != null && eventos.canal6UmidAcima.Contains("ac" + i.ToString() + ","))
                {
                    // canal6UmidAcima maps to 17 + 6 = 23, the last humidity-above label.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[23].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            // Labels 24 to 30 are the humidity-below events, with channel n at 24 + n. For
            // example, canal3UmidAbaixo uses 27.
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                // The humidity-below run restarts the channel count at 0, so this field pairs with
                // label 24.
                if (eventos.canal0UmidAbaixo != null && eventos.canal0UmidAbaixo.Contains("ac" + i.ToString() + ","))
                {
                    // canal0UmidAbaixo maps to 24 + 0 = 24.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[24].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                // With canal1UmidAbaixo = "ac2,ac1," and at least three actions, i = 1 matches
                // before i = 2, so action 1's row is added first.
                if (eventos.canal1UmidAbaixo != null && eventos.canal1UmidAbaixo.Contains("ac" + i.ToString() + ","))
                {
                    // canal1UmidAbaixo maps to 24 + 1 = 25.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[25].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                if (eventos.canal2UmidAbaixo != null && eventos.canal2UmidAbaixo.Contains("ac" + i.ToString() + ","))
                {
                    // canal2UmidAbaixo maps to 24 + 2 = 26.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[26].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                if (eventos.canal3UmidAbaixo != null && eventos.canal3UmidAbaixo.Contains("ac" + i.ToString() + ","))
                {
                    // canal3UmidAbaixo maps to 24 + 3 = 27.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[27].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                // The loop does not stop at the first match. Every index is tested, so a string
                // listing several actions produces one row for each.
                if (eventos.canal4UmidAbaixo != null && eventos.canal4UmidAbaixo.Contains("ac" + i.ToString() + ","))
                {
                    // canal4UmidAbaixo maps to 24 + 4 = 28.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[28].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                if (eventos.canal5UmidAbaixo != null && eventos.canal5UmidAbaixo.Contains("ac" + i.ToString() + ","))
                {
                    // canal5UmidAbaixo maps to 24 + 5 = 29.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[29].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                // This is the last block of the measurement events. Rows after it belong to the
                // identifier and timeout groups that start at 31.
                if (eventos.canal6UmidAbaixo != null && eventos.canal6UmidAbaixo.Contains("ac" + i.ToString() + ","))
                {
                    // canal6UmidAbaixo maps to 24 + 6 = 30.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[30].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            // From here the per-channel groups all have the same shape: seven labels, one per
            // channel 0 to 6, starting at a base. The bases are IdLogin 31, IdLogout 38,
            // IdPeriodic 45, TimeoutLogin 52, TimeoutLogout 59, TimeoutPeriodic 66, IdPass 73 and
            // TimeoutPass 80. Channel n uses base + n, so canal5IdPeriodic reads label 45 + 5 =
            // 50. Every field must stay paired with its own literal index; swapping two blocks'
            // indices would list actions under the wrong event without any error.
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                // canal0IdLogin opens the IdLogin group at its base of 31, channel 0.
                if (eventos.canal0IdLogin != null && eventos.canal0IdLogin.Contains("ac" + i.ToString() + ","))
                {
                    // canal0IdLogin maps to 31 + 0 = 31.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[31].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                // Channels are kept apart only by which field is read. canal1IdLogin and
                // canal0IdLogin may hold the same string and still list under different labels.
                if (eventos.canal1IdLogin != null && eventos.canal1IdLogin.Contains("ac" + i.ToString() + ","))
                {
                    // canal1IdLogin maps to 31 + 1 = 32.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[32].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                if (eventos.canal2IdLogin != null && eventos.canal2IdLogin.Contains("ac" + i.ToString() + ","))
                {
                    // canal2IdLogin maps to 31 + 2 = 33.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[33].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                // An entry written with a space before the comma, "ac3 ,", never matches the key
                // "ac3,", so no row appears for it.
                if (eventos.canal3IdLogin != null && eventos.canal3IdLogin.Contains("ac" + i.ToString() + ","))
                {
                    // canal3IdLogin maps to 31 + 3 = 34.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[34].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                if (eventos.canal4IdLogin != null && eventos.canal4IdLogin.Contains("ac" + i.ToString() + ","))
                {
                    // canal4IdLogin maps to 31 + 4 = 35.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[35].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                if (eventos.canal5IdLogin != null && eventos.canal5IdLogin.Contains("ac" + i.ToString() + ","))
                {
                    // canal5IdLogin maps to 31 + 5 = 36.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[36].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                // canal6IdLogin is the last channel of the group, so it uses 31 + 6 = 37. The next
                // block starts IdLogout at 38.
                if (eventos.canal6IdLogin != null && eventos.canal6IdLogin.Contains("ac" + i.ToString() + ","))
                {
                    // canal6IdLogin maps to 37.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[37].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                // canal0IdLogout starts the IdLogout group at 38 + 0 = 38.
                if (eventos.canal0IdLogout != null && eventos.canal0IdLogout.Contains("ac" + i.ToString() + ","))
                {
                    // The ListViewItem(string[], int) constructor puts the first string in the
                    // item's text and the second in its first subitem, which is how the event and
                    // action land in separate columns.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[38].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                if (eventos.canal1IdLogout != null && eventos.canal1IdLogout.Contains("ac" + i.ToString() + ","))
                {
                    // canal1IdLogout maps to 38 + 1 = 39.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[39].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                // A field of only commas, such as ",,,", holds no "ac" and adds no rows.
                if (eventos.canal2IdLogout != null && eventos.canal2IdLogout.Contains("ac" + i.ToString() + ","))
                {
                    // canal2IdLogout maps to 38 + 2 = 40.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[40].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                if (eventos.canal3IdLogout != null && eventos.canal3IdLogout.Contains("ac" + i.ToString() + ","))
                {
                    // canal3IdLogout maps to 38 + 3 = 41.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[41].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                if (eventos.canal4IdLogout != null && eventos.canal4IdLogout.Contains("ac" + i.ToString() + ","))
                {
                    // canal4IdLogout maps to 38 + 4 = 42.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[42].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                if (eventos.canal5IdLogout != null && eventos.canal5IdLogout.Contains("ac" + i.ToString() + ","))
                {
                    // canal5IdLogout maps to 38 + 5 = 43.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[43].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                if (eventos.canal6IdLogout != null && eventos.canal6IdLogout.Contains("ac" + i.ToString() + ","))
                {
                    // canal6IdLogout maps to 38 + 6 = 44, the end of the IdLogout group.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[44].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                // canal0IdPeriodic starts the IdPeriodic group at base 45.
                if (eventos.canal0IdPeriodic != null && eventos.canal0IdPeriodic.Contains("ac" + i.ToString() + ","))
                {
                    // canal0IdPeriodic maps to 45 + 0 = 45.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[45].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                if (eventos.canal1IdPeriodic != null && eventos.canal1IdPeriodic.Contains("ac" + i.ToString() + ","))
                {
                    // canal1IdPeriodic maps to 45 + 1 = 46.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[46].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                // Two-digit indices need their own comma too. With canal2IdPeriodic = "ac15,ac7"
                // only action 15 is listed, because "ac7" has no comma.
                if (eventos.canal2IdPeriodic != null && eventos.canal2IdPeriodic.Contains("ac" + i.ToString() + ","))
                {
                    // canal2IdPeriodic maps to 45 + 2 = 47.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[47].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                if (eventos.canal3IdPeriodic != null && eventos.canal3IdPeriodic.Contains("ac" + i.ToString() + ","))
                {
                    // canal3IdPeriodic maps to 45 + 3 = 48.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[48].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                if (eventos.canal4IdPeriodic != null && eventos.canal4IdPeriodic.Contains("ac" + i.ToString() + ","))
                {
                    // canal4IdPeriodic maps to 45 + 4 = 49.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[49].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                if (eventos.canal5IdPeriodic != null && eventos.canal5IdPeriodic.Contains("ac" + i.ToString() + ","))
                {
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[50].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                if (eventos.canal6IdPeriodic != null && eventos.canal6IdPeriodic.Contains("ac" + i.ToString() + ","))
                {
                    // canal6IdPeriodic maps to 45 + 6 = 51, the last label of the three Id groups.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[51].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            // The timeout groups follow the three Id groups in the same login, logout, periodic
            // order: TimeoutLogin is 52 + n, TimeoutLogout 59 + n and TimeoutPeriodic 66 + n.
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                // canal0TimeoutLogin begins the timeout section right after label 51.
                if (eventos.canal0TimeoutLogin != null && eventos.canal0TimeoutLogin.Contains("ac" + i.ToString() + ","))
                {
                    // canal0TimeoutLogin maps to 52 + 0 = 52.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[52].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                if (eventos.canal1TimeoutLogin != null && eventos.canal1TimeoutLogin.Contains("ac" + i.ToString() + ","))
                {
                    // canal1TimeoutLogin maps to 52 + 1 = 53.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[53].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                // The row order within this event depends only on i. "ac9,ac2," and "ac2,ac9,"
                // give identical rows under label 54.
                if (eventos.canal2TimeoutLogin != null && eventos.canal2TimeoutLogin.Contains("ac" + i.ToString() + ","))
                {
                    // canal2TimeoutLogin maps to 52 + 2 = 54.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[54].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                if (eventos.canal3TimeoutLogin != null && eventos.canal3TimeoutLogin.Contains("ac" + i.ToString() + ","))
                {
                    // canal3TimeoutLogin maps to 52 + 3 = 55.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[55].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                if (eventos.canal4TimeoutLogin != null && eventos.canal4TimeoutLogin.Contains("ac" + i.ToString() + ","))
                {
                    // canal4TimeoutLogin maps to 52 + 4 = 56.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[56].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                if (eventos.canal5TimeoutLogin != null && eventos.canal5TimeoutLogin.Contains("ac" + i.ToString() + ","))
                {
                    // canal5TimeoutLogin maps to 52 + 5 = 57.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[57].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                if (eventos.canal6TimeoutLogin != null && eventos.canal6TimeoutLogin.Contains("ac" + i.ToString() + ","))
                {
                    // canal6TimeoutLogin maps to 52 + 6 = 58.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[58].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                // canal0TimeoutLogout starts the TimeoutLogout group at base 59.
                if (eventos.canal0TimeoutLogout != null && eventos.canal0TimeoutLogout.Contains("ac" + i.ToString() + ","))
                {
                    // canal0TimeoutLogout maps to 59 + 0 = 59.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[59].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                if (eventos.canal1TimeoutLogout != null && eventos.canal1TimeoutLogout.Contains("ac" + i.ToString() + ","))
                {
                    // canal1TimeoutLogout maps to 59 + 1 = 60.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[60].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                if (eventos.canal2TimeoutLogout != null && eventos.canal2TimeoutLogout.Contains("ac" + i.ToString() + ","))
                {
                    // canal2TimeoutLogout maps to 59 + 2 = 61.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[61].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                // Uppercase is not folded: "Ac3," in canal3TimeoutLogout gives no row, while
                // "ac3," does.
                if (eventos.canal3TimeoutLogout != null && eventos.canal3TimeoutLogout.Contains("ac" + i.ToString() + ","))
                {
                    // canal3TimeoutLogout maps to 59 + 3 = 62.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[62].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                if (eventos.canal4TimeoutLogout != null && eventos.canal4TimeoutLogout.Contains("ac" + i.ToString() + ","))
                {
                    // canal4TimeoutLogout maps to 59 + 4 = 63.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[63].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                if (eventos.canal5TimeoutLogout != null && eventos.canal5TimeoutLogout.Contains("ac" + i.ToString() + ","))
                {
                    // canal5TimeoutLogout maps to 59 + 5 = 64.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[64].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                if (eventos.canal6TimeoutLogout != null && eventos.canal6TimeoutLogout.Contains("ac" + i.ToString() + ","))
                {
                    // canal6TimeoutLogout maps to 59 + 6 = 65.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[65].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                // canal0TimeoutPeriodic starts the TimeoutPeriodic group at base 66.
                if (eventos.canal0TimeoutPeriodic != null && eventos.canal0TimeoutPeriodic.Contains("ac" + i.ToString() + ","))
                {
                    // canal0TimeoutPeriodic maps to 66 + 0 = 66.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[66].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                if (eventos.canal1TimeoutPeriodic != null && eventos.canal1TimeoutPeriodic.Contains("ac" + i.ToString() + ","))
                {
                    // canal1TimeoutPeriodic maps to 66 + 1 = 67.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[67].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                if (eventos.canal2TimeoutPeriodic != null && eventos.canal2TimeoutPeriodic.Contains("ac" + i.ToString() + ","))
                {
                    // canal2TimeoutPeriodic maps to 66 + 2 = 68.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[68].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                if (eventos.canal3TimeoutPeriodic != null && eventos.canal3TimeoutPeriodic.Contains("ac" + i.ToString() + ","))
                {
                    // canal3TimeoutPeriodic maps to 66 + 3 = 69.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[69].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                if (eventos.canal4TimeoutPeriodic != null && eventos.canal4TimeoutPeriodic.Contains("ac" + i.ToString() + ","))
                {
                    // canal4TimeoutPeriodic maps to 66 + 4 = 70.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[70].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                if (eventos.canal5TimeoutPeriodic != null && eventos.canal5TimeoutPeriodic.Contains("ac" + i.ToString() + ","))
                {
                    // canal5TimeoutPeriodic maps to 66 + 5 = 71.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[71].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                // After this block every Id and timeout group for login, logout and periodic has
                // been listed, so the rows that follow start at 73.
                if (eventos.canal6TimeoutPeriodic != null && eventos.canal6TimeoutPeriodic.Contains("ac" + i.ToString() + ","))
                {
                    // canal6TimeoutPeriodic maps to 66 + 6 = 72.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[72].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            // The IdPass group sits at 73 to 79, after all three Timeout groups rather than beside
            // IdLogin and IdLogout. Because rows follow label order, pass rows appear after every
            // timeout row in the list. canal0IdPass uses 73 and canal6IdPass uses 79.
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                if (eventos.canal0IdPass != null && eventos.canal0IdPass.Contains("ac" + i.ToString() + ","))
                {
                    // canal0IdPass maps to 73 + 0 = 73.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[73].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                if (eventos.canal1IdPass != null && eventos.canal1IdPass.Contains("ac" + i.ToString() + ","))
                {
                    // canal1IdPass maps to 73 + 1 = 74.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[74].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                // A long field with many entries costs more scans but changes nothing else. Each
                // of the FormEvtAct.acoes.C1W.Length keys is still searched once.
                if (eventos.canal2IdPass != null && eventos.canal2IdPass.Contains("ac" + i.ToString() + ","))
                {
                    // canal2IdPass maps to 73 + 2 = 75.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[75].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                if (eventos.canal3IdPass != null && eventos.canal3IdPass.Contains("ac" + i.ToString() + ","))
                {
                    // canal3IdPass maps to 73 + 3 = 76.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[76].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                if (eventos.canal4IdPass != null && eventos.canal4IdPass.Contains("ac" + i.ToString() + ","))
                {
                    // canal4IdPass maps to 73 + 4 = 77.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[77].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                if (eventos.canal5IdPass != null && eventos.canal5IdPass.Contains("ac" + i.ToString() + ","))
                {
                    // canal5IdPass maps to 73 + 5 = 78.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[78].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                if (eventos.canal6IdPass != null && eventos.canal6IdPass.Contains("ac" + i.ToString() + ","))
                {
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[79].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            // Labels 80 to 86 are the TimeoutPass events, channel n at 80 + n, which brings the
            // label count just before the CO2 events to 87.
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                // canal0TimeoutPass starts the last per-channel group before the CO2 labels.
                if (eventos.canal0TimeoutPass != null && eventos.canal0TimeoutPass.Contains("ac" + i.ToString() + ","))
                {
                    // canal0TimeoutPass maps to 80 + 0 = 80.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[80].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                if (eventos.canal1TimeoutPass != null && eventos.canal1TimeoutPass.Contains("ac" + i.ToString() + ","))
                {
                    // canal1TimeoutPass maps to 80 + 1 = 81.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[81].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                if (eventos.canal2TimeoutPass != null && eventos.canal2TimeoutPass.Contains("ac" + i.ToString() + ","))
                {
                    // canal2TimeoutPass maps to 80 + 2 = 82.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[82].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                if (eventos.canal3TimeoutPass != null && eventos.canal3TimeoutPass.Contains("ac" + i.ToString() + ","))
                {
                    // canal3TimeoutPass maps to 80 + 3 = 83.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[83].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                if (eventos.canal4TimeoutPass != null && eventos.canal4TimeoutPass.Contains("ac" + i.ToString() + ","))
                {
                    // canal4TimeoutPass maps to 80 + 4 = 84.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[84].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                if (eventos.canal5TimeoutPass != null && eventos.canal5TimeoutPass.Contains("ac" + i.ToString() + ","))
                {
                    // canal5TimeoutPass maps to 80 + 5 = 85.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[85].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                if (eventos.canal6TimeoutPass != null && eventos.canal6TimeoutPass.Contains("ac" + i.ToString() + ","))
                {
                    // canal6TimeoutPass maps to 80 + 6 = 86.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[86].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            // The CO2 maximum and minimum are not per channel and take one label each, 87 and 88.
            // That is why the next per-channel group starts at 89 instead of one past a
            // seven-label run.
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                // concentMaxCo2 follows the same null and trailing-comma rules as every channel
                // field. A value of "ac0," lists action 0 under label 87.
                if (eventos.concentMaxCo2 != null && eventos.concentMaxCo2.Contains("ac" + i.ToString() + ","))
                {
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[87].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                // concentMinCo2 is read separately from concentMaxCo2, so an action can appear
                // under both 87 and 88.
                if (eventos.concentMinCo2 != null && eventos.concentMinCo2.Contains("ac" + i.ToString() + ","))
                {
                    // Label 88 is the only label this block uses.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[88].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            // Labels 89 to 95 are the rising-edge events, with channel n at 89 + n. For example,
            // canal3RisingEdge uses 92.
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                // canal0RisingEdge starts the edge events at 89 + 0 = 89.
                if (eventos.canal0RisingEdge != null && eventos.canal0RisingEdge.Contains("ac" + i.ToString() + ","))
                {
                    // canal0RisingEdge maps to 89.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[89].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                if (eventos.canal1RisingEdge != null && eventos.canal1RisingEdge.Contains("ac" + i.ToString() + ","))
                {
                    // canal1RisingEdge maps to 89 + 1 = 90.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[90].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                if (eventos.canal2RisingEdge != null && eventos.canal2RisingEdge.Contains("ac" + i.ToString() + ","))
                {
                    // canal2RisingEdge maps to 89 + 2 = 91.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[91].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                // canal3RisingEdge is checked only for in-range indices, so its rows are a subset
                // of the actions the array defines.
                if (eventos.canal3RisingEdge != null && eventos.canal3RisingEdge.Contains("ac" + i.ToString() + ","))
                {
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[92].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                if (eventos.canal4RisingEdge != null && eventos.canal4RisingEdge.Contains("ac" + i.ToString() + ","))
                {
                    // canal4RisingEdge maps to 89 + 4 = 93.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[93].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                if (eventos.canal5RisingEdge != null && eventos.canal5RisingEdge.Contains("ac" + i.ToString() + ","))
                {
                    // canal5RisingEdge maps to 89 + 5 = 94.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[94].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                if (eventos.canal6RisingEdge != null && eventos.canal6RisingEdge.Contains("ac" + i.ToString() + ","))
                {
                    // canal6RisingEdge maps to 89 + 6 = 95, and the falling-edge run follows at
                    // 96.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[95].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            // Labels 96 to 102 are the falling-edge events, with channel n at 96 + n. 102 is the
            // highest label read here, so any label past 102 in FormEvtAct.eventos.C1W never gets
            // a row from this method.
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                // canal0FallingEdge uses the same channel offset as canal0RisingEdge, shifted by
                // seven labels to 96.
                if (eventos.canal0FallingEdge != null && eventos.canal0FallingEdge.Contains("ac" + i.ToString() + ","))
                {
                    // canal0FallingEdge maps to 96 + 0 = 96.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[96].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                if (eventos.canal1FallingEdge != null && eventos.canal1FallingEdge.Contains("ac" + i.ToString() + ","))
                {
                    // canal1FallingEdge maps to 96 + 1 = 97.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[97].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                if (eventos.canal2FallingEdge != null && eventos.canal2FallingEdge.Contains("ac" + i.ToString() + ","))
                {
                    // canal2FallingEdge maps to 96 + 2 = 98.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[98].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                if (eventos.canal3FallingEdge != null && eventos.canal3FallingEdge.Contains("ac" + i.ToString() + ","))
                {
                    // canal3FallingEdge maps to 96 + 3 = 99.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[99].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                if (eventos.canal4FallingEdge != null && eventos.canal4FallingEdge.Contains("ac" + i.ToString() + ","))
                {
                    // canal4FallingEdge maps to 96 + 4 = 100.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[100].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                if (eventos.canal5FallingEdge != null && eventos.canal5FallingEdge.Contains("ac" + i.ToString() + ","))
                {
                    // canal5FallingEdge maps to 96 + 5 = 101.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[101].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.C1W.Length; i++)
            {
                // This is the final block. Once it ends the method returns with no result value,
                // and the list holds every row added since the clear.
                if (eventos.canal6FallingEdge != null && eventos.canal6FallingEdge.Contains("ac" + i.ToString() + ","))
                {
                    // canal6FallingEdge maps to 96 + 6 = 102, the highest literal index in the
                    // method.
                    listViewAdd(formEvtAct.listViewEvtAct, new ListViewItem(new[] { FormEvtAct.eventos.C1W[102].ToString(), FormEvtAct.acoes.C1W[i].ToString() }, -1));
                }
            }
        }
    }
}
