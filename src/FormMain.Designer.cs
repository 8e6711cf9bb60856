namespace FreeWedge
{
    partial class FormMain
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.lblCount = new System.Windows.Forms.Label();
            this.btnConnect = new DevComponents.DotNetBar.ButtonX();
            this.styleManager = new DevComponents.DotNetBar.StyleManager(this.components);
            this.ddlPortnames = new System.Windows.Forms.ComboBox();
            this.ribbonControl2 = new DevComponents.DotNetBar.RibbonControl();
            this.ribbonPanel = new DevComponents.DotNetBar.RibbonPanel();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.comboBoxSpecialDevice = new System.Windows.Forms.ComboBox();
            this.btnSearch = new DevComponents.DotNetBar.ButtonX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtBaudrate = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.ribbonPanel2 = new DevComponents.DotNetBar.RibbonPanel();
            this.lblProtocolName = new DevComponents.DotNetBar.LabelX();
            this.lblProtocol = new DevComponents.DotNetBar.LabelX();
            this.pictureBoxDevice = new System.Windows.Forms.PictureBox();
            this.lblConnectedDeviceName = new DevComponents.DotNetBar.LabelX();
            this.lblConnectedDevice = new DevComponents.DotNetBar.LabelX();
            this.applicationButton1 = new DevComponents.DotNetBar.ApplicationButton();
            this.ribbonTabItem1 = new DevComponents.DotNetBar.RibbonTabItem();
            this.ribbonTabItem2 = new DevComponents.DotNetBar.RibbonTabItem();
            this.groupBoxSettings = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.chkPopupBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkOnlyNewId = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkAcousticFeedback = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkDateTime = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtSuffix = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chkSuffix = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkId = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtInterfix1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chkInterfix2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkInterfix1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtInterfix2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chkTranspondertype = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnKeyboardInterfix1 = new DevComponents.DotNetBar.ButtonX();
            this.btnKeyboardInterfix2 = new DevComponents.DotNetBar.ButtonX();
            this.chkPrefix = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupBoxData = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnKeyboardPrefix = new DevComponents.DotNetBar.ButtonX();
            this.txtPrefix = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnKeyboardSuffix = new DevComponents.DotNetBar.ButtonX();
            this.superTooltip = new DevComponents.DotNetBar.SuperTooltip();
            this.ribbonControl2.SuspendLayout();
            this.ribbonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            this.ribbonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDevice)).BeginInit();
            this.groupBoxSettings.SuspendLayout();
            this.groupBoxData.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Cursor = System.Windows.Forms.Cursors.No;
            this.lblCount.Location = new System.Drawing.Point(258, 255);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(0, 13);
            this.lblCount.TabIndex = 10;
            // 
            // btnConnect
            // 
            this.btnConnect.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnConnect.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.btnConnect.Location = new System.Drawing.Point(250, 39);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(94, 21);
            this.superTooltip.SetSuperTooltip(this.btnConnect, new DevComponents.DotNetBar.SuperTooltipInfo("Connect to the comPort", "", "When you click the button the program will connect to the selected comPort", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow, true, false, new System.Drawing.Size(0, 0)));
            this.btnConnect.TabIndex = 11;
            this.btnConnect.Text = "Connect";
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // styleManager
            // 
            this.styleManager.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2007Black;
            this.styleManager.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154))))));
            // 
            // ddlPortnames
            // 
            this.ddlPortnames.FormattingEnabled = true;
            this.ddlPortnames.Location = new System.Drawing.Point(76, 14);
            this.ddlPortnames.Name = "ddlPortnames";
            this.ddlPortnames.Size = new System.Drawing.Size(168, 21);
            this.ddlPortnames.TabIndex = 13;
            this.ddlPortnames.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ddlPortnames_MouseClick);
            // 
            // ribbonControl2
            // 
            // 
            // 
            // 
            this.ribbonControl2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonControl2.CaptionVisible = true;
            this.ribbonControl2.Controls.Add(this.ribbonPanel);
            this.ribbonControl2.Controls.Add(this.ribbonPanel2);
            this.ribbonControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbonControl2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.applicationButton1,
            this.ribbonTabItem1,
            this.ribbonTabItem2});
            this.ribbonControl2.KeyTipsFont = new System.Drawing.Font("Tahoma", 7F);
            this.ribbonControl2.Location = new System.Drawing.Point(5, 1);
            this.ribbonControl2.Name = "ribbonControl2";
            this.ribbonControl2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ribbonControl2.Size = new System.Drawing.Size(576, 154);
            this.ribbonControl2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonControl2.SystemText.MaximizeRibbonText = "&Maximize the Ribbon";
            this.ribbonControl2.SystemText.MinimizeRibbonText = "Mi&nimize the Ribbon";
            this.ribbonControl2.SystemText.QatAddItemText = "&Add to Quick Access Toolbar";
            this.ribbonControl2.SystemText.QatCustomizeMenuLabel = "<b>Customize Quick Access Toolbar</b>";
            this.ribbonControl2.SystemText.QatCustomizeText = "&Customize Quick Access Toolbar...";
            this.ribbonControl2.SystemText.QatDialogAddButton = "&Add >>";
            this.ribbonControl2.SystemText.QatDialogCancelButton = "Cancel";
            this.ribbonControl2.SystemText.QatDialogCaption = "Customize Quick Access Toolbar";
            this.ribbonControl2.SystemText.QatDialogCategoriesLabel = "&Choose commands from:";
            this.ribbonControl2.SystemText.QatDialogOkButton = "OK";
            this.ribbonControl2.SystemText.QatDialogPlacementCheckbox = "&Place Quick Access Toolbar below the Ribbon";
            this.ribbonControl2.SystemText.QatDialogRemoveButton = "&Remove";
            this.ribbonControl2.SystemText.QatPlaceAboveRibbonText = "&Place Quick Access Toolbar above the Ribbon";
            this.ribbonControl2.SystemText.QatPlaceBelowRibbonText = "&Place Quick Access Toolbar below the Ribbon";
            this.ribbonControl2.SystemText.QatRemoveItemText = "&Remove from Quick Access Toolbar";
            this.ribbonControl2.TabGroupHeight = 14;
            this.ribbonControl2.TabIndex = 14;
            this.ribbonControl2.Text = "ribbonControl2";
            // 
            // ribbonPanel
            // 
            this.ribbonPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonPanel.Controls.Add(this.labelX3);
            this.ribbonPanel.Controls.Add(this.comboBoxSpecialDevice);
            this.ribbonPanel.Controls.Add(this.btnSearch);
            this.ribbonPanel.Controls.Add(this.labelX2);
            this.ribbonPanel.Controls.Add(this.labelX1);
            this.ribbonPanel.Controls.Add(this.txtBaudrate);
            this.ribbonPanel.Controls.Add(this.pictureBoxLogo);
            this.ribbonPanel.Controls.Add(this.ddlPortnames);
            this.ribbonPanel.Controls.Add(this.btnConnect);
            this.ribbonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel.Location = new System.Drawing.Point(0, 53);
            this.ribbonPanel.Name = "ribbonPanel";
            this.ribbonPanel.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel.Size = new System.Drawing.Size(576, 98);
            // 
            // 
            // 
            this.ribbonPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel.TabIndex = 1;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(12, 62);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(105, 23);
            this.labelX3.TabIndex = 20;
            this.labelX3.Text = "Special Device: ";
            // 
            // comboBoxSpecialDevice
            // 
            this.comboBoxSpecialDevice.FormattingEnabled = true;
            this.comboBoxSpecialDevice.Location = new System.Drawing.Point(160, 64);
            this.comboBoxSpecialDevice.Name = "comboBoxSpecialDevice";
            this.comboBoxSpecialDevice.Size = new System.Drawing.Size(84, 21);
            this.comboBoxSpecialDevice.TabIndex = 19;
            this.comboBoxSpecialDevice.SelectedIndexChanged += new System.EventHandler(this.comboBoxSpecialDevice_SelectedIndexChanged);
            // 
            // btnSearch
            // 
            this.btnSearch.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSearch.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.btnSearch.Location = new System.Drawing.Point(250, 14);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(94, 21);
            this.superTooltip.SetSuperTooltip(this.btnSearch, new DevComponents.DotNetBar.SuperTooltipInfo("Search", "", "Will show you the available comPorts and the baudrate they use\r\n", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow, true, false, new System.Drawing.Size(0, 0)));
            this.btnSearch.TabIndex = 18;
            this.btnSearch.Text = "Search";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(12, 36);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(56, 23);
            this.labelX2.TabIndex = 17;
            this.labelX2.Text = "Baudrate:";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(12, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(47, 23);
            this.labelX1.TabIndex = 16;
            this.labelX1.Text = "ComPort:";
            // 
            // txtBaudrate
            // 
            // 
            // 
            // 
            this.txtBaudrate.Border.Class = "TextBoxBorder";
            this.txtBaudrate.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBaudrate.Location = new System.Drawing.Point(160, 39);
            this.txtBaudrate.Name = "txtBaudrate";
            this.txtBaudrate.PreventEnterBeep = true;
            this.txtBaudrate.Size = new System.Drawing.Size(84, 20);
            this.txtBaudrate.TabIndex = 15;
            this.txtBaudrate.Text = "19200";
            this.txtBaudrate.TextChanged += new System.EventHandler(this.txtBaudrate_TextChanged);
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxLogo.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxLogo.Image")));
            this.pictureBoxLogo.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxLogo.InitialImage")));
            this.pictureBoxLogo.Location = new System.Drawing.Point(352, 18);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(225, 65);
            this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxLogo.TabIndex = 14;
            this.pictureBoxLogo.TabStop = false;
            this.pictureBoxLogo.Click += new System.EventHandler(this.pictureBoxLogo_Click);
            this.pictureBoxLogo.MouseLeave += new System.EventHandler(this.pictureBoxLogo_MouseLeave);
            this.pictureBoxLogo.MouseHover += new System.EventHandler(this.pictureBoxLogo_MouseHover);
            // 
            // ribbonPanel2
            // 
            this.ribbonPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonPanel2.Controls.Add(this.lblProtocolName);
            this.ribbonPanel2.Controls.Add(this.lblProtocol);
            this.ribbonPanel2.Controls.Add(this.pictureBoxDevice);
            this.ribbonPanel2.Controls.Add(this.lblConnectedDeviceName);
            this.ribbonPanel2.Controls.Add(this.lblConnectedDevice);
            this.ribbonPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel2.Location = new System.Drawing.Point(0, 53);
            this.ribbonPanel2.Name = "ribbonPanel2";
            this.ribbonPanel2.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel2.Size = new System.Drawing.Size(576, 98);
            // 
            // 
            // 
            this.ribbonPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel2.TabIndex = 2;
            this.ribbonPanel2.Visible = false;
            // 
            // lblProtocolName
            // 
            this.lblProtocolName.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblProtocolName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblProtocolName.Location = new System.Drawing.Point(161, 32);
            this.lblProtocolName.Name = "lblProtocolName";
            this.lblProtocolName.Size = new System.Drawing.Size(159, 23);
            this.lblProtocolName.TabIndex = 5;
            // 
            // lblProtocol
            // 
            this.lblProtocol.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblProtocol.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblProtocol.Location = new System.Drawing.Point(161, 13);
            this.lblProtocol.Name = "lblProtocol";
            this.lblProtocol.Size = new System.Drawing.Size(105, 23);
            this.lblProtocol.TabIndex = 4;
            this.lblProtocol.Text = "Protocol:";
            // 
            // pictureBoxDevice
            // 
            this.pictureBoxDevice.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxDevice.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxDevice.Location = new System.Drawing.Point(411, 13);
            this.pictureBoxDevice.Name = "pictureBoxDevice";
            this.pictureBoxDevice.Size = new System.Drawing.Size(149, 65);
            this.pictureBoxDevice.TabIndex = 3;
            this.pictureBoxDevice.TabStop = false;
            // 
            // lblConnectedDeviceName
            // 
            this.lblConnectedDeviceName.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblConnectedDeviceName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblConnectedDeviceName.Location = new System.Drawing.Point(12, 32);
            this.lblConnectedDeviceName.Name = "lblConnectedDeviceName";
            this.lblConnectedDeviceName.Size = new System.Drawing.Size(148, 23);
            this.lblConnectedDeviceName.TabIndex = 2;
            this.lblConnectedDeviceName.Text = "none";
            // 
            // lblConnectedDevice
            // 
            this.lblConnectedDevice.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblConnectedDevice.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblConnectedDevice.Location = new System.Drawing.Point(12, 13);
            this.lblConnectedDevice.Name = "lblConnectedDevice";
            this.lblConnectedDevice.Size = new System.Drawing.Size(105, 23);
            this.lblConnectedDevice.TabIndex = 1;
            this.lblConnectedDevice.Text = "Connected device:";
            // 
            // applicationButton1
            // 
            this.applicationButton1.AutoExpandOnClick = true;
            this.applicationButton1.CanCustomize = false;
            this.applicationButton1.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.applicationButton1.Image = ((System.Drawing.Image)(resources.GetObject("applicationButton1.Image")));
            this.applicationButton1.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.applicationButton1.ImagePaddingHorizontal = 0;
            this.applicationButton1.ImagePaddingVertical = 0;
            this.applicationButton1.Name = "applicationButton1";
            this.applicationButton1.ShowSubItems = false;
            this.applicationButton1.Text = "&Minimize";
            this.applicationButton1.Click += new System.EventHandler(this.applicationButton1_Click);
            // 
            // ribbonTabItem1
            // 
            this.ribbonTabItem1.Checked = true;
            this.ribbonTabItem1.Name = "ribbonTabItem1";
            this.ribbonTabItem1.Panel = this.ribbonPanel;
            this.ribbonTabItem1.Text = "ComPort";
            // 
            // ribbonTabItem2
            // 
            this.ribbonTabItem2.Name = "ribbonTabItem2";
            this.ribbonTabItem2.Panel = this.ribbonPanel2;
            this.ribbonTabItem2.Text = "Device Info";
            // 
            // groupBoxSettings
            // 
            this.groupBoxSettings.Controls.Add(this.chkPopupBox);
            this.groupBoxSettings.Controls.Add(this.chkOnlyNewId);
            this.groupBoxSettings.Controls.Add(this.chkAcousticFeedback);
            this.groupBoxSettings.Location = new System.Drawing.Point(344, 170);
            this.groupBoxSettings.Name = "groupBoxSettings";
            this.groupBoxSettings.Size = new System.Drawing.Size(225, 180);
            // 
            // 
            // 
            this.groupBoxSettings.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupBoxSettings.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupBoxSettings.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupBoxSettings.TabIndex = 15;
            this.groupBoxSettings.Text = "Settings";
            // 
            // chkPopupBox
            // 
            this.chkPopupBox.AutoSize = true;
            // 
            // 
            // 
            this.chkPopupBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkPopupBox.Location = new System.Drawing.Point(8, 55);
            this.chkPopupBox.Name = "chkPopupBox";
            this.chkPopupBox.Size = new System.Drawing.Size(76, 15);
            this.superTooltip.SetSuperTooltip(this.chkPopupBox, new DevComponents.DotNetBar.SuperTooltipInfo("Acoustic Feedback", "", "Gives you acoustic feedback when a code is scanned\r\n", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.chkPopupBox.TabIndex = 11;
            this.chkPopupBox.Text = "Popup Box";
            this.chkPopupBox.CheckedChanged += new System.EventHandler(this.chkPopupBox_CheckedChanged);
            // 
            // chkOnlyNewId
            // 
            this.chkOnlyNewId.AutoSize = true;
            // 
            // 
            // 
            this.chkOnlyNewId.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkOnlyNewId.Location = new System.Drawing.Point(8, 13);
            this.chkOnlyNewId.Name = "chkOnlyNewId";
            this.chkOnlyNewId.Size = new System.Drawing.Size(82, 15);
            this.superTooltip.SetSuperTooltip(this.chkOnlyNewId, new DevComponents.DotNetBar.SuperTooltipInfo("Only New ID", "", "Only new ID codes will be accepted", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.chkOnlyNewId.TabIndex = 9;
            this.chkOnlyNewId.Text = "Only new ID";
            this.chkOnlyNewId.CheckedChanged += new System.EventHandler(this.chkOnlyNewId_CheckedChanged_1);
            // 
            // chkAcousticFeedback
            // 
            this.chkAcousticFeedback.AutoSize = true;
            // 
            // 
            // 
            this.chkAcousticFeedback.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkAcousticFeedback.Location = new System.Drawing.Point(8, 34);
            this.chkAcousticFeedback.Name = "chkAcousticFeedback";
            this.chkAcousticFeedback.Size = new System.Drawing.Size(115, 15);
            this.superTooltip.SetSuperTooltip(this.chkAcousticFeedback, new DevComponents.DotNetBar.SuperTooltipInfo("Acoustic Feedback", "", "Gives you acoustic feedback when a code is scanned\r\n", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.chkAcousticFeedback.TabIndex = 10;
            this.chkAcousticFeedback.Text = "Acoustic Feedback";
            this.chkAcousticFeedback.CheckedChanged += new System.EventHandler(this.chkAcousticFeedback_CheckedChanged_1);
            // 
            // chkDateTime
            // 
            this.chkDateTime.AutoSize = true;
            // 
            // 
            // 
            this.chkDateTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkDateTime.Location = new System.Drawing.Point(8, 118);
            this.chkDateTime.Name = "chkDateTime";
            this.chkDateTime.Size = new System.Drawing.Size(127, 15);
            this.superTooltip.SetSuperTooltip(this.chkDateTime, new DevComponents.DotNetBar.SuperTooltipInfo("Date time", "", "This will insert the current date and time to the data", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.chkDateTime.TabIndex = 4;
            this.chkDateTime.Text = "Wedge date and time";
            this.chkDateTime.CheckedChanged += new System.EventHandler(this.chkDateTime_CheckedChanged);
            // 
            // txtSuffix
            // 
            // 
            // 
            // 
            this.txtSuffix.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSuffix.Enabled = false;
            this.txtSuffix.Location = new System.Drawing.Point(160, 140);
            this.txtSuffix.Name = "txtSuffix";
            this.txtSuffix.Size = new System.Drawing.Size(94, 14);
            this.txtSuffix.TabIndex = 6;
            this.txtSuffix.TextChanged += new System.EventHandler(this.txtSuffix_TextChanged);
            // 
            // chkSuffix
            // 
            this.chkSuffix.AutoSize = true;
            // 
            // 
            // 
            this.chkSuffix.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSuffix.Location = new System.Drawing.Point(8, 139);
            this.chkSuffix.Name = "chkSuffix";
            this.chkSuffix.Size = new System.Drawing.Size(74, 15);
            this.superTooltip.SetSuperTooltip(this.chkSuffix, new DevComponents.DotNetBar.SuperTooltipInfo("Suffix", "", "This will be inserted add the end of the data", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.chkSuffix.TabIndex = 5;
            this.chkSuffix.Text = "Use suffix:";
            this.chkSuffix.CheckedChanged += new System.EventHandler(this.chkSuffix_CheckedChanged);
            // 
            // chkId
            // 
            this.chkId.AutoSize = true;
            // 
            // 
            // 
            this.chkId.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkId.Checked = true;
            this.chkId.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkId.CheckValue = "Y";
            this.chkId.Enabled = false;
            this.chkId.Location = new System.Drawing.Point(8, 76);
            this.chkId.Name = "chkId";
            this.chkId.Size = new System.Drawing.Size(111, 15);
            this.superTooltip.SetSuperTooltip(this.chkId, new DevComponents.DotNetBar.SuperTooltipInfo("ID number", "", "This is the ID number that will be inserted", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.chkId.TabIndex = 9;
            this.chkId.Text = "Wedge ID number";
            // 
            // txtInterfix1
            // 
            // 
            // 
            // 
            this.txtInterfix1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtInterfix1.Enabled = false;
            this.txtInterfix1.Location = new System.Drawing.Point(160, 56);
            this.txtInterfix1.Name = "txtInterfix1";
            this.txtInterfix1.Size = new System.Drawing.Size(94, 14);
            this.txtInterfix1.TabIndex = 11;
            this.txtInterfix1.TextChanged += new System.EventHandler(this.txtInterfix1_TextChanged);
            // 
            // chkInterfix2
            // 
            this.chkInterfix2.AutoSize = true;
            // 
            // 
            // 
            this.chkInterfix2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkInterfix2.Location = new System.Drawing.Point(8, 97);
            this.chkInterfix2.Name = "chkInterfix2";
            this.chkInterfix2.Size = new System.Drawing.Size(81, 15);
            this.superTooltip.SetSuperTooltip(this.chkInterfix2, new DevComponents.DotNetBar.SuperTooltipInfo("Interfix", "", "Will be inserted between the ID number and the date and time", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.chkInterfix2.TabIndex = 12;
            this.chkInterfix2.Text = "Use interfix:";
            this.chkInterfix2.CheckedChanged += new System.EventHandler(this.chkInterfix2_CheckedChanged);
            // 
            // chkInterfix1
            // 
            this.chkInterfix1.AutoSize = true;
            // 
            // 
            // 
            this.chkInterfix1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkInterfix1.Location = new System.Drawing.Point(8, 55);
            this.chkInterfix1.Name = "chkInterfix1";
            this.chkInterfix1.Size = new System.Drawing.Size(81, 15);
            this.superTooltip.SetSuperTooltip(this.chkInterfix1, new DevComponents.DotNetBar.SuperTooltipInfo("Interfix", "", "Will be inserted between the transponder type and the ID number", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.chkInterfix1.TabIndex = 10;
            this.chkInterfix1.Text = "Use interfix:";
            this.chkInterfix1.CheckedChanged += new System.EventHandler(this.chkInterfix1_CheckedChanged);
            // 
            // txtInterfix2
            // 
            // 
            // 
            // 
            this.txtInterfix2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtInterfix2.Enabled = false;
            this.txtInterfix2.Location = new System.Drawing.Point(160, 98);
            this.txtInterfix2.Name = "txtInterfix2";
            this.txtInterfix2.Size = new System.Drawing.Size(94, 14);
            this.txtInterfix2.TabIndex = 13;
            this.txtInterfix2.TextChanged += new System.EventHandler(this.txtInterfix2_TextChanged);
            // 
            // chkTranspondertype
            // 
            this.chkTranspondertype.AutoSize = true;
            // 
            // 
            // 
            this.chkTranspondertype.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkTranspondertype.Location = new System.Drawing.Point(8, 34);
            this.chkTranspondertype.Name = "chkTranspondertype";
            this.chkTranspondertype.Size = new System.Drawing.Size(140, 15);
            this.superTooltip.SetSuperTooltip(this.chkTranspondertype, new DevComponents.DotNetBar.SuperTooltipInfo("Transpondertype", "", "This will add the transpondertype name to the data", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.chkTranspondertype.TabIndex = 3;
            this.chkTranspondertype.Text = "Wedge transpondertype";
            this.chkTranspondertype.CheckedChanged += new System.EventHandler(this.chkTranspondertype_CheckedChanged);
            // 
            // btnKeyboardInterfix1
            // 
            this.btnKeyboardInterfix1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnKeyboardInterfix1.Image = ((System.Drawing.Image)(resources.GetObject("btnKeyboardInterfix1.Image")));
            this.btnKeyboardInterfix1.ImageFixedSize = new System.Drawing.Size(25, 15);
            this.btnKeyboardInterfix1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnKeyboardInterfix1.Location = new System.Drawing.Point(270, 52);
            this.btnKeyboardInterfix1.Name = "btnKeyboardInterfix1";
            this.btnKeyboardInterfix1.Size = new System.Drawing.Size(38, 18);
            this.btnKeyboardInterfix1.TabIndex = 15;
            this.btnKeyboardInterfix1.Click += new System.EventHandler(this.btnKeyboardInterfix1_Click);
            // 
            // btnKeyboardInterfix2
            // 
            this.btnKeyboardInterfix2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnKeyboardInterfix2.Image = ((System.Drawing.Image)(resources.GetObject("btnKeyboardInterfix2.Image")));
            this.btnKeyboardInterfix2.ImageFixedSize = new System.Drawing.Size(25, 15);
            this.btnKeyboardInterfix2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnKeyboardInterfix2.Location = new System.Drawing.Point(270, 94);
            this.btnKeyboardInterfix2.Name = "btnKeyboardInterfix2";
            this.btnKeyboardInterfix2.Size = new System.Drawing.Size(38, 18);
            this.btnKeyboardInterfix2.TabIndex = 16;
            this.btnKeyboardInterfix2.Click += new System.EventHandler(this.btnKeyboardInterfix2_Click);
            // 
            // chkPrefix
            // 
            this.chkPrefix.AutoSize = true;
            this.chkPrefix.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkPrefix.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkPrefix.Location = new System.Drawing.Point(8, 13);
            this.chkPrefix.Name = "chkPrefix";
            this.chkPrefix.Size = new System.Drawing.Size(75, 15);
            this.superTooltip.SetSuperTooltip(this.chkPrefix, new DevComponents.DotNetBar.SuperTooltipInfo("Prefix", "", "The prefix will be send before the data", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.chkPrefix.TabIndex = 0;
            this.chkPrefix.Text = "Use prefix:";
            this.chkPrefix.CheckedChanged += new System.EventHandler(this.chkPrefix_CheckedChanged);
            // 
            // groupBoxData
            // 
            this.groupBoxData.Controls.Add(this.btnKeyboardPrefix);
            this.groupBoxData.Controls.Add(this.txtPrefix);
            this.groupBoxData.Controls.Add(this.chkPrefix);
            this.groupBoxData.Controls.Add(this.btnKeyboardSuffix);
            this.groupBoxData.Controls.Add(this.btnKeyboardInterfix2);
            this.groupBoxData.Controls.Add(this.btnKeyboardInterfix1);
            this.groupBoxData.Controls.Add(this.chkTranspondertype);
            this.groupBoxData.Controls.Add(this.txtInterfix2);
            this.groupBoxData.Controls.Add(this.chkInterfix1);
            this.groupBoxData.Controls.Add(this.chkInterfix2);
            this.groupBoxData.Controls.Add(this.txtInterfix1);
            this.groupBoxData.Controls.Add(this.chkId);
            this.groupBoxData.Controls.Add(this.chkSuffix);
            this.groupBoxData.Controls.Add(this.txtSuffix);
            this.groupBoxData.Controls.Add(this.chkDateTime);
            this.groupBoxData.Location = new System.Drawing.Point(17, 170);
            this.groupBoxData.Name = "groupBoxData";
            this.groupBoxData.Size = new System.Drawing.Size(321, 180);
            // 
            // 
            // 
            this.groupBoxData.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupBoxData.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupBoxData.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupBoxData.TabIndex = 9;
            this.groupBoxData.Text = "Data";
            // 
            // btnKeyboardPrefix
            // 
            this.btnKeyboardPrefix.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnKeyboardPrefix.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboardPrefix.Image = ((System.Drawing.Image)(resources.GetObject("btnKeyboardPrefix.Image")));
            this.btnKeyboardPrefix.ImageFixedSize = new System.Drawing.Size(25, 15);
            this.btnKeyboardPrefix.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnKeyboardPrefix.Location = new System.Drawing.Point(270, 14);
            this.btnKeyboardPrefix.Name = "btnKeyboardPrefix";
            this.btnKeyboardPrefix.Size = new System.Drawing.Size(38, 18);
            this.btnKeyboardPrefix.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnKeyboardPrefix.TabIndex = 14;
            this.btnKeyboardPrefix.Click += new System.EventHandler(this.btnKeyboard_Click);
            // 
            // txtPrefix
            // 
            // 
            // 
            // 
            this.txtPrefix.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPrefix.Enabled = false;
            this.txtPrefix.Location = new System.Drawing.Point(160, 14);
            this.txtPrefix.Name = "txtPrefix";
            this.txtPrefix.Size = new System.Drawing.Size(94, 14);
            this.txtPrefix.TabIndex = 1;
            this.txtPrefix.TextChanged += new System.EventHandler(this.txtPrefix_TextChanged);
            // 
            // btnKeyboardSuffix
            // 
            this.btnKeyboardSuffix.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnKeyboardSuffix.Image = ((System.Drawing.Image)(resources.GetObject("btnKeyboardSuffix.Image")));
            this.btnKeyboardSuffix.ImageFixedSize = new System.Drawing.Size(25, 15);
            this.btnKeyboardSuffix.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnKeyboardSuffix.Location = new System.Drawing.Point(270, 136);
            this.btnKeyboardSuffix.Name = "btnKeyboardSuffix";
            this.btnKeyboardSuffix.Size = new System.Drawing.Size(38, 18);
            this.btnKeyboardSuffix.TabIndex = 17;
            this.btnKeyboardSuffix.Click += new System.EventHandler(this.btnKeyboardSuffix_Click);
            // 
            // superTooltip
            // 
            this.superTooltip.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(586, 362);
            this.Controls.Add(this.groupBoxSettings);
            this.Controls.Add(this.ribbonControl2);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.groupBoxData);
            this.MaximumSize = new System.Drawing.Size(586, 362);
            this.MinimumSize = new System.Drawing.Size(586, 362);
            this.Name = "FormMain";
            this.Text = "FreeWedge 2.6.3";
            this.Resize += new System.EventHandler(this.FormMain_Resize);
            this.ribbonControl2.ResumeLayout(false);
            this.ribbonControl2.PerformLayout();
            this.ribbonPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            this.ribbonPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDevice)).EndInit();
            this.groupBoxSettings.ResumeLayout(false);
            this.groupBoxSettings.PerformLayout();
            this.groupBoxData.ResumeLayout(false);
            this.groupBoxData.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblCount;
        private DevComponents.DotNetBar.ButtonX btnConnect;
        private DevComponents.DotNetBar.StyleManager styleManager;
        public System.Windows.Forms.ComboBox ddlPortnames;
        private DevComponents.DotNetBar.RibbonControl ribbonControl2;
        private DevComponents.DotNetBar.RibbonPanel ribbonPanel;
        private DevComponents.DotNetBar.RibbonPanel ribbonPanel2;
        private DevComponents.DotNetBar.ApplicationButton applicationButton1;
        private DevComponents.DotNetBar.RibbonTabItem ribbonTabItem1;
        private DevComponents.DotNetBar.RibbonTabItem ribbonTabItem2;
        private System.Windows.Forms.PictureBox pictureBoxLogo;
        private DevComponents.DotNetBar.Controls.GroupPanel groupBoxSettings;
        public DevComponents.DotNetBar.Controls.CheckBoxX chkOnlyNewId;
        public DevComponents.DotNetBar.Controls.CheckBoxX chkAcousticFeedback;
        public DevComponents.DotNetBar.Controls.CheckBoxX chkDateTime;
        public DevComponents.DotNetBar.Controls.TextBoxX txtSuffix;
        public DevComponents.DotNetBar.Controls.CheckBoxX chkSuffix;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkId;
        public DevComponents.DotNetBar.Controls.TextBoxX txtInterfix1;
        public DevComponents.DotNetBar.Controls.CheckBoxX chkInterfix2;
        public DevComponents.DotNetBar.Controls.CheckBoxX chkInterfix1;
        public DevComponents.DotNetBar.Controls.TextBoxX txtInterfix2;
        public DevComponents.DotNetBar.Controls.CheckBoxX chkTranspondertype;
        private DevComponents.DotNetBar.ButtonX btnKeyboardInterfix1;
        private DevComponents.DotNetBar.ButtonX btnKeyboardInterfix2;
        public DevComponents.DotNetBar.Controls.CheckBoxX chkPrefix;
        private DevComponents.DotNetBar.Controls.GroupPanel groupBoxData;
        private DevComponents.DotNetBar.ButtonX btnKeyboardPrefix;
        public DevComponents.DotNetBar.Controls.TextBoxX txtPrefix;
        private DevComponents.DotNetBar.ButtonX btnKeyboardSuffix;
        public DevComponents.DotNetBar.Controls.TextBoxX txtBaudrate;
        private DevComponents.DotNetBar.SuperTooltip superTooltip;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX lblConnectedDevice;
        private DevComponents.DotNetBar.LabelX lblConnectedDeviceName;
        private DevComponents.DotNetBar.ButtonX btnSearch;
        private System.Windows.Forms.PictureBox pictureBoxDevice;
        private DevComponents.DotNetBar.LabelX lblProtocolName;
        private DevComponents.DotNetBar.LabelX lblProtocol;
        public DevComponents.DotNetBar.Controls.CheckBoxX chkPopupBox;
        private DevComponents.DotNetBar.LabelX labelX3;
        public System.Windows.Forms.ComboBox comboBoxSpecialDevice;
    }
}
