namespace DrabeRex
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DrabeRex.MainForm));
            this.splitContainerMain = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxTxConfig = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxTxPeriod = new System.Windows.Forms.CheckBox();
            this.checkBoxTxHex = new System.Windows.Forms.CheckBox();
            this.buttonTxClean = new System.Windows.Forms.Button();
            this.textBoxTxPeriod = new System.Windows.Forms.TextBox();
            this.labelMs = new System.Windows.Forms.Label();
            this.groupBoxDeviceConfig = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelDevice = new System.Windows.Forms.TableLayoutPanel();
            this.labelVID = new System.Windows.Forms.Label();
            this.labelPID = new System.Windows.Forms.Label();
            this.textBoxVID = new System.Windows.Forms.TextBox();
            this.textBoxPID = new System.Windows.Forms.TextBox();
            this.comboBoxDeviceList = new System.Windows.Forms.ComboBox();
            this.buttonScan = new System.Windows.Forms.Button();
            this.buttonOpen = new System.Windows.Forms.Button();
            this.groupBoxRxConfig = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelRxConfig = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxRxPause = new System.Windows.Forms.CheckBox();
            this.checkBoxRxHex = new System.Windows.Forms.CheckBox();
            this.checkBoxRxTimestamp = new System.Windows.Forms.CheckBox();
            this.buttonRxClean = new System.Windows.Forms.Button();
            this.splitContainerTxRx = new System.Windows.Forms.SplitContainer();
            this.groupBoxRx = new System.Windows.Forms.GroupBox();
            this.groupBoxTx = new System.Windows.Forms.GroupBox();
            this.richTextBoxRx = new System.Windows.Forms.RichTextBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.buttonTxEP2 = new System.Windows.Forms.Button();
            this.buttonTxEP4 = new System.Windows.Forms.Button();
            this.textBoxTx = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).BeginInit();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.Panel2.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBoxTxConfig.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBoxDeviceConfig.SuspendLayout();
            this.tableLayoutPanelDevice.SuspendLayout();
            this.groupBoxRxConfig.SuspendLayout();
            this.tableLayoutPanelRxConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerTxRx)).BeginInit();
            this.splitContainerTxRx.Panel1.SuspendLayout();
            this.splitContainerTxRx.Panel2.SuspendLayout();
            this.splitContainerTxRx.SuspendLayout();
            this.groupBoxRx.SuspendLayout();
            this.groupBoxTx.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerMain.Location = new System.Drawing.Point(6, 6);
            this.splitContainerMain.Name = "splitContainerMain";
            // 
            // splitContainerMain.Panel1
            // 
            this.splitContainerMain.Panel1.Controls.Add(this.tableLayoutPanel1);
            // 
            // splitContainerMain.Panel2
            // 
            this.splitContainerMain.Panel2.Controls.Add(this.splitContainerTxRx);
            this.splitContainerMain.Panel2.Padding = new System.Windows.Forms.Padding(3);
            this.splitContainerMain.Size = new System.Drawing.Size(962, 499);
            this.splitContainerMain.SplitterDistance = 186;
            this.splitContainerMain.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.groupBoxTxConfig, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.groupBoxDeviceConfig, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBoxRxConfig, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(186, 499);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // groupBoxTxConfig
            // 
            this.groupBoxTxConfig.Controls.Add(this.tableLayoutPanel2);
            this.groupBoxTxConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxTxConfig.Location = new System.Drawing.Point(3, 352);
            this.groupBoxTxConfig.Name = "groupBoxTxConfig";
            this.groupBoxTxConfig.Size = new System.Drawing.Size(180, 110);
            this.groupBoxTxConfig.TabIndex = 2;
            this.groupBoxTxConfig.TabStop = false;
            this.groupBoxTxConfig.Text = "TX Config";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel2.Controls.Add(this.checkBoxTxPeriod, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxTxHex, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.buttonTxClean, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.textBoxTxPeriod, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelMs, 2, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 5;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(174, 90);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // checkBoxTxPeriod
            // 
            this.checkBoxTxPeriod.AutoSize = true;
            this.checkBoxTxPeriod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxTxPeriod.Enabled = false;
            this.checkBoxTxPeriod.Location = new System.Drawing.Point(3, 25);
            this.checkBoxTxPeriod.Name = "checkBoxTxPeriod";
            this.checkBoxTxPeriod.Size = new System.Drawing.Size(78, 21);
            this.checkBoxTxPeriod.TabIndex = 2;
            this.checkBoxTxPeriod.Text = "TX Period";
            this.checkBoxTxPeriod.UseVisualStyleBackColor = true;
            // 
            // checkBoxTxHex
            // 
            this.checkBoxTxHex.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.checkBoxTxHex, 3);
            this.checkBoxTxHex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxTxHex.Location = new System.Drawing.Point(3, 3);
            this.checkBoxTxHex.Name = "checkBoxTxHex";
            this.checkBoxTxHex.Size = new System.Drawing.Size(168, 16);
            this.checkBoxTxHex.TabIndex = 1;
            this.checkBoxTxHex.Text = "TX in Hex";
            this.checkBoxTxHex.UseVisualStyleBackColor = true;
            this.checkBoxTxHex.CheckedChanged += new System.EventHandler(this.checkBoxTxHex_CheckedChanged);
            // 
            // buttonTxClean
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.buttonTxClean, 3);
            this.buttonTxClean.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonTxClean.Location = new System.Drawing.Point(20, 60);
            this.buttonTxClean.Margin = new System.Windows.Forms.Padding(20, 3, 20, 3);
            this.buttonTxClean.Name = "buttonTxClean";
            this.buttonTxClean.Size = new System.Drawing.Size(134, 23);
            this.buttonTxClean.TabIndex = 3;
            this.buttonTxClean.Text = "Clean";
            this.buttonTxClean.UseVisualStyleBackColor = true;
            this.buttonTxClean.Click += new System.EventHandler(this.buttonTxClean_Click);
            // 
            // textBoxTxPeriod
            // 
            this.textBoxTxPeriod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxTxPeriod.Enabled = false;
            this.textBoxTxPeriod.Location = new System.Drawing.Point(87, 25);
            this.textBoxTxPeriod.Name = "textBoxTxPeriod";
            this.textBoxTxPeriod.Size = new System.Drawing.Size(61, 21);
            this.textBoxTxPeriod.TabIndex = 4;
            // 
            // labelMs
            // 
            this.labelMs.AutoSize = true;
            this.labelMs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelMs.Location = new System.Drawing.Point(154, 22);
            this.labelMs.Name = "labelMs";
            this.labelMs.Size = new System.Drawing.Size(17, 27);
            this.labelMs.TabIndex = 5;
            this.labelMs.Text = "ms";
            this.labelMs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxDeviceConfig
            // 
            this.groupBoxDeviceConfig.Controls.Add(this.tableLayoutPanelDevice);
            this.groupBoxDeviceConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxDeviceConfig.Location = new System.Drawing.Point(3, 3);
            this.groupBoxDeviceConfig.Name = "groupBoxDeviceConfig";
            this.groupBoxDeviceConfig.Size = new System.Drawing.Size(180, 171);
            this.groupBoxDeviceConfig.TabIndex = 0;
            this.groupBoxDeviceConfig.TabStop = false;
            this.groupBoxDeviceConfig.Text = "Device Config";
            // 
            // tableLayoutPanelDevice
            // 
            this.tableLayoutPanelDevice.ColumnCount = 2;
            this.tableLayoutPanelDevice.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanelDevice.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDevice.Controls.Add(this.labelVID, 0, 2);
            this.tableLayoutPanelDevice.Controls.Add(this.labelPID, 0, 3);
            this.tableLayoutPanelDevice.Controls.Add(this.textBoxVID, 1, 2);
            this.tableLayoutPanelDevice.Controls.Add(this.textBoxPID, 1, 3);
            this.tableLayoutPanelDevice.Controls.Add(this.comboBoxDeviceList, 0, 1);
            this.tableLayoutPanelDevice.Controls.Add(this.buttonScan, 0, 5);
            this.tableLayoutPanelDevice.Controls.Add(this.buttonOpen, 0, 6);
            this.tableLayoutPanelDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelDevice.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanelDevice.Name = "tableLayoutPanelDevice";
            this.tableLayoutPanelDevice.RowCount = 8;
            this.tableLayoutPanelDevice.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDevice.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDevice.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDevice.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDevice.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelDevice.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDevice.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDevice.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDevice.Size = new System.Drawing.Size(174, 151);
            this.tableLayoutPanelDevice.TabIndex = 0;
            // 
            // labelVID
            // 
            this.labelVID.AutoSize = true;
            this.labelVID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelVID.Location = new System.Drawing.Point(3, 26);
            this.labelVID.Name = "labelVID";
            this.labelVID.Size = new System.Drawing.Size(59, 27);
            this.labelVID.TabIndex = 0;
            this.labelVID.Text = "VID (Hex)";
            this.labelVID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelPID
            // 
            this.labelPID.AutoSize = true;
            this.labelPID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPID.Location = new System.Drawing.Point(3, 53);
            this.labelPID.Name = "labelPID";
            this.labelPID.Size = new System.Drawing.Size(59, 27);
            this.labelPID.TabIndex = 0;
            this.labelPID.Text = "PID (Hex)";
            this.labelPID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxVID
            // 
            this.textBoxVID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxVID.Location = new System.Drawing.Point(68, 29);
            this.textBoxVID.Name = "textBoxVID";
            this.textBoxVID.Size = new System.Drawing.Size(103, 21);
            this.textBoxVID.TabIndex = 1;
            // 
            // textBoxPID
            // 
            this.textBoxPID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxPID.Location = new System.Drawing.Point(68, 56);
            this.textBoxPID.Name = "textBoxPID";
            this.textBoxPID.Size = new System.Drawing.Size(103, 21);
            this.textBoxPID.TabIndex = 1;
            // 
            // comboBoxDeviceList
            // 
            this.tableLayoutPanelDevice.SetColumnSpan(this.comboBoxDeviceList, 2);
            this.comboBoxDeviceList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxDeviceList.FormattingEnabled = true;
            this.comboBoxDeviceList.Location = new System.Drawing.Point(3, 3);
            this.comboBoxDeviceList.Name = "comboBoxDeviceList";
            this.comboBoxDeviceList.Size = new System.Drawing.Size(168, 20);
            this.comboBoxDeviceList.TabIndex = 3;
            // 
            // buttonScan
            // 
            this.tableLayoutPanelDevice.SetColumnSpan(this.buttonScan, 2);
            this.buttonScan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonScan.Location = new System.Drawing.Point(20, 93);
            this.buttonScan.Margin = new System.Windows.Forms.Padding(20, 3, 20, 3);
            this.buttonScan.Name = "buttonScan";
            this.buttonScan.Size = new System.Drawing.Size(134, 23);
            this.buttonScan.TabIndex = 4;
            this.buttonScan.Text = "Scan";
            this.buttonScan.UseVisualStyleBackColor = true;
            this.buttonScan.Click += new System.EventHandler(this.buttonScan_Click);
            // 
            // buttonOpen
            // 
            this.tableLayoutPanelDevice.SetColumnSpan(this.buttonOpen, 2);
            this.buttonOpen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonOpen.Enabled = false;
            this.buttonOpen.Location = new System.Drawing.Point(20, 122);
            this.buttonOpen.Margin = new System.Windows.Forms.Padding(20, 3, 20, 3);
            this.buttonOpen.Name = "buttonOpen";
            this.buttonOpen.Size = new System.Drawing.Size(134, 23);
            this.buttonOpen.TabIndex = 4;
            this.buttonOpen.Text = "Open";
            this.buttonOpen.UseVisualStyleBackColor = true;
            this.buttonOpen.Click += new System.EventHandler(this.buttonOpen_Click);
            // 
            // groupBoxRxConfig
            // 
            this.groupBoxRxConfig.Controls.Add(this.tableLayoutPanelRxConfig);
            this.groupBoxRxConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxRxConfig.Location = new System.Drawing.Point(3, 200);
            this.groupBoxRxConfig.Name = "groupBoxRxConfig";
            this.groupBoxRxConfig.Size = new System.Drawing.Size(180, 126);
            this.groupBoxRxConfig.TabIndex = 1;
            this.groupBoxRxConfig.TabStop = false;
            this.groupBoxRxConfig.Text = "RX Config";
            // 
            // tableLayoutPanelRxConfig
            // 
            this.tableLayoutPanelRxConfig.ColumnCount = 1;
            this.tableLayoutPanelRxConfig.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelRxConfig.Controls.Add(this.checkBoxRxPause, 0, 2);
            this.tableLayoutPanelRxConfig.Controls.Add(this.checkBoxRxHex, 0, 1);
            this.tableLayoutPanelRxConfig.Controls.Add(this.checkBoxRxTimestamp, 0, 0);
            this.tableLayoutPanelRxConfig.Controls.Add(this.buttonRxClean, 0, 4);
            this.tableLayoutPanelRxConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelRxConfig.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanelRxConfig.Name = "tableLayoutPanelRxConfig";
            this.tableLayoutPanelRxConfig.RowCount = 6;
            this.tableLayoutPanelRxConfig.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelRxConfig.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelRxConfig.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelRxConfig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanelRxConfig.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelRxConfig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelRxConfig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelRxConfig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelRxConfig.Size = new System.Drawing.Size(174, 106);
            this.tableLayoutPanelRxConfig.TabIndex = 0;
            // 
            // checkBoxRxPause
            // 
            this.checkBoxRxPause.AutoSize = true;
            this.checkBoxRxPause.Location = new System.Drawing.Point(3, 47);
            this.checkBoxRxPause.Name = "checkBoxRxPause";
            this.checkBoxRxPause.Size = new System.Drawing.Size(102, 16);
            this.checkBoxRxPause.TabIndex = 2;
            this.checkBoxRxPause.Text = "Display Pause";
            this.checkBoxRxPause.UseVisualStyleBackColor = true;
            // 
            // checkBoxRxHex
            // 
            this.checkBoxRxHex.AutoSize = true;
            this.checkBoxRxHex.Location = new System.Drawing.Point(3, 25);
            this.checkBoxRxHex.Name = "checkBoxRxHex";
            this.checkBoxRxHex.Size = new System.Drawing.Size(108, 16);
            this.checkBoxRxHex.TabIndex = 1;
            this.checkBoxRxHex.Text = "Display in Hex";
            this.checkBoxRxHex.UseVisualStyleBackColor = true;
            // 
            // checkBoxRxTimestamp
            // 
            this.checkBoxRxTimestamp.AutoSize = true;
            this.checkBoxRxTimestamp.Location = new System.Drawing.Point(3, 3);
            this.checkBoxRxTimestamp.Name = "checkBoxRxTimestamp";
            this.checkBoxRxTimestamp.Size = new System.Drawing.Size(126, 16);
            this.checkBoxRxTimestamp.TabIndex = 0;
            this.checkBoxRxTimestamp.Text = "Display Timestamp";
            this.checkBoxRxTimestamp.UseVisualStyleBackColor = true;
            // 
            // buttonRxClean
            // 
            this.buttonRxClean.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonRxClean.Location = new System.Drawing.Point(20, 77);
            this.buttonRxClean.Margin = new System.Windows.Forms.Padding(20, 3, 20, 3);
            this.buttonRxClean.Name = "buttonRxClean";
            this.buttonRxClean.Size = new System.Drawing.Size(134, 23);
            this.buttonRxClean.TabIndex = 3;
            this.buttonRxClean.Text = "Clean";
            this.buttonRxClean.UseVisualStyleBackColor = true;
            this.buttonRxClean.Click += new System.EventHandler(this.buttonRxClean_Click);
            // 
            // splitContainerTxRx
            // 
            this.splitContainerTxRx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerTxRx.Location = new System.Drawing.Point(3, 3);
            this.splitContainerTxRx.Name = "splitContainerTxRx";
            this.splitContainerTxRx.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerTxRx.Panel1
            // 
            this.splitContainerTxRx.Panel1.Controls.Add(this.groupBoxRx);
            // 
            // splitContainerTxRx.Panel2
            // 
            this.splitContainerTxRx.Panel2.Controls.Add(this.groupBoxTx);
            this.splitContainerTxRx.Size = new System.Drawing.Size(766, 493);
            this.splitContainerTxRx.SplitterDistance = 314;
            this.splitContainerTxRx.TabIndex = 0;
            // 
            // groupBoxRx
            // 
            this.groupBoxRx.Controls.Add(this.richTextBoxRx);
            this.groupBoxRx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxRx.Location = new System.Drawing.Point(0, 0);
            this.groupBoxRx.Name = "groupBoxRx";
            this.groupBoxRx.Size = new System.Drawing.Size(766, 314);
            this.groupBoxRx.TabIndex = 0;
            this.groupBoxRx.TabStop = false;
            this.groupBoxRx.Text = "RX";
            // 
            // groupBoxTx
            // 
            this.groupBoxTx.Controls.Add(this.tableLayoutPanel3);
            this.groupBoxTx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxTx.Location = new System.Drawing.Point(0, 0);
            this.groupBoxTx.Name = "groupBoxTx";
            this.groupBoxTx.Size = new System.Drawing.Size(766, 175);
            this.groupBoxTx.TabIndex = 1;
            this.groupBoxTx.TabStop = false;
            this.groupBoxTx.Text = "TX";
            // 
            // richTextBoxRx
            // 
            this.richTextBoxRx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxRx.Location = new System.Drawing.Point(3, 17);
            this.richTextBoxRx.Name = "richTextBoxRx";
            this.richTextBoxRx.Size = new System.Drawing.Size(760, 294);
            this.richTextBoxRx.TabIndex = 0;
            this.richTextBoxRx.Text = "";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 5;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 57F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.buttonTxEP2, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.buttonTxEP4, 3, 1);
            this.tableLayoutPanel3.Controls.Add(this.textBoxTx, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(760, 155);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // buttonTxEP2
            // 
            this.buttonTxEP2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonTxEP2.Enabled = false;
            this.buttonTxEP2.Location = new System.Drawing.Point(273, 129);
            this.buttonTxEP2.Name = "buttonTxEP2";
            this.buttonTxEP2.Size = new System.Drawing.Size(75, 23);
            this.buttonTxEP2.TabIndex = 0;
            this.buttonTxEP2.Text = "EP2 TX";
            this.buttonTxEP2.UseVisualStyleBackColor = true;
            this.buttonTxEP2.Click += new System.EventHandler(this.buttonTxEP2_Click);
            // 
            // buttonTxEP4
            // 
            this.buttonTxEP4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonTxEP4.Enabled = false;
            this.buttonTxEP4.Location = new System.Drawing.Point(411, 129);
            this.buttonTxEP4.Name = "buttonTxEP4";
            this.buttonTxEP4.Size = new System.Drawing.Size(75, 23);
            this.buttonTxEP4.TabIndex = 1;
            this.buttonTxEP4.Text = "EP4 TX";
            this.buttonTxEP4.UseVisualStyleBackColor = true;
            this.buttonTxEP4.Click += new System.EventHandler(this.buttonTxEP4_Click);
            // 
            // textBoxTx
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.textBoxTx, 5);
            this.textBoxTx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxTx.Location = new System.Drawing.Point(3, 3);
            this.textBoxTx.Multiline = true;
            this.textBoxTx.Name = "textBoxTx";
            this.textBoxTx.Size = new System.Drawing.Size(754, 120);
            this.textBoxTx.TabIndex = 2;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(974, 511);
            this.Controls.Add(this.splitContainerMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.Text = "Daltazo USB Test Tool";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.splitContainerMain.Panel1.ResumeLayout(false);
            this.splitContainerMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).EndInit();
            this.splitContainerMain.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBoxTxConfig.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.groupBoxDeviceConfig.ResumeLayout(false);
            this.tableLayoutPanelDevice.ResumeLayout(false);
            this.tableLayoutPanelDevice.PerformLayout();
            this.groupBoxRxConfig.ResumeLayout(false);
            this.tableLayoutPanelRxConfig.ResumeLayout(false);
            this.tableLayoutPanelRxConfig.PerformLayout();
            this.splitContainerTxRx.Panel1.ResumeLayout(false);
            this.splitContainerTxRx.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerTxRx)).EndInit();
            this.splitContainerTxRx.ResumeLayout(false);
            this.groupBoxRx.ResumeLayout(false);
            this.groupBoxTx.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainerMain;
        private System.Windows.Forms.GroupBox groupBoxDeviceConfig;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDevice;
        private System.Windows.Forms.Label labelVID;
        private System.Windows.Forms.Label labelPID;
        private System.Windows.Forms.TextBox textBoxVID;
        private System.Windows.Forms.TextBox textBoxPID;
        private System.Windows.Forms.ComboBox comboBoxDeviceList;
        private System.Windows.Forms.Button buttonScan;
        private System.Windows.Forms.Button buttonOpen;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBoxRxConfig;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelRxConfig;
        private System.Windows.Forms.CheckBox checkBoxRxHex;
        private System.Windows.Forms.CheckBox checkBoxRxTimestamp;
        private System.Windows.Forms.CheckBox checkBoxRxPause;
        private System.Windows.Forms.Button buttonRxClean;
        private System.Windows.Forms.GroupBox groupBoxTxConfig;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.CheckBox checkBoxTxPeriod;
        private System.Windows.Forms.CheckBox checkBoxTxHex;
        private System.Windows.Forms.Button buttonTxClean;
        private System.Windows.Forms.TextBox textBoxTxPeriod;
        private System.Windows.Forms.Label labelMs;
        private System.Windows.Forms.SplitContainer splitContainerTxRx;
        private System.Windows.Forms.GroupBox groupBoxRx;
        private System.Windows.Forms.GroupBox groupBoxTx;
        private System.Windows.Forms.RichTextBox richTextBoxRx;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Button buttonTxEP2;
        private System.Windows.Forms.Button buttonTxEP4;
        private System.Windows.Forms.TextBox textBoxTx;

    }
}
