using System;
using System.IO.Ports;
using System.Drawing;
using System.Collections.Generic;
using System.Threading;
using System.Management;
using System.Text;
using System.Linq;
using System.Windows.Forms;
namespace FreeWedge
{
    /// <summary>
    /// Class which overlays a device.
    /// </summary>
    public class Device
    {

        /// <summary>
        /// Gets or sets the port.
        /// </summary>
        /// <value>The port.</value>
        public SerialPort Port
        {
            get { return port; }
            set { port = value; }
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Gets or sets the image.
        /// </summary>
        /// <value>The image.</value>
        public Image Image
        {
            get { return image; }
            set { image = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is network.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is network; otherwise, <c>false</c>.
        /// </value>
        public bool IsNetwork
        {
            // IsNetwork and IsAscii share one field and are always opposite.
            get { return !IsAscii; }
            set { IsAscii = !value; }
        }

        /// <summary>
        /// Is the device in ascii mode or in non acsii mode (network)?
        /// </summary>
        public bool IsAscii = false;
        private SerialPort port;
        private String name;
        private Image image;
        /// <summary>
        /// Keys are lowercase only; callers lowercase before lookup.
        /// </summary>
        private static readonly Dictionary<char, string> hexCharacterToBinary = new Dictionary<char, string>
        {
            {'0', "0000"},
            {'1', "0001"},
            {'2', "0010"},
            {'3', "0011"},
            {'4', "0100"},
            {'5', "0101"},
            {'6', "0110"},
            {'7', "0111"},
            {'8', "1000"},
            {'9', "1001"},
            {'a', "1010"},
            {'b', "1011"},
            {'c', "1100"},
            {'d', "1101"},
            {'e', "1110"},
            {'f', "1111"}
        };
        #region Constructors

        public Device(SerialPort Port)
        {
            this.Port = Port;
            this.Name = ""; //Initialize on empty
            // The name must be queried before InitializeImage, which picks the picture from
            // substrings of Name.
            SetDeviceName(); //Query device name
            InitializeImage(); //Set device image
        }

        

        #endregion

        #region Methods

        public class UnknownDeviceException : Exception
        {

            public UnknownDeviceException() : base()
            {

            }

        }
        
        /// <summary>
        /// Initializes the image.
        /// </summary>
        private void InitializeImage()
        {
            try
            {
                // The first matching branch wins, so a name containing both "650" and "575" gets
                // the 650 picture. If nothing matches, Image stays null.
                if (Name.Contains("650"))
                {
                    Image = Properties.Resources.LID650_150;
                }
                else if (Name.Contains("608"))
                {
                    Image = Properties.Resources.LID608_150;
                }
                else if (Name.Contains("575"))
                {
                    Image = Properties.Resources.lid575_150;
                }
                else if (Name.Contains("540") || Name.Contains("560"))
                {
                    Image = Properties.Resources.lid560;
                }
                else if (Name.Contains("573"))
                {
                    Image = Properties.Resources.LID573;
                }
            }
            catch (Exception)
            {
                //Cannot convert image from format 32bpp
            }
        }

        /// <summary>
        /// Sets the name of the device.
        /// </summary>
        private void SetDeviceName()
        {
            //Writes a "V" to get the device name
            Port.DtrEnable = true; // Set hard interrupt for reading wegde
            Port.Write(Constants.CommandAsciiVersion);
            Thread.Sleep(100); //wait for response
            string name = ReadAllLines();
            if (name != "")
            {
                //Device is ascii
                Name = name.Replace("OK", "");
                IsAscii = true;

                if (Name.Contains("VL57"))
                {
                    //VL57 Specific commands!!!

                    Port.Write("C\r"); // Get Parameters
                    string param = ReadAllLines();

                    // Repeats the request at most twice while no reply arrives. A reader that never
                    // answers leaves param empty, and the Remove below then throws out of the
                    // constructor, so the connect fails instead of hanging.
                    int tries = 0;
                    while (param == "" && tries < 2)
                    {
                        //It should have a configuration
                        Port.Write("C\r"); // Get Parameters
                        param = ReadAllLines();
                        tries++;
                    }
                    param = param.Replace("OK", "");
                    // The reply is reused as the outgoing parameter string, with its first
                    // character replaced by "c". Every offset below indexes into this string.
                    param = param.Remove(0, 1).Insert(0, "c");

                    string strLow = param.Substring(1, 2);

                    // Each hex digit becomes four bits with the most significant bit first, so
                    // string index 0 is bit 0x80, index 5 is 0x04 and index 7 is 0x01.
                    strLow = HexStringToBinary(strLow);
                    //VisualFeedback 8 bits -> binary // first bit must be 1
                    strLow = strLow.Remove(0, 1).Insert(0, "1");

                    //M5 must be 1
                    strLow = strLow.Remove(5, 1).Insert(5, "1");

                    //ImageQualityConfigurable 7 bit  must be 1
                    strLow = strLow.Remove(7, 1).Insert(7, "1");
                    
                    // Setting the top bit keeps this byte at 0x80 or above, so "X" yields exactly
                    // two hex digits and the later offsets 15 and 17 still line up. Example: "00"
                    // becomes "10000101", written back as "85".
                    string newString = param.Remove(1,2).Insert(1, Convert.ToInt32(strLow, 2).ToString("X"));

                    // Index 2 below is bit 0x20. Each field is read from the unmodified param and
                    // patched into newString at the same offset. Clearing the bit can leave this
                    // byte below 0x10, so it is written back with "X2" to keep two hex digits.
                    string strHigh = param.Substring(15, 2);
                    strHigh = HexStringToBinary(strHigh);

                    //S2 must be zero
                    strHigh = strHigh.Remove(2, 1).Insert(2, "0");

                    // convert back to hex ( in a string ) 
                    newString = newString.Remove(15, 2).Insert(15, Convert.ToInt32(strHigh, 2).ToString("X2"));

                    // Index 1 is bit 0x40, so the patched byte is 0x40 or above and is written
                    // back as two hex digits. Example: "05" becomes "45".
                    string sTI = param.Substring(17, 2);
                    sTI = HexStringToBinary(sTI);

                    //A1 must be 1
                    sTI = sTI.Remove(1, 1).Insert(1, "1");

                    // convert back to hex ( in a string ) 
                    newString = newString.Remove(17, 2).Insert(17, Convert.ToInt32(sTI, 2).ToString("X"));


                    //replace Date and Time
                    newString = newString.Remove(newString.Length - 11); //Remove date/time, keep rest
                    // The last 11 characters are replaced by the 10-character clock string plus a
                    // carriage return.
                    newString = newString + GetCurrentDateTime() + "\r"; //Append date/time
                    Port.Write(newString); //Write new parameters
                    // One reply is read before the wait and one after it, and neither is checked.
                    ReadAllLines();
                    Thread.Sleep(100); //wait for response
                    ReadAllLines(); //Should receive an OK
                }
            }
            else
            {
                // Device is not Ascii
                // Check for network version
                Port.Write(Constants.CommandNetworkVersion, 0, Constants.CommandNetworkVersion.Length);
                byte[] BuffArray = ReadAllLinesN().ToArray();
                if (BuffArray.Length > 0)
                {
                    // Scan throws NoStartOrEndException when no complete frame is found. It is not
                    // caught here, so it propagates out of the constructor.
                    Scan scan = new Scan(BuffArray, Scan.Protocols.Network, this);
                    Name = scan.Data;
                    IsAscii = false;
                }
                else
                {
                    // IsAscii stays false, so IsNetwork reports true for an unknown reader.
                    Name = "Unknown";
                }

            }
            
        }
        /// <summary>
        /// Gets the date and time bytes for VL57 support.
        /// Byte 9 to 13 to 5 bytes:
        /// Example is UTC 18:10:50, day Fri, month May, year is 2012 
        /// describe = HEX 18 10 50 B4 FF
        /// 0001 1000 
        /// 0001 0000 
        /// 0101 0000 
        /// 1011 0100 
        /// 1111 1111 
        /// 
        /// Bbits:
        /// 
        /// B1
        /// 6:2 sec 0 to 59
        /// 5:0 min 0 to 59
        /// 
        /// B2 
        /// 5:0 hours
        /// 
        /// B3
        /// 7:6 – Dayts mod4 Leap year
        /// 5:4 – Days/10
        /// 3:0 – Days wdec
        /// 
        /// B4
        /// 8:6 – Day of the week Mon-Sunday 0-6
        /// 5:4  Month/10
        /// 3:0 – Month (dec)
        /// 
        /// B5
        /// 7:0 – Year-2000
        /// 
        /// </summary>
        /// <returns></returns>
        public static string GetCurrentDateTime()
        {
            // Reads local time. Every field comes from this one snapshot.
            DateTime time = DateTime.Now;
            int seconds = time.Second;
            int minutes = time.Minute;
            int hours = time.Hour;
            string leapyear = "";
            leapyear += ToBinary(time.Year % 4, 2);
            int dayTens = time.Day / 10;
            leapyear += ToBinary(dayTens, 2);
            leapyear += ToBinary(time.Day % 10, 4);
            // Each four-bit half becomes one hex digit, so the pair is always two characters.
            // Example: year divisible by 4 and day 25 give "00" "10" "0101", that is "25".
            byte byte1 = Convert.ToByte(leapyear.Substring(0, 4), 2);
            byte byte2 = Convert.ToByte(leapyear.Substring(4, 4), 2);
            leapyear = byte1.ToString("X") + byte2.ToString("X");
            string month = "";
            // DayOfWeek counts from Sunday as 0, so a Friday gives "101".
            month += ToBinary((int)time.DayOfWeek, 3);
            int monthTens = time.Month / 10;
            // Month / 10 is 0 or 1 and is appended as its decimal digit, which serves as a single
            // bit.
            month += monthTens;
            month += ToBinary(time.Month % 10, 4);
            byte1 = Convert.ToByte(month.Substring(0, 4), 2);
            byte2 = Convert.ToByte(month.Substring(4, 4), 2);
            month = byte1.ToString("X") + byte2.ToString("X");
            // Seconds, minutes and hours are two decimal digits each. Example: 18:10:50 on a
            // Friday, day 25 of month 5, in a year divisible by 4, gives "50101825A5".
            return seconds.ToString("00") + minutes.ToString("00") + hours.ToString("00") + leapyear + month;
        }

        /// <summary>
        /// Pads with leading zeros up to length. A longer binary form is returned whole, not cut.
        /// Example: (2, 4) gives "0010" and (5, 2) gives "101".
        /// </summary>
        private static string ToBinary(int value, int length)
        {
            string result = "";
            result += Convert.ToString(value, 2);
            if (result.Length < length)
            {
                while (result.Length != length)
                {
                    result = "0" + result;
                }
            }
            return result;
        }

        /// <summary>
        /// Each digit is lowercased before lookup, so "A" and "a" both work. Any other character
        /// throws KeyNotFoundException. Two hex digits give eight bits.
        /// </summary>
        private static string HexStringToBinary(string hex)
        {
            var result = new StringBuilder();
            foreach (char c in hex)
            {
                result.Append(hexCharacterToBinary[char.ToLower(c)]);
            }

            return result.ToString();
        }

        /// <summary>
        /// Reads all the lines (Hint: Use DataReceivedHandler).
        /// </summary>
        /// <returns></returns>
        private string ReadAllLines()
        {
            string buffer = "";
            string finalBuffer = "";
            bool dataRead = false;
            int itt = 0;
            // Polls every 10 ms. It stops at the first empty read after data has arrived, or
            // returns "" after about 300 empty reads, that is 3 seconds. A reply with a longer
            // pause in the middle can come back cut short.
            while (((buffer = Port.ReadExisting()).Length != 0) || (!dataRead))
            {
                Thread.Sleep(10);

                if ((buffer.Length > 0) || (itt > 300))
                {
                    dataRead = true;
                }
                itt++;
                finalBuffer += buffer;
            } //While something to read
            return finalBuffer;
        }

        /// <summary>
        /// Reads all available bytes from the port.
        /// </summary>
        /// <returns></returns>
        public List<byte> ReadAllLinesN()
        {
            int dataLength = 1;
            List<byte> finalBuffer = new List<byte>();
            bool dataRead = false;
            // Each pass waits 100 ms, and the first pass with no waiting bytes ends the loop. An
            // empty list therefore means nothing arrived within 100 ms.
            while ((dataLength != 0) || (!dataRead))
            {
                //Somtimes there is a delay from the datareceived event and the data availabilty.
                Thread.Sleep(100);

                dataLength = Port.BytesToRead;
                if (dataLength > 0)
                {
                    dataRead = true;
                }
                else
                {
                    break; //Failsafe, sometimes it crashes
                }
                byte[] buffer = new byte[dataLength];
                Port.Read(buffer, 0, dataLength);
                foreach (byte btr in buffer)
                {
                    finalBuffer.Add(btr);
                }
            } //While something to read
            return finalBuffer;
        }

        #endregion
    }
}
