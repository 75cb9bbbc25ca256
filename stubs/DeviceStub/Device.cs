/*
 * Run reads bytes from the port, cuts them into frames at each EOF, checks each frame with Leaf232
 * and passes its type, command and payload to Handle. Handle picks a case by command, type and
 * payload length and answers through Send with REPORT, ACK or NACK; a request that matches no case
 * gets NACK. WRITE commands change the state held in the fields (parameter block, event table,
 * buzzer, card list, output) and READ commands report it back; Reset rebuilds that state from the
 * defaults and the settings file. A firmware update takes 0x0001 with the size first, then 0x0003
 * chunks, and then 0x0002, which writes the file only when the collected length equals that size.
 * The commands 0x000E and 0x004C, and 0x004F when it has a reading, send event reports after their
 * first answer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using IniParser;
using IniParser.Model;
using sw_concentrador_1wire_setup_tool;

namespace DeviceStub
{
    /// <summary>
    /// Stand-in for the 1-Wire concentrator device, not its firmware: it sits on the other end of
    /// a pseudo-terminal pair and answers the Leaf232 frames the setup tool sends. Every answer is
    /// computed from its settings file (given on the command line) and from what was sent.
    /// Usage: DeviceStub.exe PORT SETTINGS FIRMWARE (where a firmware update received is written)
    /// </summary>
    class Device
    {
        const byte REPORT = 0x02, READ = 0x04, WRITE = 0x08, ACK = 0x40, NACK = 0x80;
        const int PARAMETERS_LENGTH = 160, EVENTS = 103;
        // Offsets in the parameter block: channel types, then per channel the periodic mode
        // (3 bytes), the limits (8 bytes) and the identification settings (9 bytes).
        const int TYPES = 13, PERIODIC = 20, LIMITS = 41, IDENTIFICATION = 97;
        const byte TEMPERATURE = 1, TEMPERATURE_HUMIDITY = 2, IBUTTON = 3, CO2 = 4;

        readonly IniData settings;
        readonly string firmwareFile;
        readonly Leaf232 leaf232 = new Leaf232();
        int imageSize;
        MemoryStream image;
        Stream port;
        byte[] parameters;
        byte[] table;
        byte buzzer, cardListEnabled, output;
        List<ulong> cards;

        static void Main(string[] args)
        {
            new Device(args[1], args[2]).Run(args[0]);
        }

        Device(string settingsFile, string firmwareFile)
        {
            settings = new FileIniDataParser().ReadFile(settingsFile);
            this.firmwareFile = firmwareFile;
            Reset();
        }

        /// <summary>The state the device starts with, and goes back to on a factory reset.</summary>
        void Reset()
        {
            parameters = DefaultParameters();
            table = DefaultTable();
            buzzer = (byte)Number("DEVICE", "buzzer");
            cardListEnabled = (byte)Number("DEVICE", "cardListEnabled");
            output = 0;
            string list = settings["CARTOES"]?["lista"];
            cards = string.IsNullOrEmpty(list) ? new List<ulong>() : list.Split(',').Select(ulong.Parse).ToList();
        }

        int Number(string section, string key)
        {
            return settings[section]?[key] == null ? 0 : int.Parse(settings[section][key]);
        }

        /// <summary>A reading of the settings ([SENSORS] canalN + quantity), null when it has none.</summary>
        decimal? Reading(int channel, string quantity)
        {
            string value = settings["SENSORS"]?["canal" + channel + quantity];
            return value == null ? (decimal?)null : decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>A card or iButton ID in its 6 bytes, most significant first.</summary>
        static byte[] Id(ulong id)
        {
            return BitConverter.GetBytes(id).Take(6).Reverse().ToArray();
        }

        static byte[] Word(int value)
        {
            return new[] { (byte)(value >> 8), (byte)value };
        }

        int Limit(int channel, int index)
        {
            int offset = LIMITS + 8 * channel + 2 * index;
            return (short)((parameters[offset] << 8) | parameters[offset + 1]);
        }

        /// <summary>
        /// The parameter block of the default configuration (Arquivo > Abrir Default): protocol 1,
        /// baud rate position 2, ignition debounce 1 and 1, everything else 0.
        /// </summary>
        static byte[] DefaultParameters()
        {
            byte[] block = new byte[PARAMETERS_LENGTH];
            block[0] = 1;
            block[1] = 2;
            block[3] = 1;
            block[5] = 1;
            return block;
        }

        /// <summary>
        /// The event table of the default configuration: action 0 on events 0, 1, 2, 87 and 88.
        /// </summary>
        static byte[] DefaultTable()
        {
            byte[] events = { 0, 1, 2, 87, 88 };
            byte[] block = new byte[EVENTS + 2 * events.Length];
            for (int i = 0; i < events.Length; i++)
            {
                block[events[i]] = 1;
                block[EVENTS + 2 * i] = events[i];
            }
            return block;
        }

        void Run(string portPath)
        {
            port = new FileStream(portPath, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            Console.WriteLine("ready");
            List<byte> received = new List<byte>();
            byte[] buffer = new byte[1024];
            int count;
            while ((count = port.Read(buffer, 0, buffer.Length)) > 0)
            {
                received.AddRange(buffer.Take(count));
                // Inside a frame SOF and EOF are always escaped, so a frame runs from an SOF to
                // the next EOF.
                int end;
                while ((end = received.IndexOf(Leaf232.EOF)) >= 0)
                {
                    int start = received.LastIndexOf(Leaf232.SOF, end);
                    byte[] frame = received.Skip(start).Take(end - start + 1).ToArray();
                    received.RemoveRange(0, end + 1);
                    if (start >= 0 && frame.Length >= 9 && Leaf232.Validar_Mensagem(ref frame))
                    {
                        int length = (frame[1] << 8) | frame[2];
                        Handle(frame[3], (ushort)((frame[4] << 8) | frame[5]), frame.Skip(6).Take(length - 3).ToArray());
                    }
                }
            }
        }

        void Send(byte type, ushort cmd, params byte[] data)
        {
            byte[] frame = leaf232.Format_Message(new Leaf232.Command((ushort)data.Length, type, cmd, data));
            port.Write(frame, 0, frame.Length);
            port.Flush();
            Console.WriteLine("{0:X2} {1:X4} [{2}]", type, cmd, data.Length);
        }

        void Handle(byte type, ushort cmd, byte[] data)
        {
            Console.WriteLine("<- {0:X2} {1:X4} [{2}]", type, cmd, data.Length);
            switch (cmd)
            {
                case 0x1001 when type == READ:
                    int serialNumber = int.Parse(settings["DEVICE"]["serialNumber"]);
                    Send(REPORT, cmd, 0, (byte)(serialNumber >> 16), (byte)(serialNumber >> 8), (byte)serialNumber);
                    break;
                case 0x0005 when type == READ:
                    byte[] firmware = Version("firmwareVersion"), hardware = Version("hardwareVersion");
                    Send(REPORT, cmd, firmware[0], firmware[1], hardware[0], hardware[1]);
                    break;
                case 0x003A when type == READ:
                    Send(REPORT, cmd, parameters);
                    break;
                case 0x003A when type == WRITE && data.Length == PARAMETERS_LENGTH:
                    parameters = data;
                    Send(ACK, cmd);
                    break;
                case 0x003B when type == READ:
                    Send(REPORT, cmd, table);
                    break;
                case 0x003B when type == WRITE && data.Length == EVENTS + 2 * data.Take(EVENTS).Sum(counter => (int)counter):
                    table = data;
                    Send(ACK, cmd);
                    break;
                case 0x0001 when type == WRITE && data.Length == 4:
                    imageSize = (data[0] << 24) | (data[1] << 16) | (data[2] << 8) | data[3];
                    image = new MemoryStream();
                    Send(ACK, cmd);
                    break;
                case 0x0003 when type == WRITE && image != null:
                    image.Write(data, 0, data.Length);
                    Send(ACK, cmd);
                    break;
                case 0x0002 when type == WRITE && image != null && image.Length == imageSize:
                    File.WriteAllBytes(firmwareFile, image.ToArray());
                    image = null;
                    Send(ACK, cmd);
                    break;
                case 0x000E when type == READ:
                    Send(ACK, cmd);
                    byte failed = 0;
                    for (int channel = 0; channel < 7; channel++)
                    {
                        if (Measure(channel) == null && new[] { TEMPERATURE, TEMPERATURE_HUMIDITY, CO2 }.Contains(parameters[TYPES + channel]))
                            failed |= (byte)(1 << channel);
                    }
                    Event(0x0017, failed);
                    break;
                case 0x002C when type == WRITE && data.Length == 1:
                    buzzer = data[0];
                    Send(ACK, cmd);
                    break;
                case 0x002C when type == READ:
                    Send(REPORT, cmd, buzzer);
                    break;
                case 0x002E when type == WRITE:
                    Reset();
                    Send(ACK, cmd);
                    break;
                case 0x002F when type == WRITE && data.Length == 1:
                    cardListEnabled = data[0];
                    Send(ACK, cmd);
                    break;
                case 0x002F when type == READ:
                    Send(REPORT, cmd, cardListEnabled);
                    break;
                case 0x0031 when type == READ:
                    Send(REPORT, cmd, new[] { (byte)cards.Count }.Concat(cards.SelectMany(Id)).ToArray());
                    break;
                case 0x0031 when type == WRITE && data.Length > 0 && data.Length == 1 + 6 * data[0]:
                    if (data[0] > Number("CARTOES", "capacidade"))
                    {
                        Send(NACK, cmd);
                        break;
                    }
                    cards = Enumerable.Range(0, data[0]).Select(card => data.Skip(1 + 6 * card).Take(6).Aggregate(0UL, (id, b) => (id << 8) | b)).ToList();
                    Send(ACK, cmd);
                    break;
                case 0x0032 when type == READ:
                    Send(REPORT, cmd, Word(cards.Count));
                    break;
                case 0x0036 when type == WRITE && data.Length == 2 && data[0] == 1:
                    output = data[1];
                    Send(ACK, cmd);
                    break;
                case 0x0036 when type == READ && data.Length == 1 && data[0] == 1:
                    Send(REPORT, cmd, 1, Number("DEVICE", "outputShortCircuit") == 1 ? (byte)2 : output);
                    break;
                case 0x003C when type == READ:
                    Send(REPORT, cmd, (byte)Number("DEVICE", "ignition"));
                    break;
                case 0x004B when type == WRITE && data.Length == 4 && (data[0] >> 4) < 7:
                    int passengerChannel = data[0] >> 4;
                    if (parameters[TYPES + passengerChannel] != IBUTTON)
                    {
                        Send(NACK, cmd);
                        break;
                    }
                    parameters[IDENTIFICATION + 9 * passengerChannel + 6] = (byte)(data[0] & 0x01);
                    Send(ACK, cmd);
                    break;
                case 0x004B when type == READ:
                    byte passengers = 0;
                    for (int channel = 0; channel < 7; channel++)
                    {
                        if (parameters[IDENTIFICATION + 9 * channel + 6] != 0) passengers |= (byte)(1 << channel);
                    }
                    Send(REPORT, cmd, passengers);
                    break;
                case 0x004C when type == WRITE && data.Length == 1 && (data[0] >> 4) < 7:
                    Send(ACK, cmd);
                    string id = settings["SENSORS"]?["canal" + (data[0] >> 4) + "IButton"];
                    if (id == null)
                        Event(0x0029, data[0]);
                    else
                        Event(0x0015, new[] { data[0] }.Concat(Id(ulong.Parse(id))).ToArray());
                    break;
                case 0x004D when type == WRITE && data.Length == 4 && data[0] < 7:
                    Array.Copy(data, 1, parameters, PERIODIC + 3 * data[0], 3);
                    Send(ACK, cmd);
                    break;
                case 0x004D when type == READ && data.Length == 1 && data[0] < 7:
                    Send(REPORT, cmd, new[] { data[0] }.Concat(parameters.Skip(PERIODIC + 3 * data[0]).Take(3)).ToArray());
                    break;
                case 0x004E when type == READ && data.Length == 1 && data[0] < 7:
                    Send(REPORT, cmd, ChannelConfiguration(data[0]));
                    break;
                case 0x004F when type == READ && data.Length == 1 && data[0] < 7:
                    Read(data[0]);
                    break;
                default:
                    Send(NACK, cmd);
                    break;
            }
        }

        /// <summary>An event report that follows the ACK of the request, a moment later.</summary>
        void Event(ushort cmd, params byte[] data)
        {
            Thread.Sleep(50);
            Send(REPORT, cmd, data);
        }

        /// <summary>
        /// The reading of a channel's sensor as it goes on the wire: temperature in signed tenths,
        /// humidity in tenths, CO2 in ppm. Null when the channel has no such sensor or the settings
        /// give it no reading.
        /// </summary>
        byte[] Measure(int channel)
        {
            decimal? temperature = Reading(channel, "Temperatura"), humidity = Reading(channel, "Umidade"), co2 = Reading(channel, "CO2");
            switch (parameters[TYPES + channel])
            {
                case TEMPERATURE when temperature != null:
                    return Word((int)(temperature * 10));
                case TEMPERATURE_HUMIDITY when temperature != null && humidity != null:
                    return Word((int)(temperature * 10)).Concat(Word((int)(humidity * 10))).ToArray();
                case CO2 when co2 != null:
                    return Word((int)co2);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Answers a reading request, then reports each configured limit the reading is past:
        /// codes 0 and 1 temperature above and below, 2 and 3 humidity, 4 and 5 CO2.
        /// </summary>
        void Read(int channel)
        {
            byte[] reading = Measure(channel);
            if (reading == null)
            {
                Send(NACK, 0x004F);
                return;
            }
            byte channelAndType = (byte)((channel << 4) | parameters[TYPES + channel]);
            Send(REPORT, 0x004F, new[] { channelAndType }.Concat(reading).ToArray());
            for (int value = 0; value < reading.Length / 2; value++)
            {
                int measured = (short)((reading[2 * value] << 8) | reading[2 * value + 1]);
                byte code = (byte)(parameters[TYPES + channel] == CO2 ? 4 : 2 * value);
                if (measured > Limit(channel, 2 * value)) Event(0x0050, channelAndType, code);
                if (measured < Limit(channel, 2 * value + 1)) Event(0x0050, channelAndType, (byte)(code + 1));
            }
        }

        /// <summary>A channel's type and its settings from the parameter block, as 0x4E reports them.</summary>
        byte[] ChannelConfiguration(int channel)
        {
            byte kind = parameters[TYPES + channel];
            IEnumerable<byte> settingsOfType;
            switch (kind)
            {
                case TEMPERATURE:
                case CO2:
                    settingsOfType = parameters.Skip(LIMITS + 8 * channel).Take(4);
                    break;
                case TEMPERATURE_HUMIDITY:
                    settingsOfType = parameters.Skip(LIMITS + 8 * channel).Take(8);
                    break;
                case IBUTTON:
                    settingsOfType = parameters.Skip(IDENTIFICATION + 9 * channel).Take(9);
                    break;
                default:
                    settingsOfType = new byte[0];
                    break;
            }
            return new[] { (byte)channel, kind }.Concat(settingsOfType).ToArray();
        }

        /// <summary>A version "major.minor" of the settings as its two bytes.</summary>
        byte[] Version(string key)
        {
            return settings["DEVICE"][key].Split('.').Select(byte.Parse).ToArray();
        }
    }
}
