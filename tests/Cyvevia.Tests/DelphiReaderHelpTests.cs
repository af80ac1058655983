/*
 * Checks a binary reader and a text reader over in-memory streams, and checks where help requests
 * are routed. Both readers get their input from StreamOf, which fills a memory stream and rewinds
 * it. The help test swaps the global help interface between null and a recording implementation,
 * and watches which topics reach the unhandled-request event. It resets both in finally because
 * they are global.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Borland.Vcl;
using HelpSystemUnit;
using MitaVan;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>002's binary and text readers (VelleRex.Main) and the help-request routing (HelpSystemUnit).</summary>
    [Collection("Delphi help system")]
    public class DelphiReaderHelpTests
    {
        private static TMemoryStream StreamOf(params byte[] bytes)
        {
            var s = new TMemoryStream();
            s.WriteBuffer(bytes, bytes.Length);
            // Without rewinding to 0, a reader would start at the end of the data just written.
            s.Position = 0;
            return s;
        }

        [Fact]
        public void BinaryReaderReadsLittleEndianFieldsAndLengthPrefixedStrings()
        {
            // Fields are little-endian: 0x34,0x12 reads as the word 0x1234, and
            // 0x78,0x56,0x34,0x12 reads as 0x12345678.
            var bytes = new List<byte> { 7, 0x34, 0x12, 0x78, 0x56, 0x34, 0x12 };
            bytes.AddRange(BitConverter.GetBytes(2.5));
            // One length byte of 2 is followed by the two ASCII characters of ok.
            bytes.Add(2); bytes.AddRange(Encoding.ASCII.GetBytes("ok"));
            // The four-byte prefix says 100 but only three bytes remain. The expected abc shows
            // that ReadString stops at the end of the stream.
            bytes.AddRange(BitConverter.GetBytes(100)); bytes.AddRange(Encoding.ASCII.GetBytes("abc"));
            var r = new TCyveviaBinaryReader(StreamOf(bytes.ToArray()), true);

            Assert.Equal(7, r.ReadByte());
            Assert.Equal(0x1234, r.ReadWord());
            Assert.Equal(0x12345678, r.ReadLong());
            Assert.Equal(2.5, r.ReadDouble());
            Assert.Equal("ok", r.ReadStringFirstByteIsSize());
            Assert.Equal("abc", r.ReadString());
            r.Dispose();
        }

        [Fact]
        public void BinaryReaderShowsUnknownBytesAsHexAndTellsWhetherAllAreZero()
        {
            var r = new TCyveviaBinaryReader(StreamOf(0x0A, 0xFF, 0, 0, 0, 1), true);
            // Each byte becomes a space plus two uppercase hex digits, so 0x0A and 0xFF give " 0A
            // FF".
            Assert.Equal(" 0A FF", r.ReadUnKnown(2));
            // The next pair is 0,0, which gives true; the last pair is 0,1, which gives false.
            Assert.True(r.ReadUnKnownZero(2));
            Assert.False(r.ReadUnKnownZero(2));
        }

        [Fact]
        public void TextReaderSplitsAtCarriageReturnsAndDropsLineFeeds()
        {
            // The input has a CR LF, a lone LF inside the second word, and a final line with no
            // terminator.
            var r = new TCyveviaTextReader(StreamOf(Encoding.ASCII.GetBytes("one\r\nt\nwo\rlast")));
            string line = null;
            Assert.True(r.ReadLine(ref line));
            Assert.Equal("one", line);
            // The LF between t and wo is dropped rather than ending a line, which yields two.
            Assert.Equal("two", r.ReadLine());
            // On the last line, which has no CR, the ref overload returns false but still fills
            // line. After that, Eof is true.
            Assert.False(r.ReadLine(ref line));
            Assert.Equal("last", line);
            Assert.True(r.Eof());
        }

        private class RecordingHelp : IHelpSystem
        {
            public readonly List<string> Shown = new List<string>();
            public void ShowHelp(string aTopicID) => Shown.Add(aTopicID);
            /// <summary>
            /// Returning the topic length lets the test tell a real mapping (6 for second) from the
            /// 0 given when no interface is set.
            /// </summary>
            public int GetMapNumber(string aTopicID) => aTopicID.Length;
        }

        [Fact]
        public void HelpGoesToTheHelpSystemOrElseToTheUnhandledRequestHandler()
        {
            var unhandled = new List<string>();
            TUnhandledHelpRequest.GetInstance().OnUnhandledHelpRequest += t => unhandled.Add(t);
            try
            {
                // With a null interface, ShowHelp goes to the unhandled-request event and
                // GetMapNumber gives 0.
                THelpSystem.SetInterface(null);
                THelpSystem.ShowHelp("first");
                Assert.Equal(0, THelpSystem.GetMapNumber("first"));

                var help = new RecordingHelp();
                THelpSystem.SetInterface(help);
                THelpSystem.ShowHelp("second");
                Assert.Equal(6, THelpSystem.GetMapNumber("second"));

                Assert.Equal(new[] { "first" }, unhandled);
                Assert.Equal(new[] { "second" }, help.Shown);
            }
            finally
            {
                THelpSystem.SetInterface(null);
                // The handler is cleared through its setter because the singleton outlives this
                // test.
                TUnhandledHelpRequest.GetInstance().set_OnUnhandledHelpRequest(null);
            }
        }
    }
}
