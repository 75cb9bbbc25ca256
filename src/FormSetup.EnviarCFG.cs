/*
 * Turns the form's current settings into two device commands and writes them to the serial port
 * from the UI thread. ReadConfigFromUI supplies one Config object. Its parameters are packed into
 * a 160-byte payload of single bytes and high-byte-first 16-bit values. Its event strings become a
 * table of per-event counters followed by event-code/action-index pairs. Each payload passes
 * through leaf232.Format_Message before serial.Write, and each write is judged only by whether
 * manualReset[ACK] becomes signaled during the wait that follows it. Between the two writes, the
 * baud switch changes both serial and comboBoxBaudRate.SelectedIndex, which the next send compares
 * against.
 */
using CsvHelper;
using System;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace sw_concentrador_1wire_setup_tool {
    public partial class FormSetup : Form {
        /// <summary>
        /// Sends the configuration as two commands in a fixed order. First 0x3A with the
        /// parameters, then an optional baud-rate switch on the host port, then 0x3B with the
        /// event-to-action table. Each write is followed by a wait of up to about 2 s on
        /// manualReset[ACK], and a 500 ms pause separates the two, all on the UI thread. Success is
        /// reported only when both waits were signaled.
        /// </summary>
        void buttonEnviarCFG_Click(object sender, EventArgs e) {
            // Verifica se a tabela possui eventos acima de 80
            if (formEvtAct.listViewEvtAct.Items.Count > 80) { //verifica se o número de Evt ultrapassa 80
                // The check runs before anything is built or written, so an oversized table sends
                // neither command. It counts the rows of listViewEvtAct, not the pairs built
                // further down from config.eventos.
                MessageBox.Show("A tabela de Eventos e Ações pode conter até, no máximo, 80 pares de Evento e Ação.", "ATENÇÃO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returns before controlEnable runs, so the button keeps its enabled state, no
                // Config is read and the port sees no traffic. The user has to shorten the table
                // and click again.
                return;
            }
            // The button stays disabled until both exchanges are done, so a click handled by the
            // DoEvents calls below cannot start another send on the same port and reply signal.
            controlEnable(buttonEnviarCFG, false);

            //Obtém parametros da UI
            Config config = ReadConfigFromUI();

            //verifica se alterou parametros de baudrate
            bool alterouBaudrate = false;
            // config.parameters.baudrate is used as a position in comboBoxBaudRate's list, not as
            // a rate in bits per second. It is compared with SelectedIndex here, written as one
            // byte at payload offset 1, and later assigned back to SelectedIndex. If the two are
            // equal there is no switch, and both commands go out at the port's current rate.
            if (config.parameters.baudrate != comboBoxBaudRate.SelectedIndex) {
                alterouBaudrate = true;
            }


            //Configurar Parâmetros 
            Leaf232.Command msgCommand = new Leaf232.Command();
            // A fresh Command is built for each of the two messages. Only Msg_type, Cmd, Data_len
            // and Data are set before it is passed to Format_Message.
            msgCommand.Msg_type = (byte)Leaf232.msgType.WRITE;	//Comando
            msgCommand.Cmd = (ushort)Leaf232.cmdList.ConfigParams;	//Configurar Parâmetros
            // Data_len doubles as the write cursor. Every post-increment below stores at the
            // current offset and then advances, so after the last parameter byte it holds the
            // payload length, 160.
            msgCommand.Data_len = 0;
            // 300 bytes is more than the 160 written below. Array.Resize cuts off the unused tail
            // before the message is formatted, so the buffer size never reaches the wire.
            msgCommand.Data = new byte[300];

            //Adiva Parametros
            msgCommand.Data[msgCommand.Data_len++] = 0x01;//Com parâmetros

            // Offset 1 holds the list position of the chosen baud rate, sent unchanged. The host
            // port only changes rate after this command's wait has ended, whether or not a reply
            // came.
            msgCommand.Data[msgCommand.Data_len++] = config.parameters.baudrate;
            // 16-bit values go high byte first. For example, 1000 (0x03E8) is written as 0x03 at
            // offset 2 and 0xE8 at offset 3. In the default unchecked context the (byte) casts
            // keep only bits 8-15 and 0-7, so anything above the lowest 16 bits is dropped without
            // an error.
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.ignOnDeb >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.ignOnDeb);
            // Offsets 4-5 hold ignOffDeb, in the same high-then-low order.
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.ignOffDeb >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.ignOffDeb);
            // Offsets 6 and 7 are single bytes taken straight from the config, with no scaling or
            // range check here.
            msgCommand.Data[msgCommand.Data_len++] = config.parameters.saidaModo;
            msgCommand.Data[msgCommand.Data_len++] = config.parameters.saidaIniciarHab;
            // Offsets 8-9 hold saidaPeriodPWM, offset 10 the one-byte saidaDutyCicle, and offsets
            // 11-12 saidaBloqPeriod.
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.saidaPeriodPWM >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.saidaPeriodPWM);
            msgCommand.Data[msgCommand.Data_len++] = config.parameters.saidaDutyCicle;
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.saidaBloqPeriod >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.saidaBloqPeriod);
            // Offsets 13 to 19 hold one configuration byte per channel, channel 0 first.
            // canal6Config is read again further down to choose how the channel 6 temperature
            // limits are scaled.
            msgCommand.Data[msgCommand.Data_len++] = config.parameters.canal0Config;
            msgCommand.Data[msgCommand.Data_len++] = config.parameters.canal1Config;
            msgCommand.Data[msgCommand.Data_len++] = config.parameters.canal2Config;
            msgCommand.Data[msgCommand.Data_len++] = config.parameters.canal3Config;
            msgCommand.Data[msgCommand.Data_len++] = config.parameters.canal4Config;
            msgCommand.Data[msgCommand.Data_len++] = config.parameters.canal5Config;
            msgCommand.Data[msgCommand.Data_len++] = config.parameters.canal6Config;
            // From offset 20 each channel takes three bytes: a flag byte, then a 16-bit period.
            // Channel n therefore starts at 20 + 3n, so channel 0 is at 20 and channel 6 is at 38,
            // ending at 40.
            msgCommand.Data[msgCommand.Data_len++] = config.parameters.canal0HabLeitPeriod;
            // For example, a channel 0 period of 300 (0x012C) is written as 0x01 at offset 21 and
            // 0x2C at offset 22.
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal0Period >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal0Period);
            msgCommand.Data[msgCommand.Data_len++] = config.parameters.canal1HabLeitPeriod;
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal1Period >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal1Period);
            msgCommand.Data[msgCommand.Data_len++] = config.parameters.canal2HabLeitPeriod;
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal2Period >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal2Period);
            msgCommand.Data[msgCommand.Data_len++] = config.parameters.canal3HabLeitPeriod;
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal3Period >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal3Period);
            msgCommand.Data[msgCommand.Data_len++] = config.parameters.canal4HabLeitPeriod;
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal4Period >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal4Period);
            msgCommand.Data[msgCommand.Data_len++] = config.parameters.canal5HabLeitPeriod;
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal5Period >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal5Period);
            msgCommand.Data[msgCommand.Data_len++] = config.parameters.canal6HabLeitPeriod;
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal6Period >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal6Period);
            // limite is reused for each of the 28 limit values. Each value is fully reassigned
            // before its two bytes are written, so nothing carries over between fields. Limits
            // start at offset 41, eight bytes per channel in the order TempMax, TempMin, UmidMax,
            // UmidMin, so channel n's block begins at 41 + 8n.
            int limite;
            // Limits go out as tenths in 16 bits, and the cast to int truncates toward zero: 25.5
            // becomes 255, sent as 0x00 0xFF. A negative value keeps its two's complement low
            // bytes: -5.5 becomes -55, and the arithmetic shift plus the casts give 0xFF 0xC9.
            // Values outside the 16-bit range lose their high bits.
            limite = (int)(config.parameters.canal0TempMax * 10);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(limite >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(limite);
            // TempMin sits at offsets 43-44. Precision beyond one decimal place is discarded by
            // the truncation, so 18.27 is sent as 182.
            limite = (int)(config.parameters.canal0TempMin * 10);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(limite >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(limite);
            // Humidity limits get the same tenths scaling as temperature on every channel,
            // including channel 6, whose humidity values are never sent unscaled.
            limite = (int)(config.parameters.canal0UmidMax * 10);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(limite >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(limite);
            limite = (int)(config.parameters.canal0UmidMin * 10);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(limite >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(limite);
            // This is channel 1's block, offsets 49-56. The same four-limit pattern repeats
            // through channel 5, which ends at offset 88.
            limite = (int)(config.parameters.canal1TempMax * 10);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(limite >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(limite);
            limite = (int)(config.parameters.canal1TempMin * 10);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(limite >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(limite);
            limite = (int)(config.parameters.canal1UmidMax * 10);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(limite >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(limite);
            limite = (int)(config.parameters.canal1UmidMin * 10);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(limite >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(limite);
            // Channel 2's limits fill offsets 57-64.
            limite = (int)(config.parameters.canal2TempMax * 10);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(limite >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(limite);
            limite = (int)(config.parameters.canal2TempMin * 10);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(limite >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(limite);
            limite = (int)(config.parameters.canal2UmidMax * 10);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(limite >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(limite);
            limite = (int)(config.parameters.canal2UmidMin * 10);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(limite >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(limite);
            // Channel 3's limits fill offsets 65-72.
            limite = (int)(config.parameters.canal3TempMax * 10);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(limite >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(limite);
            limite = (int)(config.parameters.canal3TempMin * 10);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(limite >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(limite);
            limite = (int)(config.parameters.canal3UmidMax * 10);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(limite >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(limite);
            limite = (int)(config.parameters.canal3UmidMin * 10);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(limite >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(limite);
            // Channel 4's limits fill offsets 73-80.
            limite = (int)(config.parameters.canal4TempMax * 10);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(limite >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(limite);
            limite = (int)(config.parameters.canal4TempMin * 10);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(limite >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(limite);
            limite = (int)(config.parameters.canal4UmidMax * 10);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(limite >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(limite);
            limite = (int)(config.parameters.canal4UmidMin * 10);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(limite >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(limite);
            // Channel 5's limits fill offsets 81-88. Channel 6 follows at 89.
            limite = (int)(config.parameters.canal5TempMax * 10);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(limite >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(limite);
            limite = (int)(config.parameters.canal5TempMin * 10);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(limite >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(limite);
            limite = (int)(config.parameters.canal5UmidMax * 10);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(limite >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(limite);
            limite = (int)(config.parameters.canal5UmidMin * 10);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(limite >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(limite);
            // Only channel 6 has a second encoding. When canal6Config is 4, its temperature
            // maximum and minimum are sent as whole numbers rather than tenths. For example, 1200
            // goes out as 0x04 0xB0 under config 4, and 120.0 under any other config also yields
            // 1200 through the ×10 path. Every value of canal6Config other than 4, including
            // out-of-range ones, takes the tenths branch.
            if (config.parameters.canal6Config != 4) {
                limite = (int)(config.parameters.canal6TempMax * 10);
            } else {
                // The int cast still truncates toward zero, so a fractional part is dropped on
                // this path too: 1200.9 is sent as 1200.
                limite = (int)(config.parameters.canal6TempMax);
            }
            msgCommand.Data[msgCommand.Data_len++] = (byte)(limite >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(limite);
            // The minimum is tested with the same condition as the maximum, so both channel 6
            // temperature limits share one scale. Changing one branch without the other would send
            // the pair in different units.
            if (config.parameters.canal6Config != 4) {
                limite = (int)(config.parameters.canal6TempMin * 10);
            } else {
                limite = (int)(config.parameters.canal6TempMin);
            }
            msgCommand.Data[msgCommand.Data_len++] = (byte)(limite >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(limite);
            // Channel 6's humidity limits, at offsets 93-96, ignore canal6Config and are scaled by
            // 10 like every other channel's.
            limite = (int)(config.parameters.canal6UmidMax * 10);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(limite >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(limite);
            limite = (int)(config.parameters.canal6UmidMin * 10);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(limite >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(limite);

            // Timeouts start at offset 97, nine bytes per channel: login, logout and periodic as
            // 16-bit values, then the one-byte HabModPass flag, then the 16-bit pass timeout.
            // Channel n begins at 97 + 9n, so channel 0 spans 97-105.
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal0TimeoutLogin >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal0TimeoutLogin);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal0TimeoutLogout >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal0TimeoutLogout);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal0TimeoutPeriodic >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal0TimeoutPeriodic);
            // This is the only single byte in each timeout block. Channel 0's flag is at offset
            // 103, followed by its pass timeout at 104-105.
            msgCommand.Data[msgCommand.Data_len++] = config.parameters.canal0HabModPass;
            // Like every 16-bit field in this payload, the pass timeout is written high byte
            // first.
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal0TimeoutPass >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal0TimeoutPass);
            // Channel 1 begins at offset 106. Channels 2 to 5 follow at 115, 124, 133 and 142.
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal1TimeoutLogin >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal1TimeoutLogin);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal1TimeoutLogout >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal1TimeoutLogout);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal1TimeoutPeriodic >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal1TimeoutPeriodic);
            msgCommand.Data[msgCommand.Data_len++] = config.parameters.canal1HabModPass;
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal1TimeoutPass >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal1TimeoutPass);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal2TimeoutLogin >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal2TimeoutLogin);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal2TimeoutLogout >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal2TimeoutLogout);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal2TimeoutPeriodic >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal2TimeoutPeriodic);
            msgCommand.Data[msgCommand.Data_len++] = config.parameters.canal2HabModPass;
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal2TimeoutPass >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal2TimeoutPass);
            // Channel 3 starts at offset 124, which is 97 + 9 × 3.
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal3TimeoutLogin >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal3TimeoutLogin);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal3TimeoutLogout >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal3TimeoutLogout);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal3TimeoutPeriodic >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal3TimeoutPeriodic);
            msgCommand.Data[msgCommand.Data_len++] = config.parameters.canal3HabModPass;
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal3TimeoutPass >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal3TimeoutPass);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal4TimeoutLogin >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal4TimeoutLogin);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal4TimeoutLogout >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal4TimeoutLogout);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal4TimeoutPeriodic >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal4TimeoutPeriodic);
            msgCommand.Data[msgCommand.Data_len++] = config.parameters.canal4HabModPass;
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal4TimeoutPass >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal4TimeoutPass);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal5TimeoutLogin >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal5TimeoutLogin);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal5TimeoutLogout >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal5TimeoutLogout);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal5TimeoutPeriodic >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal5TimeoutPeriodic);
            msgCommand.Data[msgCommand.Data_len++] = config.parameters.canal5HabModPass;
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal5TimeoutPass >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal5TimeoutPass);
            // Channel 6 spans offsets 151-159, the last bytes of the payload.
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal6TimeoutLogin >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal6TimeoutLogin);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal6TimeoutLogout >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal6TimeoutLogout);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal6TimeoutPeriodic >> 8);
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal6TimeoutPeriodic);
            // Channel 6's HabModPass byte sits at offset 157, just before the final two bytes.
            msgCommand.Data[msgCommand.Data_len++] = config.parameters.canal6HabModPass;
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal6TimeoutPass >> 8);
            // After this byte Data_len is 160: 13 leading bytes, 7 configuration bytes, 21 period
            // bytes, 56 limit bytes and 63 timeout bytes.
            msgCommand.Data[msgCommand.Data_len++] = (byte)(config.parameters.canal6TimeoutPass);


            // Trims the 300-byte buffer to exactly Data_len bytes. This makes the array handed to
            // Format_Message agree with the length field and leaves out the zero padding.
            Array.Resize(ref msgCommand.Data, msgCommand.Data_len);

            // The formatted bytes in ArrayEnvio, not msgCommand.Data, are what serial.Write sends,
            // so the payload reaches the port only through Format_Message.
            byte[] ArrayEnvio = leaf232.Format_Message(msgCommand);

            // The handle is cleared before the write, not after. Otherwise a reply arriving right
            // after serial.Write could be erased by a late Reset, and the wait would time out.
            // Clearing also discards a signal left over from earlier traffic, so only a signal
            // raised after this point counts.
            manualReset[ACK].Reset();
            bool parametrosOK = false;
            // Writes the whole formatted message in one synchronous call on the UI thread.
            serial.Write(ArrayEnvio, 0, ArrayEnvio.Length);
            // Waits in 100 ms steps for at most 20 steps, about 2 s, blocking the UI thread.
            // parametrosOK stays false if manualReset[ACK] is not signaled in that time, and that
            // false alone produces the parameter error message at the end.
            for (int count = 0; count < 20; count++) {
                // Each step blocks for at most 100 ms. WaitOne returns true as soon as the handle
                // is signaled, so a quick reply ends the loop early, for example on the third step
                // at roughly 300 ms.
                parametrosOK = manualReset[ACK].WaitOne(100);
                if (parametrosOK) { break; };
            }

            //altera o BauRate se necessário BaudRate
            if (alterouBaudrate) {
                // The switch comes after the parameters command and its wait, so that command
                // travels at the old rate and the event table below goes at the new one. It runs
                // whether or not parametrosOK came back true.
                serial.Close();
                // Selecting the new list entry before reading Text makes Text hold the new rate.
                // It also makes SelectedIndex equal config.parameters.baudrate, so the comparison
                // at the top finds no change on the next send and the port is not reopened again.
                comboBoxBaudRate.SelectedIndex = config.parameters.baudrate;
                // Int32.Parse reads the rate from the selected item's text, so every entry in
                // comboBoxBaudRate has to be a plain decimal number for this step to succeed.
                serial.BaudRate = Int32.Parse(comboBoxBaudRate.Text);
                // The port is reopened before the event table is built, so the table command below
                // is written at the new rate.
                serial.Open();
                // The message box waits for the user to close it. The gap before the second
                // command therefore includes however long the box stays open, on top of the 500 ms
                // pause.
                MessageBox.Show("Baud Rate Alterado!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            //delay
            Thread.Sleep(500);
            // Handles pending window messages so the form repaints after the blocking wait and
            // pause. Any click queued in the meantime is handled here too; this button is disabled,
            // so a click on it is dropped.
            Application.DoEvents();


            //Configura Tabela de Eventos e Ações
            msgCommand = new Leaf232.Command();
            // Reusing the variable drops the parameter message, which has already been written and
            // is not needed again.
            msgCommand.Msg_type = (byte)Leaf232.msgType.WRITE;	//Comando
            msgCommand.Cmd = (ushort)Leaf232.cmdList.ConfigTabEvtAct;	//Envia uma lista de Eventos e Ações
            msgCommand.Data_len = 0;
            // 900 bytes holds the counter block at the front plus two bytes per pair. Array.Resize
            // trims the unused tail before formatting.
            msgCommand.Data = new byte[900];

            // Reserves one counter byte per event type at the front of Data and moves the cursor
            // past them, so pairs are appended after the counters. The counters start at 0 because
            // a new byte array is zero-filled. The blocks below use slots 0 to 102, and slot k
            // counts the pairs whose event code is k.
            msgCommand.Data_len = (ushort)FormEvtAct.eventos.C1W.Length;//número de eventos
            // Each loop tests every action index from 0 to acoes.C1W.Length - 1 against one
            // event's string. Pairs therefore come out sorted by event code and, within an event,
            // by action index, whatever order the string lists them in: "ac3,ac1," produces action
            // 1 before action 3.
            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                // The trailing comma makes the match exact for the "acN," format. Searching for
                // "ac1," does not hit "ac11," or "ac10,", because the character after the digit
                // must be a comma. A string that names the same action twice still yields one
                // pair, since Contains only answers yes or no.
                if (config.eventos.evtIgnOn.Contains("ac" + index.ToString() + ",")) {
                    // Counts this pair in the event's header slot. For example, an evtIgnOn of
                    // "ac0,ac2," leaves Data[0] at 2 and appends 0x00 0x00 0x00 0x02.
                    msgCommand.Data[0]++;
                    // Each pair is two bytes: the event code, which equals the header slot being
                    // counted, then the action index.
                    msgCommand.Data[msgCommand.Data_len++] = 0x00;//tipo do evento
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            // Event code 0x01 uses counter slot 1. Every later block follows the same pattern and
            // changes only the string read, the slot and the code.
            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.evtIgnOff.Contains("ac" + index.ToString() + ",")) {
                    // Header counts are filled in while the pairs are appended, so a slot holds
                    // its final value only once its own loop has finished.
                    msgCommand.Data[1]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x01;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            // Codes 0x00 to 0x02 are the three events not tied to a channel. From 0x03 on, events
            // come in runs of seven, one per channel from 0 to 6.
            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.evtCurtoSaida.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[2]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x02;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            // Temperature-above events use codes 0x03 to 0x09, where code = 0x03 + channel, so
            // channel 4 is 0x07 in slot 7.
            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal0TempAcima.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[3]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x03;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal1TempAcima.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[4]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x04;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal2TempAcima.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[5]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x05;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal3TempAcima.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[6]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x06;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal4TempAcima.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[7]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x07;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal5TempAcima.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[8]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x08;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal6TempAcima.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[9]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x09;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            // Temperature-below events use codes 0x0A to 0x10, channel 0 first.
            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal0TempAbaixo.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[10]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x0A;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal1TempAbaixo.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[11]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x0B;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal2TempAbaixo.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[12]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x0C;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal3TempAbaixo.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[13]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x0D;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal4TempAbaixo.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[14]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x0E;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal5TempAbaixo.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[15]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x0F;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal6TempAbaixo.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[16]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x10;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            // Humidity-above events use codes 0x11 to 0x17.
            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal0UmidAcima.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[17]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x11;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal1UmidAcima.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[18]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x12;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal2UmidAcima.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[19]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x13;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal3UmidAcima.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[20]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x14;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal4UmidAcima.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[21]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x15;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal5UmidAcima.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[22]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x16;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal6UmidAcima.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[23]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x17;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            // Humidity-below events use codes 0x18 to 0x1E.
            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal0UmidAbaixo.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[24]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x18;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal1UmidAbaixo.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[25]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x19;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal2UmidAbaixo.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[26]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x1A;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal3UmidAbaixo.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[27]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x1B;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal4UmidAbaixo.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[28]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x1C;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal5UmidAbaixo.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[29]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x1D;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal6UmidAbaixo.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[30]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x1E;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            // IdLogin events use codes 0x1F to 0x25, where code = 0x1F + channel.
            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal0IdLogin.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[31]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x1F;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal1IdLogin.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[32]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x20;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal2IdLogin.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[33]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x21;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal3IdLogin.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[34]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x22;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal4IdLogin.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[35]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x23;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal5IdLogin.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[36]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x24;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal6IdLogin.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[37]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x25;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            // IdLogout events use codes 0x26 to 0x2C.
            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal0IdLogout.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[38]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x26;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal1IdLogout.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[39]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x27;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal2IdLogout.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[40]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x28;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal3IdLogout.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[41]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x29;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal4IdLogout.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[42]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x2A;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal5IdLogout.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[43]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x2B;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal6IdLogout.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[44]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x2C;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            // IdPeriodic events use codes 0x2D to 0x33.
            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal0IdPeriodic.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[45]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x2D;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal1IdPeriodic.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[46]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x2E;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal2IdPeriodic.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[47]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x2F;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal3IdPeriodic.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[48]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x30;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal4IdPeriodic.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[49]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x31;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal5IdPeriodic.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[50]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x32;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal6IdPeriodic.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[51]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x33;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            // TimeoutLogin events use codes 0x34 to 0x3A.
            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal0TimeoutLogin.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[52]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x34;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal1TimeoutLogin.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[53]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x35;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal2TimeoutLogin.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[54]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x36;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal3TimeoutLogin.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[55]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x37;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal4TimeoutLogin.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[56]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x38;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal5TimeoutLogin.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[57]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x39;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal6TimeoutLogin.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[58]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x3A;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            // TimeoutLogout events use codes 0x3B to 0x41.
            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal0TimeoutLogout.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[59]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x3B;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal1TimeoutLogout.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[60]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x3C;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal2TimeoutLogout.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[61]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x3D;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal3TimeoutLogout.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[62]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x3E;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal4TimeoutLogout.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[63]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x3F;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal5TimeoutLogout.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[64]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x40;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal6TimeoutLogout.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[65]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x41;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            // TimeoutPeriodic events use codes 0x42 to 0x48.
            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal0TimeoutPeriodic.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[66]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x42;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal1TimeoutPeriodic.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[67]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x43;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal2TimeoutPeriodic.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[68]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x44;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal3TimeoutPeriodic.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[69]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x45;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal4TimeoutPeriodic.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[70]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x46;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal5TimeoutPeriodic.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[71]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x47;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal6TimeoutPeriodic.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[72]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x48;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            // IdPass events use codes 0x49 to 0x4F.
            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal0IdPass.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[73]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x49;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal1IdPass.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[74]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x4A;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal2IdPass.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[75]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x4B;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal3IdPass.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[76]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x4C;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal4IdPass.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[77]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x4D;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal5IdPass.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[78]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x4E;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            // IdPass for channel 6 uses slot 79 and code 0x4F, closing that run of seven.
            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal6IdPass.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[79]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x4F;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            // TimeoutPass events use codes 0x50 to 0x56.
            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal0TimeoutPass.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[80]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x50;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal1TimeoutPass.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[81]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x51;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal2TimeoutPass.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[82]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x52;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal3TimeoutPass.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[83]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x53;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal4TimeoutPass.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[84]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x54;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal5TimeoutPass.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[85]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x55;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal6TimeoutPass.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[86]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x56;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            // Codes 0x57 and 0x58 are the two remaining single events, read from concentMaxCo2 and
            // concentMinCo2. They occupy slots 87 and 88.
            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.concentMaxCo2.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[87]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x57;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.concentMinCo2.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[88]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x58;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            // RisingEdge events use codes 0x59 to 0x5F.
            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal0RisingEdge.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[89]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x59;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal1RisingEdge.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[90]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x5A;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal2RisingEdge.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[91]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x5B;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal3RisingEdge.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[92]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x5C;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal4RisingEdge.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[93]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x5D;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal5RisingEdge.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[94]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x5E;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            // Channel 6's rising edge uses slot 95 and code 0x5F.
            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal6RisingEdge.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[95]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x5F;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            // FallingEdge events use codes 0x60 to 0x66.
            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal0FallingEdge.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[96]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x60;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal1FallingEdge.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[97]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x61;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal2FallingEdge.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[98]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x62;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal3FallingEdge.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[99]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x63;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal4FallingEdge.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[100]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x64;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal5FallingEdge.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[101]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x65;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }

            // This is the last block: code 0x66 in slot 102, the highest counter slot written.
            for (int index = 0; index < FormEvtAct.acoes.C1W.Length; index++) {
                if (config.eventos.canal6FallingEdge.Contains("ac" + index.ToString() + ",")) {
                    msgCommand.Data[102]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x66;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)(index);
                }
            }


            // Only now is Data_len final. For example, with N counter slots and three pairs in
            // total, Data_len is N + 6, and the array is cut to that length.
            Array.Resize(ref msgCommand.Data, msgCommand.Data_len);

            // Reusing ArrayEnvio is fine because the parameter message it held has already been
            // written.
            ArrayEnvio = leaf232.Format_Message(msgCommand);

            // Cleared again before the second write. If the handle is still signaled from the
            // first command's reply, the wait below would otherwise succeed at once, with no reply
            // to the event table.
            manualReset[ACK].Reset();
            // tabelaOK is independent of parametrosOK, so one command can be reported as failed
            // while the other succeeded.
            bool tabelaOK = false;
            // The table is written even when the first command got no reply or the baud rate was
            // just switched.
            serial.Write(ArrayEnvio, 0, ArrayEnvio.Length);
            // The same 2 s wait as for the first command. tabelaOK alone decides the
            // event-table error.
            for (int count = 0; count < 20; count++) {
                tabelaOK = manualReset[ACK].WaitOne(100);
                if (tabelaOK) { break; };
            }

            // Handles window messages that queued during the second wait before the button state
            // is decided.
            Application.DoEvents();
            // Enabled again only while the port is still open: a Desconectar handled above has
            // closed it.
            controlEnable(buttonEnviarCFG, serial.IsOpen);

            //verifica se concluiu configuração
            string msgErro = null;
            // Adding text to a null string yields just the text, so msgErro stops being null only
            // when at least one wait failed. If both failed, the two messages are joined into one.
            if (!parametrosOK) { msgErro += "Erro ao configurar Parâmetros\n!"; }
            if (!tabelaOK) { msgErro += "Erro ao configurar Tabela de Eventos e Ações!"; }

            if (msgErro != null) {
                // One dialog lists every failed command rather than showing one per command.
                MessageBox.Show(msgErro, "ERRO", MessageBoxButtons.OK, MessageBoxIcon.Error);
            } else {
                // This outcome rests only on the two signals; the method does not look at what the
                // replies contained.
                MessageBox.Show("Concentrador 1-Wire configurado com sucesso!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

    }
}
