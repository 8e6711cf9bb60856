using System;
using System.Text;
using System.Collections.Generic;
using System.Linq;

namespace FreeWedge
{

    /// <summary>
    /// Class contaning methods to work data into usable strings.
    /// </summary>
    public class Scan
    {
        #region Properties

        /// <summary>
        /// Gets or sets the data.
        /// </summary>
        /// <value>The data.</value>
        public String Data
        {
            get
            {
                return data;
            }
            set
            {
                data = value;
            }
        }

        /// <summary>
        /// Gets or sets the unit the frame comes from.
        /// </summary>
        /// <value>The sending unit.</value>
        public byte UnitFrom
        {
            get
            {
                return unitFrom;
            }
            set
            {
                unitFrom = value;
            }
        }
        /// <summary>
        /// Gets or sets the unit the frame goes to.
        /// </summary>
        /// <value>The receiving unit.</value>
        public byte UnitTo
        {
            get
            {
                return unitTo;
            }
            set
            {
                unitTo = value;
            }
        }
        /// <summary>
        /// Gets or sets the command.
        /// </summary>
        /// <value>The command.</value>
        public byte Command
        {
            get
            {
                return command;
            }
            set
            {
                command = value;
            }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [automatic convert to ASCII].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [auto convert to ASCII]; otherwise, <c>false</c>.
        /// </value>
        public bool AutoConvertToAscii
        {
            get
            {
                return autoConvertToAscii;
            }
            set
            {
                autoConvertToAscii = value;
            }
        }

        private Device Device
        {
            get
            {
                return device;
            }
            set
            {
                device = value;
            }
        }

        #endregion

        #region Attributes
        /// <summary>
        /// Enum defining a protocal.
        /// </summary>
        public enum Protocols
        {
            Network = 0,
            Ascii = 1
        }

        private String data;
        private byte unitFrom;
        private byte unitTo;
        private byte command;
        private bool autoConvertToAscii;
        private Device device;
        public List<byte> DataFromOtherBuffer = new List<byte>();

        #endregion

        #region Constructors
        /// <summary>
        /// AutoConvertToAscii stays false here, so network data with commands 19, 21, 23 and 86 is
        /// decoded to text.
        /// </summary>
        public Scan(byte[] buffer, Protocols protocol, Device device)
        {
            Command = 0;
            // Device must be set before parsing, since the ASCII path reads Device.Name. A
            // protocol value outside the enum leaves Data null.
            Device = device;
            switch (protocol)
            {
                case Protocols.Ascii:
                    ScanAscii(buffer);
                    break;
                case Protocols.Network:
                    ScanNetwork(buffer);
                    break;
            }
        }

        public Scan(byte[] buffer, Protocols protocol, Device device, bool autoConvertToAscii)
        {
            AutoConvertToAscii = autoConvertToAscii;
            Command = 0;
            Device = device;
            switch (protocol)
            {
                case Protocols.Ascii:
                    ScanAscii(buffer);
                    break;
                case Protocols.Network:
                    ScanNetwork(buffer);
                    break;
            }
        }
        #endregion

        #region Methods
        private void ScanAscii(byte[] buffer)
        {
            bool carriageReturn = false;
            string buff = "";
            // Only characters before the first carriage return become data. Bytes after it go to
            // DataFromOtherBuffer, except further carriage returns, which are dropped. Each byte
            // is decoded alone, so bytes above 0x7F become "?".
            for (int i = 0; i < buffer.Length; i++)
            {
                byte[] bytetoconvert = { buffer[i] };
                string character = System.Text.Encoding.ASCII.GetString(bytetoconvert);
                if (character == Constants.EndOfLine)
                {
                    carriageReturn = true;
                    continue;
                }
                if (!carriageReturn)
                {
                    buff += character;
                    continue;
                }
                DataFromOtherBuffer.Add(buffer[i]);
            }
            Data = GetDataAscii(buff);
        }

        public class NoStartOrEndException : Exception
        {

            public NoStartOrEndException()
                : base()
            {
            }
        }

        public class InValidChecksumException : Exception
        {

            public InValidChecksumException()
                : base()
            {
            }
        }


        /// <summary>
        /// Scans the network protocol.
        /// </summary>
        /// <param name="buffer">The buffer.</param>
        private void ScanNetwork(byte[] buffer)
        {

            // detect start 
            bool foundStart = false;
            bool foundEnd = false;
            
            // Buffers of four bytes or fewer are never searched, so they end in
            // NoStartOrEndException.
            if (buffer.Length > 4)
            {
                for (int i = 0; i < buffer.Length - 1; i++)
                {
                    if ((buffer[i] == Constants.DLE) && (buffer[i + 1] == Constants.STX))
                    {
                        startPoint = i;
                        foundStart = true;
                        break;
                    }

                }

                // The end search starts two bytes after the start pair, so an end marker left over
                // from an earlier frame is passed over and the escape check can look two bytes back.
                // A 16 3 pair preceded by a lone 16 is an escaped 16 followed by a data byte 3. With
                // 16 16 before it, the escape pair is complete and this is the real end.
                for (int i = startPoint + 2; i < buffer.Length - 1; i++)
                {
                    if ((buffer[i] == Constants.DLE) && (buffer[i + 1] == Constants.ETX)) // Found end
                    {
                        // Check if it's a DLE or not
                        if ((buffer[i - 1] == Constants.DLE) && (buffer[i - 2] != Constants.DLE))
                        {
                            continue;
                        }

                        // The frame end includes the DLE ETX pair and one more byte after it.
                        // Everything from there on goes to DataFromOtherBuffer. Example: DLE ETX
                        // at index 10 and 11 gives endPoint 13.
                        endPoint = i + 3;
                        foundEnd = true;
                        break;
                    }
                }

            }

            if (!foundStart || !foundEnd)
            {
                throw new NoStartOrEndException();
            }

            // Bytes before the start pair are dropped. The copy begins with DLE STX, so the unit
            // bytes sit at index 2 and 3.
            byte[] frame = new byte[endPoint - startPoint];
            DataFromOtherBuffer = new System.Collections.Generic.List<byte>();

            // Removes STX and everything after ETX
            for (int i = 0; i < buffer.Length; i++)
            {
                if (i < endPoint)
                {
                    if (i >= startPoint)
                    {
                        frame[i - startPoint] = buffer[i];
                    }
                }
                else
                {
                    DataFromOtherBuffer.Add(buffer[i]);
                }
            }

            buffer = frame; // Return with Start removed;

            UnitFrom = buffer[indexUnitFrom];
            // A unit byte of 16 arrives doubled, so every later index shifts by one, and this must
            // run before UnitTo is read. The indices start fresh in each Scan, since ScanNetwork
            // runs only from a constructor.
            CheckMoveUp(UnitFrom);
            UnitTo = buffer[indexUnitTo];
            CheckMoveUp(UnitTo);
            Data = GetDataNetwork(buffer);
        }

        /// <summary>
        /// indexData equals indexCommand, so the data taken below starts with the command byte.
        /// </summary>
        int indexUnitFrom = 2;
        int indexUnitTo = 3;
        int indexCommand = 4;
        int indexData = 4;
        int startPoint = 0;
        int endPoint = 0;

        private void CheckMoveUp(byte value)
        {
            // If byte is a control character, move up array index
            if (value == Constants.DLE)
            {
                indexUnitFrom++;
                indexUnitTo++;
                indexCommand++;
                indexData++;
            }
        }

        /// <summary>
        /// Checks whether the CRC checksum is valid.
        /// </summary>
        /// <param name="buffer">The buffer.</param>
        /// <returns>
        /// 	<c>true</c> if the checksum is valid; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsChecksumValid(byte[] buffer)
        {
            // XORs every byte except the last and compares the result with the last byte. Example:
            // 0x01 0x02 0x03 passes because 0x01 ^ 0x02 is 0x03. A single byte always passes and
            // an empty buffer fails.
            byte crc = 0;
            if (buffer.Length > 0)
            {
                crc = buffer[0];
            }
            else
            {
                return false;
            }
            for (int i = 1; i < buffer.Length - 1; i++)
            {
                crc ^= buffer[i];
            }
            if (crc == buffer[buffer.Length - 1])
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the data ascii.
        /// </summary>
        /// <param name="buffer">The buffer.</param>
        /// <returns></returns>
        private String GetDataAscii(String buffer)
        {
            string data = buffer;
            if (Device.Name.Contains("VL57"))
            {
                // The first two characters are the command in hex. A shorter or non-hex reply
                // throws here.
                Command = Convert.ToByte(data.Substring(0, 2), 16);
                // Ordinary codes end at even length and commands 0x13, 0x15 and 0x17 end at odd
                // length, by dropping one trailing character. Example: "1A1234567" with command
                // 0x1A loses its last "7" and returns "123456".
                if (IsOdd(data.Length))
                {
                    // Odd length, drop the last character - EXCEPT 2D SYMBOLOGIES
                    if (Command != 0x13 && Command != 0x15 && Command != 0x17)
                    {
                        data = data.Remove(data.Length - 1, 1);
                    }
                }
                else
                {
                    // Even length, drop the last character only for 2D symbologies
                    if (Command == 0x13 || Command == 0x15 || Command == 0x17)
                    {
                        data = data.Remove(data.Length - 1, 1);
                    }
                }
                return data.Remove(0, 2);
            }
            else
            {
                Command = 32;
                // Length is tested before the P1 and P2 prefixes, so a 10-, 5- or 15-character
                // reply keeps any prefix. Ten characters leave command 32. Codes 19 and 23 equal
                // the 0x13 and 0x17 used for VL57.
                if (data.Length == 10) //full ascii
                {

                }
                else if (data.Length == 5)
                {
                    Command = 19; //set decimal true
                    return data;
                }
                else if (data.Length == 15) //2d barcode
                {
                    Command = 23; //set decimal true
                    return data;
                }
                else if (data.StartsWith("P1")) //full ascii
                {
                    Command = Constants.PSK1; //full ascii
                    return data.Remove(0, 2); // Remove P1
                }
                else if (data.StartsWith("P2")) //half ascii
                {
                    Command = Constants.PSK2; // half ascii
                    return data.Remove(0, 2); // Remove P2
                }
                else
                {
                    //unknown
                    return data;
                }
            }

            return data;

        }

        /// <summary>
        /// Gets the data network.
        /// </summary>
        /// <param name="buffer">The buffer.</param>
        /// <returns></returns>
        private String GetDataNetwork(byte[] buffer)
        {
            Command = 32; // SPACE

            string data = "";
            // Stops before the last three bytes of the frame, which are the DLE ETX pair and the
            // byte after it.
            int endPointData = endPoint - 3 - startPoint;
            for (int i = indexData; i < endPointData; i++)
            {
                // A doubled 16 is read as a single 16 byte.
                if (buffer[i] == Constants.DLE) // Skip the DLE ( Control-P - data link escape )
                    ++i;
                data += buffer[i].ToString("X2");
            } //Convert byte array to hex string

            //Convert hex to string, if possible

            string converteddata = "";
            for (int index = 0; index < data.Length; index += 2)
            {
                string character = data.Substring(index, 2);
                // Each hex pair becomes the char with that code, so bytes above 0x7F give chars
                // that IsASCII rejects.
                converteddata += Convert.ToChar(Convert.ToUInt32(character, 16));
            }
            //If is ascii and data length is less than or equal to 10 then normal barcode, so return. If 2d symbology, continue

            if (IsASCII(converteddata) && data.Length <= 10)
            {
                Command = 19;
                data = converteddata;
                return data;

            }
            else
            {
                //Check transponder type
                byte originalCommand = 0;

                if (data.Length > 10)
                {
                    // The first data byte becomes the command and its two hex digits are dropped.
                    // Hex lengths are always even, so the 21 branch covers only 14 or 18
                    // characters. Example: eight data bytes give 16 characters, 14 after the drop,
                    // so command 21.
                    Command = buffer[indexCommand];
                    data = data.Remove(0, 2);
                    if (data.Length > 10 && Command == 80)
                    {
                        data = data.Remove(0, 2);
                    }
                    else if (data.Length > 12 && data.Length < 20 && data.Length != 16)
                    {
                        originalCommand = Command;
                        Command = 21;
                    }
                    else if (data.Length > 20)
                    {
                        //Stacked symbology, like PDF417
                        originalCommand = Command;
                        Command = 23; // PDF417
                    }
                }


                string type = "";
                // SingleOrDefault yields null when no type matches and throws when several do.
                // Either way the exception is swallowed and type stays "".
                try
                {
                    type = Constants.TransponderTypes.SingleOrDefault(transponderType => transponderType.Indication == Command).Type;
                }
                catch (Exception)
                {

                }

                if (Command == Constants.ISOAnimalDecimal || Command == Constants.ISOIndustrialDecimal || (type.Contains("decimal") && !type.Contains("hexadecimal")))
                {

                    // These transponder types contain a checksum, discard it.
                    var chars = data.ToArray();
                    chars[3] = ' '; // Remove non-ascii character
                    data = new string(chars);

                }
                else if (Command == 23 || Command == 21 || Command == 19 || Command == 86)
                {
                    // Check to convert dynamically to ascii in pdf417
                    if (!AutoConvertToAscii)
                    {
                        // Text decoding happens only when AutoConvertToAscii is false; when it is
                        // true the hex string is returned. The result starts with the saved
                        // command byte as a character, or with a NUL character when originalCommand is
                        // still 0.
                        string update = "";
                        byte[] cmdByte = { originalCommand };
                        update += System.Text.Encoding.ASCII.GetString(cmdByte);

                        for (int index = 0; index < data.Length; index += 2)
                        {
                            string character = data.Substring(index, 2);
                            update += Convert.ToChar(Convert.ToUInt32(character, 16));
                        }
                        data = update;
                        return data;
                    }
                }


            }
            return data;
        }

        /// <summary>
        /// Determines whether the specified value is ASCII.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>
        /// 	<c>true</c> if the specified value is ASCII; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsASCII(String value)
        {
            // UTF-8 needs more than one byte for any char from U+0080 up, so the counts match only
            // for pure ASCII. An empty string counts as ASCII.
            return (Encoding.UTF8.GetByteCount(value) == value.Length);
        }

        /// <summary>
        /// Determines whether the specified value is odd.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>
        /// 	<c>true</c> if the specified value is odd; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsOdd(int value)
        {
            // The C# remainder keeps the sign, so -3 % 2 is -1 and negative values are still
            // classed correctly.
            return !(value % 2 == 0);
        }
        #endregion

    }
}
