/*
 * Tests the firmware update screen. A generated image file is picked through the file dialog and
 * sent to the connected device with Atualizar. The result is checked through the progress bar, the
 * message boxes collected in Ui.Messages, the serial port state and the file at Received. A second
 * test covers Atualizar with no file chosen and a device that stops partway through.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace sw_concentrador_1wire_setup_tool.Tests
{
    public class UpdateTests
    {
        /// <summary>
        /// Compared byte for byte with the sent image; J25 deletes it first, so a file left from an
        /// earlier run cannot pass.
        /// </summary>
        const string Received = "/tmp/concentrador-firmware.bin";

        /// <summary>A firmware file of this size, its bytes including Leaf232's markers.</summary>
        static byte[] Image(int size, out string path)
        {
            byte[] image = new byte[size];
            // Seeding Random with the size gives the same bytes on every run for a given size. The
            // first three bytes are then overwritten with Leaf232's SOF, ESC and EOF, so those
            // marker values must cross the transfer intact.
            new Random(size).NextBytes(image);
            image[0] = Leaf232.SOF;
            image[1] = Leaf232.ESC;
            image[2] = Leaf232.EOF;
            path = Path.Combine(Path.GetTempPath(), "firmware-" + size + ".bin");
            File.WriteAllBytes(path, image);
            return image;
        }

        static void Abrir(FormUpdate update, string path)
        {
            // The file dialog answer is set before Abrir is clicked, because the click opens the
            // dialog.
            Ui.OnFileDialog(path);
            Ui.Click(update, "buttonAbrir");
        }

        [Fact]
        public void J25_UpdateSendsTheFirmwareFile() => Ui.Run(() =>
        {
            Device.Start();
            File.Delete(Received);
            byte[] image = Image(1000, out string path);
            FormSetup form = Ui.MainWindow();
            Device.Connect(form);
            Ui.OnScreen<FormUpdate>(form, "toolStripMenuItemUpdate", update =>
            {
                Assert.True(FormSetup.serial.IsOpen);
                Abrir(update, path);
                Assert.Equal("firmware-1000.bin", update.labelArquivoValue.Text);
                Assert.Equal("1000 bytes", update.labelTamanhoValue.Text);
                Ui.Click(update, "buttonAtualizar");
                // These assertions run right after the click, so they rely on the click returning
                // only once the send has finished.
                Assert.Equal(4, update.progressBarUpdate.Value);
            });

            Assert.Equal(new[] { "Firmware enviado com sucesso" }, Ui.Messages);
            // After the update screen has run, the port is expected to be closed.
            Assert.False(FormSetup.serial.IsOpen);
            Assert.Equal(image, File.ReadAllBytes(Received));
        });

        [Fact]
        public void AtualizarWithoutAFileOrWithTheDeviceStoppedReportsTheError() => Ui.Run(() =>
        {
            Device.Start();
            Image(64 * 1024, out string path);
            FormSetup form = Ui.MainWindow();
            Device.Connect(form);
            Ui.OnScreen<FormUpdate>(form, "toolStripMenuItemUpdate", update =>
            {
                Ui.Click(update, "buttonAtualizar");
                // With no file chosen, only the selection prompt appears and the bar stays at 0.
                Assert.Equal(new[] { "Selecione o arquivo de firmware" }, Ui.Messages);
                Assert.Equal(0, update.progressBarUpdate.Value);

                Abrir(update, path);
                // The stand-in stops once a few blocks are through.
                Timer stop = new Timer { Interval = 10 };
                // The Windows Forms Timer ticks on the UI thread, so it runs only while the update
                // click processes messages; once the bar reaches 3, it stops itself and then the
                // device.
                stop.Tick += (s, e) =>
                {
                    if (update.progressBarUpdate.Value < 3) return;
                    stop.Stop();
                    Device.Stop();
                };
                stop.Start();
                Ui.Click(update, "buttonAtualizar");
                stop.Dispose();
                // The bar must have reached at least 3 before the failure, and the last message
                // must name the unconfirmed command.
                Assert.InRange(update.progressBarUpdate.Value, 3, 255);
                Assert.Equal("Erro ao enviar o firmware: o equipamento não confirmou o comando", Ui.Messages.Last());
            });
        });
    }
}
