/*
 * Copies the setup tool's in-memory settings into an IniParser IniData model, with one INI section
 * for each settings object. WriteParametersToFile fills the PARAMETROS section with 93 values
 * taken from a Parameters object and turned into text with ToString. WriteTableToFile fills
 * EVENTOSEACOES with 103 values taken unchanged from an Eventos object. Both methods only change
 * the IniData they are handed and neither opens or writes a file, so the caller must save the
 * model afterwards. They write to separate sections, so they can run in either order without one
 * overwriting the other.
 */
using IniParser;
using IniParser.Model;
using IniParser.Model.Configuration;
using IniParser.Parser;
using System.IO.Ports;
using System.Windows.Forms;

namespace sw_concentrador_1wire_setup_tool
{
    public partial class FormSetup : Form
    {
        /// <summary>
        /// Writes nine device-wide settings, then seven identical 12-key blocks for channels 0
        /// through 6, giving 9 + 7 × 12 = 93 keys in PARAMETROS. IniData is a class, so writes
        /// through its indexer land on the caller's object. The ref modifier would also let this
        /// method replace the caller's variable with another instance, which the body never does.
        /// If the IniData already holds any of these keys, for example from a file loaded earlier,
        /// the assignments overwrite their values, so each key ends up with one entry holding the
        /// current setting.
        /// </summary>
        private void WriteParametersToFile(ref IniData iniData, Parameters parameters)
        {
            // Key strings are chosen here separately from the field names: the field baudrate is
            // stored under the key baudRate. Renaming a Parameters field leaves the file
            // unchanged, but editing a key string changes what appears in the file and what any
            // lookup by name must use.
            iniData["PARAMETROS"]["baudRate"] = parameters.baudrate.ToString();
            iniData["PARAMETROS"]["protocolo"] = parameters.protocolo.ToString();
            iniData["PARAMETROS"]["ignOnDeb"] = parameters.ignOnDeb.ToString();
            iniData["PARAMETROS"]["ignOffDeb"] = parameters.ignOffDeb.ToString();
            // Every value goes through the parameterless ToString, so the text stored is whatever
            // each field's type produces by default. Booleans, for instance, come out as True or
            // False, and floating-point values follow the current culture's decimal separator.
            iniData["PARAMETROS"]["saidaModo"] = parameters.saidaModo.ToString();
            iniData["PARAMETROS"]["saidaIniciarHab"] = parameters.saidaIniciarHab.ToString();
            iniData["PARAMETROS"]["saidaPeriodPWM"] = parameters.saidaPeriodPWM.ToString();
            iniData["PARAMETROS"]["saidaDutyCicle"] = parameters.saidaDutyCicle.ToString();
            iniData["PARAMETROS"]["saidaBloqPeriod"] = parameters.saidaBloqPeriod.ToString();

            // Per-channel block for channel 0. Each channel writes the same 12 suffixes in the
            // same order: Config, HabLeitPeriod, HabModPass, Period, TempMax, TempMin, four
            // Timeout keys, UmidMax and UmidMin, each prefixed with canalN. A field added for one
            // channel must be added to all seven blocks to keep them parallel.
            iniData["PARAMETROS"]["canal0Config"] = parameters.canal0Config.ToString();
            iniData["PARAMETROS"]["canal0HabLeitPeriod"] = parameters.canal0HabLeitPeriod.ToString();
            iniData["PARAMETROS"]["canal0HabModPass"] = parameters.canal0HabModPass.ToString();
            iniData["PARAMETROS"]["canal0Period"] = parameters.canal0Period.ToString();
            iniData["PARAMETROS"]["canal0TempMax"] = parameters.canal0TempMax.ToString();
            iniData["PARAMETROS"]["canal0TempMin"] = parameters.canal0TempMin.ToString();
            // These Timeout keys share their names with keys written by WriteTableToFile, such as
            // canal0TimeoutLogin. They do not collide because they sit in different sections,
            // PARAMETROS here and EVENTOSEACOES there, so each section keeps its own value under
            // the same name.
            iniData["PARAMETROS"]["canal0TimeoutLogin"] = parameters.canal0TimeoutLogin.ToString();
            iniData["PARAMETROS"]["canal0TimeoutLogout"] = parameters.canal0TimeoutLogout.ToString();
            iniData["PARAMETROS"]["canal0TimeoutPass"] = parameters.canal0TimeoutPass.ToString();
            iniData["PARAMETROS"]["canal0TimeoutPeriodic"] = parameters.canal0TimeoutPeriodic.ToString();
            iniData["PARAMETROS"]["canal0UmidMax"] = parameters.canal0UmidMax.ToString();
            iniData["PARAMETROS"]["canal0UmidMin"] = parameters.canal0UmidMin.ToString();
            // Channel 1 repeats the channel 0 layout; only the canal prefix and the source fields
            // change.
            iniData["PARAMETROS"]["canal1Config"] = parameters.canal1Config.ToString();
            iniData["PARAMETROS"]["canal1HabLeitPeriod"] = parameters.canal1HabLeitPeriod.ToString();
            iniData["PARAMETROS"]["canal1HabModPass"] = parameters.canal1HabModPass.ToString();
            iniData["PARAMETROS"]["canal1Period"] = parameters.canal1Period.ToString();
            iniData["PARAMETROS"]["canal1TempMax"] = parameters.canal1TempMax.ToString();
            iniData["PARAMETROS"]["canal1TempMin"] = parameters.canal1TempMin.ToString();
            iniData["PARAMETROS"]["canal1TimeoutLogin"] = parameters.canal1TimeoutLogin.ToString();
            iniData["PARAMETROS"]["canal1TimeoutLogout"] = parameters.canal1TimeoutLogout.ToString();
            iniData["PARAMETROS"]["canal1TimeoutPass"] = parameters.canal1TimeoutPass.ToString();
            iniData["PARAMETROS"]["canal1TimeoutPeriodic"] = parameters.canal1TimeoutPeriodic.ToString();
            iniData["PARAMETROS"]["canal1UmidMax"] = parameters.canal1UmidMax.ToString();
            iniData["PARAMETROS"]["canal1UmidMin"] = parameters.canal1UmidMin.ToString();
            iniData["PARAMETROS"]["canal2Config"] = parameters.canal2Config.ToString();
            iniData["PARAMETROS"]["canal2HabLeitPeriod"] = parameters.canal2HabLeitPeriod.ToString();
            iniData["PARAMETROS"]["canal2HabModPass"] = parameters.canal2HabModPass.ToString();
            // Worked case: for channel 2 this line reads parameters.canal2Period and stores its
            // ToString text under canal2Period, the fourth key of the block, in the same position
            // as canal0Period and canal1Period.
            iniData["PARAMETROS"]["canal2Period"] = parameters.canal2Period.ToString();
            iniData["PARAMETROS"]["canal2TempMax"] = parameters.canal2TempMax.ToString();
            iniData["PARAMETROS"]["canal2TempMin"] = parameters.canal2TempMin.ToString();
            iniData["PARAMETROS"]["canal2TimeoutLogin"] = parameters.canal2TimeoutLogin.ToString();
            iniData["PARAMETROS"]["canal2TimeoutLogout"] = parameters.canal2TimeoutLogout.ToString();
            iniData["PARAMETROS"]["canal2TimeoutPass"] = parameters.canal2TimeoutPass.ToString();
            iniData["PARAMETROS"]["canal2TimeoutPeriodic"] = parameters.canal2TimeoutPeriodic.ToString();
            iniData["PARAMETROS"]["canal2UmidMax"] = parameters.canal2UmidMax.ToString();
            iniData["PARAMETROS"]["canal2UmidMin"] = parameters.canal2UmidMin.ToString();
            iniData["PARAMETROS"]["canal3Config"] = parameters.canal3Config.ToString();
            iniData["PARAMETROS"]["canal3HabLeitPeriod"] = parameters.canal3HabLeitPeriod.ToString();
            iniData["PARAMETROS"]["canal3HabModPass"] = parameters.canal3HabModPass.ToString();
            iniData["PARAMETROS"]["canal3Period"] = parameters.canal3Period.ToString();
            iniData["PARAMETROS"]["canal3TempMax"] = parameters.canal3TempMax.ToString();
            iniData["PARAMETROS"]["canal3TempMin"] = parameters.canal3TempMin.ToString();
            iniData["PARAMETROS"]["canal3TimeoutLogin"] = parameters.canal3TimeoutLogin.ToString();
            iniData["PARAMETROS"]["canal3TimeoutLogout"] = parameters.canal3TimeoutLogout.ToString();
            iniData["PARAMETROS"]["canal3TimeoutPass"] = parameters.canal3TimeoutPass.ToString();
            iniData["PARAMETROS"]["canal3TimeoutPeriodic"] = parameters.canal3TimeoutPeriodic.ToString();
            iniData["PARAMETROS"]["canal3UmidMax"] = parameters.canal3UmidMax.ToString();
            iniData["PARAMETROS"]["canal3UmidMin"] = parameters.canal3UmidMin.ToString();
            iniData["PARAMETROS"]["canal4Config"] = parameters.canal4Config.ToString();
            iniData["PARAMETROS"]["canal4HabLeitPeriod"] = parameters.canal4HabLeitPeriod.ToString();
            iniData["PARAMETROS"]["canal4HabModPass"] = parameters.canal4HabModPass.ToString();
            iniData["PARAMETROS"]["canal4Period"] = parameters.canal4Period.ToString();
            iniData["PARAMETROS"]["canal4TempMax"] = parameters.canal4TempMax.ToString();
            iniData["PARAMETROS"]["canal4TempMin"] = parameters.canal4TempMin.ToString();
            iniData["PARAMETROS"]["canal4TimeoutLogin"] = parameters.canal4TimeoutLogin.ToString();
            iniData["PARAMETROS"]["canal4TimeoutLogout"] = parameters.canal4TimeoutLogout.ToString();
            iniData["PARAMETROS"]["canal4TimeoutPass"] = parameters.canal4TimeoutPass.ToString();
            iniData["PARAMETROS"]["canal4TimeoutPeriodic"] = parameters.canal4TimeoutPeriodic.ToString();
            iniData["PARAMETROS"]["canal4UmidMax"] = parameters.canal4UmidMax.ToString();
            iniData["PARAMETROS"]["canal4UmidMin"] = parameters.canal4UmidMin.ToString();
            iniData["PARAMETROS"]["canal5Config"] = parameters.canal5Config.ToString();
            iniData["PARAMETROS"]["canal5HabLeitPeriod"] = parameters.canal5HabLeitPeriod.ToString();
            iniData["PARAMETROS"]["canal5HabModPass"] = parameters.canal5HabModPass.ToString();
            iniData["PARAMETROS"]["canal5Period"] = parameters.canal5Period.ToString();
            iniData["PARAMETROS"]["canal5TempMax"] = parameters.canal5TempMax.ToString();
            iniData["PARAMETROS"]["canal5TempMin"] = parameters.canal5TempMin.ToString();
            iniData["PARAMETROS"]["canal5TimeoutLogin"] = parameters.canal5TimeoutLogin.ToString();
            iniData["PARAMETROS"]["canal5TimeoutLogout"] = parameters.canal5TimeoutLogout.ToString();
            iniData["PARAMETROS"]["canal5TimeoutPass"] = parameters.canal5TimeoutPass.ToString();
            iniData["PARAMETROS"]["canal5TimeoutPeriodic"] = parameters.canal5TimeoutPeriodic.ToString();
            iniData["PARAMETROS"]["canal5UmidMax"] = parameters.canal5UmidMax.ToString();
            iniData["PARAMETROS"]["canal5UmidMin"] = parameters.canal5UmidMin.ToString();
            // Channel 6 is the last block. Channels are numbered from 0, so seven channels are
            // written and no canal7 key is produced.
            iniData["PARAMETROS"]["canal6Config"] = parameters.canal6Config.ToString();
            iniData["PARAMETROS"]["canal6HabLeitPeriod"] = parameters.canal6HabLeitPeriod.ToString();
            iniData["PARAMETROS"]["canal6HabModPass"] = parameters.canal6HabModPass.ToString();
            iniData["PARAMETROS"]["canal6Period"] = parameters.canal6Period.ToString();
            iniData["PARAMETROS"]["canal6TempMax"] = parameters.canal6TempMax.ToString();
            iniData["PARAMETROS"]["canal6TempMin"] = parameters.canal6TempMin.ToString();
            iniData["PARAMETROS"]["canal6TimeoutLogin"] = parameters.canal6TimeoutLogin.ToString();
            iniData["PARAMETROS"]["canal6TimeoutLogout"] = parameters.canal6TimeoutLogout.ToString();
            iniData["PARAMETROS"]["canal6TimeoutPass"] = parameters.canal6TimeoutPass.ToString();
            iniData["PARAMETROS"]["canal6TimeoutPeriodic"] = parameters.canal6TimeoutPeriodic.ToString();
            iniData["PARAMETROS"]["canal6UmidMax"] = parameters.canal6UmidMax.ToString();
            iniData["PARAMETROS"]["canal6UmidMin"] = parameters.canal6UmidMin.ToString();
        }

        /// <summary>
        /// Writes five device-wide event entries, then seven 14-key blocks for channels 0 through
        /// 6, giving 5 + 7 × 14 = 103 keys in EVENTOSEACOES. Unlike WriteParametersToFile, values
        /// are assigned without ToString, so every Eventos member used here must already be a
        /// string for the assignment to compile. Each one is stored as the exact text it holds. As
        /// with the parameters, the ref modifier is not needed for these writes to reach the
        /// caller's IniData.
        /// </summary>
        private void WriteTableToFile(ref IniData iniData, Eventos eventos)
        {
            // Key names differ from member names here as well: evtIgnOn is stored as ignOn, and
            // concentMaxCo2 below is stored as concMaxCo2. The key strings, not the Eventos member
            // names, decide what appears in the file.
            iniData["EVENTOSEACOES"]["ignOn"] = eventos.evtIgnOn;
            iniData["EVENTOSEACOES"]["ignOff"] = eventos.evtIgnOff;
            iniData["EVENTOSEACOES"]["curtoSaida"] = eventos.evtCurtoSaida;
            // The two CO2 entries are written once for the whole device, not per channel, so they
            // sit beside the ignition and output entries before the channel blocks.
            iniData["EVENTOSEACOES"]["concMaxCo2"] = eventos.concentMaxCo2;
            iniData["EVENTOSEACOES"]["concMinCo2"] = eventos.concentMinCo2;

            // Per-channel event block. Every channel writes the same 14 keys in this order: four
            // Id keys (Login, Logout, Pass, Periodic), TempAbaixo and TempAcima, four Timeout
            // keys, UmidAbaixo and UmidAcima, then RisingEdge and FallingEdge.
            iniData["EVENTOSEACOES"]["canal0IdLogin"] = eventos.canal0IdLogin;
            iniData["EVENTOSEACOES"]["canal0IdLogout"] = eventos.canal0IdLogout;
            iniData["EVENTOSEACOES"]["canal0IdPass"] = eventos.canal0IdPass;
            iniData["EVENTOSEACOES"]["canal0IdPeriodic"] = eventos.canal0IdPeriodic;
            iniData["EVENTOSEACOES"]["canal0TempAbaixo"] = eventos.canal0TempAbaixo;
            iniData["EVENTOSEACOES"]["canal0TempAcima"] = eventos.canal0TempAcima;
            // The Timeout keys of this section use the same four suffixes as the Timeout settings
            // in PARAMETROS, so canal0TimeoutLogin exists in both sections. The Eventos member's
            // text goes into this section and the Parameters member's text goes into the other.
            iniData["EVENTOSEACOES"]["canal0TimeoutLogin"] = eventos.canal0TimeoutLogin;
            iniData["EVENTOSEACOES"]["canal0TimeoutLogout"] = eventos.canal0TimeoutLogout;
            iniData["EVENTOSEACOES"]["canal0TimeoutPass"] = eventos.canal0TimeoutPass;
            iniData["EVENTOSEACOES"]["canal0TimeoutPeriodic"] = eventos.canal0TimeoutPeriodic;
            iniData["EVENTOSEACOES"]["canal0UmidAbaixo"] = eventos.canal0UmidAbaixo;
            iniData["EVENTOSEACOES"]["canal0UmidAcima"] = eventos.canal0UmidAcima;
            // The edge keys appear only in this section. WriteParametersToFile writes no edge
            // setting for any channel.
            iniData["EVENTOSEACOES"]["canal0RisingEdge"] = eventos.canal0RisingEdge;
            iniData["EVENTOSEACOES"]["canal0FallingEdge"] = eventos.canal0FallingEdge;

            // Channel 1 repeats the 14-key layout of channel 0 with the canal1 prefix.
            iniData["EVENTOSEACOES"]["canal1IdLogin"] = eventos.canal1IdLogin;
            iniData["EVENTOSEACOES"]["canal1IdLogout"] = eventos.canal1IdLogout;
            iniData["EVENTOSEACOES"]["canal1IdPass"] = eventos.canal1IdPass;
            iniData["EVENTOSEACOES"]["canal1IdPeriodic"] = eventos.canal1IdPeriodic;
            iniData["EVENTOSEACOES"]["canal1TempAbaixo"] = eventos.canal1TempAbaixo;
            iniData["EVENTOSEACOES"]["canal1TempAcima"] = eventos.canal1TempAcima;
            iniData["EVENTOSEACOES"]["canal1TimeoutLogin"] = eventos.canal1TimeoutLogin;
            iniData["EVENTOSEACOES"]["canal1TimeoutLogout"] = eventos.canal1TimeoutLogout;
            iniData["EVENTOSEACOES"]["canal1TimeoutPass"] = eventos.canal1TimeoutPass;
            iniData["EVENTOSEACOES"]["canal1TimeoutPeriodic"] = eventos.canal1TimeoutPeriodic;
            iniData["EVENTOSEACOES"]["canal1UmidAbaixo"] = eventos.canal1UmidAbaixo;
            iniData["EVENTOSEACOES"]["canal1UmidAcima"] = eventos.canal1UmidAcima;
            iniData["EVENTOSEACOES"]["canal1RisingEdge"] = eventos.canal1RisingEdge;
            iniData["EVENTOSEACOES"]["canal1FallingEdge"] = eventos.canal1FallingEdge;

            iniData["EVENTOSEACOES"]["canal2IdLogin"] = eventos.canal2IdLogin;
            iniData["EVENTOSEACOES"]["canal2IdLogout"] = eventos.canal2IdLogout;
            iniData["EVENTOSEACOES"]["canal2IdPass"] = eventos.canal2IdPass;
            iniData["EVENTOSEACOES"]["canal2IdPeriodic"] = eventos.canal2IdPeriodic;
            iniData["EVENTOSEACOES"]["canal2TempAbaixo"] = eventos.canal2TempAbaixo;
            iniData["EVENTOSEACOES"]["canal2TempAcima"] = eventos.canal2TempAcima;
            iniData["EVENTOSEACOES"]["canal2TimeoutLogin"] = eventos.canal2TimeoutLogin;
            iniData["EVENTOSEACOES"]["canal2TimeoutLogout"] = eventos.canal2TimeoutLogout;
            iniData["EVENTOSEACOES"]["canal2TimeoutPass"] = eventos.canal2TimeoutPass;
            iniData["EVENTOSEACOES"]["canal2TimeoutPeriodic"] = eventos.canal2TimeoutPeriodic;
            iniData["EVENTOSEACOES"]["canal2UmidAbaixo"] = eventos.canal2UmidAbaixo;
            iniData["EVENTOSEACOES"]["canal2UmidAcima"] = eventos.canal2UmidAcima;
            iniData["EVENTOSEACOES"]["canal2RisingEdge"] = eventos.canal2RisingEdge;
            // Worked case: channel 2's block ends here with eventos.canal2FallingEdge stored under
            // canal2FallingEdge, the fourteenth key of the block, matching the last key of every
            // other channel.
            iniData["EVENTOSEACOES"]["canal2FallingEdge"] = eventos.canal2FallingEdge;

            iniData["EVENTOSEACOES"]["canal3IdLogin"] = eventos.canal3IdLogin;
            iniData["EVENTOSEACOES"]["canal3IdLogout"] = eventos.canal3IdLogout;
            iniData["EVENTOSEACOES"]["canal3IdPass"] = eventos.canal3IdPass;
            iniData["EVENTOSEACOES"]["canal3IdPeriodic"] = eventos.canal3IdPeriodic;
            iniData["EVENTOSEACOES"]["canal3TempAbaixo"] = eventos.canal3TempAbaixo;
            iniData["EVENTOSEACOES"]["canal3TempAcima"] = eventos.canal3TempAcima;
            iniData["EVENTOSEACOES"]["canal3TimeoutLogin"] = eventos.canal3TimeoutLogin;
            iniData["EVENTOSEACOES"]["canal3TimeoutLogout"] = eventos.canal3TimeoutLogout;
            iniData["EVENTOSEACOES"]["canal3TimeoutPass"] = eventos.canal3TimeoutPass;
            iniData["EVENTOSEACOES"]["canal3TimeoutPeriodic"] = eventos.canal3TimeoutPeriodic;
            iniData["EVENTOSEACOES"]["canal3UmidAbaixo"] = eventos.canal3UmidAbaixo;
            iniData["EVENTOSEACOES"]["canal3UmidAcima"] = eventos.canal3UmidAcima;
            iniData["EVENTOSEACOES"]["canal3RisingEdge"] = eventos.canal3RisingEdge;
            iniData["EVENTOSEACOES"]["canal3FallingEdge"] = eventos.canal3FallingEdge;

            iniData["EVENTOSEACOES"]["canal4IdLogin"] = eventos.canal4IdLogin;
            iniData["EVENTOSEACOES"]["canal4IdLogout"] = eventos.canal4IdLogout;
            iniData["EVENTOSEACOES"]["canal4IdPass"] = eventos.canal4IdPass;
            iniData["EVENTOSEACOES"]["canal4IdPeriodic"] = eventos.canal4IdPeriodic;
            iniData["EVENTOSEACOES"]["canal4TempAbaixo"] = eventos.canal4TempAbaixo;
            iniData["EVENTOSEACOES"]["canal4TempAcima"] = eventos.canal4TempAcima;
            iniData["EVENTOSEACOES"]["canal4TimeoutLogin"] = eventos.canal4TimeoutLogin;
            iniData["EVENTOSEACOES"]["canal4TimeoutLogout"] = eventos.canal4TimeoutLogout;
            iniData["EVENTOSEACOES"]["canal4TimeoutPass"] = eventos.canal4TimeoutPass;
            iniData["EVENTOSEACOES"]["canal4TimeoutPeriodic"] = eventos.canal4TimeoutPeriodic;
            iniData["EVENTOSEACOES"]["canal4UmidAbaixo"] = eventos.canal4UmidAbaixo;
            iniData["EVENTOSEACOES"]["canal4UmidAcima"] = eventos.canal4UmidAcima;
            iniData["EVENTOSEACOES"]["canal4RisingEdge"] = eventos.canal4RisingEdge;
            iniData["EVENTOSEACOES"]["canal4FallingEdge"] = eventos.canal4FallingEdge;

            iniData["EVENTOSEACOES"]["canal5IdLogin"] = eventos.canal5IdLogin;
            iniData["EVENTOSEACOES"]["canal5IdLogout"] = eventos.canal5IdLogout;
            iniData["EVENTOSEACOES"]["canal5IdPass"] = eventos.canal5IdPass;
            iniData["EVENTOSEACOES"]["canal5IdPeriodic"] = eventos.canal5IdPeriodic;
            iniData["EVENTOSEACOES"]["canal5TempAbaixo"] = eventos.canal5TempAbaixo;
            iniData["EVENTOSEACOES"]["canal5TempAcima"] = eventos.canal5TempAcima;
            iniData["EVENTOSEACOES"]["canal5TimeoutLogin"] = eventos.canal5TimeoutLogin;
            iniData["EVENTOSEACOES"]["canal5TimeoutLogout"] = eventos.canal5TimeoutLogout;
            iniData["EVENTOSEACOES"]["canal5TimeoutPass"] = eventos.canal5TimeoutPass;
            iniData["EVENTOSEACOES"]["canal5TimeoutPeriodic"] = eventos.canal5TimeoutPeriodic;
            iniData["EVENTOSEACOES"]["canal5UmidAbaixo"] = eventos.canal5UmidAbaixo;
            iniData["EVENTOSEACOES"]["canal5UmidAcima"] = eventos.canal5UmidAcima;
            iniData["EVENTOSEACOES"]["canal5RisingEdge"] = eventos.canal5RisingEdge;
            iniData["EVENTOSEACOES"]["canal5FallingEdge"] = eventos.canal5FallingEdge;

            // Channel 6 closes the table. Neither method loops over channel numbers, so supporting
            // another channel means adding a block here and a matching block in
            // WriteParametersToFile.
            iniData["EVENTOSEACOES"]["canal6IdLogin"] = eventos.canal6IdLogin;
            iniData["EVENTOSEACOES"]["canal6IdLogout"] = eventos.canal6IdLogout;
            iniData["EVENTOSEACOES"]["canal6IdPass"] = eventos.canal6IdPass;
            iniData["EVENTOSEACOES"]["canal6IdPeriodic"] = eventos.canal6IdPeriodic;
            iniData["EVENTOSEACOES"]["canal6TempAbaixo"] = eventos.canal6TempAbaixo;
            iniData["EVENTOSEACOES"]["canal6TempAcima"] = eventos.canal6TempAcima;
            iniData["EVENTOSEACOES"]["canal6TimeoutLogin"] = eventos.canal6TimeoutLogin;
            iniData["EVENTOSEACOES"]["canal6TimeoutLogout"] = eventos.canal6TimeoutLogout;
            iniData["EVENTOSEACOES"]["canal6TimeoutPass"] = eventos.canal6TimeoutPass;
            iniData["EVENTOSEACOES"]["canal6TimeoutPeriodic"] = eventos.canal6TimeoutPeriodic;
            iniData["EVENTOSEACOES"]["canal6UmidAbaixo"] = eventos.canal6UmidAbaixo;
            iniData["EVENTOSEACOES"]["canal6UmidAcima"] = eventos.canal6UmidAcima;
            iniData["EVENTOSEACOES"]["canal6RisingEdge"] = eventos.canal6RisingEdge;
            // Last write of the method. It returns nothing, so the filled IniData that the caller
            // passed in is its only result.
            iniData["EVENTOSEACOES"]["canal6FallingEdge"] = eventos.canal6FallingEdge; 
        }
     }
}
