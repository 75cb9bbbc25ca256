/*
 * Builds and decodes the serial frames exchanged with the device, and routes each decoded reply to
 * whichever open window handles it. An outgoing Command becomes SOF, a two-byte length, type,
 * two-byte command, data, a CRC-16 and EOF through Format_Message, Calc_CRC and Byte_Stuffing. On
 * receive, RegexHandleData cuts complete frames out of a shared byte buffer and hands each one to
 * Parser. Parser unstuffs the frame and checks its CRC in Validar_Mensagem, splits the header, and
 * switches on command and message type. Results reach the UI through the static form references of
 * FormSetup, FormTeste, FormCartoes and FormUpdate, with ReadParametersFromDevice and getPair
 * decoding the two largest configuration replies.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace sw_concentrador_1wire_setup_tool
{
    /// <summary>
    /// Keeps no fields. Every member except the constructor, Format_Message and RegexHandleData is
    /// static, and those two instance methods read no instance data, so any instance behaves the
    /// same.
    /// </summary>
    public class Leaf232
    {
        /// <summary>
        /// First byte of every frame. Byte_Stuffing leaves position 0 untouched and escapes any
        /// 0x01 inside the frame, so in a stuffed frame 0x01 marks only a frame start, which
        /// RegexHandleData relies on.
        /// </summary>
        public const byte SOF = 0x01;
        /// <summary>
        /// Escape marker: a reserved byte inside the frame is sent as ESC followed by that byte
        /// plus OFFSET, so 0x01 becomes 10 21, 0x10 becomes 10 30 and 0x04 becomes 10 24.
        /// </summary>
        public const byte ESC = 0x10;
        /// <summary>
        /// Added when stuffing and subtracted when unstuffing; the escaped results 0x21, 0x30 and
        /// 0x24 are none of the reserved bytes, so they never need escaping themselves.
        /// </summary>
        public const byte OFFSET = 0x20;
        /// <summary>
        /// Last byte of every frame, copied unescaped by Byte_Stuffing; RegexHandleData accepts a
        /// 0x04 as a frame end only where the buffer ends or another 0x01 follows.
        /// </summary>
        public const byte EOF = 0x04;

        /// <summary>
        /// Payload of a frame as the rest of the program sees it: Format_Message reads all four
        /// fields to build a frame and Parser fills them from a received one.
        /// </summary>
        public struct Command
        {
            /// <summary>
            /// Kept apart from Data.Length: Format_Message sends exactly this many bytes of Data,
            /// and Parser sets it to the LEN field minus 3, so Data must hold at least Data_len
            /// bytes.
            /// </summary>
            public ushort Data_len;     // Tamanho do campo Dados
            public byte Msg_type;       // Tipo de Mensagem
            public ushort Cmd;          // Comando
            public byte[] Data;         // Dados

            public Command(ushort data_len, byte msg_type, ushort cmd, byte[] data)
            {
                Data_len = data_len;
                Msg_type = msg_type;
                Cmd = cmd;
                Data = data;
            }
        }

        /// <summary>
        /// A received frame after unstuffing, filled field by field in Parser and handed by ref to
        /// ReadParametersFromDevice.
        /// </summary>
        public struct Frame
        {
            public byte[] Msg;          // Mensagem Recebida
            /// <summary>
            /// Holds the LEN field as received, which counts TIPO through the last data byte, not
            /// the size of Msg.
            /// </summary>
            public ushort Len;          // Tamanho da Mensagem Recebida 
            public Command Rx_cmd;      // Comando e dados da mensagem

            public Frame(byte[] msg, ushort len, Command rx_cmd)
            {
                Msg = msg;
                Len = len;
                Rx_cmd = rx_cmd;
            }
        }

        /// <summary>
        /// Command codes carried in the two CMD bytes, high byte first; Parser switches on these
        /// values. ReqInfo is the only code with a non-zero high byte, so for every other code
        /// CMD_H is sent as 0x00.
        /// </summary>
        public enum cmdList : ushort
        {
            ReqInfo = 0x1001,
            InitUpdate = 0x1,
            ContinueUpdate = 0x2,
            CmdFirmware = 0x3,
            ReqVersFwHw = 0x5,
            AutoTeste = 0x0E,
            EvtIdentificacao = 0x15,
            EvtAutoTeste = 0x17,
            EnviarMsgSat = 0x23,
            MsgStatus = 0x24,
            ReceberMsgSat = 0x25,
            ReqIMEI = 0x26,
            NivelSinal = 0x27,
            EvtTimeoutIdent = 0x29,
            ConfBuzzer = 0x2C,
            ConfCardList = 0x2F,
            RedefinirPadraoFabrica = 0x2E,
            WriteCard = 0x30,
            CardList = 0x31,
            NumberOfCards = 0x32,
            Saidas = 0x36,
            Posic = 0x37,
            Entradas = 0x39,
            ConfigParams = 0x3A,
            ConfigTabEvtAct = 0x3B,
            Ignicao = 0x3C,
            CercaVirtual = 0x43,
            LimiteDados = 0x45,
            TensaoAlim = 0x47,
            ModoPassageiro = 0x4B,
            ReqIdentificacao = 0x4C,
            ModoPeriodico = 0x4D,
            ConfCanal1Wire = 0x4E,
            ReqLeituraSensor = 0x4F,
            EvtLimiteExcedido = 0x50
        }

        /// <summary>
        /// Values of the TIPO byte. Each is a single bit, but Parser compares the byte for
        /// equality, so a frame whose TIPO combines bits matches none of its branches and has no
        /// effect.
        /// </summary>
        public enum msgType : byte
        {
            REPORT = 0x2,
            READ = 0x04,
            WRITE = 0x08,
            ACK = 0x40,
            NACK = 0x80
        }

        /// <summary>
        /// Chooses the direction of Byte_Stuffing: ADD escapes reserved bytes before sending, CLEAR
        /// turns escapes back into the original bytes on a received frame.
        /// </summary>
        public enum bytestuffing
        {
            ADD,
            CLEAR
        }


        public Leaf232()
        {

        }

        /// <summary>
        /// Turns Tx into a ready-to-send stuffed frame laid out as SOF, LEN high, LEN low, TIPO,
        /// CMD high, CMD low, Data_len data bytes, CRC high, CRC low, EOF. LEN counts TIPO through
        /// the last data byte, which is Data_len + 3. The CRC is computed on the unstuffed bytes
        /// and stuffing is applied last, so the returned array can be longer than Data_len + 9.
        /// </summary>
        public byte[] Format_Message(Command Tx)
        {
            // The work buffer caps the frame before CRC and EOF at 900 bytes, six of header plus
            // up to 894 of data; a larger Data_len, or a Data shorter than Data_len, throws
            // IndexOutOfRangeException in the copy loop.
            byte[] Tx_frame = new byte[900];                        // N de bytes enviados 

            int index = 0;

            Tx_frame[index++] = SOF;                        // SOF

            // LEN is skipped here and filled in once index shows how many bytes follow it.
            index += 2;                                     // LEN: calculado no final
            Tx_frame[index++] = Tx.Msg_type;                // TIPO
            // CMD goes out high byte first. ReqInfo 0x1001 is written as 10 01, and because 0x10
            // equals ESC, stuffing later turns that high byte into 10 30.
            Tx_frame[index++] = (byte)(Tx.Cmd >> 8);        // CMD_H
            Tx_frame[index++] = (byte)(Tx.Cmd);             // CMD_L

            // Envio das outras informações
            for (int i = 0; i < Tx.Data_len; i++)
            {
                // Copies only the first Data_len bytes of Data; any extra bytes in the array are
                // not sent.
                Tx_frame[index++] = Tx.Data[i];
            }

            // Preenche o tamanho do pacote (TIPO até fim de DADOS)
            Tx_frame[1] = (byte)((index - 3) >> 8);
            // Example: a READ with two data bytes leaves index at 8, so LEN is 8 - 3 = 5, stored
            // as 0x00 in byte 1 and 0x05 in byte 2.
            Tx_frame[2] = (byte)(index - 3);

            // Calcula o CRC e insere na mensagem
            byte[] tmp_for_crc = new byte[index + 3];
            // The copy is three bytes longer than the filled part, leaving slots for CRC high, CRC
            // low and EOF. Calc_CRC stops three bytes before the end of the array it receives, so
            // with this sizing it covers LEN through the last data byte and never SOF.
            Array.Copy(Tx_frame, 0, tmp_for_crc, 0, index);

            // The three trailing slots are still zero at this point, but they lie outside the
            // range Calc_CRC reads anyway.
            ushort CRC = Calc_CRC(tmp_for_crc);      // Calcula CRC
            tmp_for_crc[index++] = (byte)(CRC >> 8);
            tmp_for_crc[index++] = (byte)(CRC);

            // After the two CRC writes, index points at the final slot of tmp_for_crc, so EOF
            // lands as the array's last byte, where Byte_Stuffing expects to find it.
            tmp_for_crc[index] = EOF;                 // EOF

            // Byte stuffing
            Byte_Stuffing(ref tmp_for_crc, bytestuffing.ADD);
            // In the two-byte READ example, TIPO 0x04 equals EOF and goes out as 10 24, making the
            // frame one byte longer; the receiver must unstuff before checking the CRC, which
            // Validar_Mensagem does.
            return tmp_for_crc;
        }

        /// <summary>
        /// Computes a 16-bit CRC with polynomial 0x1021 and initial value 0, feeding each byte most
        /// significant bit first with no final XOR. It covers frame[1] through frame[Length - 4]:
        /// SOF is skipped and the last three bytes are left out, so the same call fits an outgoing
        /// buffer with empty trailer slots and an unstuffed received frame. An array of four bytes
        /// or fewer gives 0.
        /// </summary>
        public static ushort Calc_CRC(byte[] frame)
        {
            // Worked case: a five-byte array whose only covered byte is frame[1] = 0x80. Bit 7
            // XORs in 0x1021, three plain shifts reach 0x8108, the bit-3 step shifts and XORs to
            // 0x1231, and three more shifts end at 0x9188.
            ushort crc = 0x0000;
            for (int a = 1; a < frame.Length - 3; a++)
            {
                // Widened to ushort so the shift below can move the data byte into the upper half
                // of an int.
                ushort upper = frame[a];

                for (int b = 0; b < 8; b++)
                {
                    // upper << (b + 8) moves data bit 7 - b to bit 15; XORing with crc and testing
                    // 0x8000 decides whether the shifted register is reduced by the polynomial.
                    // The compound shift truncates back to ushort, which drops crc's old top bit.
                    if ((((upper << (b + 8)) ^ crc) & 32768) != 0)
                    {
                        crc <<= 1;
                        crc ^= 0x1021;
                    }
                    else
                    {
                        crc <<= 1;

                    }
                }
            }



            return crc;
        }

        /// <summary>
        /// Rewrites frame through ref, replacing the caller's array with a new one of the exact
        /// resulting length. Both directions copy the first and last byte unchanged and process
        /// only the bytes between them. tmp is twice the input length, enough for the worst case of
        /// ADD where every inner byte is escaped. An empty array throws IndexOutOfRangeException at
        /// frame[0], and any tipo other than ADD or CLEAR leaves frame as it was.
        /// </summary>
        public static void Byte_Stuffing(ref byte[] frame, bytestuffing tipo)
        {
            byte[] tmp = new byte[frame.Length * 2];
            // i is the write position in tmp; it starts at 1 because slot 0 always receives the
            // untouched first byte.
            int i = 1;

            switch (tipo)
            {
                case bytestuffing.ADD:
                    tmp[0] = frame[0];
                    for (int a = 1; a < frame.Length - 1; a++)
                    {
                        // Example: inner bytes 05 01 10 come out as 05 10 21 10 30.
                        if (frame[a] == SOF || frame[a] == ESC || frame[a] == EOF)
                        {
                            tmp[i++] = ESC;
                            tmp[i++] = (byte)(frame[a] + OFFSET);
                        }
                        else
                        {
                            tmp[i++] = frame[a];
                        }
                    }
                    // The final byte is appended without escaping, and frame is then resized to
                    // exactly the i bytes written.
                    tmp[i++] = frame[frame.Length - 1];
                    frame = new byte[i];
                    Array.Copy(tmp, frame, frame.Length);
                    break;
                case bytestuffing.CLEAR:
                    tmp[0] = frame[0];
                    for (int a = 1; a < frame.Length - 1; a++)
                    {
                        // Any reserved byte met inside the frame is taken as an escape: a is
                        // advanced past it and the following byte minus OFFSET is written in a
                        // single slot, so 10 24 turns back into 04 and the frame shrinks by one
                        // byte per escape.
                        if (frame[a] == SOF || frame[a] == ESC || frame[a] == EOF)
                        {
                            tmp[i++] = (byte)(frame[++a] - OFFSET);
                        }
                        else
                        {
                            tmp[i++] = frame[a];

                        }
                    }
                    tmp[i++] = frame[frame.Length - 1];
                    frame = new byte[i];
                    Array.Copy(tmp, frame, frame.Length);
                    break;
                default://Não faz nada
                    break;
            }
        }

        /// <summary>
        /// Unstuffs frame and compares the CRC it carries with one recomputed by Calc_CRC. Because
        /// of ref, the caller's variable ends up pointing at the unstuffed array whether or not the
        /// check passes, and Parser relies on that when it reads header fields at fixed offsets.
        /// </summary>
        public static bool Validar_Mensagem(ref byte[] frame)
        {
            ushort crc_calculado = 0x0000;

            Byte_Stuffing(ref frame, bytestuffing.CLEAR);

            // The received CRC is the two bytes before the final EOF, high byte first; for an
            // unstuffed 11-byte frame they sit at indexes 8 and 9 with EOF at 10, the same places
            // Format_Message wrote them.
            ushort crc_recebido = (ushort)((frame[frame.Length - 3] << 8) | frame[frame.Length - 2]);
            crc_calculado = Calc_CRC(frame);

            if (crc_recebido == crc_calculado)
                return true;
            else
                return false;
        }


        /// <summary>
        /// Decodes the data of a ConfigParams REPORT into a new FormSetup.Parameters, reading
        /// frame.Rx_cmd.Data in one fixed order with a running index. Multi-byte values are
        /// big-endian: the first byte is assigned, shifted left 8 and the second byte added, so 01
        /// F4 gives 500. The layout takes 160 bytes; a shorter Data throws IndexOutOfRangeException
        /// partway through, and bytes past index 159 are ignored. frame is passed by ref but only
        /// read.
        /// </summary>
        public static FormSetup.Parameters ReadParametersFromDevice(ref Frame frame)
        {
            FormSetup.Parameters deviceParameters = new FormSetup.Parameters();
            int index = 0;

            // Bytes 0 to 12: protocol, baud rate, the two ignition debounce values of two bytes
            // each, then the output settings, where the PWM period and the blocking period take
            // two bytes and the rest one.
            deviceParameters.protocolo = frame.Rx_cmd.Data[index++];
            deviceParameters.baudrate = frame.Rx_cmd.Data[index++];
            deviceParameters.ignOnDeb = frame.Rx_cmd.Data[index++];
            deviceParameters.ignOnDeb <<= 8;
            deviceParameters.ignOnDeb += frame.Rx_cmd.Data[index++];
            deviceParameters.ignOffDeb = frame.Rx_cmd.Data[index++];
            deviceParameters.ignOffDeb <<= 8;
            deviceParameters.ignOffDeb += frame.Rx_cmd.Data[index++];
            deviceParameters.saidaModo = frame.Rx_cmd.Data[index++];
            deviceParameters.saidaIniciarHab = frame.Rx_cmd.Data[index++];
            deviceParameters.saidaPeriodPWM = frame.Rx_cmd.Data[index++];
            deviceParameters.saidaPeriodPWM <<= 8;
            deviceParameters.saidaPeriodPWM += frame.Rx_cmd.Data[index++];
            deviceParameters.saidaDutyCicle = frame.Rx_cmd.Data[index++];
            deviceParameters.saidaBloqPeriod = frame.Rx_cmd.Data[index++];
            deviceParameters.saidaBloqPeriod <<= 8;
            deviceParameters.saidaBloqPeriod += frame.Rx_cmd.Data[index++];


            // Bytes 13 to 19 hold one configuration byte per channel, channels 0 to 6 in order.
            deviceParameters.canal0Config = frame.Rx_cmd.Data[index++];
            deviceParameters.canal1Config = frame.Rx_cmd.Data[index++];
            deviceParameters.canal2Config = frame.Rx_cmd.Data[index++];
            deviceParameters.canal3Config = frame.Rx_cmd.Data[index++];
            deviceParameters.canal4Config = frame.Rx_cmd.Data[index++];
            deviceParameters.canal5Config = frame.Rx_cmd.Data[index++];
            deviceParameters.canal6Config = frame.Rx_cmd.Data[index++];
            // Bytes 20 to 40 repeat a three-byte group per channel: one enable byte for periodic
            // reading followed by a two-byte period.
            deviceParameters.canal0HabLeitPeriod = frame.Rx_cmd.Data[index++];

            deviceParameters.canal0Period = frame.Rx_cmd.Data[index++];
            deviceParameters.canal0Period <<= 8;
            deviceParameters.canal0Period += frame.Rx_cmd.Data[index++];

            deviceParameters.canal1HabLeitPeriod = frame.Rx_cmd.Data[index++];
            deviceParameters.canal1Period = frame.Rx_cmd.Data[index++];
            deviceParameters.canal1Period <<= 8;
            deviceParameters.canal1Period += frame.Rx_cmd.Data[index++];

            deviceParameters.canal2HabLeitPeriod = frame.Rx_cmd.Data[index++];
            deviceParameters.canal2Period = frame.Rx_cmd.Data[index++];
            deviceParameters.canal2Period <<= 8;
            deviceParameters.canal2Period += frame.Rx_cmd.Data[index++];

            deviceParameters.canal3HabLeitPeriod = frame.Rx_cmd.Data[index++];
            deviceParameters.canal3Period = frame.Rx_cmd.Data[index++];
            deviceParameters.canal3Period <<= 8;
            deviceParameters.canal3Period += frame.Rx_cmd.Data[index++];

            deviceParameters.canal4HabLeitPeriod = frame.Rx_cmd.Data[index++];
            deviceParameters.canal4Period = frame.Rx_cmd.Data[index++];
            deviceParameters.canal4Period <<= 8;
            deviceParameters.canal4Period += frame.Rx_cmd.Data[index++];

            deviceParameters.canal5HabLeitPeriod = frame.Rx_cmd.Data[index++];
            deviceParameters.canal5Period = frame.Rx_cmd.Data[index++];
            deviceParameters.canal5Period <<= 8;
            deviceParameters.canal5Period += frame.Rx_cmd.Data[index++];

            deviceParameters.canal6HabLeitPeriod = frame.Rx_cmd.Data[index++];
            deviceParameters.canal6Period = frame.Rx_cmd.Data[index++];
            deviceParameters.canal6Period <<= 8;
            deviceParameters.canal6Period += frame.Rx_cmd.Data[index++];

            short tempInt; // Variável provisória para evitar perda da informaçãoo de negativos.

            // Bytes 41 to 96 hold four two-byte limits per channel, eight bytes per channel:
            // temperature max and min, then humidity max and min. Each is rebuilt in a short so a
            // set high bit makes it negative, then divided by 10M: FF 38 gives -200 and so -20.0,
            // and 00 FA gives 250 and so 25.0.
            tempInt = frame.Rx_cmd.Data[index++];
            tempInt <<= 8;
            tempInt += frame.Rx_cmd.Data[index++];
            deviceParameters.canal0TempMax = tempInt / 10M;

            tempInt = frame.Rx_cmd.Data[index++];
            tempInt <<= 8;
            tempInt += frame.Rx_cmd.Data[index++];
            deviceParameters.canal0TempMin = tempInt / 10M;

            tempInt = frame.Rx_cmd.Data[index++];
            tempInt <<= 8;
            tempInt += frame.Rx_cmd.Data[index++];
            deviceParameters.canal0UmidMax = tempInt / 10M;

            tempInt = frame.Rx_cmd.Data[index++];
            tempInt <<= 8;
            tempInt += frame.Rx_cmd.Data[index++];
            deviceParameters.canal0UmidMin = tempInt / 10M;

            tempInt = frame.Rx_cmd.Data[index++];
            tempInt <<= 8;
            tempInt += frame.Rx_cmd.Data[index++];
            deviceParameters.canal1TempMax = tempInt / 10M;

            tempInt = frame.Rx_cmd.Data[index++];
            tempInt <<= 8;
            tempInt += frame.Rx_cmd.Data[index++];
            deviceParameters.canal1TempMin = tempInt / 10M;

            tempInt = frame.Rx_cmd.Data[index++];
            tempInt <<= 8;
            tempInt += frame.Rx_cmd.Data[index++];
            deviceParameters.canal1UmidMax = tempInt / 10M;

            tempInt = frame.Rx_cmd.Data[index++];
            tempInt <<= 8;
            tempInt += frame.Rx_cmd.Data[index++];
            deviceParameters.canal1UmidMin = tempInt / 10M;

            tempInt = frame.Rx_cmd.Data[index++];
            tempInt <<= 8;
            tempInt += frame.Rx_cmd.Data[index++];
            deviceParameters.canal2TempMax = tempInt / 10M;

            tempInt = frame.Rx_cmd.Data[index++];
            tempInt <<= 8;
            tempInt += frame.Rx_cmd.Data[index++];
            deviceParameters.canal2TempMin = tempInt / 10M;

            tempInt = frame.Rx_cmd.Data[index++];
            tempInt <<= 8;
            tempInt += frame.Rx_cmd.Data[index++];
            deviceParameters.canal2UmidMax = tempInt / 10M;

            tempInt = frame.Rx_cmd.Data[index++];
            tempInt <<= 8;
            tempInt += frame.Rx_cmd.Data[index++];
            deviceParameters.canal2UmidMin = tempInt / 10M;

            tempInt = frame.Rx_cmd.Data[index++];
            tempInt <<= 8;
            tempInt += frame.Rx_cmd.Data[index++];
            deviceParameters.canal3TempMax = tempInt / 10M;

            tempInt = frame.Rx_cmd.Data[index++];
            tempInt <<= 8;
            tempInt += frame.Rx_cmd.Data[index++];
            deviceParameters.canal3TempMin = tempInt / 10M;

            tempInt = frame.Rx_cmd.Data[index++];
            tempInt <<= 8;
            tempInt += frame.Rx_cmd.Data[index++];
            deviceParameters.canal3UmidMax = tempInt / 10M;

            tempInt = frame.Rx_cmd.Data[index++];
            tempInt <<= 8;
            tempInt += frame.Rx_cmd.Data[index++];
            deviceParameters.canal3UmidMin = tempInt / 10M;

            tempInt = frame.Rx_cmd.Data[index++];
            tempInt <<= 8;
            tempInt += frame.Rx_cmd.Data[index++];
            deviceParameters.canal4TempMax = tempInt / 10M;

            tempInt = frame.Rx_cmd.Data[index++];
            tempInt <<= 8;
            tempInt += frame.Rx_cmd.Data[index++];
            deviceParameters.canal4TempMin = tempInt / 10M;

            tempInt = frame.Rx_cmd.Data[index++];
            tempInt <<= 8;
            tempInt += frame.Rx_cmd.Data[index++];
            deviceParameters.canal4UmidMax = tempInt / 10M;

            tempInt = frame.Rx_cmd.Data[index++];
            tempInt <<= 8;
            tempInt += frame.Rx_cmd.Data[index++];
            deviceParameters.canal4UmidMin = tempInt / 10M;

            tempInt = frame.Rx_cmd.Data[index++];
            tempInt <<= 8;
            tempInt += frame.Rx_cmd.Data[index++];
            deviceParameters.canal5TempMax = tempInt / 10M;

            tempInt = frame.Rx_cmd.Data[index++];
            tempInt <<= 8;
            tempInt += frame.Rx_cmd.Data[index++];
            deviceParameters.canal5TempMin = tempInt / 10M;

            tempInt = frame.Rx_cmd.Data[index++];
            tempInt <<= 8;
            tempInt += frame.Rx_cmd.Data[index++];
            deviceParameters.canal5UmidMax = tempInt / 10M;

            tempInt = frame.Rx_cmd.Data[index++];
            tempInt <<= 8;
            tempInt += frame.Rx_cmd.Data[index++];
            deviceParameters.canal5UmidMin = tempInt / 10M;

            tempInt = frame.Rx_cmd.Data[index++];
            tempInt <<= 8;
            tempInt += frame.Rx_cmd.Data[index++];
            // Channel 6 stores its two temperature limits without the division when canal6Config
            // is 4, the code that ConfCanal1Wire reports as a CO2 sensor with limits shown in
            // whole ppm; any other config scales them like the other channels.
            if (deviceParameters.canal6Config == 4)
            {
                deviceParameters.canal6TempMax = tempInt;
            }
            else
            {
                deviceParameters.canal6TempMax = tempInt / 10M;
            }

            tempInt = frame.Rx_cmd.Data[index++];
            tempInt <<= 8;
            tempInt += frame.Rx_cmd.Data[index++];
            if (deviceParameters.canal6Config == 4)
            {
                deviceParameters.canal6TempMin += tempInt;
            }
            else
            {
                deviceParameters.canal6TempMin += tempInt / 10M;

            }

            // The humidity limits of channel 6 are divided by 10 whatever canal6Config holds.
            tempInt = frame.Rx_cmd.Data[index++];
            tempInt <<= 8;
            tempInt += frame.Rx_cmd.Data[index++];
            deviceParameters.canal6UmidMax += tempInt / 10M;

            tempInt = frame.Rx_cmd.Data[index++];
            tempInt <<= 8;
            tempInt += frame.Rx_cmd.Data[index++];
            deviceParameters.canal6UmidMin += tempInt / 10M;

            // Bytes 97 to 159 hold a nine-byte group per channel, 0 to 6: login, logout and
            // periodic timeouts of two bytes each, the passenger-mode enable byte, and the
            // two-byte passenger timeout.
            deviceParameters.canal0TimeoutLogin = frame.Rx_cmd.Data[index++];
            deviceParameters.canal0TimeoutLogin <<= 8;
            deviceParameters.canal0TimeoutLogin += frame.Rx_cmd.Data[index++];

            deviceParameters.canal0TimeoutLogout = frame.Rx_cmd.Data[index++];
            deviceParameters.canal0TimeoutLogout <<= 8;
            deviceParameters.canal0TimeoutLogout += frame.Rx_cmd.Data[index++];

            deviceParameters.canal0TimeoutPeriodic = frame.Rx_cmd.Data[index++];
            deviceParameters.canal0TimeoutPeriodic <<= 8;
            deviceParameters.canal0TimeoutPeriodic += frame.Rx_cmd.Data[index++];

            deviceParameters.canal0HabModPass = frame.Rx_cmd.Data[index++];
            deviceParameters.canal0TimeoutPass = frame.Rx_cmd.Data[index++];
            deviceParameters.canal0TimeoutPass <<= 8;
            deviceParameters.canal0TimeoutPass += frame.Rx_cmd.Data[index++];

            deviceParameters.canal1TimeoutLogin = frame.Rx_cmd.Data[index++];
            deviceParameters.canal1TimeoutLogin <<= 8;
            deviceParameters.canal1TimeoutLogin += frame.Rx_cmd.Data[index++];

            deviceParameters.canal1TimeoutLogout = frame.Rx_cmd.Data[index++];
            deviceParameters.canal1TimeoutLogout <<= 8;
            deviceParameters.canal1TimeoutLogout += frame.Rx_cmd.Data[index++];

            deviceParameters.canal1TimeoutPeriodic = frame.Rx_cmd.Data[index++];
            deviceParameters.canal1TimeoutPeriodic <<= 8;
            deviceParameters.canal1TimeoutPeriodic += frame.Rx_cmd.Data[index++];

            deviceParameters.canal1HabModPass = frame.Rx_cmd.Data[index++];
            deviceParameters.canal1TimeoutPass = frame.Rx_cmd.Data[index++];
            deviceParameters.canal1TimeoutPass <<= 8;
            deviceParameters.canal1TimeoutPass += frame.Rx_cmd.Data[index++];

            deviceParameters.canal2TimeoutLogin = frame.Rx_cmd.Data[index++];
            deviceParameters.canal2TimeoutLogin <<= 8;
            deviceParameters.canal2TimeoutLogin += frame.Rx_cmd.Data[index++];

            deviceParameters.canal2TimeoutLogout = frame.Rx_cmd.Data[index++];
            deviceParameters.canal2TimeoutLogout <<= 8;
            deviceParameters.canal2TimeoutLogout += frame.Rx_cmd.Data[index++];

            deviceParameters.canal2TimeoutPeriodic = frame.Rx_cmd.Data[index++];
            deviceParameters.canal2TimeoutPeriodic <<= 8;
            deviceParameters.canal2TimeoutPeriodic += frame.Rx_cmd.Data[index++];

            deviceParameters.canal2HabModPass = frame.Rx_cmd.Data[index++];
            deviceParameters.canal2TimeoutPass = frame.Rx_cmd.Data[index++];
            deviceParameters.canal2TimeoutPass <<= 8;
            deviceParameters.canal2TimeoutPass += frame.Rx_cmd.Data[index++];

            deviceParameters.canal3TimeoutLogin = frame.Rx_cmd.Data[index++];
            deviceParameters.canal3TimeoutLogin <<= 8;
            deviceParameters.canal3TimeoutLogin += frame.Rx_cmd.Data[index++];

            deviceParameters.canal3TimeoutLogout = frame.Rx_cmd.Data[index++];
            deviceParameters.canal3TimeoutLogout <<= 8;
            deviceParameters.canal3TimeoutLogout += frame.Rx_cmd.Data[index++];

            deviceParameters.canal3TimeoutPeriodic = frame.Rx_cmd.Data[index++];
            deviceParameters.canal3TimeoutPeriodic <<= 8;
            deviceParameters.canal3TimeoutPeriodic += frame.Rx_cmd.Data[index++];

            deviceParameters.canal3HabModPass = frame.Rx_cmd.Data[index++];
            deviceParameters.canal3TimeoutPass = frame.Rx_cmd.Data[index++];
            deviceParameters.canal3TimeoutPass <<= 8;
            deviceParameters.canal3TimeoutPass += frame.Rx_cmd.Data[index++];

            deviceParameters.canal4TimeoutLogin = frame.Rx_cmd.Data[index++];
            deviceParameters.canal4TimeoutLogin <<= 8;
            deviceParameters.canal4TimeoutLogin += frame.Rx_cmd.Data[index++];

            deviceParameters.canal4TimeoutLogout = frame.Rx_cmd.Data[index++];
            deviceParameters.canal4TimeoutLogout <<= 8;
            deviceParameters.canal4TimeoutLogout += frame.Rx_cmd.Data[index++];

            deviceParameters.canal4TimeoutPeriodic = frame.Rx_cmd.Data[index++];
            deviceParameters.canal4TimeoutPeriodic <<= 8;
            deviceParameters.canal4TimeoutPeriodic += frame.Rx_cmd.Data[index++];

            deviceParameters.canal4HabModPass = frame.Rx_cmd.Data[index++];
            deviceParameters.canal4TimeoutPass = frame.Rx_cmd.Data[index++];
            deviceParameters.canal4TimeoutPass <<= 8;
            deviceParameters.canal4TimeoutPass += frame.Rx_cmd.Data[index++];

            deviceParameters.canal5TimeoutLogin = frame.Rx_cmd.Data[index++];
            deviceParameters.canal5TimeoutLogin <<= 8;
            deviceParameters.canal5TimeoutLogin += frame.Rx_cmd.Data[index++];

            deviceParameters.canal5TimeoutLogout = frame.Rx_cmd.Data[index++];
            deviceParameters.canal5TimeoutLogout <<= 8;
            deviceParameters.canal5TimeoutLogout += frame.Rx_cmd.Data[index++];

            deviceParameters.canal5TimeoutPeriodic = frame.Rx_cmd.Data[index++];
            deviceParameters.canal5TimeoutPeriodic <<= 8;
            deviceParameters.canal5TimeoutPeriodic += frame.Rx_cmd.Data[index++];

            deviceParameters.canal5HabModPass = frame.Rx_cmd.Data[index++];
            deviceParameters.canal5TimeoutPass = frame.Rx_cmd.Data[index++];
            deviceParameters.canal5TimeoutPass <<= 8;
            deviceParameters.canal5TimeoutPass += frame.Rx_cmd.Data[index++];

            deviceParameters.canal6TimeoutLogin = frame.Rx_cmd.Data[index++];
            deviceParameters.canal6TimeoutLogin <<= 8;
            deviceParameters.canal6TimeoutLogin += frame.Rx_cmd.Data[index++];

            deviceParameters.canal6TimeoutLogout = frame.Rx_cmd.Data[index++];
            deviceParameters.canal6TimeoutLogout <<= 8;
            deviceParameters.canal6TimeoutLogout += frame.Rx_cmd.Data[index++];

            deviceParameters.canal6TimeoutPeriodic = frame.Rx_cmd.Data[index++];
            deviceParameters.canal6TimeoutPeriodic <<= 8;
            deviceParameters.canal6TimeoutPeriodic += frame.Rx_cmd.Data[index++];

            deviceParameters.canal6HabModPass = frame.Rx_cmd.Data[index++];
            deviceParameters.canal6TimeoutPass = frame.Rx_cmd.Data[index++];
            deviceParameters.canal6TimeoutPass <<= 8;
            deviceParameters.canal6TimeoutPass += frame.Rx_cmd.Data[index++];

            // index is 160 here, the number of bytes this layout consumes.
            return deviceParameters;
        }

        /// <summary>
        /// Os índices da lista de eventos começam em 0.
        /// 
        /// Os índices da lista de ações começam em 1.
        /// </summary>
        /// <param name="eventos"></param>
        /// <param name="evtIndex"></param>
        /// <param name="actIndex"></param>
        public static void getPair(ref FormSetup.Eventos eventos, int evtIndex, int actIndex)
        {
            // Event indexes group as follows: 0 to 2 are ignition on, ignition off and output
            // short; then blocks of seven, one entry per channel 0 to 6, start at 3 temperature
            // above, 10 temperature below, 17 humidity above, 24 humidity below, 31 login, 38
            // logout, 45 periodic, 52 login timeout, 59 logout timeout, 66 periodic timeout, 73
            // passenger id and 80 passenger timeout; 87 and 88 are CO2 max and min; 89 and 96
            // start the rising and falling edge blocks. Any index outside 0 to 102 matches no case
            // and is ignored.
            switch (evtIndex)
            {
                // IGN ON
                case 0:
                    // Each call appends "ac", the action index and a comma, so repeated calls
                    // build a list: event 3 with actions 2 and 5 leaves canal0TempAcima ending in
                    // "ac2,ac5,". Inside a block, the channel is the index minus the block start,
                    // so index 12 is temperature below on channel 2.
                    eventos.evtIgnOn += ("ac" + actIndex + ",");
                    break;
                // IGN OFF
                case 1:
                    eventos.evtIgnOff += ("ac" + actIndex + ",");
                    break;
                // CURTO SAIDA
                case 2:
                    eventos.evtCurtoSaida += ("ac" + actIndex + ",");
                    break;
                // TEMPERATURA ACIMA 
                case 3:
                    eventos.canal0TempAcima += ("ac" + actIndex + ",");
                    break;
                case 4:
                    eventos.canal1TempAcima += ("ac" + actIndex + ",");
                    break;
                case 5:
                    eventos.canal2TempAcima += ("ac" + actIndex + ",");
                    break;
                case 6:
                    eventos.canal3TempAcima += ("ac" + actIndex + ",");
                    break;
                case 7:
                    eventos.canal4TempAcima += ("ac" + actIndex + ",");
                    break;
                case 8:
                    eventos.canal5TempAcima += ("ac" + actIndex + ",");
                    break;
                case 9:
                    eventos.canal6TempAcima += ("ac" + actIndex + ",");
                    break;
                case 10:
                    eventos.canal0TempAbaixo += ("ac" + actIndex + ",");
                    break;
                case 11:
                    eventos.canal1TempAbaixo += ("ac" + actIndex + ",");
                    break;
                case 12:
                    eventos.canal2TempAbaixo += ("ac" + actIndex + ",");
                    break;
                case 13:
                    eventos.canal3TempAbaixo += ("ac" + actIndex + ",");
                    break;
                case 14:
                    eventos.canal4TempAbaixo += ("ac" + actIndex + ",");
                    break;
                case 15:
                    eventos.canal5TempAbaixo += ("ac" + actIndex + ",");
                    break;
                case 16:
                    eventos.canal6TempAbaixo += ("ac" + actIndex + ",");
                    break;
                // UMIDADE
                case 17:
                    eventos.canal0UmidAcima += ("ac" + actIndex + ",");
                    break;
                case 18:
                    eventos.canal1UmidAcima += ("ac" + actIndex + ",");
                    break;
                case 19:
                    eventos.canal2UmidAcima += ("ac" + actIndex + ",");
                    break;
                case 20:
                    eventos.canal3UmidAcima += ("ac" + actIndex + ",");
                    break;
                case 21:
                    eventos.canal4UmidAcima += ("ac" + actIndex + ",");
                    break;
                case 22:
                    eventos.canal5UmidAcima += ("ac" + actIndex + ",");
                    break;
                case 23:
                    eventos.canal6UmidAcima += ("ac" + actIndex + ",");
                    break;
                case 24:
                    eventos.canal0UmidAbaixo += ("ac" + actIndex + ",");
                    break;
                case 25:
                    eventos.canal1UmidAbaixo += ("ac" + actIndex + ",");
                    break;
                case 26:
                    eventos.canal2UmidAbaixo += ("ac" + actIndex + ",");
                    break;
                case 27:
                    eventos.canal3UmidAbaixo += ("ac" + actIndex + ",");
                    break;
                case 28:
                    eventos.canal4UmidAbaixo += ("ac" + actIndex + ",");
                    break;
                case 29:
                    eventos.canal5UmidAbaixo += ("ac" + actIndex + ",");
                    break;
                case 30:
                    eventos.canal6UmidAbaixo += ("ac" + actIndex + ",");
                    break;
                // IDENTIFICAÇÃO
                case 31:
                    eventos.canal0IdLogin += ("ac" + actIndex + ",");
                    break;
                case 32:
                    eventos.canal1IdLogin += ("ac" + actIndex + ",");
                    break;
                case 33:
                    eventos.canal2IdLogin += ("ac" + actIndex + ",");
                    break;
                case 34:
                    eventos.canal3IdLogin += ("ac" + actIndex + ",");
                    break;
                case 35:
                    eventos.canal4IdLogin += ("ac" + actIndex + ",");
                    break;
                case 36:
                    eventos.canal5IdLogin += ("ac" + actIndex + ",");
                    break;
                case 37:
                    eventos.canal6IdLogin += ("ac" + actIndex + ",");
                    break;

                case 38:
                    eventos.canal0IdLogout += ("ac" + actIndex + ",");
                    break;
                case 39:
                    eventos.canal1IdLogout += ("ac" + actIndex + ",");
                    break;
                case 40:
                    eventos.canal2IdLogout += ("ac" + actIndex + ",");
                    break;
                case 41:
                    eventos.canal3IdLogout += ("ac" + actIndex + ",");
                    break;
                case 42:
                    eventos.canal4IdLogout += ("ac" + actIndex + ",");
                    break;
                case 43:
                    eventos.canal5IdLogout += ("ac" + actIndex + ",");
                    break;
                case 44:
                    eventos.canal6IdLogout += ("ac" + actIndex + ",");
                    break;

                case 45:
                    eventos.canal0IdPeriodic += ("ac" + actIndex + ",");
                    break;
                case 46:
                    eventos.canal1IdPeriodic += ("ac" + actIndex + ",");
                    break;
                case 47:
                    eventos.canal2IdPeriodic += ("ac" + actIndex + ",");
                    break;
                case 48:
                    eventos.canal3IdPeriodic += ("ac" + actIndex + ",");
                    break;
                case 49:
                    eventos.canal4IdPeriodic += ("ac" + actIndex + ",");
                    break;
                case 50:
                    eventos.canal5IdPeriodic += ("ac" + actIndex + ",");
                    break;
                case 51:
                    eventos.canal6IdPeriodic += ("ac" + actIndex + ",");
                    break;

                //TIMEOUT
                case 52:
                    eventos.canal0TimeoutLogin += ("ac" + actIndex + ",");
                    break;
                case 53:
                    eventos.canal1TimeoutLogin += ("ac" + actIndex + ",");
                    break;
                case 54:
                    eventos.canal2TimeoutLogin += ("ac" + actIndex + ",");
                    break;
                case 55:
                    eventos.canal3TimeoutLogin += ("ac" + actIndex + ",");
                    break;
                case 56:
                    eventos.canal4TimeoutLogin += ("ac" + actIndex + ",");
                    break;
                case 57:
                    eventos.canal5TimeoutLogin += ("ac" + actIndex + ",");
                    break;
                case 58:
                    eventos.canal6TimeoutLogin += ("ac" + actIndex + ",");
                    break;
                case 59:
                    eventos.canal0TimeoutLogout += ("ac" + actIndex + ",");
                    break;
                case 60:
                    eventos.canal1TimeoutLogout += ("ac" + actIndex + ",");
                    break;
                case 61:
                    eventos.canal2TimeoutLogout += ("ac" + actIndex + ",");
                    break;
                case 62:
                    eventos.canal3TimeoutLogout += ("ac" + actIndex + ",");
                    break;
                case 63:
                    eventos.canal4TimeoutLogout += ("ac" + actIndex + ",");
                    break;
                case 64:
                    eventos.canal5TimeoutLogout += ("ac" + actIndex + ",");
                    break;
                case 65:
                    eventos.canal6TimeoutLogout += ("ac" + actIndex + ",");
                    break;
                case 66:
                    eventos.canal0TimeoutPeriodic += ("ac" + actIndex + ",");
                    break;
                case 67:
                    eventos.canal1TimeoutPeriodic += ("ac" + actIndex + ",");
                    break;
                case 68:
                    eventos.canal2TimeoutPeriodic += ("ac" + actIndex + ",");
                    break;
                case 69:
                    eventos.canal3TimeoutPeriodic += ("ac" + actIndex + ",");
                    break;
                case 70:
                    eventos.canal4TimeoutPeriodic += ("ac" + actIndex + ",");
                    break;
                case 71:
                    eventos.canal5TimeoutPeriodic += ("ac" + actIndex + ",");
                    break;
                case 72:
                    eventos.canal6TimeoutPeriodic += ("ac" + actIndex + ",");
                    break;
                // MODO PASSAGEIRO
                case 73:
                    eventos.canal0IdPass += ("ac" + actIndex + ",");
                    break;
                case 74:
                    eventos.canal1IdPass += ("ac" + actIndex + ",");
                    break;
                case 75:
                    eventos.canal2IdPass += ("ac" + actIndex + ",");
                    break;
                case 76:
                    eventos.canal3IdPass += ("ac" + actIndex + ",");
                    break;
                case 77:
                    eventos.canal4IdPass += ("ac" + actIndex + ",");
                    break;
                case 78:
                    eventos.canal5IdPass += ("ac" + actIndex + ",");
                    break;
                case 79:
                    eventos.canal6IdPass += ("ac" + actIndex + ",");
                    break;
                case 80:
                    eventos.canal0TimeoutPass += ("ac" + actIndex + ",");
                    break;
                case 81:
                    eventos.canal1TimeoutPass += ("ac" + actIndex + ",");
                    break;
                case 82:
                    eventos.canal2TimeoutPass += ("ac" + actIndex + ",");
                    break;
                case 83:
                    eventos.canal3TimeoutPass += ("ac" + actIndex + ",");
                    break;
                case 84:
                    eventos.canal4TimeoutPass += ("ac" + actIndex + ",");
                    break;
                case 85:
                    eventos.canal5TimeoutPass += ("ac" + actIndex + ",");
                    break;
                case 86:
                    eventos.canal6TimeoutPass += ("ac" + actIndex + ",");
                    break;
                // LIMITE DADOS/MENSAGENS
                case 87:
                    eventos.concentMaxCo2 += ("ac" + actIndex + ",");
                    break;
                case 88:
                    eventos.concentMinCo2 += ("ac" + actIndex + ",");
                    break;
                // Borda
                case 89:
                    eventos.canal0RisingEdge += ("ac" + actIndex + ",");
                    break;
                case 90:
                    eventos.canal1RisingEdge += ("ac" + actIndex + ",");
                    break;
                case 91:
                    eventos.canal2RisingEdge += ("ac" + actIndex + ",");
                    break;
                case 92:
                    eventos.canal3RisingEdge += ("ac" + actIndex + ",");
                    break;
                case 93:
                    eventos.canal4RisingEdge += ("ac" + actIndex + ",");
                    break;
                case 94:
                    eventos.canal5RisingEdge += ("ac" + actIndex + ",");
                    break;
                case 95:
                    eventos.canal6RisingEdge += ("ac" + actIndex + ",");
                    break;
                case 96:
                    eventos.canal0FallingEdge += ("ac" + actIndex + ",");
                    break;
                case 97:
                    eventos.canal1FallingEdge += ("ac" + actIndex + ",");
                    break;
                case 98:
                    eventos.canal2FallingEdge += ("ac" + actIndex + ",");
                    break;
                case 99:
                    eventos.canal3FallingEdge += ("ac" + actIndex + ",");
                    break;
                case 100:
                    eventos.canal4FallingEdge += ("ac" + actIndex + ",");
                    break;
                case 101:
                    eventos.canal5FallingEdge += ("ac" + actIndex + ",");
                    break;
                case 102:
                    eventos.canal6FallingEdge += ("ac" + actIndex + ",");
                    break;
            }
        }


        /// <summary>
        /// Decodes one frame cut out by RegexHandleData and acts on it. A frame that fails
        /// Validar_Mensagem is dropped without notice. After a pass, data refers to the unstuffed
        /// array, read at fixed offsets: LEN from bytes 1 and 2, TIPO from 3, CMD from 4 and 5,
        /// data from 6 on. A command with no branch, or a type a branch does not test, causes no
        /// action.
        /// </summary>
        public static void Parser(byte[] data)
        {
            if (Validar_Mensagem(ref data))
            {
                // rx is a struct local to this call; nothing decoded here outlives the call except
                // what the branches hand to the forms.
                Frame rx = new Frame();

                //Preenchimento do tipo de mensagem
                rx.Msg = data;
                int index = 1;
                // LEN is rebuilt high byte first: bytes 00 05 give 5.
                rx.Len = rx.Msg[index++];
                rx.Len <<= 8;
                rx.Len += rx.Msg[index++];

                rx.Rx_cmd.Msg_type = rx.Msg[index++];
                // CMD is rebuilt high byte first, so ReqInfo arrives as 10 01 after unstuffing and
                // becomes 0x1001.
                rx.Rx_cmd.Cmd = rx.Msg[index++];
                rx.Rx_cmd.Cmd <<= 8;
                rx.Rx_cmd.Cmd += rx.Msg[index++];

                rx.Rx_cmd.Data_len = (ushort)(rx.Len - 3);//Comanco <<8 e Tipo da mensagem e 2 de CRC
                rx.Rx_cmd.Data = new byte[rx.Rx_cmd.Data_len];

                // Copying starts at 6, right after SOF, LEN, TIPO and CMD; with LEN 5 the two data
                // bytes come from Msg[6] and Msg[7]. Data_len comes from LEN rather than from the
                // array size, so LEN must agree with the bytes actually present or Array.Copy
                // throws.
                Array.Copy(rx.Msg, 6, rx.Rx_cmd.Data, 0, rx.Rx_cmd.Data_len);

                // In the branches below, ACK replies call manualReset_Set(ACK) and REPORT replies
                // call manualReset_Set(REPORT) on the form that is waiting for them.
                switch (rx.Rx_cmd.Cmd)
                {
                    // Only a REPORT is handled; it is signalled to FormCartoes when that window is
                    // open, and to FormSetup.
                    case (ushort)cmdList.ReqInfo:
                        if (rx.Rx_cmd.Msg_type == (byte)msgType.REPORT)
                        {
                            if (Application.OpenForms.OfType<FormCartoes>().Count() > 0)
                            {
                                FormCartoes.form.manualReset_Set(FormSetup.REPORT);
                            }
                            int num;
                            // The serial number is a 24-bit big-endian value in Data[1] to
                            // Data[3], and Data[0] is not read. Example: 01 E2 40 gives 65536 +
                            // 57856 + 64 = 123456.
                            num = rx.Rx_cmd.Data[1] << 16;
                            num += rx.Rx_cmd.Data[2] << 8;
                            num += rx.Rx_cmd.Data[3];
                            FormSetup.form.manualReset_Set(FormSetup.REPORT);
                            if (FormSetup.form != null)
                            {
                                FormSetup.form.labelSetValue(FormSetup.form.labelSerialNumberValue, num.ToString());
                            }

                        }

                        break;
                    // The three update commands are handled alike: on ACK the command code is
                    // stored in FormUpdate.firmware.comando before FormUpdate is signalled, so
                    // that field names the step whose ACK arrived. Any other type for these
                    // commands is ignored.
                    case (ushort)cmdList.InitUpdate:
                        if (rx.Rx_cmd.Msg_type == (byte)msgType.ACK)
                        {
                            FormUpdate.firmware.comando = rx.Rx_cmd.Cmd;
                            FormUpdate.form.manualReset_Set(FormSetup.ACK);
                        }
                        break;
                    case (ushort)cmdList.ContinueUpdate:
                        if (rx.Rx_cmd.Msg_type == (byte)msgType.ACK)
                        {
                            FormUpdate.firmware.comando = rx.Rx_cmd.Cmd;
                            FormUpdate.form.manualReset_Set(FormSetup.ACK);
                        }
                        break;
                    case (ushort)cmdList.CmdFirmware:
                        if (rx.Rx_cmd.Msg_type == (byte)msgType.ACK)
                        {
                            FormUpdate.firmware.comando = rx.Rx_cmd.Cmd;
                            FormUpdate.form.manualReset_Set(FormSetup.ACK);
                        }
                        break;
                    case (ushort)cmdList.ReqVersFwHw:
                        if (rx.Rx_cmd.Msg_type == (byte)msgType.REPORT)
                        {
                            if (Application.OpenForms.OfType<FormCartoes>().Count() > 0)
                            {
                                FormCartoes.form.manualReset_Set(FormSetup.REPORT);
                            }
                            // Firmware and hardware versions are two bytes each, major then minor:
                            // Data 01 02 03 00 shows fw v1.2 and hw v3.0.
                            string fw = "v" + rx.Rx_cmd.Data[0] + "." + rx.Rx_cmd.Data[1];
                            string hw = "v" + rx.Rx_cmd.Data[2] + "." + rx.Rx_cmd.Data[3];
                            FormSetup.form.manualReset_Set(FormSetup.REPORT);
                            if (FormSetup.form != null)
                            {
                                FormSetup.form.labelSetValue(FormSetup.form.labelFwVersionValue, fw);
                                FormSetup.form.labelSetValue(FormSetup.form.labelHwVersionValue, hw);
                            }
                        }
                        break;
                    // ACK shows a message and is signalled; NACK only shows the error text and
                    // calls no manualReset_Set.
                    case (ushort)cmdList.AutoTeste:
                        if (rx.Rx_cmd.Msg_type == (byte)msgType.ACK)
                        {
                            if (Application.OpenForms.OfType<FormTeste>().Count() > 0)
                            {
                                FormTeste.form.ackEventHandler("Auto-Teste Solicitado");
                                FormTeste.form.manualReset_Set(FormTeste.ACK);
                            }

                        }
                        else if (rx.Rx_cmd.Msg_type == (byte)msgType.NACK)
                        {
                            if (Application.OpenForms.OfType<FormTeste>().Count() > 0)
                            {
                                FormTeste.form.nackEventHandler("Erro ao Solicitar Auto-Teste");
                            }
                        }
                        break;
                    case (ushort)cmdList.EvtIdentificacao:
                        if (rx.Rx_cmd.Msg_type == (byte)msgType.REPORT)
                        {
                            if (Application.OpenForms.OfType<FormTeste>().Count() > 0)
                            {
                                string labelText;
                                // Data[0] packs the channel in its high nibble and the kind of
                                // identification in its low nibble: 0x21 is channel 2 with kind 1,
                                // login. Kinds other than 1, 2, 3 and 8 add no text.
                                byte tipoId = (byte)(rx.Rx_cmd.Data[0] & 0x0F);
                                byte numCanalId = (byte)((rx.Rx_cmd.Data[0] & 0xF0) >> 4);

                                labelText = "Canal " + numCanalId;

                                if (tipoId == 0x01)
                                {
                                    labelText += " - A Identificação Foi Feita Durante um Login";
                                }
                                else if (tipoId == 0x02)
                                {
                                    labelText += " - A Identificação Foi Feita Durante um Logout";
                                }
                                else if (tipoId == 0x03)
                                {
                                    labelText += " - A Identificação Foi Periódica";
                                }
                                else if (tipoId == 0x08)
                                {
                                    labelText += " - A Identificação é de Passageiro";
                                }

                                // The ID is 48 bits, Data[1] to Data[6] high byte first, shown in
                                // decimal; ulong holds all 48 bits without overflow.
                                ulong idIbt = rx.Rx_cmd.Data[1];
                                idIbt <<= 8;
                                idIbt += rx.Rx_cmd.Data[2];
                                idIbt <<= 8;
                                idIbt += rx.Rx_cmd.Data[3];
                                idIbt <<= 8;
                                idIbt += rx.Rx_cmd.Data[4];
                                idIbt <<= 8;
                                idIbt += rx.Rx_cmd.Data[5];
                                idIbt <<= 8;
                                idIbt += rx.Rx_cmd.Data[6];


                                labelText += " - Com o ID: " + idIbt;

                                FormTeste.form.reportEventHandler(labelText);
                                FormTeste.form.manualReset_Set(FormTeste.REPORT);
                            }
                        }

                        break;
                    case (ushort)cmdList.EvtAutoTeste:
                        if (rx.Rx_cmd.Msg_type == (byte)msgType.REPORT)
                        {
                            if (Application.OpenForms.OfType<FormTeste>().Count() > 0)
                            {
                                // BitArray index 0 is the lowest bit of Data[0]; bits 0 to 6 flag
                                // channels 0 to 6 and bit 7 is not read. Example: 0x05 reports
                                // channels 0 and 2, while 0x00 gives the all-active text.
                                BitArray bits = new BitArray(new byte[] { rx.Rx_cmd.Data[0] });
                                string labelText = "";
                                bool falhou = false;
                                for (int i = 0; i < 7; i++)
                                {
                                    if (bits[i])
                                    {
                                        labelText += "Canal 1-Wire " + i + " Não Conseguiu Realizar Uma Leitura Com Sucesso ";
                                        falhou = true;
                                    }
                                }
                                if (!falhou)
                                {
                                    labelText = "Todos os Canais 1-Wire Ativo";
                                }

                                FormTeste.form.reportEventHandler(labelText);
                                FormTeste.form.manualReset_Set(FormTeste.REPORT);
                            }
                        }
                        break;
                    // These commands, like Posic, Entradas, CercaVirtual, LimiteDados and
                    // TensaoAlim below, are accepted but trigger no action.
                    case (ushort)cmdList.EnviarMsgSat:
                        break;
                    case (ushort)cmdList.MsgStatus:
                        break;
                    case (ushort)cmdList.ReceberMsgSat:
                        break;
                    case (ushort)cmdList.ReqIMEI:
                        break;
                    case (ushort)cmdList.NivelSinal:
                        break;
                    case (ushort)cmdList.EvtTimeoutIdent:
                        if (rx.Rx_cmd.Msg_type == (byte)msgType.REPORT)
                        {
                            if (Application.OpenForms.OfType<FormTeste>().Count() > 0)
                            {
                                string labelText = "";

                                // Same nibble layout as EvtIdentificacao: channel in the high
                                // nibble, timeout kind 1, 2, 3 or 8 in the low nibble; other kinds
                                // add no text.
                                byte numCanalTo = (byte)((rx.Rx_cmd.Data[0] & 0xF0) >> 4);
                                byte tipoTimeout = (byte)(rx.Rx_cmd.Data[0] & 0x0F);

                                labelText = "Canal " + numCanalTo;


                                if (tipoTimeout == 0x01)
                                {
                                    labelText += " - Tipo de Timeout: Login ";
                                }
                                else if (tipoTimeout == 0x02)
                                {
                                    labelText += " - Tipo de Timeout: Logout ";
                                }
                                else if (tipoTimeout == 0x03)
                                {
                                    labelText += " - Tipo de Timeout: Periódica ";
                                }
                                else if (tipoTimeout == 0x08)
                                {
                                    labelText += "Tipo de Timeout: Passageiro ";
                                }

                                FormTeste.form.reportEventHandler(labelText);
                                FormTeste.form.manualReset_Set(FormTeste.REPORT);
                            }
                        }

                        break;
                    case (ushort)cmdList.ConfBuzzer:
                        if (rx.Rx_cmd.Msg_type == (byte)msgType.REPORT)
                        {
                            if (Application.OpenForms.OfType<FormTeste>().Count() > 0)
                            {
                                string labelText;

                                // A REPORT treats only 0x01 as enabled; any other value is shown
                                // as disabled.
                                if (rx.Rx_cmd.Data[0] == 0x01)
                                {
                                    labelText = "Buzzer Habilitado";
                                }
                                else
                                {
                                    labelText = "Buzzer Desabilitado";
                                }
                                FormTeste.form.reportEventHandler(labelText);
                                FormTeste.form.manualReset_Set(FormTeste.REPORT);
                            }
                        }
                        else if (rx.Rx_cmd.Msg_type == (byte)msgType.ACK)
                        {
                            if (Application.OpenForms.OfType<FormTeste>().Count() > 0)
                            {
                                FormTeste.form.reportEventHandler("Buzzer Configurado com Sucesso");
                                FormTeste.form.manualReset_Set(FormTeste.ACK);
                            }
                        }
                        break;
                    case (ushort)cmdList.ConfCardList:
                        if (rx.Rx_cmd.Msg_type == (byte)msgType.REPORT)
                        {
                            if (Application.OpenForms.OfType<FormTeste>().Count() > 0)
                            {
                                string labelText = "";

                                // Values other than 0x00 and 0x01 leave labelText empty, and that
                                // empty text is still reported and signalled.
                                if (rx.Rx_cmd.Data[0] == 0x00)
                                {
                                    labelText = "Lista de Cartões Desabilitada";
                                }
                                else if (rx.Rx_cmd.Data[0] == 0x01)
                                {
                                    labelText = "Lista de Cartões Habilitada";
                                }
                                FormTeste.form.reportEventHandler(labelText);
                                FormTeste.form.manualReset_Set(FormTeste.REPORT);
                            }
                        }
                        else if (rx.Rx_cmd.Msg_type == (byte)msgType.ACK)
                        {
                            if (Application.OpenForms.OfType<FormTeste>().Count() > 0)
                            {
                                FormTeste.form.ackEventHandler("Configuração da Lista de Cartões Realizada com Sucesso");
                                FormTeste.form.manualReset_Set(FormTeste.ACK);
                            }
                            // An ACK reaches FormTeste and FormCartoes, whichever of them are
                            // open; FormCartoes is signalled with the FormSetup.ACK index.
                            if (Application.OpenForms.OfType<FormCartoes>().Count() > 0)
                            {
                                FormCartoes.form.manualReset_Set(FormSetup.ACK);
                            }
                        }
                        else if (rx.Rx_cmd.Msg_type == (byte)msgType.NACK)
                        {
                            if (Application.OpenForms.OfType<FormTeste>().Count() > 0)
                            {
                                FormTeste.form.nackEventHandler("Erro Ao Configurar Lista de Cartões");
                            }
                        }
                        break;
                    case (ushort)cmdList.RedefinirPadraoFabrica:
                        if (rx.Rx_cmd.Msg_type == (byte)msgType.ACK)
                        {
                            if (Application.OpenForms.OfType<FormTeste>().Count() > 0)
                            {
                                FormTeste.form.ackEventHandler("Padrão de Fábrica Redefinido com Sucesso!");
                                FormTeste.form.manualReset_Set(FormTeste.ACK);
                            }
                        }
                        break;
                    // WriteCard and the ACK of CardList only signal FormCartoes; no text is shown.
                    case (ushort)cmdList.WriteCard:
                        if (rx.Rx_cmd.Msg_type == (byte)msgType.ACK)
                        {
                            if (Application.OpenForms.OfType<FormCartoes>().Count() > 0)
                            {
                                FormCartoes.form.manualReset_Set(FormSetup.ACK);
                            }

                        }
                        break;
                    case (ushort)cmdList.CardList:
                        if (rx.Rx_cmd.Msg_type == (byte)msgType.ACK)
                        {
                            if (Application.OpenForms.OfType<FormCartoes>().Count() > 0)
                            {
                                FormCartoes.form.manualReset_Set(FormSetup.ACK);
                            }
                        }
                        else if (rx.Rx_cmd.Msg_type == (byte)msgType.NACK)
                        {
                            if (Application.OpenForms.OfType<FormCartoes>().Count() > 0)
                            {
                                // A NACK to CardList is shown as a modal error box, and no signal
                                // is given.
                                MessageBox.Show("MEMÓRIA CHEIA", "ERRO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else if (rx.Rx_cmd.Msg_type == (byte)msgType.REPORT)
                        {
                            if (Application.OpenForms.OfType<FormCartoes>().Count() > 0)
                            {
                                List<string> listofcards = new List<string>();
                                List<string> listofidhex = new List<string>();

                                int lastIndexPos = 0;
                                // Data[0] is the card count N, followed by N IDs of six bytes
                                // each, big-endian, so Data must hold 1 + 6N bytes: two cards need
                                // 13. Each ID is added in decimal and in the hex form from
                                // FormCartoes.form.CardStringDecimalToStringHex, keeping both
                                // lists in the same order.
                                int numberOfCards = rx.Rx_cmd.Data[lastIndexPos++];

                                for (int j = 0; j < numberOfCards; j++)
                                {
                                    ulong id = rx.Rx_cmd.Data[lastIndexPos++];
                                    id <<= 8;
                                    id += rx.Rx_cmd.Data[lastIndexPos++];
                                    id <<= 8;
                                    id += rx.Rx_cmd.Data[lastIndexPos++];
                                    id <<= 8;
                                    id += rx.Rx_cmd.Data[lastIndexPos++];
                                    id <<= 8;
                                    id += rx.Rx_cmd.Data[lastIndexPos++];
                                    id <<= 8;
                                    id += rx.Rx_cmd.Data[lastIndexPos++];
                                    listofcards.Add(id.ToString());
                                    listofidhex.Add(FormCartoes.form.CardStringDecimalToStringHex(id.ToString()));
                                }
                                // The cards are written to the UI before the REPORT is signalled.
                                FormCartoes.form.WriteCardsToUI(listofcards, listofidhex);
                                FormCartoes.form.manualReset_Set(FormSetup.REPORT);
                            }
                        }

                        break;
                    case (ushort)cmdList.NumberOfCards:
                        if (rx.Rx_cmd.Msg_type == (byte)msgType.REPORT)
                        {
                            if (Application.OpenForms.OfType<FormCartoes>().Count() > 0)
                            {
                                // The card count is 16 bits, high byte first: 01 2C gives 300. It
                                // is stored in the static FormCartoes.cartoesEmbarcados, and when
                                // FormTeste is open too it is also reported there.
                                FormCartoes.cartoesEmbarcados = rx.Rx_cmd.Data[0] << 8 ;
                                FormCartoes.cartoesEmbarcados += rx.Rx_cmd.Data[1];
                                FormCartoes.form.manualReset_Set(FormSetup.REPORT);
                            }
                            if (Application.OpenForms.OfType<FormTeste>().Count() > 0)
                            {
                                UInt16 numCards = rx.Rx_cmd.Data[0];
                                numCards <<= 8;
                                numCards += rx.Rx_cmd.Data[1];

                                string labelText = "O Número de Cartões Na Lista Salva Na Memória é " + numCards + " Cartões";
                                FormTeste.form.reportEventHandler(labelText);
                                FormTeste.form.manualReset_Set(FormTeste.REPORT);
                            }
                        }

                        break;
                    case (ushort)cmdList.Saidas:
                        if (rx.Rx_cmd.Msg_type == (byte)msgType.REPORT)
                        {
                            if (Application.OpenForms.OfType<FormTeste>().Count() > 0)
                            {
                                byte numeroSaida = rx.Rx_cmd.Data[0];
                                byte estadoSaida = rx.Rx_cmd.Data[1];

                                string labelText = "";

                                // Only outputs 1 and 2 and states 0 to 2 are reported; anything
                                // else breaks out of the switch with no report and no signal.
                                // State 1 shows active, 2 a short circuit and 0 inactive.
                                if (numeroSaida >= 3 || numeroSaida <= 0 || estadoSaida >= 0x03 || estadoSaida < 0)
                                    break;

                                if (estadoSaida == 0x01)
                                {
                                    labelText = "Saída " + numeroSaida + " ATIVA";
                                }
                                else if (estadoSaida == 0x02)
                                {
                                    labelText = "CURTO-CIRCUITO detectado na Saída " + numeroSaida;
                                }
                                else
                                {
                                    labelText = "Saída " + numeroSaida + " INATIVA";
                                }
                                FormTeste.form.reportEventHandler(labelText);
                                FormTeste.form.manualReset_Set(FormTeste.REPORT);
                            }
                        }
                        else if (rx.Rx_cmd.Msg_type == (byte)msgType.ACK)
                        {
                            if (Application.OpenForms.OfType<FormTeste>().Count() > 0)
                            {
                                FormTeste.form.ackEventHandler("Saída Configurada com Sucesso!");
                                FormTeste.form.manualReset_Set(FormTeste.ACK);
                            }
                        }

                        break;
                    case (ushort)cmdList.Posic:
                        break;
                    case (ushort)cmdList.Entradas:
                        break;
                    case (ushort)cmdList.ConfigParams:
                        // A REPORT carries the full parameter set decoded by
                        // ReadParametersFromDevice.
                        if (rx.Rx_cmd.Msg_type == (byte)msgType.ACK)
                        {
                            // On an ACK, FormSetup.manualReset[FormSetup.ACK] is set directly instead
                            // of going through manualReset_Set.
                            FormSetup.manualReset[FormSetup.ACK].Set();
                        }
                        else if (rx.Rx_cmd.Msg_type == (byte)msgType.REPORT)
                        {
                            // The parameters are decoded before the REPORT is signalled, and
                            // written to the UI after the signal.
                            var device = ReadParametersFromDevice(ref rx);

                            FormSetup.form.manualReset_Set(FormSetup.REPORT);
                            FormSetup.form.WriteParametersToUI(ref device);
                        }
                        break;
                    case (ushort)cmdList.ConfigTabEvtAct:
                        // Tabela de Eventos X Ações
                        if (rx.Rx_cmd.Msg_type == (byte)msgType.ACK)
                        {
                            // This ACK goes through manualReset_Set, unlike the ConfigParams ACK
                            // above.
                            FormSetup.form.manualReset_Set(FormSetup.ACK);
                        }
                        else if (rx.Rx_cmd.Msg_type == (byte)msgType.REPORT)
                        {

                            // The data starts with 103 count bytes, one per event index 0 to 102,
                            // whose sum gives the number of two-byte (event, action) pairs that
                            // follow. Example: counts summing to 3 mean pairs at Data[103..104],
                            // Data[105..106] and Data[107..108].
                            FormSetup.Eventos eventos = new FormSetup.Eventos();
                            int numParesValidos = 0;
                            // index was last used for the header and is reset to walk Data from
                            // its start.
                            index = 0;

                            // Calcula número de pares válidos
                            for (int i = 0; i < 103; i++)
                            {
                                // Each count is a byte, so the sum is at most 103 × 255 = 26265
                                // and fits an int.
                                numParesValidos += rx.Rx_cmd.Data[index++];

                            }
                            // Salva apenas pares válidos
                            for (int i = 0; i < numParesValidos; i++)
                            {
                                // Only the sum of the counts is used; each pair supplies its own
                                // event index in its first byte, and getPair ignores values above
                                // 102.
                                getPair(ref eventos, rx.Rx_cmd.Data[index], rx.Rx_cmd.Data[index + 1]);
                                index += 2;
                            }
                            // As with ConfigParams, the REPORT is signalled before the table is
                            // written to the UI.
                            FormSetup.form.manualReset_Set(FormSetup.REPORT);
                            FormSetup.form.WriteTableToUI(eventos);
                        }
                        break;
                    case (ushort)cmdList.Ignicao:
                        if (rx.Rx_cmd.Msg_type == (byte)msgType.REPORT)
                        {
                            if (Application.OpenForms.OfType<FormTeste>().Count() > 0)
                            {
                                byte ignicao = rx.Rx_cmd.Data[0];

                                // 0 shows ignition off and 1 on; 2 or more leaves the switch with
                                // nothing shown.
                                if (ignicao >= 0x02 || ignicao < 0x00)
                                    break;

                                string labelText;


                                if (ignicao == 0x01)
                                {
                                    labelText = "Ignição LIGADA";
                                }
                                else
                                {
                                    labelText = "Ignição DESLIGADA";
                                }
                                // This branch shows the text without calling manualReset_Set.
                                FormTeste.form.reportEventHandler(labelText);
                            }
                        }
                        break;
                    case (ushort)cmdList.CercaVirtual:
                        break;

                    //Alarme de limite de dados e mensagens
                    case (ushort)cmdList.LimiteDados:
                        break;
                    case (ushort)cmdList.TensaoAlim:
                        break;
                    case (ushort)cmdList.ModoPassageiro:
                        if (rx.Rx_cmd.Msg_type == (byte)msgType.REPORT)
                        {
                            if (Application.OpenForms.OfType<FormTeste>().Count() > 0)
                            {
                                // Same bit layout as EvtAutoTeste, with one line per active
                                // channel: 0x41 lists channels 0 and 6.
                                BitArray bits = new BitArray(new byte[] { rx.Rx_cmd.Data[0] });
                                string labelText = "";
                                bool ativo = false;
                                for (int i = 0; i < 7; i++)
                                {
                                    if (bits[i])
                                    {
                                        labelText += "Modo Passageiro Ativo no Canal 1-Wire " + i + "\n";
                                        ativo = true;
                                    }
                                }
                                if (!ativo)
                                {
                                    labelText = "Nenhum Canal Configurado no Modo Passageiro";
                                }

                                FormTeste.form.reportEventHandler(labelText);
                                FormTeste.form.manualReset_Set(FormTeste.REPORT);
                            }
                        }
                        else if (rx.Rx_cmd.Msg_type == (byte)msgType.ACK)
                        {
                            if (Application.OpenForms.OfType<FormTeste>().Count() > 0)
                            {
                                FormTeste.form.ackEventHandler("Modo Passageiro Configurado com Sucesso");
                                FormTeste.form.manualReset_Set(FormTeste.ACK);
                            }
                        }
                        else if (rx.Rx_cmd.Msg_type == (byte)msgType.NACK)
                        {
                            // The NACK text goes through reportEventHandler rather than
                            // nackEventHandler, and no signal is given.
                            if (Application.OpenForms.OfType<FormTeste>().Count() > 0)
                            {
                                FormTeste.form.reportEventHandler("Erro ao Configurar Modo Passageiro");
                            }
                        }
                        break;
                    // ACK is shown and signalled; NACK only shows the error text.
                    case (ushort)cmdList.ReqIdentificacao:
                        if (rx.Rx_cmd.Msg_type == (byte)msgType.ACK)
                        {
                            if (Application.OpenForms.OfType<FormTeste>().Count() > 0)
                            {
                                FormTeste.form.ackEventHandler("Identificação Requisitada");
                                FormTeste.form.manualReset_Set(FormTeste.ACK);
                            }
                        }
                        else if (rx.Rx_cmd.Msg_type == (byte)msgType.NACK)
                        {
                            if (Application.OpenForms.OfType<FormTeste>().Count() > 0)
                            {
                                FormTeste.form.reportEventHandler("Erro ao Requisitar Identificação");
                            }
                        }
                        break;
                    case (ushort)cmdList.ModoPeriodico:
                        if (rx.Rx_cmd.Msg_type == (byte)msgType.REPORT)
                        {
                            if (Application.OpenForms.OfType<FormTeste>().Count() > 0)
                            {
                                // Data[0] is the channel and Data[1] the state; other state values
                                // add nothing after the channel text.
                                string labelText = "Modo Periódico no Canal " + rx.Rx_cmd.Data[0];

                                if (rx.Rx_cmd.Data[1] == 0x00)
                                {
                                    labelText += ": Desativado ";
                                }
                                else if (rx.Rx_cmd.Data[1] == 0x01)
                                {
                                    // The period is Data[2] and Data[3], high byte first, in
                                    // seconds: 00 3C shows 60.
                                    ushort periodo = rx.Rx_cmd.Data[2];
                                    periodo <<= 8;
                                    periodo += rx.Rx_cmd.Data[3];
                                    labelText += ": Ativado com Período: " + periodo + " Segundos";
                                }

                                FormTeste.form.reportEventHandler(labelText);
                                FormTeste.form.manualReset_Set(FormTeste.REPORT);
                            }
                        }
                        else if (rx.Rx_cmd.Msg_type == (byte)msgType.ACK)
                        {
                            if (Application.OpenForms.OfType<FormTeste>().Count() > 0)
                            {
                                FormTeste.form.ackEventHandler("Modo Periódico Configurado com Sucesso");
                                FormTeste.form.manualReset_Set(FormTeste.ACK);
                            }
                        }
                        else if (rx.Rx_cmd.Msg_type == (byte)msgType.NACK)
                        {
                            if (Application.OpenForms.OfType<FormTeste>().Count() > 0)
                            {
                                FormTeste.form.nackEventHandler("Erro ao Configurar Modo Periódico");
                            }
                        }
                        break;
                    case (ushort)cmdList.ConfCanal1Wire:
                        if (rx.Rx_cmd.Msg_type == (byte)msgType.REPORT)
                        {
                            if (Application.OpenForms.OfType<FormTeste>().Count() > 0)
                            {
                                string labelText = "";

                                // Data[0] is the channel and Data[1] the sensor type, which
                                // decides how many more bytes are read: type 1 reads four, type 2
                                // eight, type 3 nine, type 4 four, and types 0 and 5 none. Any
                                // other type leaves labelText empty, and it is still reported and
                                // signalled.
                                if (rx.Rx_cmd.Data[1] == 0x00)
                                {
                                    labelText = "Canal " + rx.Rx_cmd.Data[0] + ": Nenhum Sensor";
                                }
                                else if (rx.Rx_cmd.Data[1] == 0x01)
                                {
                                    // Temperatures are signed 16-bit tenths: the short cast turns
                                    // FF 38 into -200, shown as -20.00 °C.
                                    double tempMax = (short)((rx.Rx_cmd.Data[2] << 8) + rx.Rx_cmd.Data[3]) * 0.1;
                                    double tempMin = (short)((rx.Rx_cmd.Data[4] << 8) + rx.Rx_cmd.Data[5]) * 0.1;
                                    labelText = "Canal " + rx.Rx_cmd.Data[0] + ": Sensor de Temperatura \nConfigurações: \nTemperatura máxima " + tempMax.ToString("0.00") + " °C \nTemperatura miníma " + tempMin.ToString("0.00") + " °C";
                                }
                                else if (rx.Rx_cmd.Data[1] == 0x02)
                                {
                                    double tempMax = (short)((rx.Rx_cmd.Data[2] << 8) + rx.Rx_cmd.Data[3]) * 0.1;
                                    double tempMin = (short)((rx.Rx_cmd.Data[4] << 8) + rx.Rx_cmd.Data[5]) * 0.1;
                                    // Humidity is cast to ushort instead of short, so the value is
                                    // never negative: 02 58 gives 600, shown as 60.00.
                                    double umidMax = (ushort)((rx.Rx_cmd.Data[6] << 8) + rx.Rx_cmd.Data[7]) * 0.1;
                                    double umidMin = (ushort)((rx.Rx_cmd.Data[8] << 8) + rx.Rx_cmd.Data[9]) * 0.1;
                                    labelText = "Canal " + rx.Rx_cmd.Data[0] + ": Sensor de Temperatura e Umidade \nConfigurações: \nTemperatura máxima " + tempMax.ToString("0.00") + " °C \nTemperatura miníma " + tempMin.ToString("0.00") + " °C\nUmidade máxima " + umidMax.ToString("0.00") + " °% \nUmidade miníma " + umidMin.ToString("0.00");
                                }
                                else if (rx.Rx_cmd.Data[1] == 0x03)
                                {
                                    // For an iButton channel the bytes are login, logout and
                                    // periodic timeouts of two bytes each, the passenger-mode byte
                                    // at Data[8], and the passenger timeout in Data[9] and
                                    // Data[10].
                                    ushort timeoutLogin = rx.Rx_cmd.Data[2];
                                    timeoutLogin <<= 8;
                                    timeoutLogin += rx.Rx_cmd.Data[3];
                                    ushort timeoutLogout = rx.Rx_cmd.Data[4];
                                    timeoutLogout <<= 8;
                                    timeoutLogout += rx.Rx_cmd.Data[5];
                                    ushort timeoutPeriodic = rx.Rx_cmd.Data[6];
                                    timeoutPeriodic <<= 8;
                                    timeoutPeriodic += rx.Rx_cmd.Data[7];
                                    byte habModPass = rx.Rx_cmd.Data[8];
                                    ushort timeoutPass = rx.Rx_cmd.Data[9];
                                    timeoutPass <<= 8;
                                    timeoutPass += rx.Rx_cmd.Data[10];

                                    labelText = "Canal " + rx.Rx_cmd.Data[0] + ": Identificador iButton \nConfigurações:\nTimeout Login " + timeoutLogin + " s\nTimeout Logout " + timeoutLogout + " s\nTimeout Identificação Periódica " + timeoutPeriodic + " s\n";

                                    // Only 0x00 and 0x01 add the passenger-mode lines; any other
                                    // value leaves the text after the periodic timeout.
                                    if (habModPass == 0x00)
                                    {
                                        labelText += "Status Modo Passageiro: Desligado \nTimeout Modo Passageiro: " + timeoutPass + " s";
                                    }
                                    else if (habModPass == 0x01)
                                    {
                                        labelText += "Status Modo Passageiro: Ligado \nTimeout Modo Passageiro: " + timeoutPass + " s";
                                    }
                                }
                                else if (rx.Rx_cmd.Data[1] == 0x04)
                                {
                                    // CO2 limits are unsigned 16-bit values shown as they are, in
                                    // ppm, without the division by 10 used for temperatures.
                                    ushort concentMax = rx.Rx_cmd.Data[2];
                                    concentMax <<= 8;
                                    concentMax += rx.Rx_cmd.Data[3];
                                    ushort concentMin = rx.Rx_cmd.Data[4];
                                    concentMin <<= 8;
                                    concentMin += rx.Rx_cmd.Data[5];
                                    labelText = "Canal " + rx.Rx_cmd.Data[0] + ": Sensor de CO2 \nConfigurações: \nConcentração máxima " + concentMax + " ppm \nConcentração miníma " + concentMin + " ppm";
                                }
                                else if (rx.Rx_cmd.Data[1] == 0x05)
                                {
                                    labelText = "Canal " + rx.Rx_cmd.Data[0] + ": Sensor de Entrada Digital";
                                }

                                FormTeste.form.reportEventHandler(labelText);
                                FormTeste.form.manualReset_Set(FormTeste.REPORT);
                            }
                        }
                        break;
                    case (ushort)cmdList.ReqLeituraSensor:
                        if (rx.Rx_cmd.Msg_type == (byte)msgType.REPORT)
                        {
                            if (Application.OpenForms.OfType<FormTeste>().Count() > 0)
                            {
                                // Same nibble layout as EvtIdentificacao: sensor type in the low
                                // nibble, channel in the high nibble. The types are tested with
                                // separate ifs, but since they exclude each other at most one adds
                                // text, and any other type leaves only the channel line.
                                byte tipoSensor = (byte)(rx.Rx_cmd.Data[0] & 0x0F);
                                byte numCanal = (byte)((rx.Rx_cmd.Data[0] & 0xF0) >> 4);

                                string labelText = "Canal " + numCanal + "\n";

                                if (tipoSensor == 0x01)
                                {
                                    // Temperature is signed tenths in Data[1] and Data[2], read
                                    // the same way as in ConfCanal1Wire.
                                    double temperatura = (short)((rx.Rx_cmd.Data[1] << 8) + rx.Rx_cmd.Data[2]) * 0.1;
                                    labelText += "Temperatura = " + temperatura.ToString("0.00") + " °C";
                                }
                                if (tipoSensor == 0x02)
                                {
                                    double temperatura = (short)((rx.Rx_cmd.Data[1] << 8) + rx.Rx_cmd.Data[2]) * 0.1;
                                    labelText += "Temperatura = " + temperatura.ToString("0.00") + " °C \n";
                                    // With type 2, humidity follows the temperature in Data[3] and
                                    // Data[4] as unsigned tenths.
                                    double umidade = (ushort)((rx.Rx_cmd.Data[3] << 8) + rx.Rx_cmd.Data[4]) * 0.1;
                                    labelText += "Umidade = " + umidade.ToString("0.00") + "%";
                                }
                                if (tipoSensor == 0x04)
                                {
                                    // The concentration is rebuilt in a short with compound
                                    // shifts, as in ReadParametersFromDevice, and shown unscaled
                                    // in ppm.
                                    short concentracao = rx.Rx_cmd.Data[1];
                                    concentracao <<= 8;
                                    concentracao += rx.Rx_cmd.Data[2];
                                    labelText += "Concentração de C02 = " + concentracao + " ppm ";
                                }

                                FormTeste.form.reportEventHandler(labelText);
                                FormTeste.form.manualReset_Set(FormTeste.REPORT);
                            }
                        }
                        else if (rx.Rx_cmd.Msg_type == (byte)msgType.NACK)
                        {
                            if (Application.OpenForms.OfType<FormTeste>().Count() > 0)
                            {
                                FormTeste.form.reportEventHandler("Erro ao Realizar Leitura");
                            }
                        }
                        break;
                    case (ushort)cmdList.EvtLimiteExcedido:
                        if (rx.Rx_cmd.Msg_type == (byte)msgType.REPORT)
                        {
                            if (Application.OpenForms.OfType<FormTeste>().Count() > 0)
                            {
                                string labelText = "";
                                // Data[0] holds the sensor type in its low nibble and the channel
                                // in its high nibble; Data[1] picks which limit was crossed, 0 to
                                // 7.
                                byte tipoSensor = (byte)(rx.Rx_cmd.Data[0] & 0x0F);
                                byte numCanal = (byte)((rx.Rx_cmd.Data[0] & 0xF0) >> 4);

                                labelText = "Canal - " + numCanal;

                                // Values of Data[1] above 7 add no limit text, and the sensor line
                                // is still appended.
                                if (rx.Rx_cmd.Data[1] == 0x00)
                                {
                                    labelText += "Temperatura Acima do Limite";
                                }
                                else if (rx.Rx_cmd.Data[1] == 0x01)
                                {
                                    labelText += "Temperatura Abaixo do Limite";
                                }
                                else if (rx.Rx_cmd.Data[1] == 0x02)
                                {
                                    labelText += "Umidade Acima do Limite";
                                }
                                else if (rx.Rx_cmd.Data[1] == 0x03)
                                {
                                    labelText += "Umidade Abaixo do Limite";
                                }
                                else if (rx.Rx_cmd.Data[1] == 0x04)
                                {
                                    labelText += "Concentração Acima do Limite";
                                }
                                else if (rx.Rx_cmd.Data[1] == 0x05)
                                {
                                    labelText += "Concentração Abaixo do Limite";
                                }
                                else if (rx.Rx_cmd.Data[1] == 0x06)
                                {
                                    labelText += "Borda de Subida";
                                }
                                else if (rx.Rx_cmd.Data[1] == 0x07)
                                {
                                    labelText += "Borda de Descida";
                                }

                                // Sensor type codes 0 to 5 match those ConfCanal1Wire uses in
                                // Data[1]; other codes add no sensor line.
                                if (tipoSensor == 0x00)
                                {
                                    labelText += " Configuração Sensor: Nenhum \n";
                                }
                                else if (tipoSensor == 0x01)
                                {
                                    labelText += " Configuração Sensor: Temperatura \n";
                                }
                                else if (tipoSensor == 0x02)
                                {
                                    labelText += " Configuração Sensor: Temperatura e Umidade \n";
                                }
                                else if (tipoSensor == 0x03)
                                {
                                    labelText += " Configuração Sensor: Identificador iButton \n";
                                }
                                else if (tipoSensor == 0x04)
                                {
                                    labelText += " Configuração Sensor: Sensor de C02 \n";
                                }
                                else if (tipoSensor == 0x05)
                                {
                                    labelText += " Configuração Sensor: Sensor de Entrada Digital \n";
                                }

                                // The text is shown and the REPORT signalled whatever combination
                                // of limit and sensor values arrived.
                                FormTeste.form.reportEventHandler(labelText);
                                FormTeste.form.manualReset_Set(FormTeste.REPORT);
                            }
                        }
                        break;

                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Parses hex text two characters at a time, using only the even start positions: "01A404"
        /// gives 01 A4 04. The text must have even length: with an odd length the last Substring
        /// throws ArgumentOutOfRangeException, and a non-hex character makes Convert.ToByte throw
        /// FormatException.
        /// </summary>
        public static byte[] StringToByteArray(string hex)
        {
            return Enumerable.Range(0, hex.Length)
                              .Where(x => x % 2 == 0)
                              .Select(x => Convert.ToByte(hex.Substring(x, 2), 16))
                              .ToArray();
        }

        /// <summary>
        /// Finds complete frames in the receive buffer by turning it into hex text and matching,
        /// two hex digits to a byte, from 01 to the nearest 04 that comes either at the end or
        /// right before another 01.
        /// </summary>
        public void RegexHandleData(ref List<byte> data)
        {
            // The lazy match takes the shortest candidate. The lookbehind starts a frame only at
            // a byte boundary and the frame takes whole bytes. The lookahead lets a frame end only
            // where the buffer ends or the next frame begins.
            Regex re = new Regex(@"(?<=^(..)*)01((..)+?)04(?=(\Z|01))");
            // FormSetup.ByteArrayToString has to give two hex characters per byte; the pairing in
            // the regex and the halving of the match end below both count on that.
            String str = FormSetup.ByteArrayToString(data.ToArray());
            // Example: bytes 01 AA 04 01 BB become "01AA0401BB". "01AA04" matches because 01
            // follows it, while "01BB" has no 04 yet and is left for a later call; the removal
            // below then drops (0 + 6) / 2 = 3 bytes, leaving 01 BB.
            MatchCollection mc = re.Matches(str);

            // Limpa o que foi recebido
            // Only the bytes up to the end of the last frame found are removed, before any frame
            // is parsed. The first bytes of a next frame stay until the rest arrives. When nothing
            // matches, the buffer is kept so more bytes can arrive.
            if (mc.Count > 0) { data.RemoveRange(0, (mc[mc.Count - 1].Index + mc[mc.Count - 1].Length) / 2); }

            // Matches are parsed in buffer order after the list has been trimmed, so Parser's work
            // does not change what the next call sees; a matched frame that fails its CRC is still
            // removed.
            for (int i = 0; i < mc.Count; i++)
            {
                // Value is the hex text of a whole frame from SOF to EOF, still stuffed; Parser
                // unstuffs it through Validar_Mensagem.
                byte[] matchBytes = StringToByteArray(mc[i].Value);
                Parser(matchBytes);
            }

        }
    }
}
