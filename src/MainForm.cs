/*
 * Drives a WinForms test tool for one USB device through LibUsbDotNet. A scan opens the device
 * that matches the hex VID and PID typed by the user. Open then claims interface 0 and starts
 * event-driven readers on endpoints 1 and 3, and the EP2 and EP4 buttons write the TX box contents
 * as ASCII or hex. Received bytes arrive on reader threads and pass through RxPrint, which formats
 * them according to the RX check boxes and marshals the append onto the UI thread. mUsbDevice and
 * mUsbFinder are shared by scan, open, close and send, and the Open button's caption records
 * whether the device is claimed. VID and PID persist in a JSON settings file that is loaded when
 * the form loads and rewritten when it closes.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using LibUsbDotNet;
using LibUsbDotNet.Main;
using PrivevioUtils;

namespace DrabeRex
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Holds the VID and PID between runs. LoadRtSettings assigns it before PostUpdate reads
        /// it, and RebuildAndSaveRtSettings replaces it from the text boxes on close.
        /// </summary>
        private RtSettings mSettings;

        /// <summary>
        /// Set by a scan, which leaves the device open. It is null after CloseUsbDevice, and Open
        /// then reopens the device through mUsbFinder.
        /// </summary>
        private UsbDevice mUsbDevice;
        /// <summary>
        /// Kept from the last successful scan so buttonOpen can find the same device again after a
        /// close. Open is only enabled once a scan has found a device, so this field is set by
        /// then.
        /// </summary>
        private UsbDeviceFinder mUsbFinder;
        /// <summary>
        /// Created by Open. Their DataReceived events run off the UI thread, which is why all
        /// output goes through HandleRxPrint.
        /// </summary>
        private UsbEndpointReader mEp1Reader;
        private UsbEndpointReader mEp3Reader;

        private const byte Interface0 = 0;
        /// <summary>
        /// Marker passed to RxPrint for text that did not come from an endpoint, such as the
        /// descriptor dump, so that no [EPn] prefix is added.
        /// </summary>
        private const byte EpNone = 0xff;
        /// <summary>
        /// Relative path, so the file is read and written in the process working directory.
        /// </summary>
        private const string RtSettingsPath = "Settings.json";

        public string AssemblyTitle
        {
            get
            {
                // Falls back to the current window text when the assembly has no title attribute
                // or its title is empty.
                string ret = this.Text;
                object[] attributes = Assembly.GetExecutingAssembly()
                    .GetCustomAttributes(typeof(AssemblyTitleAttribute), false);

                if (attributes.Length > 0)
                {
                    AssemblyTitleAttribute attribute = (AssemblyTitleAttribute)attributes[0];
                    if (attribute.Title != string.Empty)
                    {
                        ret = attribute.Title;
                    }
                }

                return ret;
            }
        }

        public string AssemblyVersion
        {
            get
            {
                var version = Assembly.GetExecutingAssembly().GetName().Version;
                return string.Format("V{0}.{1}.{2}", version.Major, version.Minor, version.Build);
            }
        }

        public MainForm()
        {
            InitializeComponent();

            // Runs after InitializeComponent because it works on the combo box that
            // InitializeComponent creates.
            InitializeProperties();
        }

        private void InitializeProperties()
        {
            ControlUtils.DisableMouseWheel(comboBoxDeviceList);
        }


        private void LoadRtSettings()
        {
            // A missing or unreadable file falls back to defaults and writes them back, so the
            // next start finds a file. A failed write is only logged.
            bool use_default = false;

            RtSettings settings = null;

            if (File.Exists(RtSettingsPath))
            {
                try
                {
                    settings = JsonUtils.LoadFromFile(RtSettingsPath, typeof(RtSettings), false) as RtSettings;
                }
                catch (Exception ex)
                {
                    use_default = true;
                    Console.WriteLine("Fail to load runtime setting file: {0}\n{1}\nUse default settings.", RtSettingsPath, ex.Message);
                }
            }
            else
            {
                use_default = true;
                Console.WriteLine("No runtime setting file found, use default settings.");
            }

            if (use_default)
            {
                settings = new RtSettings();

                try
                {
                    JsonUtils.SaveToFile(RtSettingsPath, settings, false);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Fail to save runtime setting file: {0}\n{1}", RtSettingsPath, ex.Message);
                }
            }

            // The field is set to a new RtSettings built from the loaded or default instance, not
            // to that instance itself.
            mSettings = new RtSettings(settings);
        }

        private void SaveRtSettings()
        {
            // Covers a close that happens before load has set the field, so defaults are written
            // instead of nothing.
            if (mSettings == null)
            {
                mSettings = new RtSettings();
            }

            try
            {
                JsonUtils.SaveToFile(RtSettingsPath, mSettings, false);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Fail to save runtime setting file: {0}\n{1}", RtSettingsPath, ex.Message);
            }
        }

        private void RebuildAndSaveRtSettings()
        {
            // If either text box fails to parse, mSettings stays unchanged and the previous IDs
            // are saved instead.
            try 
            {
                // Base-16 Convert accepts the 0x prefix that PostUpdate writes, so "0x1234" parses
                // to 0x1234.
                ushort vid = Convert.ToUInt16(textBoxVID.Text, 16);
                ushort pid = Convert.ToUInt16(textBoxPID.Text, 16);

                mSettings = new RtSettings(vid, pid);
            }
            catch(Exception ex)
            {
                Console.WriteLine("Rebuild RtSettings fail: " + ex.Message);
            }

            SaveRtSettings();
        }

        private void UpdateTitle()
        {
            // AssemblyTitle reads Text itself, so without a title attribute the designer caption
            // is kept and the version is appended to it.
            Text = string.Format("{0} {1}", AssemblyTitle, AssemblyVersion);
        }

        #region Handlers
        private void HandleAlarm(AlarmLevel level, string text)
        {
            AlarmUtils.HandleAlarm(this, level, text);
        }

        private void HandleAlarm(AlarmLevel level, string format, params object[] objects)
        {
            // Uses string.Format, so a brace in the format text that is not a placeholder throws a
            // FormatException.
            string text = string.Format(format, objects);

            HandleAlarm(level, text);
        }

        private void HandleRxPrint(string text)
        {
            //Handle GUI controls from non-owner threads
            if (this.InvokeRequired)
            {
                // Invoke blocks the reader thread until the UI thread has appended the text, so
                // chunks appear in arrival order.
                this.Invoke((Action)delegate()
                {
                    richTextBoxRx.AppendText(text);
                });
            }
            else
            {
                richTextBoxRx.AppendText(text);
            }
        }

        private void RxPrint(byte ep_num, byte[] data, int len)
        {
            // A null buffer or a zero count prints nothing. Only the first len bytes of the buffer
            // are formatted.
            if (data == null || len == 0)
                return;

            string text;

            if (checkBoxRxHex.Checked)
            {
                // In hex view the bytes 0x48 0x69 become "48 69". Otherwise they are decoded as
                // ASCII, where bytes above 0x7F show as '?'.
                text = BitConverter.ToString(data, 0, len).Replace("-", " ");
            }
            else
            {
                text = Encoding.ASCII.GetString(data, 0, len);
            }

            // Each chunk ends with "\n\r" before the prefixes are added.
            RxPrint(ep_num, text + "\n\r");
        }

        private void RxPrint(byte ep_num, string text)
        {
            string output = text;

            // While paused, text is dropped rather than held, so nothing received during a pause
            // appears afterwards.
            if (string.IsNullOrEmpty(text) || checkBoxRxPause.Checked)
                return;

            if (EpNone != ep_num)
            {
                // The mask clears the direction bit, so ReadEndpointID.Ep01 (0x81) is shown as
                // [EP1].
                output = string.Format("[EP{0}] {1}", ep_num & 0x7f, output);
            }

            //Append timestamp in local time
            if (checkBoxRxTimestamp.Checked)
            {
                // The timestamp is added last, so it ends up first: [timestamp] [EP1] data.
                output = string.Format("[{0}] {1}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), output);
            }

            HandleRxPrint(output);
        }
        #endregion

        #region Device APIs

        private void CloseUsbDevice()
        {
            // Does nothing when no device is held. If any step throws before the field is cleared,
            // mUsbDevice keeps its value and only a warning is raised.
            if (mUsbDevice != null)
            {
                try
                {
                    if (mUsbDevice.IsOpen)
                    {
                        IUsbDevice wholeUsbDevice = mUsbDevice as IUsbDevice;

                        if (wholeUsbDevice != null)
                        {
                            wholeUsbDevice.ReleaseInterface(Interface0);
                        }

                        mUsbDevice.Close();
                    }

                    mUsbDevice = null;
                    UsbDevice.Exit();
                }
                catch (Exception ex)
                {
                    HandleAlarm(AlarmLevel.WARN, "Fail to close USB device: " + ex.Message);
                }
            }
        }

        #endregion

        #region UI Methods

        private void PreUpdate()
        {
            UpdateTitle();
        }

        private void PostUpdate()
        {
            // Writes each ID as 0x followed by four upper-case hex digits, so 4660 becomes 0x1234.
            // The base-16 parsing in scan and close reads this form back.
            textBoxVID.Text = string.Format("0x{0:X4}", mSettings.VID);
            textBoxPID.Text = string.Format("0x{0:X4}", mSettings.PID);
        }

        #endregion

        #region Events

        private void buttonScan_Click(object sender, EventArgs e)
        {
            ushort vid;
            ushort pid;

            // Parse VID
            try
            {
                vid = Convert.ToUInt16(textBoxVID.Text, 16);
            }
            catch
            {
                HandleAlarm(AlarmLevel.WARN, "Invalid VID!");
                return;
            }

            // Parse PID
            try
            {
                pid = Convert.ToUInt16(textBoxPID.Text, 16);
            }
            catch
            {
                HandleAlarm(AlarmLevel.WARN, "Invalid PID!");
                return;
            }

            // A device found or opened by an earlier scan is closed first, so a new scan neither
            // leaves it claimed nor keeps the TX buttons enabled for a device that is gone.
            buttonOpen.Text = "Open";
            buttonTxEP2.Enabled = false;
            buttonTxEP4.Enabled = false;
            CloseUsbDevice();

            // Build USB device finder
            mUsbFinder = new UsbDeviceFinder(vid, pid);

            // Open USB device
            mUsbDevice = UsbDevice.OpenUsbDevice(mUsbFinder);

            //Failed to found Device?
            if (mUsbDevice == null)
            {
                HandleAlarm(AlarmLevel.ERROR, "Device NOT found!");
                return;
            }

            //Print Device Descriptor
            RxPrint(EpNone, "=========== Device Descriptor ===========\n");
            // The descriptor lines go through RxPrint, so Display Pause and the timestamp option
            // apply to them too.
            RxPrint(EpNone, mUsbDevice.Info.ToString());
            RxPrint(EpNone, "=========================================\n");

            comboBoxDeviceList.SuspendLayout();
            comboBoxDeviceList.Items.Clear();
            // The list holds only the device that was just opened, selected at index 0.
            comboBoxDeviceList.Items.Add(mUsbDevice.Info.ProductString);
            comboBoxDeviceList.SelectedIndex = 0;
            comboBoxDeviceList.ResumeLayout();

            //Enable Open button
            buttonOpen.Enabled = true;
        }

        private void OnRxEp1Data(object sender, EndpointDataEventArgs e)
        {
            // The ReadEndpointID value is passed unchanged, and RxPrint masks off its direction
            // bit.
            RxPrint((byte)ReadEndpointID.Ep01, e.Buffer, e.Count);
        }

        private void OnRxEp3Data(object sender, EndpointDataEventArgs e)
        {
            RxPrint((byte)ReadEndpointID.Ep03, e.Buffer, e.Count);
        }

        private void TxData(WriteEndpointID ep_num, string text)
        {
            byte[] data;

            if (checkBoxTxHex.Checked)
            {
                // Spaces are removed first, so "48 69" and "4869" both send 0x48, 0x69.
                string hexstr = text.Replace(" ", "");

                // An odd digit count is padded with a trailing zero, so "ABC" becomes "ABC0" and
                // sends 0xAB, 0xC0; a lone "A" sends 0xA0. Non-hex characters raise a warning and
                // nothing is sent.
                if (hexstr.Length % 2 != 0)
                {
                    hexstr = hexstr + "0";
                }

                data = new byte[hexstr.Length / 2];

                try
                {
                    for (int idx = 0; idx < data.Length; idx++)
                    {
                        data[idx] = Convert.ToByte(hexstr.Substring(idx * 2, 2), 16);
                    }
                }
                catch
                {
                    HandleAlarm(AlarmLevel.WARN, "Invalid hex data!");
                    return;
                }
            }
            else
            {
                // Characters outside ASCII are encoded as '?'.
                data = Encoding.ASCII.GetBytes(text);
            }

            TxData(ep_num, data);
        }

        private void TxData(WriteEndpointID ep_num, byte[] data)
        {
            int len = 0;

            // Sends nothing and raises no alarm when the device is not open.
            if (mUsbDevice.IsOpen)
            {
                try
                {
                    ErrorCode ecRet;

                    // A writer is opened for each send and disposed after it. The write waits up
                    // to 2000 ms.
                    using (UsbEndpointWriter writer = mUsbDevice.OpenEndpointWriter(ep_num))
                    {
                        ecRet = writer.Write(data, 2000, out len);

                        if (ecRet != ErrorCode.None)
                        {
                            HandleAlarm(AlarmLevel.ERROR, "Fail to TX data for EP{0}: {1}!", ep_num, ecRet);
                        }
                    }
                }
                catch (Exception ex)
                {
                    HandleAlarm(AlarmLevel.WARN, "Fail to TX data for EP{0}: {1}!", ep_num, ex.Message);
                }
            }
        }
        #endregion

        #region Button Events

        private void buttonOpen_Click(object sender, EventArgs e)
        {
            // The button caption holds the open or closed state. "Open" means the device has not
            // been claimed yet.
            if (string.Equals(buttonOpen.Text, "Open"))
            {
                //Open USB device
                if (mUsbDevice == null)
                {
                    // After a close mUsbDevice is null, so the finder from the last scan is used
                    // to open the device again.
                    mUsbDevice = UsbDevice.OpenUsbDevice(mUsbFinder);

                    //Failed to found Device?
                    if (mUsbDevice == null)
                    {
                        HandleAlarm(AlarmLevel.ERROR, "Device NOT found!");
                        return;
                    }
                }

                // If this is a "whole" usb device (libusb-win32, linux libusb), 
                // it will have an IUsbDevice interface. If not (WinUSB) the 
                // variable will be null indicating this is not a "whole" usb device.
                IUsbDevice wholeUsbDevice = mUsbDevice as IUsbDevice;
                if (wholeUsbDevice == null)
                {
                    HandleAlarm(AlarmLevel.ERROR, "Device NOT supported! Please install a filter driver for the specified device via LibUsbDotNet Filter Wizard first.");
                    return;
                }

                buttonOpen.Text = "Close";
                buttonTxEP2.Enabled = true;
                buttonTxEP4.Enabled = true;

                // Configuration 1 is selected and interface 0 claimed before any endpoint reader
                // is opened.
                wholeUsbDevice.SetConfiguration(1);
                wholeUsbDevice.ClaimInterface(Interface0);

                //Create USB Endpoint Reader
                mEp1Reader = mUsbDevice.OpenEndpointReader(ReadEndpointID.Ep01);
                mEp1Reader.DataReceived += OnRxEp1Data;
                // Setting DataReceivedEnabled starts event delivery for this reader.
                mEp1Reader.DataReceivedEnabled = true;

                //Create USB Endpoint Reader
                mEp3Reader = mUsbDevice.OpenEndpointReader(ReadEndpointID.Ep03);
                mEp3Reader.DataReceived += OnRxEp3Data;
                mEp3Reader.DataReceivedEnabled = true;
            }
            else
            {
                // Restores the caption and disables TX, the same reset that buttonScan performs
                // before it closes the device.
                buttonOpen.Text = "Open";
                buttonTxEP2.Enabled = false;
                buttonTxEP4.Enabled = false;
                CloseUsbDevice();
            }
        }

        private void buttonRxClean_Click(object sender, EventArgs e)
        {
            richTextBoxRx.Text = null;
        }

        private void buttonTxClean_Click(object sender, EventArgs e)
        {
            textBoxTx.Text = null;
        }

        private void checkBoxTxHex_CheckedChanged(object sender, EventArgs e)
        {
            string text = textBoxTx.Text;

            if (text == null)
                return;

            if (checkBoxTxHex.Checked)
            {
                // Checking the box converts its text to hex, so "Hi" becomes "48 69". Unchecking
                // parses it back, so "48 69" becomes "Hi".
                byte[] data = Encoding.ASCII.GetBytes(text);

                textBoxTx.Text = BitConverter.ToString(data).Replace("-", " ");
            }
            else
            {
                // Same hex parsing as TxData: an odd length is padded with '0', and invalid digits
                // raise a warning and leave the text as it is.
                string hexstr = text.Replace(" ", "");

                if (hexstr.Length % 2 != 0)
                {
                    hexstr = hexstr + "0";
                }

                byte[] data = new byte[hexstr.Length / 2];

                try
                {
                    for (int idx = 0; idx < data.Length; idx++)
                    {
                        data[idx] = Convert.ToByte(hexstr.Substring(idx * 2, 2), 16);
                    }
                }
                catch
                {
                    HandleAlarm(AlarmLevel.WARN, "Invalid hex data!");
                    return;
                }

                textBoxTx.Text = Encoding.ASCII.GetString(data);
            }
        }

        private void buttonTxEP2_Click(object sender, EventArgs e)
        {
            // Sends whatever the box holds, read as hex or as ASCII according to the TX in Hex
            // check box.
            TxData(WriteEndpointID.Ep02, textBoxTx.Text);
        }

        private void buttonTxEP4_Click(object sender, EventArgs e)
        {
            TxData(WriteEndpointID.Ep04, textBoxTx.Text);
        }

        #endregion

        #region Form Events
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Order matters here. PostUpdate reads mSettings, which LoadRtSettings fills in first.
            PreUpdate();

            LoadRtSettings();

            PostUpdate();
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The device is released before settings are saved. The saved IDs come from the text
            // boxes, not from the device that was opened.
            CloseUsbDevice();

            RebuildAndSaveRtSettings();
        }
        #endregion
    }
}
