/*
 * Turns an already-parsed INI document into a fresh Config. The numeric PARAMETROS entries are
 * parsed and narrowed to the width of each field, and the EVENTOSEACOES entries are copied across
 * as text. The one method reads the two sections in a fixed order and keeps no state between
 * calls. Its only input is the IniData handed in and its only output is the returned object.
 * Parsing must already have happened, because nothing here opens a file or a stream. The result
 * has the same fields as the record ReadConfigFromUI builds from the screen.
 */
using CsvHelper;
using IniParser.Model;
using IniParser;
using System.Windows.Forms;

namespace sw_concentrador_1wire_setup_tool {
    public partial class FormSetup : Form {
        /// <summary>
        /// Builds a Config from an already-parsed INI file, reading the PARAMETROS section first
        /// and then EVENTOSEACOES. Each key is looked up by its literal name, so the file's key
        /// names and the field names here must be kept in step by hand.
        /// </summary>
        Config ReadConfigFromFile(ref IniData iniData) {

            // A new Config is built on every call, so the returned object is never shared with an
            // earlier load.
            Config config = new Config();

            // Every numeric entry is read as the type of its field: whole numbers through int.Parse
            // and a cast to the field's width, the limits through decimal.Parse. If a lookup yields
            // null, the parse throws ArgumentNullException. Text that is not a number, such as
            // "abc", throws FormatException. Any of these ends the method before the return, so
            // the caller gets no Config at all rather than a partly filled one.
            config.parameters.baudrate = (byte)(int.Parse(iniData["PARAMETROS"]["baudRate"]));
            // protocolo is taken from the file as written. The screen path in ReadConfigFromUI
            // always sets it to 1, so a file can load a value that the screen path never produces.
            config.parameters.protocolo = (byte)(int.Parse(iniData["PARAMETROS"]["protocolo"]));
            // The ignition debounce values go through ushort, so they are meant to lie in 0–65535.
            // The byte fields above are meant to lie in 0–255.
            config.parameters.ignOnDeb = (ushort)(int.Parse(iniData["PARAMETROS"]["ignOnDeb"]));
            // In an unchecked context the ushort cast keeps only the low 16 bits, so
            // ignOffDeb=70000 loads as 4464 rather than failing. Only text that is not a number,
            // or a number outside the int range, throws here.
            config.parameters.ignOffDeb = (ushort)(int.Parse(iniData["PARAMETROS"]["ignOffDeb"]));
            // saidaModo is stored exactly as the file gives it. ReadConfigFromUI writes only 1 to
            // 4 here, as list position plus one, so a file holding 0 loads a mode that the screen
            // path never writes.
            config.parameters.saidaModo = (byte)(int.Parse(iniData["PARAMETROS"]["saidaModo"]));
            // The enable flag is copied as a plain number and is not checked against 0 and 1. The
            // screen path writes the CheckState number, which may also be 2.
            config.parameters.saidaIniciarHab = (byte)(int.Parse(iniData["PARAMETROS"]["saidaIniciarHab"]));
            // The PWM period and the blocking period are 16-bit, while the duty cycle is 8-bit.
            // For example, saidaPeriodPWM=1000 and saidaDutyCicle=50 load as 1000 and 50.
            config.parameters.saidaPeriodPWM = (ushort)(int.Parse(iniData["PARAMETROS"]["saidaPeriodPWM"]));
            // In an unchecked context the byte cast wraps as well: saidaDutyCicle=300 loads as 44
            // and -1 loads as 255, with no exception.
            config.parameters.saidaDutyCicle = (byte)(int.Parse(iniData["PARAMETROS"]["saidaDutyCicle"]));
            // int.Parse accepts leading and trailing white space and a leading sign, so " 250 "
            // loads as 250. A thousands separator or a decimal point in the text makes it throw
            // FormatException.
            config.parameters.saidaBloqPeriod = (ushort)(int.Parse(iniData["PARAMETROS"]["saidaBloqPeriod"]));
            // Channels 0 to 6 each read the same twelve keys: Config, HabLeitPeriod, HabModPass,
            // Period, TempMax, TempMin, the four timeouts, UmidMax and UmidMin. Adding a channel
            // means adding all twelve here and the matching event keys below.
            config.parameters.canal0Config = (byte)(int.Parse(iniData["PARAMETROS"]["canal0Config"]));
            // canal0Config is copied as the number in the file. The screen path never produces 4
            // for channels 0 to 5, but this path loads a 4 unchanged.
            config.parameters.canal0HabLeitPeriod = (byte)(int.Parse(iniData["PARAMETROS"]["canal0HabLeitPeriod"]));
            // Both checkbox flags load as plain bytes, so 2 stays 2. That matches the
            // Indeterminate value the screen path can write.
            config.parameters.canal0HabModPass = (byte)(int.Parse(iniData["PARAMETROS"]["canal0HabModPass"]));
            // On every channel the period and the timeouts are 16-bit, as on the wire.
            config.parameters.canal0Period = (ushort)(int.Parse(iniData["PARAMETROS"]["canal0Period"]));
            // The limits are decimals and keep their sign and fraction: canal0TempMin=-10.5 loads
            // as -10.5.
            config.parameters.canal0TempMax = decimal.Parse(iniData["PARAMETROS"]["canal0TempMax"]);
            // decimal.Parse follows the current culture's decimal and group separators. The same
            // file text can therefore load as a different number, or throw, when the program runs
            // under a culture whose decimal mark is a comma.
            config.parameters.canal0TempMin = decimal.Parse(iniData["PARAMETROS"]["canal0TempMin"]);
            // Each timeout goes through int and then ushort, so -1 in the file loads as 65535 in
            // an unchecked context. No error is raised for it.
            config.parameters.canal0TimeoutLogin = (ushort)(int.Parse(iniData["PARAMETROS"]["canal0TimeoutLogin"]));
            config.parameters.canal0TimeoutLogout = (ushort)(int.Parse(iniData["PARAMETROS"]["canal0TimeoutLogout"]));
            config.parameters.canal0TimeoutPass = (ushort)(int.Parse(iniData["PARAMETROS"]["canal0TimeoutPass"]));
            config.parameters.canal0TimeoutPeriodic = (ushort)(int.Parse(iniData["PARAMETROS"]["canal0TimeoutPeriodic"]));
            // Min and max are read separately, so a file with UmidMin above UmidMax loads without
            // complaint.
            config.parameters.canal0UmidMax = decimal.Parse(iniData["PARAMETROS"]["canal0UmidMax"]);
            config.parameters.canal0UmidMin = decimal.Parse(iniData["PARAMETROS"]["canal0UmidMin"]);
            // Channel 1 repeats channel 0 key for key, with only the digit changed. If a key name
            // here is spelled differently from the one in the file, this shows up only as an
            // exception when that key's lookup yields null.
            config.parameters.canal1Config = (byte)(int.Parse(iniData["PARAMETROS"]["canal1Config"]));
            config.parameters.canal1HabLeitPeriod = (byte)(int.Parse(iniData["PARAMETROS"]["canal1HabLeitPeriod"]));
            config.parameters.canal1HabModPass = (byte)(int.Parse(iniData["PARAMETROS"]["canal1HabModPass"]));
            config.parameters.canal1Period = (ushort)(int.Parse(iniData["PARAMETROS"]["canal1Period"]));
            // decimal.Parse uses the Number style, which allows a sign, a decimal mark and group
            // separators but no exponent. So canal1TempMax=1e2 throws FormatException.
            config.parameters.canal1TempMax = decimal.Parse(iniData["PARAMETROS"]["canal1TempMax"]);
            config.parameters.canal1TempMin = decimal.Parse(iniData["PARAMETROS"]["canal1TempMin"]);
            config.parameters.canal1TimeoutLogin = (ushort)(int.Parse(iniData["PARAMETROS"]["canal1TimeoutLogin"]));
            config.parameters.canal1TimeoutLogout = (ushort)(int.Parse(iniData["PARAMETROS"]["canal1TimeoutLogout"]));
            config.parameters.canal1TimeoutPass = (ushort)(int.Parse(iniData["PARAMETROS"]["canal1TimeoutPass"]));
            config.parameters.canal1TimeoutPeriodic = (ushort)(int.Parse(iniData["PARAMETROS"]["canal1TimeoutPeriodic"]));
            config.parameters.canal1UmidMax = decimal.Parse(iniData["PARAMETROS"]["canal1UmidMax"]);
            config.parameters.canal1UmidMin = decimal.Parse(iniData["PARAMETROS"]["canal1UmidMin"]);
            config.parameters.canal2Config = (byte)(int.Parse(iniData["PARAMETROS"]["canal2Config"]));
            config.parameters.canal2HabLeitPeriod = (byte)(int.Parse(iniData["PARAMETROS"]["canal2HabLeitPeriod"]));
            config.parameters.canal2HabModPass = (byte)(int.Parse(iniData["PARAMETROS"]["canal2HabModPass"]));
            config.parameters.canal2Period = (ushort)(int.Parse(iniData["PARAMETROS"]["canal2Period"]));
            config.parameters.canal2TempMax = decimal.Parse(iniData["PARAMETROS"]["canal2TempMax"]);
            config.parameters.canal2TempMin = decimal.Parse(iniData["PARAMETROS"]["canal2TempMin"]);
            config.parameters.canal2TimeoutLogin = (ushort)(int.Parse(iniData["PARAMETROS"]["canal2TimeoutLogin"]));
            config.parameters.canal2TimeoutLogout = (ushort)(int.Parse(iniData["PARAMETROS"]["canal2TimeoutLogout"]));
            config.parameters.canal2TimeoutPass = (ushort)(int.Parse(iniData["PARAMETROS"]["canal2TimeoutPass"]));
            config.parameters.canal2TimeoutPeriodic = (ushort)(int.Parse(iniData["PARAMETROS"]["canal2TimeoutPeriodic"]));
            config.parameters.canal2UmidMax = decimal.Parse(iniData["PARAMETROS"]["canal2UmidMax"]);
            config.parameters.canal2UmidMin = decimal.Parse(iniData["PARAMETROS"]["canal2UmidMin"]);
            // Every channel block uses the same field widths as the screen path: byte for Config
            // and the two flags, ushort for the period and the timeouts, and decimal for the
            // limits.
            config.parameters.canal3Config = (byte)(int.Parse(iniData["PARAMETROS"]["canal3Config"]));
            config.parameters.canal3HabLeitPeriod = (byte)(int.Parse(iniData["PARAMETROS"]["canal3HabLeitPeriod"]));
            config.parameters.canal3HabModPass = (byte)(int.Parse(iniData["PARAMETROS"]["canal3HabModPass"]));
            config.parameters.canal3Period = (ushort)(int.Parse(iniData["PARAMETROS"]["canal3Period"]));
            config.parameters.canal3TempMax = decimal.Parse(iniData["PARAMETROS"]["canal3TempMax"]);
            config.parameters.canal3TempMin = decimal.Parse(iniData["PARAMETROS"]["canal3TempMin"]);
            config.parameters.canal3TimeoutLogin = (ushort)(int.Parse(iniData["PARAMETROS"]["canal3TimeoutLogin"]));
            config.parameters.canal3TimeoutLogout = (ushort)(int.Parse(iniData["PARAMETROS"]["canal3TimeoutLogout"]));
            config.parameters.canal3TimeoutPass = (ushort)(int.Parse(iniData["PARAMETROS"]["canal3TimeoutPass"]));
            config.parameters.canal3TimeoutPeriodic = (ushort)(int.Parse(iniData["PARAMETROS"]["canal3TimeoutPeriodic"]));
            config.parameters.canal3UmidMax = decimal.Parse(iniData["PARAMETROS"]["canal3UmidMax"]);
            config.parameters.canal3UmidMin = decimal.Parse(iniData["PARAMETROS"]["canal3UmidMin"]);
            // int.Parse rejects any decimal mark, so canal4Config=3.0 throws FormatException even
            // though its value is whole. Integer keys must be written without a fraction.
            config.parameters.canal4Config = (byte)(int.Parse(iniData["PARAMETROS"]["canal4Config"]));
            config.parameters.canal4HabLeitPeriod = (byte)(int.Parse(iniData["PARAMETROS"]["canal4HabLeitPeriod"]));
            config.parameters.canal4HabModPass = (byte)(int.Parse(iniData["PARAMETROS"]["canal4HabModPass"]));
            config.parameters.canal4Period = (ushort)(int.Parse(iniData["PARAMETROS"]["canal4Period"]));
            config.parameters.canal4TempMax = decimal.Parse(iniData["PARAMETROS"]["canal4TempMax"]);
            config.parameters.canal4TempMin = decimal.Parse(iniData["PARAMETROS"]["canal4TempMin"]);
            config.parameters.canal4TimeoutLogin = (ushort)(int.Parse(iniData["PARAMETROS"]["canal4TimeoutLogin"]));
            config.parameters.canal4TimeoutLogout = (ushort)(int.Parse(iniData["PARAMETROS"]["canal4TimeoutLogout"]));
            config.parameters.canal4TimeoutPass = (ushort)(int.Parse(iniData["PARAMETROS"]["canal4TimeoutPass"]));
            config.parameters.canal4TimeoutPeriodic = (ushort)(int.Parse(iniData["PARAMETROS"]["canal4TimeoutPeriodic"]));
            config.parameters.canal4UmidMax = decimal.Parse(iniData["PARAMETROS"]["canal4UmidMax"]);
            config.parameters.canal4UmidMin = decimal.Parse(iniData["PARAMETROS"]["canal4UmidMin"]);
            config.parameters.canal5Config = (byte)(int.Parse(iniData["PARAMETROS"]["canal5Config"]));
            config.parameters.canal5HabLeitPeriod = (byte)(int.Parse(iniData["PARAMETROS"]["canal5HabLeitPeriod"]));
            config.parameters.canal5HabModPass = (byte)(int.Parse(iniData["PARAMETROS"]["canal5HabModPass"]));
            config.parameters.canal5Period = (ushort)(int.Parse(iniData["PARAMETROS"]["canal5Period"]));
            config.parameters.canal5TempMax = decimal.Parse(iniData["PARAMETROS"]["canal5TempMax"]);
            config.parameters.canal5TempMin = decimal.Parse(iniData["PARAMETROS"]["canal5TempMin"]);
            config.parameters.canal5TimeoutLogin = (ushort)(int.Parse(iniData["PARAMETROS"]["canal5TimeoutLogin"]));
            config.parameters.canal5TimeoutLogout = (ushort)(int.Parse(iniData["PARAMETROS"]["canal5TimeoutLogout"]));
            config.parameters.canal5TimeoutPass = (ushort)(int.Parse(iniData["PARAMETROS"]["canal5TimeoutPass"]));
            config.parameters.canal5TimeoutPeriodic = (ushort)(int.Parse(iniData["PARAMETROS"]["canal5TimeoutPeriodic"]));
            config.parameters.canal5UmidMax = decimal.Parse(iniData["PARAMETROS"]["canal5UmidMax"]);
            config.parameters.canal5UmidMin = decimal.Parse(iniData["PARAMETROS"]["canal5UmidMin"]);
            // Channel 6 loads its Config number as written. On screen it is the only channel whose
            // list stores position 4 as 4 rather than 5.
            config.parameters.canal6Config = (byte)(int.Parse(iniData["PARAMETROS"]["canal6Config"]));
            config.parameters.canal6HabLeitPeriod = (byte)(int.Parse(iniData["PARAMETROS"]["canal6HabLeitPeriod"]));
            config.parameters.canal6HabModPass = (byte)(int.Parse(iniData["PARAMETROS"]["canal6HabModPass"]));
            // canal6Period=65535 is the largest value that loads unchanged. In an unchecked
            // context, 65536 loads as 0.
            config.parameters.canal6Period = (ushort)(int.Parse(iniData["PARAMETROS"]["canal6Period"]));
            config.parameters.canal6TempMax = decimal.Parse(iniData["PARAMETROS"]["canal6TempMax"]);
            config.parameters.canal6TempMin = decimal.Parse(iniData["PARAMETROS"]["canal6TempMin"]);
            config.parameters.canal6TimeoutLogin = (ushort)(int.Parse(iniData["PARAMETROS"]["canal6TimeoutLogin"]));
            config.parameters.canal6TimeoutLogout = (ushort)(int.Parse(iniData["PARAMETROS"]["canal6TimeoutLogout"]));
            config.parameters.canal6TimeoutPass = (ushort)(int.Parse(iniData["PARAMETROS"]["canal6TimeoutPass"]));
            config.parameters.canal6TimeoutPeriodic = (ushort)(int.Parse(iniData["PARAMETROS"]["canal6TimeoutPeriodic"]));
            config.parameters.canal6UmidMax = decimal.Parse(iniData["PARAMETROS"]["canal6UmidMax"]);
            // canal6UmidMin is the last numeric read. Every PARAMETROS value must parse before any
            // EVENTOSEACOES entry is looked up, so a bad number stops the method before the event
            // section is read at all.
            config.parameters.canal6UmidMin = decimal.Parse(iniData["PARAMETROS"]["canal6UmidMin"]);

            // Event actions are copied as raw text. They are not parsed, trimmed or checked here,
            // so an empty or unrecognised action passes through unchanged to whatever reads
            // Config.eventos.
            config.eventos.evtIgnOn = iniData["EVENTOSEACOES"]["ignOn"];
            // Where a lookup yields null, the field simply gets null and nothing throws, unlike
            // the parses above. Later readers of these strings may therefore see null as well as
            // text.
            config.eventos.evtIgnOff = iniData["EVENTOSEACOES"]["ignOff"];
            // The screen path builds each of these fields as a comma-ended list such as
            // "ac3,ac0,". This path keeps the file's text exactly as it is and does not rebuild,
            // reorder or deduplicate that list.
            config.eventos.evtCurtoSaida = iniData["EVENTOSEACOES"]["curtoSaida"];
            // The file key is concMaxCo2, but the field is concentMaxCo2. The same holds for the
            // minimum on the next line.
            config.eventos.concentMaxCo2 = iniData["EVENTOSEACOES"]["concMaxCo2"];
            config.eventos.concentMinCo2 = iniData["EVENTOSEACOES"]["concMinCo2"];
            // Each channel reads fourteen event keys: four Id events, Temp and Umid below and
            // above, four Timeout events, and the rising and falling edges. The block repeats for
            // channels 0 to 6 with only the number changed.
            config.eventos.canal0IdLogin = iniData["EVENTOSEACOES"]["canal0IdLogin"];
            // Each event line writes its own field and reads nothing written earlier. The lines
            // can therefore be reordered without changing the result.
            config.eventos.canal0IdLogout = iniData["EVENTOSEACOES"]["canal0IdLogout"];
            config.eventos.canal0IdPass = iniData["EVENTOSEACOES"]["canal0IdPass"];
            config.eventos.canal0IdPeriodic = iniData["EVENTOSEACOES"]["canal0IdPeriodic"];
            config.eventos.canal0TempAbaixo = iniData["EVENTOSEACOES"]["canal0TempAbaixo"];
            // Keys are looked up by name, so the order of lines inside the file's section has no
            // effect on which field receives which text.
            config.eventos.canal0TempAcima = iniData["EVENTOSEACOES"]["canal0TempAcima"];
            // These TimeoutX entries are the actions for the events. They are separate from the
            // numeric TimeoutX periods read from PARAMETROS under the same key names, so editing
            // one section does not touch the other.
            config.eventos.canal0TimeoutLogin = iniData["EVENTOSEACOES"]["canal0TimeoutLogin"];
            config.eventos.canal0TimeoutLogout = iniData["EVENTOSEACOES"]["canal0TimeoutLogout"];
            config.eventos.canal0TimeoutPass = iniData["EVENTOSEACOES"]["canal0TimeoutPass"];
            config.eventos.canal0TimeoutPeriodic = iniData["EVENTOSEACOES"]["canal0TimeoutPeriodic"];
            config.eventos.canal0UmidAbaixo = iniData["EVENTOSEACOES"]["canal0UmidAbaixo"];
            config.eventos.canal0UmidAcima = iniData["EVENTOSEACOES"]["canal0UmidAcima"];
            // The rising-edge and falling-edge actions have no numeric counterpart in PARAMETROS.
            // They are read only from this section.
            config.eventos.canal0RisingEdge = iniData["EVENTOSEACOES"]["canal0RisingEdge"];
            config.eventos.canal0FallingEdge = iniData["EVENTOSEACOES"]["canal0FallingEdge"];
            // From here to the end, each channel's fourteen lines differ only in the digit. Every
            // field is named after the key it reads, so one search finds both.
            config.eventos.canal1IdLogin = iniData["EVENTOSEACOES"]["canal1IdLogin"];
            config.eventos.canal1IdLogout = iniData["EVENTOSEACOES"]["canal1IdLogout"];
            config.eventos.canal1IdPass = iniData["EVENTOSEACOES"]["canal1IdPass"];
            config.eventos.canal1IdPeriodic = iniData["EVENTOSEACOES"]["canal1IdPeriodic"];
            config.eventos.canal1TempAbaixo = iniData["EVENTOSEACOES"]["canal1TempAbaixo"];
            config.eventos.canal1TempAcima = iniData["EVENTOSEACOES"]["canal1TempAcima"];
            config.eventos.canal1TimeoutLogin = iniData["EVENTOSEACOES"]["canal1TimeoutLogin"];
            config.eventos.canal1TimeoutLogout = iniData["EVENTOSEACOES"]["canal1TimeoutLogout"];
            config.eventos.canal1TimeoutPass = iniData["EVENTOSEACOES"]["canal1TimeoutPass"];
            config.eventos.canal1TimeoutPeriodic = iniData["EVENTOSEACOES"]["canal1TimeoutPeriodic"];
            config.eventos.canal1UmidAbaixo = iniData["EVENTOSEACOES"]["canal1UmidAbaixo"];
            config.eventos.canal1UmidAcima = iniData["EVENTOSEACOES"]["canal1UmidAcima"];
            config.eventos.canal1RisingEdge = iniData["EVENTOSEACOES"]["canal1RisingEdge"];
            config.eventos.canal1FallingEdge = iniData["EVENTOSEACOES"]["canal1FallingEdge"];
            config.eventos.canal2IdLogin = iniData["EVENTOSEACOES"]["canal2IdLogin"];
            config.eventos.canal2IdLogout = iniData["EVENTOSEACOES"]["canal2IdLogout"];
            config.eventos.canal2IdPass = iniData["EVENTOSEACOES"]["canal2IdPass"];
            config.eventos.canal2IdPeriodic = iniData["EVENTOSEACOES"]["canal2IdPeriodic"];
            config.eventos.canal2TempAbaixo = iniData["EVENTOSEACOES"]["canal2TempAbaixo"];
            config.eventos.canal2TempAcima = iniData["EVENTOSEACOES"]["canal2TempAcima"];
            config.eventos.canal2TimeoutLogin = iniData["EVENTOSEACOES"]["canal2TimeoutLogin"];
            config.eventos.canal2TimeoutLogout = iniData["EVENTOSEACOES"]["canal2TimeoutLogout"];
            config.eventos.canal2TimeoutPass = iniData["EVENTOSEACOES"]["canal2TimeoutPass"];
            config.eventos.canal2TimeoutPeriodic = iniData["EVENTOSEACOES"]["canal2TimeoutPeriodic"];
            config.eventos.canal2UmidAbaixo = iniData["EVENTOSEACOES"]["canal2UmidAbaixo"];
            config.eventos.canal2UmidAcima = iniData["EVENTOSEACOES"]["canal2UmidAcima"];
            config.eventos.canal2RisingEdge = iniData["EVENTOSEACOES"]["canal2RisingEdge"];
            config.eventos.canal2FallingEdge = iniData["EVENTOSEACOES"]["canal2FallingEdge"];
            config.eventos.canal3IdLogin = iniData["EVENTOSEACOES"]["canal3IdLogin"];
            config.eventos.canal3IdLogout = iniData["EVENTOSEACOES"]["canal3IdLogout"];
            config.eventos.canal3IdPass = iniData["EVENTOSEACOES"]["canal3IdPass"];
            config.eventos.canal3IdPeriodic = iniData["EVENTOSEACOES"]["canal3IdPeriodic"];
            config.eventos.canal3TempAbaixo = iniData["EVENTOSEACOES"]["canal3TempAbaixo"];
            config.eventos.canal3TempAcima = iniData["EVENTOSEACOES"]["canal3TempAcima"];
            config.eventos.canal3TimeoutLogin = iniData["EVENTOSEACOES"]["canal3TimeoutLogin"];
            config.eventos.canal3TimeoutLogout = iniData["EVENTOSEACOES"]["canal3TimeoutLogout"];
            config.eventos.canal3TimeoutPass = iniData["EVENTOSEACOES"]["canal3TimeoutPass"];
            config.eventos.canal3TimeoutPeriodic = iniData["EVENTOSEACOES"]["canal3TimeoutPeriodic"];
            config.eventos.canal3UmidAbaixo = iniData["EVENTOSEACOES"]["canal3UmidAbaixo"];
            config.eventos.canal3UmidAcima = iniData["EVENTOSEACOES"]["canal3UmidAcima"];
            config.eventos.canal3RisingEdge = iniData["EVENTOSEACOES"]["canal3RisingEdge"];
            config.eventos.canal3FallingEdge = iniData["EVENTOSEACOES"]["canal3FallingEdge"];
            config.eventos.canal4IdLogin = iniData["EVENTOSEACOES"]["canal4IdLogin"];
            config.eventos.canal4IdLogout = iniData["EVENTOSEACOES"]["canal4IdLogout"];
            config.eventos.canal4IdPass = iniData["EVENTOSEACOES"]["canal4IdPass"];
            config.eventos.canal4IdPeriodic = iniData["EVENTOSEACOES"]["canal4IdPeriodic"];
            config.eventos.canal4TempAbaixo = iniData["EVENTOSEACOES"]["canal4TempAbaixo"];
            config.eventos.canal4TempAcima = iniData["EVENTOSEACOES"]["canal4TempAcima"];
            config.eventos.canal4TimeoutLogin = iniData["EVENTOSEACOES"]["canal4TimeoutLogin"];
            config.eventos.canal4TimeoutLogout = iniData["EVENTOSEACOES"]["canal4TimeoutLogout"];
            config.eventos.canal4TimeoutPass = iniData["EVENTOSEACOES"]["canal4TimeoutPass"];
            config.eventos.canal4TimeoutPeriodic = iniData["EVENTOSEACOES"]["canal4TimeoutPeriodic"];
            config.eventos.canal4UmidAbaixo = iniData["EVENTOSEACOES"]["canal4UmidAbaixo"];
            config.eventos.canal4UmidAcima = iniData["EVENTOSEACOES"]["canal4UmidAcima"];
            config.eventos.canal4RisingEdge = iniData["EVENTOSEACOES"]["canal4RisingEdge"];
            config.eventos.canal4FallingEdge = iniData["EVENTOSEACOES"]["canal4FallingEdge"];
            config.eventos.canal5IdLogin = iniData["EVENTOSEACOES"]["canal5IdLogin"];
            config.eventos.canal5IdLogout = iniData["EVENTOSEACOES"]["canal5IdLogout"];
            config.eventos.canal5IdPass = iniData["EVENTOSEACOES"]["canal5IdPass"];
            config.eventos.canal5IdPeriodic = iniData["EVENTOSEACOES"]["canal5IdPeriodic"];
            config.eventos.canal5TempAbaixo = iniData["EVENTOSEACOES"]["canal5TempAbaixo"];
            config.eventos.canal5TempAcima = iniData["EVENTOSEACOES"]["canal5TempAcima"];
            config.eventos.canal5TimeoutLogin = iniData["EVENTOSEACOES"]["canal5TimeoutLogin"];
            config.eventos.canal5TimeoutLogout = iniData["EVENTOSEACOES"]["canal5TimeoutLogout"];
            config.eventos.canal5TimeoutPass = iniData["EVENTOSEACOES"]["canal5TimeoutPass"];
            config.eventos.canal5TimeoutPeriodic = iniData["EVENTOSEACOES"]["canal5TimeoutPeriodic"];
            config.eventos.canal5UmidAbaixo = iniData["EVENTOSEACOES"]["canal5UmidAbaixo"];
            config.eventos.canal5UmidAcima = iniData["EVENTOSEACOES"]["canal5UmidAcima"];
            config.eventos.canal5RisingEdge = iniData["EVENTOSEACOES"]["canal5RisingEdge"];
            config.eventos.canal5FallingEdge = iniData["EVENTOSEACOES"]["canal5FallingEdge"];
            // The screen path finds channel 6's events by position in the event table, for example
            // 37 for IdLogin and 102 for FallingEdge. This path finds them by key name instead, so
            // the table order has no effect on file loading.
            config.eventos.canal6IdLogin = iniData["EVENTOSEACOES"]["canal6IdLogin"];
            config.eventos.canal6IdLogout = iniData["EVENTOSEACOES"]["canal6IdLogout"];
            config.eventos.canal6IdPass = iniData["EVENTOSEACOES"]["canal6IdPass"];
            config.eventos.canal6IdPeriodic = iniData["EVENTOSEACOES"]["canal6IdPeriodic"];
            config.eventos.canal6TempAbaixo = iniData["EVENTOSEACOES"]["canal6TempAbaixo"];
            config.eventos.canal6TempAcima = iniData["EVENTOSEACOES"]["canal6TempAcima"];
            config.eventos.canal6TimeoutLogin = iniData["EVENTOSEACOES"]["canal6TimeoutLogin"];
            config.eventos.canal6TimeoutLogout = iniData["EVENTOSEACOES"]["canal6TimeoutLogout"];
            config.eventos.canal6TimeoutPass = iniData["EVENTOSEACOES"]["canal6TimeoutPass"];
            config.eventos.canal6TimeoutPeriodic = iniData["EVENTOSEACOES"]["canal6TimeoutPeriodic"];
            config.eventos.canal6UmidAbaixo = iniData["EVENTOSEACOES"]["canal6UmidAbaixo"];
            config.eventos.canal6UmidAcima = iniData["EVENTOSEACOES"]["canal6UmidAcima"];
            config.eventos.canal6RisingEdge = iniData["EVENTOSEACOES"]["canal6RisingEdge"];
            config.eventos.canal6FallingEdge = iniData["EVENTOSEACOES"]["canal6FallingEdge"];

            // The result reaches the caller only once every key has been read, which makes the
            // load all-or-nothing from the caller's side.
            return config;
        }
    }
}
