/*
 * Exercises the main window against the loopback device, which returns bytes written to endpoint 2
 * on endpoint 1, and bytes written to endpoint 4 on endpoint 3. Each test starts from a settings
 * file that names the device, scans for it, and mostly opens it. Received packets show in Rx,
 * tagged with their endpoint. The cases cover scan alarms, hex and timestamp display, pause, hex
 * transmit, and closing by a second click or by a failed rescan.
 */
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace DrabeRex.Tests
{
    public class UsbTests
    {
        // The stand-in loopback device: VID 0x1209, PID 0x0001.
        private const string Loopback = "{\"VID\": 4617, \"PID\": 1}";

        /// <summary>
        /// The scan must come first, because Open stays disabled until a scan finds the device.
        /// </summary>
        private static Ui OpenLoopback()
        {
            Ui ui = new Ui(Loopback).Show();
            ui.Click("buttonScan");
            ui.Click("buttonOpen");
            return ui;
        }

        private static void Send(Ui ui, string button, string text)
        {
            ui.Get<TextBox>("textBoxTx").Text = text;
            ui.Click(button);
        }

        [Fact]
        public void ScanFindsLoopbackDevice()
        {
            using (Ui ui = new Ui(Loopback).Show())
            {
                ui.Click("buttonScan");

                // The scan writes the device descriptor to Rx, and 0x1209 comes from its VendorID
                // line.
                Assert.Contains("Device Descriptor", ui.Rx);
                Assert.Contains("0x1209", ui.Rx);
                // The list shows the device's product string.
                Assert.Equal("Loopback Stand-in", ui.Get<ComboBox>("comboBoxDeviceList").Text);
                Assert.True(ui.Get<Button>("buttonOpen").Enabled);
            }
        }

        [Fact]
        public void ScanAlarmsOnUnknownDeviceAndBadIds()
        {
            using (Ui ui = new Ui("{\"VID\": 4617, \"PID\": 2}").Show())
            {
                // PID 2 matches no attached device, so the scan raises an ERROR alarm.
                Assert.Equal("ERROR", ui.ClickForAlarm("buttonScan"));
                Assert.False(ui.Get<Button>("buttonOpen").Enabled);

                ui.Get<TextBox>("textBoxVID").Text = "xyz";
                // IDs that do not parse raise WARN instead; 0x10000 is one past the largest 16-bit
                // value.
                Assert.Equal("WARN", ui.ClickForAlarm("buttonScan"));

                ui.Get<TextBox>("textBoxVID").Text = "0x1209";
                ui.Get<TextBox>("textBoxPID").Text = "0x10000";
                Assert.Equal("WARN", ui.ClickForAlarm("buttonScan"));
                // None of the failed scans wrote anything to Rx.
                Assert.Equal("", ui.Rx);
            }
        }

        [Fact]
        public void OpenSendsOnEp2AndEp4AndShowsEchoOnEp1AndEp3()
        {
            using (Ui ui = OpenLoopback())
            {
                Assert.Equal("Close", ui.Get<Button>("buttonOpen").Text);
                ui.Click("buttonRxClean");

                Send(ui, "buttonTxEP2", "Hi");
                // WaitFor pumps messages so the echo from the reader thread can reach Rx; the Rx
                // text serves as the failure message.
                Assert.True(ui.WaitFor(() => ui.Rx.Contains("[EP1] Hi")), ui.Rx);

                Send(ui, "buttonTxEP4", "Yo");
                Assert.True(ui.WaitFor(() => ui.Rx.Contains("[EP3] Yo")), ui.Rx);
            }
        }

        [Fact]
        public void ReceiveShowsHexAndTimestampAndPauseDropsData()
        {
            using (Ui ui = OpenLoopback())
            {
                ui.Click("buttonRxClean");
                ui.Check("checkBoxRxHex", true);
                ui.Check("checkBoxRxTimestamp", true);
                Send(ui, "buttonTxEP2", "Hi");
                Assert.True(ui.WaitFor(() => ui.Rx.Contains("[EP1] 48 69")), ui.Rx);
                // Rx starts with the bracketed timestamp, then the endpoint tag, then the bytes as
                // hex.
                Assert.Matches(new Regex(@"^\[\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\] \[EP1\] 48 69"), ui.Rx);

                ui.Click("buttonRxClean");
                ui.Check("checkBoxRxPause", true);
                Send(ui, "buttonTxEP2", "Hi");
                // Nothing should appear here, so this wait runs its full five seconds, which gives
                // the echo time to arrive while paused.
                ui.WaitFor(() => ui.Rx != "");
                ui.Check("checkBoxRxPause", false);
                // Data that arrived during the pause is dropped, not shown after resuming.
                Assert.Equal("", ui.Rx);
            }
        }

        [Fact]
        public void TxInHexSendsTheBytesItsDigitsSpell()
        {
            using (Ui ui = OpenLoopback())
            {
                ui.Click("buttonRxClean");
                ui.Check("checkBoxRxHex", true);
                ui.Check("checkBoxTxHex", true);

                Send(ui, "buttonTxEP2", "48 69 A");
                // The lone trailing digit A becomes the byte 0xA0, as in the Tx text conversion.
                Assert.True(ui.WaitFor(() => ui.Rx.Contains("[EP1] 48 69 A0")), ui.Rx);

                ui.Get<TextBox>("textBoxTx").Text = "48 zz";
                Assert.Equal("WARN", ui.ClickForAlarm("buttonTxEP2"));
            }
        }

        [Fact]
        public void ScanAgainClosesTheOpenDevice()
        {
            using (Ui ui = OpenLoopback())
            {
                ui.Get<TextBox>("textBoxPID").Text = "0x0002";
                // A rescan that finds no device closes the open one: the button returns to Open
                // and Tx is disabled.
                Assert.Equal("ERROR", ui.ClickForAlarm("buttonScan"));
                Assert.Equal("Open", ui.Get<Button>("buttonOpen").Text);
                Assert.False(ui.Get<Button>("buttonTxEP2").Enabled);

                ui.Get<TextBox>("textBoxPID").Text = "0x0001";
                ui.Click("buttonScan");
                ui.Click("buttonOpen");
                ui.Click("buttonRxClean");
                Send(ui, "buttonTxEP2", "again");
                Assert.True(ui.WaitFor(() => ui.Rx.Contains("[EP1] again")), ui.Rx);
            }
        }

        [Fact]
        public void CloseDisablesTxAndOpenWorksAgain()
        {
            using (Ui ui = OpenLoopback())
            {
                // A second click on the button closes the device and disables both Tx buttons.
                ui.Click("buttonOpen");
                Assert.Equal("Open", ui.Get<Button>("buttonOpen").Text);
                Assert.False(ui.Get<Button>("buttonTxEP2").Enabled);
                Assert.False(ui.Get<Button>("buttonTxEP4").Enabled);

                ui.Click("buttonOpen");
                ui.Click("buttonRxClean");
                Send(ui, "buttonTxEP2", "again");
                Assert.True(ui.WaitFor(() => ui.Rx.Contains("[EP1] again")), ui.Rx);
            }
        }
    }
}
