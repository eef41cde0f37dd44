/*
 * Drives the main window's Tx and Rx controls with no device open. It covers converting the Tx
 * text between characters and hex, the two clean buttons, and the mouse-wheel block on the device
 * list.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace DrabeRex.Tests
{
    public class TxRxControlsTests
    {
        [Fact]
        public void TxInHexToggleConvertsTextBothWays()
        {
            using (Ui ui = new Ui().Show())
            {
                TextBox tx = ui.Get<TextBox>("textBoxTx");
                tx.Text = "Hi";

                ui.Check("checkBoxTxHex", true);
                // H and i are the bytes 0x48 and 0x69, written as space-separated hex pairs.
                Assert.Equal("48 69", tx.Text);

                tx.Text = "4869 4";
                ui.Check("checkBoxTxHex", false);
                // Spaces between digits are ignored, and the odd last digit 4 becomes the high
                // half of a byte, 0x40, which is @.
                Assert.Equal("Hi@", tx.Text);

                ui.Check("checkBoxTxHex", true);
                tx.Text = "zz";
                // Text that is not hex raises a WARN alarm, and the box keeps its text instead of
                // converting it.
                Assert.Equal("WARN", ui.ForAlarm(() => ui.Check("checkBoxTxHex", false)));
                Assert.Equal("zz", tx.Text);
            }
        }

        [Fact]
        public void CleanButtonsEmptyRxAndTx()
        {
            using (Ui ui = new Ui().Show())
            {
                ui.Get<RichTextBox>("richTextBoxRx").Text = "rx";
                ui.Get<TextBox>("textBoxTx").Text = "tx";

                ui.Click("buttonRxClean");
                ui.Click("buttonTxClean");

                Assert.Equal("", ui.Rx);
                Assert.Equal("", ui.Get<TextBox>("textBoxTx").Text);
            }
        }

        [Fact]
        public void DeviceListIgnoresMouseWheel()
        {
            using (Ui ui = new Ui().Show())
            {
                ComboBox list = ui.Get<ComboBox>("comboBoxDeviceList");
                list.Items.AddRange(new object[] { "first", "second", "third" });
                list.SelectedIndex = 1;

                // Mono's WinForms has no public call that queues a message: its XplatUI posts
                // the wheel message as the X server's wheel event would.
                Type xplatUI = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI");
                Type msg = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg");
                // The high word of wParam carries the wheel delta, -120, which is one notch; if it
                // were delivered, it would change the selection.
                xplatUI.GetMethod("PostMessage", BindingFlags.NonPublic | BindingFlags.Static, null,
                    new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null)
                    .Invoke(null, new object[] { list.Handle, Enum.ToObject(msg, 0x020A), (IntPtr)(-120 << 16), IntPtr.Zero });
                // While the wheel is blocked, this wait runs the full five seconds before the
                // index is checked.
                ui.WaitFor(() => list.SelectedIndex != 1);

                Assert.Equal(1, list.SelectedIndex);
            }
        }
    }
}
