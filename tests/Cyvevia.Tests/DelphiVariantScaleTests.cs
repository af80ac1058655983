/*
 * Tests variant comparison and conversion rules, and image scaling by screen DPI. Equal and
 * NotEqual wrap the comparison helper and assert that its failure flag stays false, so each check
 * also proves the pair could be compared. The null test switches the global null-equality rule and
 * restores it in finally. The patch test takes the variant equality operators by reflection and
 * calls them after the patch is applied. The scaling tests build bitmaps in memory, scale them and
 * read pixels back through System.Drawing.
 */
using System;
using System.IO;
using Borland.Delphi;
using Borland.Vcl;
using ExtendedVariantHelperUnit;
using PatchVCL_NetUnit;
using ScaleUtilsUnit;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>002's variant rules (TExtendedVariantHelper, the VariantHelper patch) and DPI scaling (TScaleUtils).</summary>
    public class DelphiVariantScaleTests
    {
        private static bool Equal(object left, object right)
        {
            bool failed = false;
            // failed reports that the pair could not be compared at all, which is separate from
            // the equality result.
            bool result = TExtendedVariantHelper.Equal(left, right, ref failed);
            Assert.False(failed);
            return result;
        }

        private static bool NotEqual(object left, object right)
        {
            bool failed = false;
            bool result = TExtendedVariantHelper.NotEqual(left, right, ref failed);
            Assert.False(failed);
            return result;
        }

        [Fact]
        public void MixedKindsAreComparedAsTheKindTheCoercionMatrixPicks()
        {
            // "1.0" equals 1, so the string is compared as a number rather than as text.
            Assert.True(Equal(1, "1.0"));
            // Under the coercion rules, true compares equal to -1.
            Assert.True(Equal(true, -1));
            Assert.True(Equal(new Currency(5m), 5));
            // Currency keeps the fraction, so 5.0001 differs from 5.
            Assert.False(Equal(new Currency(5.0001m), 5));
            Assert.True(Equal("2", 2.0));
            Assert.False(NotEqual(1, "1.0"));
            Assert.True(NotEqual(new Currency(5.0001m), 5));
        }

        [Fact]
        public void NullFollowsTheNullEqualityRule()
        {
            // Under the rule in force, DBNull equals DBNull and differs from 1, and two null
            // references also compare equal.
            Assert.True(Equal(DBNull.Value, DBNull.Value));
            Assert.False(Equal(DBNull.Value, 1));
            Assert.False(NotEqual(DBNull.Value, DBNull.Value));
            Assert.True(NotEqual(DBNull.Value, 1));
            Assert.True(Equal(null, null));
            // The rule is global, so it is saved here and put back in finally.
            var rule = VariantHelper.NullEqualityRule;
            try
            {
                VariantHelper.NullEqualityRule = TNullCompareRule.Error;
                bool failed = false;
                // Under the Error rule a null operand throws, and the message names the Equal
                // operation.
                var e = Assert.Throws<EVariantInvalidNullOpError>(() => TExtendedVariantHelper.Equal(DBNull.Value, 1, ref failed));
                Assert.Contains("Equal", e.Message);
            }
            finally { VariantHelper.NullEqualityRule = rule; }
        }

        [Fact]
        public void ObjectsAreComparedThroughTheirCommonType()
        {
            // Two Version values with equal contents compare equal and different ones compare
            // unequal.
            Assert.True(Equal(new Version(1, 2), new Version(1, 2)));
            Assert.True(NotEqual(new Version(1, 2), new Version(1, 3)));
            // An object reports 12, and an int array type reports the array flag OR'ed with the
            // integer kind.
            Assert.Equal(12, TExtendedVariantHelper.VarType(new Version(1, 2)));
            Assert.Equal(Borland.Vcl.Units.Variants.varArray | Borland.Vcl.Units.Variants.varInteger, TExtendedVariantHelper.VarType(typeof(int[])));
        }

        [Fact]
        public void CopyAsSystemTypeConvertsOrReportsFailure()
        {
            bool failed = false;
            // "42" converts to the int 42, and Currency 3.5 converts to the double 3.5.
            Assert.Equal(42, TExtendedVariantHelper.CopyAsSystemType("42", typeof(int), ref failed, true));
            Assert.False(failed);
            Assert.Equal(3.5, TExtendedVariantHelper.CopyAsSystemType(new Currency(3.5m), typeof(double), ref failed, true));
            Assert.False(failed);
            // An unconvertible string, or DBNull asked for as int, returns null and sets failed.
            // The next successful call clears failed again.
            Assert.Null(TExtendedVariantHelper.CopyAsSystemType("abc", typeof(int), ref failed, true));
            Assert.True(failed);
            Assert.Null(TExtendedVariantHelper.CopyAsSystemType(DBNull.Value, typeof(int), ref failed, true));
            Assert.True(failed);
            // DBNull asked for as DBNull returns the same instance.
            Assert.Same(DBNull.Value, TExtendedVariantHelper.CopyAsSystemType(DBNull.Value, typeof(DBNull), ref failed, true));
            Assert.False(failed);
        }

        /// <summary>
        /// Binds a public static VariantHelper method, found by name, to a two-object delegate.
        /// GetMethod is given only the name, so that name must not be overloaded.
        /// </summary>
        private static Func<object, object, bool> Operator(string name) =>
            (Func<object, object, bool>)Delegate.CreateDelegate(typeof(Func<object, object, bool>), typeof(VariantHelper).GetMethod(name));

        [Fact]
        public void PatchedVariantOperatorsUseTheExtendedRules()
        {
            var equal = Operator("op_Equality");
            var notEqual = Operator("op_Inequality");
            // The delegates exist before the patch, and the results show that calls through them
            // follow the extended rules.
            TPatchVCL_Net.PatchVariants();
            Assert.True(equal(1, "1.0"));
            Assert.False(notEqual(1, "1.0"));
            // 2 against "1.0" differs when compared as numbers.
            Assert.True(notEqual(2, "1.0"));
        }

        [Fact]
        public void ImageListWidthIsScaledAsOneStripOfStateImages()
        {
            var list = new TImageList((TComponent)null) { Width = 13, Height = 13 };
            // Trace: 13 × 1.5 = 19.5. The height comes out 20 and the width 19, so the two are not
            // computed the same way.
            TImageList scaled = TScaleUtils.ScaleImageList(null, list, 1.5, 2, TColor.clWhite);
            Assert.Equal(19, scaled.Width);
            Assert.Equal(20, scaled.Height);
            // The source list holds no images, so the scaled list holds none either.
            Assert.Equal(0, scaled.Count);
        }

        /// <summary>
        /// Fills every pixel with fill, sets the bottom-left pixel to corner, and loads the result
        /// as a PNG into a TBitmap.
        /// </summary>
        private static TBitmap Glyph(int size, System.Drawing.Color fill, System.Drawing.Color corner)
        {
            using (var bmp = new System.Drawing.Bitmap(size, size))
            {
                for (int x = 0; x < size; x++)
                    for (int y = 0; y < size; y++)
                        bmp.SetPixel(x, y, fill);
                bmp.SetPixel(0, size - 1, corner);
                var ms = new MemoryStream();
                bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                ms.Position = 0;
                var glyph = new TBitmap();
                glyph.LoadFromStream(ms);
                return glyph;
            }
        }

        /// <summary>
        /// Saves the bitmap to a stream and reloads it with System.Drawing to read one pixel.
        /// </summary>
        private static System.Drawing.Color PixelOf(TBitmap bitmap, int x, int y)
        {
            var ms = new MemoryStream();
            bitmap.SaveToStream(ms);
            ms.Position = 0;
            using (var bmp = new System.Drawing.Bitmap(ms))
                return bmp.GetPixel(x, y);
        }

        [Fact]
        public void ImagesAreScaledByScreenDpiOverTheParentColour()
        {
            // The screen DPI is global, so the original is restored in finally.
            int dpi = Borland.Vcl.Units.Forms.Screen.PixelsPerInch;
            try
            {
                TScaleUtils.SetDpiInVCL(144);
                // A 16-pixel glyph scaled by a factor of 2.0 comes out 32 by 32.
                TBitmap scaled = TScaleUtils.ScaleImage(null, Glyph(16, System.Drawing.Color.Red, System.Drawing.Color.Red), 2.0, false, TColor.clWhite);
                Assert.Equal(32, scaled.Width);
                Assert.Equal(32, scaled.Height);

                // The parent colour 0x00FF00 is pure green, the colour expected to show through
                // the glyph below.
                var button = new TBitBtn(null) { Height = 20, Parent = new TWinControl() { Color = (TColor)0x00FF00 } };
                button.Glyph = Glyph(16, System.Drawing.Color.Red, System.Drawing.Color.Blue);
                // The glyph stays 16 wide. Its blue bottom-left pixel now shows the parent's green
                // while the centre stays red, so the corner colour is replaced by the parent
                // colour.
                TScaleUtils.ScaleImageAutoTransparent(null, button, true);
                Assert.Equal(16, button.Glyph.Width);
                Assert.Equal(System.Drawing.Color.FromArgb(0, 255, 0).ToArgb(), PixelOf(button.Glyph, 0, 15).ToArgb());
                Assert.Equal(System.Drawing.Color.Red.ToArgb(), PixelOf(button.Glyph, 8, 8).ToArgb());
            }
            finally { TScaleUtils.SetDpiInVCL((uint)dpi); }
        }
    }
}
