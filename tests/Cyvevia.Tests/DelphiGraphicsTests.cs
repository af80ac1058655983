/*
 * Checks TBMPUtils, which reads and sets a bitmap's resolution, and
 * TMEPUiUtils.SetRichEditFromHtml, which replaces a rich edit's text with simple HTML styled by
 * its tags.
 */
using System;
using System.IO;
using Borland.Vcl;
using GarveRex;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>002's GarveRex: the bitmap resolution in the BMP header and simple HTML put into a rich edit.</summary>
    public class DelphiGraphicsTests
    {
        [Fact]
        public void BitmapDpiIsWrittenToBothHeaderFieldsAndReadBack()
        {
            var bmp = new TBitmap();
            bmp.LoadFromStream(new MemoryStream(new byte[58]));
            Assert.Equal(0, TBMPUtils.GetBmpDPI(TBMPUtils.br.Instance, bmp));

            TBMPUtils.SetBmpDPI(TBMPUtils.br.Instance, bmp, 300);

            var saved = new MemoryStream();
            bmp.SaveToStream(saved);
            byte[] b = saved.ToArray();
            Assert.Equal(58, b.Length);
            // 300 dots per inch is about 11811 pixels per metre, stored at offsets 38 and 42, the
            // horizontal and vertical resolution fields of the BMP info header.
            Assert.Equal(11811, BitConverter.ToUInt16(b, 38));
            Assert.Equal(11811, BitConverter.ToUInt16(b, 42));
            Assert.Equal(300, TBMPUtils.GetBmpDPI(TBMPUtils.br.Instance, bmp));
        }

        [Fact]
        public void HtmlTagsBecomeStyledRunsEntitiesAreDecodedAndBrStartsALine()
        {
            var edit = new TRichEdit();
            edit.SelText = "old";
            TMEPUiUtils.SetRichEditFromHtml(TMEPUiUtils.bq.Instance, edit, "a<b>bold</b> &amp; <i>it</i><B><u>x<br>end");

            Assert.Equal("abold & itx\r\nend", edit.Text);
            // The x after "<B><u>" at index 10 is underline only, so uppercase B adds no bold. The
            // unclosed u carries on past the br, whose CR LF pair at 11 and 12 stays plain.
            Assert.Equal((TFontStyles)0, edit.StyleAt(0));
            Assert.Equal(TFontStyles.fsBold, edit.StyleAt(1));
            Assert.Equal((TFontStyles)0, edit.StyleAt(6));
            Assert.Equal(TFontStyles.fsItalic, edit.StyleAt(8));
            Assert.Equal(TFontStyles.fsUnderline, edit.StyleAt(10));
            Assert.Equal((TFontStyles)0, edit.StyleAt(11));
            Assert.Equal(TFontStyles.fsUnderline, edit.StyleAt(13));
        }
    }
}
