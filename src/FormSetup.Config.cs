/*
 * Holds one complete device configuration as plain data. A Config object pairs a Parameters block
 * of numeric settings with an Eventos table of per-event action lists. Both are structs, so
 * copying config.parameters into a local variable gives an independent copy. Changes to that copy
 * reach the Config only when it is assigned back. A fresh Config starts with every number at zero
 * and every event string null, not empty.
 */
namespace sw_concentrador_1wire_setup_tool
{
    public partial class FormSetup
    {
        /// <summary>
        /// One configuration as the screens, the .ini file and the device hold it.
        /// </summary>
        public class Config
        {
            /// <summary>
            /// Editing a field in place, such as config.parameters.baudrate = 1, changes the stored
            /// value, but editing a local copy does not.
            /// </summary>
            public Parameters parameters;
            /// <summary>
            /// Every string here starts as null. An event with no actions may therefore hold null
            /// or an empty string, and the two compare as different values.
            /// </summary>
            public Eventos eventos;
        }

        /// <summary>
        /// Parameter block of command 0x3A. Each field has the width it has on the wire.
        /// </summary>
        public struct Parameters
        {
            /// <summary>
            /// These global settings take one byte each, so each is limited to 0 to 255.
            /// </summary>
            public byte baudrate, protocolo, saidaModo, saidaIniciarHab, saidaDutyCicle;
            /// <summary>
            /// Each ushort holds 0 to 65535. That is the same maximum the Designer sets on the
            /// ignition debounce spin boxes, so their whole range fits here.
            /// </summary>
            public ushort ignOnDeb, ignOffDeb, saidaPeriodPWM, saidaBloqPeriod;
            /// <summary>
            /// These are channel 0's byte settings. The blocks for channels 1 to 6 below repeat the
            /// same order and types, so a field added to one channel has to be added to all seven.
            /// </summary>
            public byte canal0Config, canal0HabLeitPeriod, canal0HabModPass;
            /// <summary>
            /// The period and four timeouts for channel 0 each range from 0 to 65535.
            /// </summary>
            public ushort canal0Period, canal0TimeoutLogin, canal0TimeoutLogout, canal0TimeoutPass, canal0TimeoutPeriodic;
            /// <summary>
            /// These limits are kept as decimal rather than a fixed integer width, so unlike the
            /// fields above they can carry fractional values.
            /// </summary>
            public decimal canal0TempMax, canal0TempMin, canal0UmidMax, canal0UmidMin;
            public byte canal1Config, canal1HabLeitPeriod, canal1HabModPass;
            public ushort canal1Period, canal1TimeoutLogin, canal1TimeoutLogout, canal1TimeoutPass, canal1TimeoutPeriodic;
            public decimal canal1TempMax, canal1TempMin, canal1UmidMax, canal1UmidMin;
            public byte canal2Config, canal2HabLeitPeriod, canal2HabModPass;
            public ushort canal2Period, canal2TimeoutLogin, canal2TimeoutLogout, canal2TimeoutPass, canal2TimeoutPeriodic;
            public decimal canal2TempMax, canal2TempMin, canal2UmidMax, canal2UmidMin;
            public byte canal3Config, canal3HabLeitPeriod, canal3HabModPass;
            public ushort canal3Period, canal3TimeoutLogin, canal3TimeoutLogout, canal3TimeoutPass, canal3TimeoutPeriodic;
            public decimal canal3TempMax, canal3TempMin, canal3UmidMax, canal3UmidMin;
            public byte canal4Config, canal4HabLeitPeriod, canal4HabModPass;
            public ushort canal4Period, canal4TimeoutLogin, canal4TimeoutLogout, canal4TimeoutPass, canal4TimeoutPeriodic;
            public decimal canal4TempMax, canal4TempMin, canal4UmidMax, canal4UmidMin;
            public byte canal5Config, canal5HabLeitPeriod, canal5HabModPass;
            public ushort canal5Period, canal5TimeoutLogin, canal5TimeoutLogout, canal5TimeoutPass, canal5TimeoutPeriodic;
            public decimal canal5TempMax, canal5TempMin, canal5UmidMax, canal5UmidMin;
            public byte canal6Config, canal6HabLeitPeriod, canal6HabModPass;
            public ushort canal6Period, canal6TimeoutLogin, canal6TimeoutLogout, canal6TimeoutPass, canal6TimeoutPeriodic;
            /// <summary>
            /// This is the last channel block. There are seven channels, numbered 0 to 6, with
            /// twelve fields each.
            /// </summary>
            public decimal canal6TempMax, canal6TempMin, canal6UmidMax, canal6UmidMin;
        }

        /// <summary>
        /// Event and action table: each event holds its actions as a list of "acN," entries.
        /// </summary>
        public struct Eventos
        {
            /// <summary>
            /// These five events are not tied to any channel.
            /// </summary>
            public string evtIgnOn, evtIgnOff, evtCurtoSaida, concentMaxCo2, concentMinCo2;
            public string canal0IdLogin, canal0IdLogout, canal0IdPass, canal0IdPeriodic, canal0TempAbaixo, canal0TempAcima, canal0UmidAbaixo, canal0UmidAcima;
            /// <summary>
            /// These timeout events share names with the ushort timeouts in Parameters, but they
            /// are separate fields. These hold action lists, while those hold durations.
            /// </summary>
            public string canal0TimeoutLogin, canal0TimeoutLogout, canal0TimeoutPass, canal0TimeoutPeriodic, canal0RisingEdge, canal0FallingEdge;
            public string canal1IdLogin, canal1IdLogout, canal1IdPass, canal1IdPeriodic, canal1TempAbaixo, canal1TempAcima, canal1UmidAbaixo, canal1UmidAcima;
            public string canal1TimeoutLogin, canal1TimeoutLogout, canal1TimeoutPass, canal1TimeoutPeriodic, canal1RisingEdge, canal1FallingEdge;
            public string canal2IdLogin, canal2IdLogout, canal2IdPass, canal2IdPeriodic, canal2TempAbaixo, canal2TempAcima, canal2UmidAbaixo, canal2UmidAcima;
            public string canal2TimeoutLogin, canal2TimeoutLogout, canal2TimeoutPass, canal2TimeoutPeriodic, canal2RisingEdge, canal2FallingEdge;
            public string canal3IdLogin, canal3IdLogout, canal3IdPass, canal3IdPeriodic, canal3TempAbaixo, canal3TempAcima, canal3UmidAbaixo, canal3UmidAcima;
            public string canal3TimeoutLogin, canal3TimeoutLogout, canal3TimeoutPass, canal3TimeoutPeriodic, canal3RisingEdge, canal3FallingEdge;
            public string canal4IdLogin, canal4IdLogout, canal4IdPass, canal4IdPeriodic, canal4TempAbaixo, canal4TempAcima, canal4UmidAbaixo, canal4UmidAcima;
            public string canal4TimeoutLogin, canal4TimeoutLogout, canal4TimeoutPass, canal4TimeoutPeriodic, canal4RisingEdge, canal4FallingEdge;
            public string canal5IdLogin, canal5IdLogout, canal5IdPass, canal5IdPeriodic, canal5TempAbaixo, canal5TempAcima, canal5UmidAbaixo, canal5UmidAcima;
            public string canal5TimeoutLogin, canal5TimeoutLogout, canal5TimeoutPass, canal5TimeoutPeriodic, canal5RisingEdge, canal5FallingEdge;
            public string canal6IdLogin, canal6IdLogout, canal6IdPass, canal6IdPeriodic, canal6TempAbaixo, canal6TempAcima, canal6UmidAbaixo, canal6UmidAcima;
            /// <summary>
            /// This is the last channel block. Each channel carries fourteen event strings, giving
            /// 103 event fields in all with the five global ones.
            /// </summary>
            public string canal6TimeoutLogin, canal6TimeoutLogout, canal6TimeoutPass, canal6TimeoutPeriodic, canal6RisingEdge, canal6FallingEdge;
        }
    }
}
