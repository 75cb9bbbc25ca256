/*
 * Drives the card-list screen against the device started by Device.Start. One session reads the
 * three stored cards, rejects an ID that is not decimal, adds and removes cards and writes the
 * list. A second session reads back what was written, then sees a longer list refused. Rows turns
 * the list view into ID and hex columns so whole lists compare at once, and OnCartoes wraps each
 * session so the port is opened before the screen and found closed after it. A separate test
 * checks the decimal-to-hex conversion on its own.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace sw_concentrador_1wire_setup_tool.Tests
{
    public class CartoesTests
    {
        /// <summary>Connects and runs the steps on Lista de Cartões, which has the port while it is open.</summary>
        static void OnCartoes(FormSetup form, System.Action<FormCartoes> steps)
        {
            Device.Connect(form);
            Ui.OnScreen<FormCartoes>(form, "listaDeCartõesToolStripMenuItem", cartoes =>
            {
                Assert.True(FormSetup.serial.IsOpen);
                steps(cartoes);
            });
            // Closing the screen is expected to close the port, so each session has to connect
            // again.
            Assert.False(FormSetup.serial.IsOpen);
        }

        /// <summary>
        /// Each row becomes the decimal ID from the first column and its twelve-digit hex form from
        /// the second.
        /// </summary>
        static string[][] Rows(FormCartoes cartoes) =>
            cartoes.listViewCartoes.Items.Cast<ListViewItem>().Select(item => new[] { item.Text, item.SubItems[1].Text }).ToArray();

        static void Add(FormCartoes cartoes, string id)
        {
            cartoes.textBoxCartao.Text = id;
            Ui.Click(cartoes, "buttonAdicionar");
        }

        [Fact]
        public void J26_CardListIsReadEditedAndWrittenBack() => Ui.Run(() =>
        {
            Device.Start();
            FormSetup form = Ui.MainWindow();
            OnCartoes(form, cartoes =>
            {
                Ui.Click(cartoes, "buttonLer");
                // Each hex column is the ID padded to six bytes: 111 is 0x6F, 222 is 0xDE and 333
                // is 0x14D.
                Assert.Equal(new[] { new[] { "111", "00000000006F" }, new[] { "222", "0000000000DE" }, new[] { "333", "00000000014D" } }, Rows(cartoes));
                Assert.Equal("Cartões no equipamento: 3", cartoes.labelNumCartoes.Text);

                // "12ab" holds hex letters, so it is refused with a message and the list keeps its
                // three rows.
                Add(cartoes, "12ab");
                Assert.Equal(new[] { "O ID do cartão deve ser um número decimal de até 6 bytes" }, Ui.Messages);
                Assert.Equal(3, cartoes.listViewCartoes.Items.Count);
                // 281474976710655 is 2^48 − 1, the largest value that fits in six bytes, and it is
                // accepted.
                Add(cartoes, "281474976710655");
                Add(cartoes, "444");
                // Item 1 is card 222, which must be missing on the next read.
                cartoes.listViewCartoes.Items[1].Selected = true;
                Ui.Click(cartoes, "buttonRemover");
                Ui.Click(cartoes, "buttonGravar");
                Assert.Equal("Lista de cartões gravada com sucesso", Ui.Messages.Last());
            });

            OnCartoes(form, cartoes =>
            {
                Ui.Click(cartoes, "buttonLer");
                // The read-back order shows the removed card gone and the two added cards after
                // the remaining ones, in the order they were added.
                Assert.Equal(new[] { "111", "333", "281474976710655", "444" }, Rows(cartoes).Select(row => row[0]));
                Assert.Equal("FFFFFFFFFFFF", Rows(cartoes)[2][1]);

                // With five cards the device answers the write with a NACK, so two message boxes
                // are expected.
                Add(cartoes, "555");
                Ui.Click(cartoes, "buttonGravar");
                // The NACK's box comes from the serial thread and is closed last.
                Assert.True(Ui.WaitForMessageBoxes());
                Assert.Contains("MEMÓRIA CHEIA", Ui.Messages);
                Assert.Equal("Erro ao gravar a lista de cartões", Ui.Messages.Last());
            });
        });

        [Fact]
        public void CardIdsInHexAreTheirSixBytes() => Ui.Run(() =>
        {
            FormCartoes cartoes = new FormCartoes();
            // 12345678 is 0xBC614E, left-padded with zeros to twelve hex digits.
            Assert.Equal("000000BC614E", cartoes.CardStringDecimalToStringHex("12345678"));
            Assert.Equal("FFFFFFFFFFFF", cartoes.CardStringDecimalToStringHex("281474976710655"));
        });
    }
}
