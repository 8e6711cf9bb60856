/*
 * Holds shared constants for the reader: byte codes for transponder types, control characters and
 * the line ending, a lookup table pairing each type code with a display name, a version query in
 * ASCII and in byte form, and a fixed start-up pause.
 */
using System.Threading;

namespace FreeWedge
{
  internal class Constants
  {
    //Einzelne Transpondertypen als Constanten
    public const byte TrovanUnique = 32;
    public const byte TrovanFlex3 = 19;
    public const byte TrovanFlex5 = 21;
    public const byte TrovanFlex7 = 23;

    public const byte ISOAnimalDecimal = 9;
    public const byte ISOIndustrialDecimal = 13;

    public const byte PSK1 = 128;
    public const byte PSK2 = 64;

    public const int DLE = 0x10;
    public const int STX = 0x02;
    public const int ETX = 0x03;
    /// <summary>
    /// Carriage return only, with no line feed; CommandAsciiVersion ends with the same character.
    /// </summary>
    public const string EndOfLine = "\r";

    

    //Liste der Arrays, zur Darstellung der Transpondertypen
    public static TransponderType[] TransponderTypes = new[]{
        new TransponderType(128,"PSK1"),
        new TransponderType(64,"PSK2"),
        new TransponderType(32,"Trovan Unique"),
        new TransponderType(19,"Trovan Flex 3 blocks"),
        new TransponderType(21,"Trovan Flex 5 blocks"),
        new TransponderType(23,"Trovan Flex 7 blocks"),
        new TransponderType(008,"ISO FDX-b animal hexadecimal"),
        new TransponderType(009,"ISO FDX-b animal decimal"),
        new TransponderType(012,"ISO FDX-b industrial hexadecimal"),
        new TransponderType(013,"ISO FDX-b industrial decimal"),
        new TransponderType(015,"ISO FDX-b BDE"),
        new TransponderType(001,"ASK 64-bit"),
        new TransponderType(004,"Fecava"),
        new TransponderType(002,"Avid Encrypted"),
        new TransponderType(000,"")
    };

    //Befehle
    public static string CommandAsciiVersion = "V\r";
    public static byte[] CommandNetworkVersion = { 0x10, 0x02, 0x01, 0xFF, 0x56, 0x10, 0x03, 0xA9 };

    //Wartezeit 300ms bei Strom an
    public static void StartReadDelay()
    {
        // Blocks the calling thread for the whole pause, so a call on the UI thread freezes the
        // window meanwhile.
        Thread.Sleep(300);
    }
    /// <summary>
    /// A mutable pair of a type code and its display name; both can be changed after construction
    /// through the properties.
    /// </summary>
    public class TransponderType
    {
      private byte indication;
      private string type;

      //Konstruktor
      public TransponderType(byte indication, string type)
      {
        Indication = indication;
        Type = type;
      }

      public byte Indication
      {
        get { return indication; }
        set { indication = value; }
      }


      public string Type
      {
        get { return type; }
        set { type = value; }
      }
    }
  }
}
