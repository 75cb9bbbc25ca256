using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using IniParser;
using IniParser.Model;
using sw_concentrador_1wire_setup_tool;

namespace DeviceStub
{
    /// <summary>
    /// Stand-in for the 1-Wire concentrator device, not its firmware: it sits on the other end of
    /// a pseudo-terminal pair and answers the Leaf232 frames the setup tool sends. Every answer is
    /// computed from its settings file (given on the command line) and from what was sent.
    /// Usage: DeviceStub.exe PORT SETTINGS
    /// </summary>
    class Device
    {
        const byte REPORT = 0x02, READ = 0x04, WRITE = 0x08, ACK = 0x40, NACK = 0x80;
        const int PARAMETERS_LENGTH = 160, EVENTS = 103;

        readonly IniData settings;
        readonly Leaf232 leaf232 = new Leaf232();
        Stream port;
        byte[] parameters;
        byte[] table;

        static void Main(string[] args)
        {
            new Device(args[1]).Run(args[0]);
        }

        Device(string settingsFile)
        {
            settings = new FileIniDataParser().ReadFile(settingsFile);
            parameters = DefaultParameters();
            table = DefaultTable();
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
                default:
                    Send(NACK, cmd);
                    break;
            }
        }

        /// <summary>A version "major.minor" of the settings as its two bytes.</summary>
        byte[] Version(string key)
        {
            return settings["DEVICE"][key].Split('.').Select(byte.Parse).ToArray();
        }
    }
}
