/*
 * Reads and writes strings on a TStream in a binary layout, so every reader must run in the same
 * order and with the same layout as the matching writer. WriteString and ReadString put a 4-byte
 * int byte count before the payload. The ShortString methods use a single length byte instead.
 * ReadShortStringTypeFromSize also reads past the unused tail of a fixed-size slot. WriteText
 * writes raw bytes with no prefix, and WriteTextLine adds CR LF to that.
 */
using System;
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl;
using Borland.Vcl.Units;

namespace VelraLin
{
  [TUnitName("VelraLin")]
  
  public class TStreamHelper
  {
    public static void WriteString(TStream Stream, string S)
    {
      int i;
      // A null string gives a null payload and a count of 0, so only the 4-byte zero is written.
      byte[] iRef = S != null ? Borland.Delphi.Units.System.BytesOf(S) : null;
      i = iRef?.Length ?? 0;
      // The length is the byte count of the payload from BytesOf. ReadString reads back exactly
      // this many bytes.
      Stream.WriteBuffer(i, 4);
      if (i > 0)
      {
        Stream.WriteBuffer((byte[])iRef, i);
      }
    }

    public static string ReadString(TStream Stream)
    {
      string tempVar;
      int i = 0;
      // Reads the 4-byte count written by WriteString; a count of zero or less returns "" without
      // touching any further bytes.
      Stream.ReadBuffer(ref i, 4);
      byte[] s = null;
      if (i > 0)
      {
        byte[] oldBytes = s;
        int newLength = i;
        if (newLength < 0)
        {
          newLength = 0;
        }

        // The buffer holds exactly i bytes, so ReadBuffer below takes exactly the payload and
        // leaves the stream at the next field.
        byte[] newBytes = new byte[newLength];
        byte[] target = newBytes;
        if (i > 0 && oldBytes != null)
        {
          int copyCount;
          if ((copyCount = oldBytes.Length) > i)
          {
            copyCount = i;
          }

          if (copyCount > 0)
          {
            System.Array.Copy((Array)oldBytes, (Array)target, copyCount);
          }
        }

        s = newBytes;
        Stream.ReadBuffer((byte[])s, i);
        // The bytes are turned back into a string by a runtime helper.
        tempVar = Borland.Delphi.Units.System.__n16eb5097114ff07bbe98cdfa(s);
      }
      else
      {
        tempVar = "";
      }

      return tempVar;
    }

    // -----------------------------------------------------------------------
    // ShortString methods
    public static void WriteShortString(TStream Stream, ShortString S)
    {
      S.Data = (byte[])S.Data.Clone();
      // Data[0] is the stored length (0..255), written as the single prefix byte; "abc" goes out
      // as 03 followed by 3 bytes.
      byte i = (byte)((sbyte)S.Data[0]);
      Stream.WriteBuffer(i, 1);
      var text = new AnsiString();
      text.Data = Borland.Delphi.Units.System.__n8af9b3a817440de8fb376c3e(S.Data);
      byte[] bytes = Borland.Delphi.Units.System.BytesOf(text);
      // Exactly i bytes are written, matching the prefix that ReadShortString uses to size its
      // read.
      Stream.WriteBuffer((byte[])bytes, (int)i);
    }

    public static ShortString ReadShortString(TStream Stream)
    {
      // Data is sized 256 so it can hold the length byte plus up to 255 characters.
      var tempVar = new ShortString();
      tempVar.Data = new byte[256];
      byte i = 0;
      Stream.ReadBuffer(ref i, 1);
      byte[] s = null;
      byte[] oldBytes = s;
      int newLength = (int)i;
      int allocLength = newLength;
      if (newLength < 0)
      {
        allocLength = 0;
      }

      byte[] newBytes = new byte[allocLength];
      byte[] target = newBytes;
      if (newLength > 0 && oldBytes != null)
      {
        int copyCount;
        if ((copyCount = oldBytes.Length) > newLength)
        {
          copyCount = newLength;
        }

        if (copyCount > 0)
        {
          Array.Copy((Array)oldBytes, (Array)target, copyCount);
        }
      }

      s = newBytes;
      Stream.ReadBuffer((byte[])s, (int)i);
      byte[] buffer = new byte[256];
      // The i bytes read are passed through runtime helpers, bounded at 255, into a 256-byte
      // buffer that becomes the result's Data.
      Borland.Delphi.Units.System.__n796d5ce6211b107aee12a91e(ref buffer, 255, s);
      Borland.Delphi.Units.System.__n09688b0716ad84475c4fbc4d(ref tempVar.Data, buffer);
      return tempVar;
    }

    public static ShortString ReadShortStringTypeFromSize(TStream Stream, byte SizeOfType)
    {
      // Reads a ShortString stored in a fixed slot of SizeOfType bytes and then consumes the
      // unused rest of the slot, so the stream ends just after it; with SizeOfType 21 and a stored
      // length of 5, it reads 1 + 5 bytes and then skips 21 - 5 - 1 = 15.
      var tempVar = new ShortString();
      tempVar.Data = new byte[256];
      byte i = 0;
      Stream.ReadBuffer(ref i, 1);
      byte[] s = null;
      byte[] oldBytes = s;
      int newLength = (int)i;
      int allocLength = newLength;
      if (newLength < 0)
      {
        allocLength = 0;
      }

      byte[] newBytes = new byte[allocLength];
      byte[] target = newBytes;
      if (newLength > 0 && oldBytes != null)
      {
        int copyCount;
        if ((copyCount = oldBytes.Length) > newLength)
        {
          copyCount = newLength;
        }

        if (copyCount > 0)
        {
          Array.Copy((Array)oldBytes, (Array)target, copyCount);
        }
      }

      s = newBytes;
      Stream.ReadBuffer((byte[])s, (int)i);
      byte[] buffer = new byte[256];
      Borland.Delphi.Units.System.__n796d5ce6211b107aee12a91e(ref buffer, 255, s);
      Borland.Delphi.Units.System.__n09688b0716ad84475c4fbc4d(ref tempVar.Data, buffer);
      byte[] readBytes = s;
      // When the stored length fills the slot (i + 1 >= SizeOfType), skipLength is zero or
      // negative and the skip allocation is clamped to 0.
      int skipLength = (int)SizeOfType - (int)i - 1;
      int skipAllocLength = skipLength;
      if (skipLength < 0)
      {
        skipAllocLength = 0;
      }

      byte[] skipBytes = new byte[skipAllocLength];
      byte[] skipTarget = skipBytes;
      if (skipLength > 0 && readBytes != null)
      {
        int skipCopyCount;
        if ((skipCopyCount = readBytes.Length) > skipLength)
        {
          skipCopyCount = skipLength;
        }

        if (skipCopyCount > 0)
        {
          Array.Copy((Array)readBytes, (Array)skipTarget, skipCopyCount);
        }
      }

      s = skipBytes;
      Stream.ReadBuffer((byte[])s, SizeOfType - i - 1);
      return tempVar;
    }

    // -----------------------------------------------------------------------
    // AnsiString methods
    public static void WriteText(TStream Stream, AnsiString S)
    {
      // Writes the raw bytes with no length prefix, so a reader needs its own delimiter; a null or
      // empty Data writes nothing.
      int i;
      byte[] sRef;
      byte[] data = S.Data;
      i = data != null ? data.Length : 0;
      // The byte count i comes from Data's length and is used as the count for the bytes from
      // BytesOf.
      if (i > 0)
      {
        sRef = Borland.Delphi.Units.System.BytesOf(S);
        Stream.WriteBuffer((byte[])sRef, i);
      }
    }

    public static void WriteTextLine(TStream Stream, AnsiString S)
    {
      // "\r\n" is appended through runtime conversion helpers, and WriteText then writes the line
      // with no prefix.
      S.Data = Borland.Delphi.Units.System.__nb13b4484d67b9c3774c37499(
        Borland.Delphi.Units.System
          .__n295aa26e710f203661a48328(S.Data) +
        "\r\n");
      WriteText(Stream, S);
    }
  }
}
