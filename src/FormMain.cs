using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Text;
using System.Windows.Forms;
using FreeWedge.Properties;
using DevComponents.DotNetBar;
using System.Threading;
using System.Diagnostics;
namespace FreeWedge
{
	public partial class FormMain : DevComponents.DotNetBar.Office2007RibbonForm
    {
        public static List<string> messages = new List<string>();
        /// <summary>
        /// currentLanguage is read only when this is true.
        /// </summary>
        public static bool language = false; //False is English; True is Spanish
		private Device currentDevice = null;
		// make an array with posible baudrates
		private int[] baudrates = new int[] {9600, 19200, 57600};

		// make a list to add the data. a list is easier to change, so it's easier to remove the unnessesary bytes
        private List<byte> bufferList = new List<byte>();
        private string bufferText = "";
        public static SerialPort Port;
        private Settings settings;
        private NotifyIcon notifyIcon;
        private int counter = 0;

        private List<string> PortNames = new List<string>();

        private FormKeyboard formKeyboardPrefix;
        private FormKeyboard formKeyboardInterfix1;
        private FormKeyboard formKeyboardInterfix2;
        private FormKeyboard formKeyboardSuffix;

        private bool hasLoaded = false;
        public Language currentLanguage = new Spanish();
        /// <summary>
        /// Main function where everything gets initilized. Also the ComPorts will get initilized so you can choose them.
        /// </summary>
        public FormMain()
        {
       
            InitializeComponent();
            // Index 0 is the empty entry, meaning no special device.
            comboBoxSpecialDevice.Items.Add("");
            comboBoxSpecialDevice.Items.Add("GR250");
            EnableGlass = false;

            this.MaximizeBox = false;
            ribbonTabItem1.Enabled = true;
            this.FormBorderStyle = FormBorderStyle.None;

            // Initilize the Comports
            InitializePortList();

            // set the icon of the form
            Icon icon = FreeWedge.Properties.Resources.Icon;
            this.Icon = icon;

            // make a new notifyIcon
            notifyIcon = new NotifyIcon();
            // set the icon of the notifyIcon
            notifyIcon.Icon = icon;
            // make the notifyIcon clickable and add actions
            notifyIcon.DoubleClick += new System.EventHandler(notifyIcon_Click);
            // A double-click also raises Click, so Maximize can run twice. Running it again
            // changes nothing.
            notifyIcon.Click += new System.EventHandler(notifyIcon_Click);
            // make a new contextMenu for the notifyIcon
            System.Windows.Forms.ContextMenu contextMenu = new ContextMenu();
            notifyIcon.ContextMenu = contextMenu;

            // make a new Settings object that holds the settings
            settings = new Settings(this);

            // make objects of the FormKeyboard class, where a user can create prefix, interfix and suffix by clicking on a button
            formKeyboardPrefix = new FormKeyboard();
            // Each keyboard form starts with the current text, copied once. Later edits reach the
            // text boxes only through Save().
            formKeyboardPrefix.formMain = this;
            formKeyboardPrefix.txtComposedString.Text = txtPrefix.Text;
            formKeyboardInterfix1 = new FormKeyboard();
            formKeyboardInterfix1.formMain = this;
            formKeyboardInterfix1.txtComposedString.Text = txtInterfix1.Text;
            formKeyboardInterfix2 = new FormKeyboard();
            formKeyboardInterfix2.formMain = this;
            formKeyboardInterfix2.txtComposedString.Text = txtInterfix2.Text;
            formKeyboardSuffix = new FormKeyboard();
            formKeyboardSuffix.formMain = this;
            formKeyboardSuffix.txtComposedString.Text = txtSuffix.Text;

            // Initilize the Port, if there is a com already selected it will be used
            InitializePort();
            // This is set after the start-up connect so that InitializePort only reports port
            // errors for user-started connects.
            hasLoaded = true;
            // Texts are replaced only in Spanish mode. English texts come from the designer.
            InitLanguage();
        }
        private void InitLanguage()
        {
            if (language)
            {
                btnSearch.Text = currentLanguage.Search;
                btnConnect.Text = currentLanguage.Connect;
                chkPrefix.Text = currentLanguage.UsePrefix;
                chkTranspondertype.Text = currentLanguage.WedgeTranspondertype;
                chkInterfix1.Text = currentLanguage.UseInterfix;
                chkId.Text = currentLanguage.WedgeIdNumber;
                chkInterfix2.Text = currentLanguage.UseInterfix;
                chkDateTime.Text = currentLanguage.WedgeDateTime;
                chkSuffix.Text = currentLanguage.UseSuffix;
                chkOnlyNewId.Text = currentLanguage.OnlyNewId;
                chkAcousticFeedback.Text = currentLanguage.AcousticFeedback;
                chkPopupBox.Text = currentLanguage.PopUpBox;
                labelX1.Text = currentLanguage.Comport;
                labelX2.Text = currentLanguage.Baudrate;
                groupBoxData.Text = currentLanguage.Data;
                groupBoxSettings.Text = currentLanguage.Settings;

                ribbonTabItem1.Text = currentLanguage.Comport;
                ribbonTabItem2.Text = currentLanguage.DeviceInfo;
                lblConnectedDevice.Text = currentLanguage.ConnectedDevice;
                lblProtocol.Text = currentLanguage.Protocol;
                applicationButton1.Text = currentLanguage.Minimize;
                lblConnectedDeviceName.Text = currentLanguage.none;
                superTooltip.SetSuperTooltip(btnConnect, new DevComponents.DotNetBar.SuperTooltipInfo(currentLanguage.Connect, "", currentLanguage.ConnectToTheComport, null, null, DevComponents.DotNetBar.eTooltipColor.Yellow, true, false, new System.Drawing.Size(0, 0)));
                superTooltip.SetSuperTooltip(btnSearch, new DevComponents.DotNetBar.SuperTooltipInfo(currentLanguage.Search, "", currentLanguage.WillShowYouThe + "\r\n", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow, true, false, new System.Drawing.Size(0, 0)));
            }
        }
        #region functions that are needed to save the settings in de database
        /// <summary>
        /// Calls a function that saves the PrefixOn settings in the database
        /// </summary>
        private void chkPrefix_CheckedChanged(object sender, EventArgs e)
        {
            SaveSetting(Settings.PrefixOn, sender);
        }

        /// <summary>
        /// Calls a function that saves the Prefix settings in the database
        /// </summary>
        private void txtPrefix_TextChanged(object sender, EventArgs e)
        {
            SaveSetting(Settings.Prefix, txtPrefix.Text);
        }

        /// <summary>
        /// Calls a function that saves the TranspondertypeOn settings in the database
        /// </summary>
        private void chkTranspondertype_CheckedChanged(object sender, EventArgs e)
        {
            SaveSetting(Settings.TranspondertypeOn, sender);
        }

        /// <summary>
        /// Calls a function that saves the Interfix1On settings in the database
        /// </summary>
        private void chkInterfix1_CheckedChanged(object sender, EventArgs e)
        {
            SaveSetting(Settings.Interfix1On, sender);
        }

        /// <summary>
        /// Calls a function that saves the Interfix1 settings in the database
        /// </summary>
        private void txtInterfix1_TextChanged(object sender, EventArgs e)
        {
            SaveSetting(Settings.Interfix1, txtInterfix1.Text);
        }

        /// <summary>
        /// Calls a function that saves the Interfix2On settings in the database
        /// </summary>
        private void chkInterfix2_CheckedChanged(object sender, EventArgs e)
        {
            SaveSetting(Settings.Interfix2On, sender);
        }

        /// <summary>
        /// Calls a function that saves the Interfix2 settings in the database
        /// </summary>
        private void txtInterfix2_TextChanged(object sender, EventArgs e)
        {
            SaveSetting(Settings.Interfix2, txtInterfix2.Text);
        }

        /// <summary>
        /// Calls a function that saves the DateTimeOn settings in the database
        /// </summary>
        private void chkDateTime_CheckedChanged(object sender, EventArgs e)
        {
            SaveSetting(Settings.DateTimeOn, sender);
        }

        /// <summary>
        /// Calls a function that saves the SuffixOn settings in the database
        /// </summary>
        private void chkSuffix_CheckedChanged(object sender, EventArgs e)
        {
            SaveSetting(Settings.SuffixOn, sender);
        }

        /// <summary>
        /// Calls a function that saves the Suffix settings in the database
        /// </summary>
        private void txtSuffix_TextChanged(object sender, EventArgs e)
        {
            SaveSetting(Settings.Suffix, txtSuffix.Text);
        }

        /// <summary>
        /// Calls a function that saves the OnlyNewIdOn settings in the database
        /// </summary>
        private void chkOnlyNewId_CheckedChanged(object sender, EventArgs e)
        {
            SaveSetting(Settings.OnlyNewIdOn, sender);
        }

        /// <summary>
        /// Calls a function that saves the AcousticFeedbackOn settings in the database
        /// </summary>
        private void chkAcousticFeedback_CheckedChanged(object sender, EventArgs e)
        {
            SaveSetting(Settings.AcousticFeedbackOn, sender);
        }

        /// <summary>
        /// Calls a function that saves the OnlyNewIdOn settings in the database
        /// </summary>
        private void chkOnlyNewId_CheckedChanged_1(object sender, EventArgs e)
        {
            SaveSetting(Settings.OnlyNewIdOn, sender);
        }

        /// <summary>
        /// Calls a function that saves the AcousticFeedbackOn settings in the database
        /// </summary>
        private void chkAcousticFeedback_CheckedChanged_1(object sender, EventArgs e)
        {
            SaveSetting(Settings.AcousticFeedbackOn, sender);
        }

        /// <summary>
        /// Calls a function that saves the PopupBoxOn settings in the database
        /// </summary>
        private void chkPopupBox_CheckedChanged(object sender, EventArgs e)
        {
            SaveSetting(Settings.PopupBoxOn, sender);
        }
        #endregion

        #region buttons
        /// <summary>
        /// Opens a keyboard, a user can press buttons to create a prefix
        /// </summary>
        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            formKeyboardPrefix.Show();
        }
        /// <summary>
        /// Opens a keyboard, a user can press buttons to create an interfix1
        /// </summary>
        private void btnKeyboardInterfix1_Click(object sender, EventArgs e)
        {
            formKeyboardInterfix1.Show();
        }
        /// <summary>
        /// Opens a keyboard, a user can press buttons to create an interfix2
        /// </summary>
        private void btnKeyboardInterfix2_Click(object sender, EventArgs e)
        {
            formKeyboardInterfix2.Show();
        }
        /// <summary>
        /// Calls a function that changes the baudrate setting in the database
        /// </summary>
        private void txtBaudrate_TextChanged(object sender, EventArgs e)
        {
            settings.SaveSetting(Settings.Baudrate, txtBaudrate.Text);
        }

        /// <summary>
        /// Opens a keyboard, a user can press buttons to create a suffix
        /// </summary>
        private void btnKeyboardSuffix_Click(object sender, EventArgs e)
        {
            formKeyboardSuffix.Show();
        }
        
        /// <summary>
        /// Code that runs when the user changes its comport
        /// </summary>
        private void ddlPortnames_SelectedIndexChanged(object sender, EventArgs e)
        {
            Disconnect();
        }
        /// <summary>
        /// When the programm gets minimized it will go to the taskbar
        /// </summary>
        private void FormMain_Resize(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized)
            {
                ToNotifyBar();

            }
        }

        /// <summary>
        /// Connect or disconnect to the comPort
        /// </summary>
        private void btnConnect_Click(object sender, EventArgs e)
        {
            if (Connected)
            {
                Disconnect();
            }
            else
            {
                InitializePort();
            }
        }

        /// <summary>
        /// When the user clicks a button the programm will go into the taskbar
        /// </summary>
        private void applicationButton1_Click(object sender, EventArgs e)
        {
            ToNotifyBar();
        }

        /// <summary>
        /// Lets the user click on it to make the programm visible again
        /// </summary>
        private void notifyIcon_Click(object sender, System.EventArgs e)
        {
            Maximize();
        }
        
        /// <summary>
        /// Calls a function that initialized the comPort
        /// </summary>
        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            InitializePortList();
        }
        
        /// <summary>
        /// Opens the company website
        /// </summary>
        private void pictureBoxLogo_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.vendor.example/");
        }
        /// <summary>
        /// Change the cursor so the user can see its possible to click something
        /// </summary>
        private void pictureBoxLogo_MouseHover(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }
        /// <summary>
        /// Change the cursor back to normal
        /// </summary>
        private void pictureBoxLogo_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }
        #endregion

        /// <summary>
        /// A function that receives the data that comes in. This is the main function that process everything
        /// </summary>
        private void PortDataRecievedHandler(object sender, SerialDataReceivedEventArgs e)
        {
            //instead of readline because network code has a space in it
            int amount = Port.BytesToRead;
            byte[] recieved = new byte[amount];
            // Exactly the bytes counted at this moment are read. Bytes arriving later raise
            // another event.
            Port.Read(recieved, 0, amount);
            // the code will probably have overlap in the steps. I will add the data to the list
            // then at the end of this function the list will get cleared
            foreach (byte b in recieved)
            {
                bufferList.Add(b);
            }
            // This decodes the whole buffer, not only the new bytes, so earlier bytes repeat in
            // the text. For example, reads of "AB" and then "C\r" give "ABABC\r". Only the
            // Contains("\r") test below relies on this text.
            bufferText += Encoding.ASCII.GetString(bufferList.ToArray());
            Scan foundwedgecode = null;
            // This is set on every read, so the ASCII branch is chosen by the carriage return and
            // the first two bytes alone. Whatever the device reported is overwritten here.
            currentDevice.IsAscii = true;
            // when the buffer has less than 3 bytes there is nothing happening
            if (bufferList.Count < 3)
            {

            }
            // check if the buffer is ascii and if the text contains a carriage return, when both are true we have asci code.
            else if (currentDevice.IsAscii && bufferText.Contains(Constants.EndOfLine) && bufferList[0] != Constants.DLE && bufferList[1] != 32)
            {
                foundwedgecode = new Scan(bufferList.ToArray(), Scan.Protocols.Ascii, currentDevice);
                // The bytes Scan did not consume become the new buffer. The text is reset to empty
                // even if those bytes contain text.
                bufferList = foundwedgecode.DataFromOtherBuffer;
                new Send(this, foundwedgecode);
                bufferText = "";
            }
            else // normal code
            {
                //Loops thru all the incomming bytes
            for (int i = 0; i < bufferList.Count; i++)
            {
                //First check if everything is available to process the code,
                //Also make shure the start and end bytes are devided by 2.
                if (i > 3 && bufferList.Count > 4)
                {
                    // Good will be if and only if the end is correct the beginning still has to be checked
                    if (bufferList[i - 1] == Constants.ETX && bufferList[i - 2] == Constants.DLE)
                    // Very much important to discover end on the right place. Because we started with i at 3 we now know the if there is
                    // a start or end on 2 places back( [i-2] and [I-3] ). Just checking these will fail if there is 100% overlap in the bytes.
                    // In that case the first checked character would be at [i-4] Otherwise the wedgecode would not be recognized!
                    {
                        // The pair 16, 3 closes a frame only when the 16 is not the second half of
                        // a doubled 16. A tail of 7, 16, 3 or 16, 16, 16, 3 passes. A tail of 7,
                        // 16, 16, 3 does not, because there the 16 before the 3 pairs with the 16
                        // before it. Only [i-3] and [i-4] are looked at, so longer runs of 16 are
                        // judged by those two bytes alone.
                        if ((bufferList[i - 3] != Constants.DLE) || (bufferList[i - 3] == Constants.DLE && bufferList[i - 4] == Constants.DLE))
                        // Checking for the overlap described above. If no overlap this will be false and the if will be true.
                        {
                            //The only way to get beyond this point is finding a true wedgecode!!

                            //Check if the amount of bytes received are acceptable (start and end present), convert them and send them.
                            try
                            {
                                counter++;
                                // The counter is raised before Scan runs, so it counts rejected
                                // frames as well as sent ones.
                                foundwedgecode = new Scan(bufferList.ToArray(), Scan.Protocols.Network, currentDevice);
                                /// Making scancode object. Just set value like foundwedgecode = new Scan( null , TYPE defined in file Scan.cs).
                                /// In the scan class the processing (converting is done)
                                Send sendFoundWedgecode = new Send(this, foundwedgecode);
                                /// Making object of the type SEND.cs. SEND sends the wedgecode to the computer. (in Send.cs the actions are taken with
                                /// the wedgecode that was made into a Scan object.
                                /// 
                                messages.Add(sendFoundWedgecode.message);
                                //clear the list so we can start filling it again.
                                bufferList.Clear();


                                // because wedgecodes can have overlap every index (i) of the bytes Are checked whether they have
                                // the start and end. If there is an overlap these 09h 0Bh 15h wedgecodes. the ns (0B for example)
                                // can also be the end byte of another code. So instead of throwing the codes away the way I did it
                                // (adding the all the bytes to the bufferList) they are saved in a special bufferList that will be returned from
                                // the Scan constructor.
                                // This way there won't be anymore double codes or first a 05 wedgecode and then the other wedgecode(say 08 or something else)
                                bufferList = foundwedgecode.DataFromOtherBuffer;
                            }
                            //Throw away the data when the start or end is missing
                            catch (Scan.NoStartOrEndException)
                            {
                                //clear the list so we can start filling it again. In this case the wedgecode is no good and shouldn't be
                                //scanned putting the data on the screen.
                                bufferList.Clear();
                            }
                            // when there is some sort of bit flip the checksum will tell you. so I check for the wrong checksums the programm
                            // will tell me i got a wedgecode but in this case I would be a wrong one. So let's just throw it away!

                            catch (Scan.InValidChecksumException)
                            {
                                // The whole buffer is dropped here, together with any bytes after
                                // the bad frame.
                                bufferList.Clear();
                            }

                        }
                    }
                }
            }
            }
        }



        /// <summary>
        /// Makes a string out of a checkbox. This string is then send to the database.
        /// </summary>
        public static string DataCheckbox(Object sender)
        {
            // Any other sender type throws InvalidCastException. A checked box stores "1", an
            // unchecked one stores "0".
            DevComponents.DotNetBar.Controls.CheckBoxX cbx = (DevComponents.DotNetBar.Controls.CheckBoxX) sender;
            if (cbx.Checked)
            {
                return "1";
            }
            else
            {
                return "0";
            }
        }

        /// <summary>
        /// Initilize all the comports
        /// </summary>
        private void InitializePortList()
        {
            // clean comport combobox and arraylist containing the comport names
            ddlPortnames.Items.Clear();
            // Clearing the items also drops the current selection, so SelectedIndex is -1 until
            // the user picks again.
            PortNames.Clear();

            // get all the comports
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_PnPEntity");
            foreach (var porttest in searcher.Get())
            {
                // WMI gives a null Caption for some devices. ToString then throws, and the empty
                // catch skips just that entry.
                try
                {
                    if (porttest["Caption"].ToString().Contains("(COM"))
                    {
                        var caption = (string)porttest["Caption"];
                        var pstart = caption.IndexOf('(') + 1;
                        // The caption "USB Serial Port (COM3)" has '(' at index 16 and length 22.
                        // That gives start 17 and length 22 - 16 - 2 = 4, so "COM3". This assumes
                        // the caption ends with ")" right after the name and that the first '(' is
                        // the port one.
                        var pend = caption.Length - caption.IndexOf('(') - 2;
                        var pcomname = caption.Substring(pstart, pend);
                        // The description keeps its trailing space, for example "USB Serial Port
                        // ".
                        var pdesc = caption.Substring(0, caption.IndexOf('('));
                        string pfinal = string.Format("{0} | {1}", pcomname, pdesc);
                        ddlPortnames.Items.Add(pfinal);
                        PortNames.Add(pcomname);
                    }
                }
                catch (Exception)
                {
                }
            }
            // InitializePort indexes PortNames with the combo box's SelectedIndex, so both lists
            // must stay in the same order. Sorting both works because each display string begins
            // with its port name.
            PortNames.Sort();
            ddlPortnames.Sorted = true;


        }
        /// <summary>
        /// Initilize the comPort with the settings from the database.
        /// </summary>
        private void InitializePort()
        {
            //close the port if it has been initilized aready
            if (Port != null)
            {
                Port.Close();
            }
            
            
            // Set default baudrate
            int baudrate = 19200;

            // Try to set baudrate
            try
            {
                // If the text is not a number, a message is shown and the connection still goes
                // ahead with 19200.
                baudrate = Convert.ToInt32(txtBaudrate.Text);
            }
            catch (FormatException)
            {
                string text = "";
                if (language)
                {
                    text = currentLanguage.BaudrateInvalid;
                }
                else
                {
                    text = "The baudrate is invalid";
                }
                string baud = "";
                if (language)
                {
                    baud = currentLanguage.Baudrate;
                }
                else
                {
                    baud = "Baudrate";
                }
                DevComponents.DotNetBar.MessageBoxEx.Show(text, baud);
            }
             try
			{
				// Portname = COM? COM1, COM2, COM3
                Port = new SerialPort(PortNames[ddlPortnames.SelectedIndex], baudrate, Parity.None, 8, StopBits.One);

                #region special devices
                int sleeptime = 1000;
                // If it's a GR-250 device we need to start the device first                
                if (comboBoxSpecialDevice.SelectedItem.ToString() == "GR250")
                {
                    Port.Open();                    
                    // The order is: open, raise DTR, wait 1000 ms, then send the two characters
                    // one at a time with 1000 ms after each, then wait 1000 ms more. That makes
                    // about 4000 ms, and it blocks the UI thread.
                    Port.DtrEnable = true;
                    Thread.Sleep(sleeptime);
                                        
                    string buffer = System.Convert.ToString((char)26) + "1";
                    foreach (char c in buffer)
                    {
                        Port.Write(new char[] { c }, 0, 1);
                        Thread.Sleep(sleeptime);
                    }
                    Thread.Sleep(sleeptime);
                    // Whatever the device answered during start-up is discarded. The data handler
                    // is attached only later, so none of it reaches the buffer.
                    Port.ReadExisting();
                }
                else
                {
                    Port.Open();
                }
                #endregion
                try // if try the port and it exists
                {

                    // save the comport in the database
                    SaveSetting(Settings.Comport, ddlPortnames.SelectedItem.ToString());
                    ddlPortnames.Enabled = false;
                    comboBoxSpecialDevice.Enabled = false;
                    txtBaudrate.Enabled = false;
                    // The port inputs are disabled and the button is relabelled before the device
                    // is identified.
                    Connected = true;
                    try
                    {
                        currentDevice = new Device(Port);
                        
                    }
                    catch (Device.UnknownDeviceException)
                    {
                        // Only English mode shows this warning. currentDevice keeps its previous
                        // value.
                        if (!language) 
                        DevComponents.DotNetBar.MessageBoxEx.Show("The device version and name are not found. Please check your comPort and baudrate.", "Warning");
                    }
                    InitializeDevice(currentDevice);
                    // The handler is attached last, after currentDevice is assigned, because the
                    // handler dereferences currentDevice. Each connect creates a new SerialPort,
                    // so handlers do not stack on one object.
                    Port.DataReceived += new SerialDataReceivedEventHandler(PortDataRecievedHandler);
                }
                catch (Exception)
                {
                    // Identifying failed (on a first connect currentDevice is still null), so no
                    // handler is attached: close the port and show the form as not connected.
                    Disconnect();
                }
                
			}
			// throw exception if the comport is not accesible
			catch (Exception)
			{
				try
				{
                    // If the comport is not accesible and it's not the first time the program will be opened a message will be thrown
                    if (hasLoaded)
                    {
                        string com = "";
                        if (language)
                        {
                            com = " " + currentLanguage.ComIsNotAccesible;
                        }
                        else
                        {
                            com = " is not Accesible";
                        }
                        // Port may still be null or the previous port here. The inner catch
                        // absorbs a failure while building the message.
                        DevComponents.DotNetBar.MessageBoxEx.Show(Port.PortName + com, "Port Error");
                    }
				}
				catch (Exception)
				{
                }
			}
		}

		/// <summary>
		/// Save connecting status
		/// </summary>
		private void SaveConnected()
		{

            // Only the button text changes here.
            if (Connected)
            {
                string disconnect = "";
                if (language)
                {
                    disconnect = currentLanguage.Disconnect;
                }
                else
                {
                    disconnect = "Disconnect";
                }
                // change the text on the button to Disconnect
                btnConnect.Text = disconnect;
            }
            else
            {
                string connect = "";
                if (language)
                {
                    connect = currentLanguage.Connect;
                }
                else
                {
                    connect = "Connect";
                }
                // change the text on the button to Connect
                btnConnect.Text = connect;
            }
		}

        /// <summary>
        /// Saves a setting in the database file
        /// </summary>
        private void SaveSetting(String column, String value)
        {
            // settings is null until the constructor creates it. Change events raised before then
            // are dropped instead of saved.
            if (settings != null)
            {
                settings.SaveSetting(column, value);
            }
        }
        
        /// <summary>
        /// Saves a setting in the database file
        /// </summary>
        private void SaveSetting(String column, Object sender)
        {
            // A sender typed as object picks this overload and must be a CheckBoxX. Text values
            // must be passed as string to reach the other overload.
            if (settings != null)
            {
                settings.SaveSetting(column, DataCheckbox(sender));
            }
        }

        /// <summary>
        /// Goes to the notifyBar when you minimize it
        /// </summary>
        private void ToNotifyBar()
        {
            // The tray icon is made visible before hiding, so the app stays reachable.
            notifyIcon.Visible = true;
            Hide();
        }

        /// <summary>
        /// Disconnect your comPort
        /// </summary>
        private void Disconnect()
        {
            if (Port != null)
            {
                Port.Close();
            }
            ddlPortnames.Enabled = true;
            comboBoxSpecialDevice.Enabled = true;
            txtBaudrate.Enabled = true;
            Connected = false;

            if (currentDevice != null)
            {
                // With an empty name and no image, InitializeDevice shows "none" and clears the
                // protocol label.
                currentDevice.Name = "";
                currentDevice.Image = null;
                InitializeDevice(currentDevice);
            }
        }

        /// <summary>
        /// Saves the prefix, interfixs and suffix
        /// </summary>
        public void Save()
        {
            txtPrefix.Text = formKeyboardPrefix.txtComposedString.Text;
            txtInterfix1.Text = formKeyboardInterfix1.txtComposedString.Text;
            txtInterfix2.Text = formKeyboardInterfix2.txtComposedString.Text;
            txtSuffix.Text = formKeyboardSuffix.txtComposedString.Text;
        }

        /// <summary>
        /// Goes form the Notifybar back to the program
        /// </summary>
        private void Maximize()
        {
            ShowInTaskbar = true;
            notifyIcon.Visible = false;
            // The form is shown before the state is set back to Normal, so it returns from the
            // hidden, minimized state.
            this.Show();
            WindowState = FormWindowState.Normal;
        }


        /// <summary>
        /// Connection status, if true the program is connected
        /// </summary>
        private bool _connected;
        private bool Connected
        {
            get
            {
                return _connected;
            }
            set
            {
                _connected = value;
                // Every assignment relabels the connect button, even when the value does not
                // change.
                SaveConnected();
            }
        }

        private bool IsHexOnly(string str)
        {
            foreach (char c in str)
            {
                // Only digits, upper-case A to F and spaces pass. Lower-case hex is rejected, and
                // an empty string returns true.
                if (!char.IsDigit(c) && c != 'A' && c != 'B' && c != 'C' && c != 'D' && c != 'E' && c != 'F' && c != ' ')
                    return false;
            }
            return true;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            InitializePortList();
            foreach (string com in PortNames)
            {
                string port = com;
                // The local copy gives each thread its own port name. The threads run at the same
                // time, so several dialogs can appear.
                var a = new Thread(() => checkPort(port));
                a.Start();
            }
        }

        /// <summary>
        /// This runs on a worker thread, one per port, trying 9600, 19200 and 57600 in that order.
        /// It sends the network version command first and "V\r" second, and any non-empty reply
        /// counts as found. It does not stop after a hit, so one port can be reported at several
        /// baud rates.
        /// </summary>
        public void checkPort(string com)
        {
            foreach (int baud in baudrates)
            {
                SerialPort serialPort = new SerialPort(com, baud);
                try
                {
                    // If the port cannot be opened because it is missing or busy, the catch moves
                    // on to the next baud rate.
                    serialPort.Open();
                    serialPort.Write(Constants.CommandNetworkVersion, 0,
                        Constants.CommandNetworkVersion.Length);
                    Constants.StartReadDelay();
                    string data = serialPort.ReadExisting();


                    if (data != "")
                    {
                        // The probe port is closed before asking the user, so the real connect can
                        // open it. Close on an already closed port in finally does nothing.
                        serialPort.Close();
                        if (Connected)
                        {
                            Invoke(new MethodInvoker(Disconnect));
                        }
                        ComPortFound(com, baud);
                    }
                    else
                    {
                        serialPort.Write(Constants.CommandAsciiVersion);
                        Constants.StartReadDelay();
                        string inputdata = serialPort.ReadExisting();
                        if (inputdata != "")
                        {
                            serialPort.Close();
                            if (Connected)
                            {
                                Invoke(new MethodInvoker(Disconnect));
                            }
                            ComPortFound(com, baud);
                        }
                    }


                }
                catch (Exception)
                {
                }

                finally
                {
                    serialPort.Close();
                }
            }

        }
        private void InitializeDevice(Device device)
        {
            lblConnectedDeviceName.Text = device.Name;
            pictureBoxDevice.BackgroundImage = device.Image;
            if (device.IsAscii)
            {
                string ascii = "";
                if (language)
                {
                    ascii = currentLanguage.Ascii;
                }
                else
                {
                    ascii = "Ascii";
                }
                lblProtocolName.Text = ascii;
            }
            else
            {
                string network = "";
                if (language)
                {
                    network = currentLanguage.Network;
                }
                else
                {
                    network = "Network";
                }
                lblProtocolName.Text = network;
            }
            // This check runs last so that, for a device with an empty name, it overwrites the
            // name and protocol labels set above.
            if (device.Name == "")
            {
                string none = "";
                if (language)
                {
                    none = currentLanguage.none;
                }
                else
                {
                    none = "none";
                }
                lblConnectedDeviceName.Text = none;
                lblProtocolName.Text = "";             
            }

        }
        private void ComPortFound(string com, int baud)
        {
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            DialogResult result;
            string messageBoxMessage = "";
            if (language)
            {
                // The placeholders "COM[x]" and "[y]" in the translated text are replaced by the
                // port name and baud rate.
                messageBoxMessage = currentLanguage.ComportCom.Replace("COM[x]", com).Replace("[y]", baud.ToString());
            }
            else
            {
                messageBoxMessage = "ComPort " + com + " with baudrate " + baud + Environment.NewLine + Environment.NewLine + "Would you use this Port?";
            }
            string messageBoxCaption = "";
            if (language)
            {
                messageBoxCaption = currentLanguage.ComportFound;
            }
            else
            {
                messageBoxCaption = "comportFound";
            }
            result = MessageBoxEx.Show(messageBoxMessage, messageBoxCaption, buttons);
            if (result == DialogResult.Yes)
            {
                if (!language) DevComponents.DotNetBar.MessageBoxEx.Show("You can now connect to the comPort!");
                int index = 0;
                foreach (string item in ddlPortnames.Items)
                {
                    // This matches on a substring and the first item containing the name wins.
                    if (item.Contains(com))
                    {
                        MethodInvoker selectPortDelegate = delegate()
                        {
                            ddlPortnames.SelectedIndex = index;
                            SaveSetting(Settings.Comport, ddlPortnames.SelectedItem.ToString());
                        };
                        // Invoke runs the delegate on the UI thread and waits for it, so index
                        // still holds the matched value.
                        Invoke(selectPortDelegate);
                        break;
                    }
                    index++;
                }
                MethodInvoker setBaudrateDelegate = delegate()
                {
                    txtBaudrate.Text = baud.ToString();
                    SaveSetting(Settings.Baudrate, txtBaudrate.Text);
                };
                Invoke(setBaudrateDelegate);
            }
        }
        public void LoadArgs(string[] args)
        {
            try
            {
                // args[0] is expected to look like "-COM3". With no arguments the index throws and
                // the empty catch ignores it.
                if (args[0].Contains("-COM"))
                {
                    Disconnect();
                    string com = args[0].Replace("-COM", "COM");
                    int index = 0;
                    bool comFound = false;
                    foreach (string item in ddlPortnames.Items)
                    {
                        // Only the item of this very port: "COM1 | ..." and not "COM10 | ...".
                        if (item.StartsWith(com + " |"))
                        {
                            ddlPortnames.SelectedIndex = index;
                            InitializePort();
                            comFound = true;
                        }
                        index++;
                    }
                    if (!comFound)
                    {
                        string message = "";
                        if (language)
                        {
                            message = currentLanguage.ComportNotFound;
                        }
                        else
                        {
                            message = "The comPort " + com + " is not found";
                        }

                        DevComponents.DotNetBar.MessageBoxEx.Show(message);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Every click on the drop-down rebuilds the list, which clears the selection.
        /// </summary>
        private void ddlPortnames_MouseClick(object sender, MouseEventArgs e)
        {
            InitializePortList();
        }

        private void comboBoxSpecialDevice_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem is non-null whenever the index has just changed to an item.
            SaveSetting(Settings.SpecialDevice, comboBoxSpecialDevice.SelectedItem.ToString());

        }      
    }
}
