/*
 * Checks Leaf232's framing. Calc_CRC is compared with the CRC-16 check value, and Format_Message
 * is checked for a length-prefixed, CRC-protected, byte-stuffed frame. Byte_Stuffing adds and
 * removes escapes, Validar_Mensagem removes them in place and refuses a bad CRC, and
 * RegexHandleData cuts whole frames out of a receive buffer. Frames start with 0x01 and end with
 * 0x04, and inside them 0x01, 0x04 and 0x10 are sent as 0x10 followed by the byte plus 0x20.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Xunit;

namespace sw_concentrador_1wire_setup_tool.Tests
{
    public class Leaf232Tests
    {
        [Fact]
        public void CalcCrcIsCrc16Poly1021StartZeroBetweenSofAndTheCrcSlots()
        {
            // SOF, then the covered bytes, then the CRC_H, CRC_L and EOF slots.
            byte[] frame = new byte[] { 0x01 }.Concat(Encoding.ASCII.GetBytes("123456789")).Concat(new byte[] { 0xAA, 0xBB, 0x04 }).ToArray();
            // 0x31C3 is the well-known check value of CRC-16 with polynomial 0x1021 and start 0
            // (XMODEM) over "123456789", which shows only those nine bytes are covered.
            Assert.Equal(0x31C3, Leaf232.Calc_CRC(frame));
        }

        [Fact]
        public void FormatMessageBuildsTheStuffedFrame()
        {
            // The first argument, 2, limits the data to its first two bytes, so 0xFF never reaches
            // the frame.
            Leaf232.Command command = new Leaf232.Command(2, 0x08, 0x1036, new byte[] { 0x04, 0x55, 0xFF });
            byte[] frame = new Leaf232().Format_Message(command);

            // The unstuffed frame: length 00 05 counts the two data bytes plus the three before
            // them, then 0x08, command 0x1036, data 04 55, and zeroed slots for Calc_CRC to skip.
            ushort crc = Leaf232.Calc_CRC(new byte[] { 0x01, 0x00, 0x05, 0x08, 0x10, 0x36, 0x04, 0x55, 0, 0, 0 });
            // In the stuffed frame 0x10 becomes 10 30 and 0x04 becomes 10 24, and the CRC bytes
            // get the same escapes when either is a marker.
            byte[] expected = new byte[] { 0x01, 0x00, 0x05, 0x08, 0x10, 0x30, 0x36, 0x10, 0x24, 0x55 }
                .Concat(new[] { (byte)(crc >> 8), (byte)crc }.SelectMany(b => b == 0x01 || b == 0x04 || b == 0x10 ? new byte[] { 0x10, (byte)(b + 0x20) } : new[] { b }))
                .Concat(new byte[] { 0x04 }).ToArray();
            Assert.Equal(expected, frame);
            // Validar_Mensagem takes the frame by ref and leaves it unstuffed, as the next assert
            // shows.
            Assert.True(Leaf232.Validar_Mensagem(ref frame));
            Assert.Equal(new byte[] { 0x01, 0x00, 0x05, 0x08, 0x10, 0x36, 0x04, 0x55, (byte)(crc >> 8), (byte)crc, 0x04 }, frame);
        }

        [Fact]
        public void ByteStuffingEscapesTheMarkersInsideTheFrameAndUndoesIt()
        {
            // The first 0x01 and the last 0x04 are the markers and stay; the inner 01, 10 and 04
            // become 10 21, 10 30 and 10 24, while 0x55 and 0x30 are left alone.
            byte[] frame = { 0x01, 0x01, 0x10, 0x04, 0x55, 0x30, 0x04 };
            Leaf232.Byte_Stuffing(ref frame, Leaf232.bytestuffing.ADD);
            Assert.Equal(new byte[] { 0x01, 0x10, 0x21, 0x10, 0x30, 0x10, 0x24, 0x55, 0x30, 0x04 }, frame);
            Leaf232.Byte_Stuffing(ref frame, Leaf232.bytestuffing.CLEAR);
            Assert.Equal(new byte[] { 0x01, 0x01, 0x10, 0x04, 0x55, 0x30, 0x04 }, frame);
        }

        [Fact]
        public void ValidarMensagemRefusesAFrameWithAWrongCrc()
        {
            byte[] frame = new Leaf232().Format_Message(new Leaf232.Command(1, 0x02, 0x0005, new byte[] { 0x07 }));
            // Flips one bit of the byte just before the end marker, which lies in the CRC bytes or
            // their escape.
            frame[frame.Length - 2] ^= 0x40;
            Assert.False(Leaf232.Validar_Mensagem(ref frame));
        }

        [Fact]
        public void RegexHandleDataHandsOnlyAWholeFrameToParser() => Ui.Run(() =>
        {
            FormSetup form = Ui.MainWindow();
            Leaf232 leaf232 = new Leaf232();
            // Serial number report, Data[1..3] = 0x01 0x02 0x03.
            byte[] frame = leaf232.Format_Message(new Leaf232.Command(4, 0x02, 0x1001, new byte[] { 0x00, 0x01, 0x02, 0x03 }));
            // Only the first six bytes arrive, too few for a whole frame.
            List<byte> received = new List<byte>(frame.Take(6));

            leaf232.RegexHandleData(ref received);
            // An incomplete frame stays in the buffer untouched, and the label keeps its
            // placeholder.
            Assert.Equal(6, received.Count);
            Assert.Equal("________", form.labelSerialNumberValue.Text);

            // The next frame's first bytes arrive with the end of this one; its data 30 40 15 reads
            // "304015" in hex, a 04 then a 01 across byte boundaries.
            byte[] next = leaf232.Format_Message(new Leaf232.Command(4, 0x02, 0x1001, new byte[] { 0x00, 0x30, 0x40, 0x15 }));
            received.AddRange(frame.Skip(6).Concat(next.Take(6)));
            leaf232.RegexHandleData(ref received);
            Assert.Equal(6, received.Count);
            // The first frame is parsed and removed, leaving the next frame's six bytes: 01 02 03
            // read as 0x010203 = 66051.
            Assert.Equal("66051", form.labelSerialNumberValue.Text);

            received.AddRange(next.Skip(6));
            leaf232.RegexHandleData(ref received);
            Assert.Empty(received);
            // 0x304015 = 3162133, and the buffer ends empty.
            Assert.Equal("3162133", form.labelSerialNumberValue.Text);
        });
    }
}
