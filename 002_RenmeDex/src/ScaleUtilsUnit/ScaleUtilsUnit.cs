/*
 * Rescales VCL bitmaps, button glyphs and image lists with GDI+ high-quality interpolation,
 * renders WMF metafiles into square bitmaps, and adjusts a VCL screen DPI field. Each scaler
 * follows the same path. The VCL bitmap is written to a stream and reloaded as a
 * System.Drawing.Bitmap, with its bottom-left pixel colour optionally made transparent. It is then
 * drawn onto a new canvas prefilled with a background colour, saved as PNG and loaded back into a
 * VCL bitmap. The RTF helpers save and restore a rich edit's contents through a temporary stream
 * that passes ownership from one call to the other.
 */
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl;
using Borland.Vcl.Units;
using System.Drawing;

namespace ScaleUtilsUnit
{
  namespace Units
  {
    /// <summary>
    /// Holds no members; the unit's routines are the static methods of TScaleUtils below.
    /// </summary>
    public class ScaleUtilsUnit
    {
    }
  }
  
  // Class Section
  [TUnitNameAttribute("ScaleUtilsUnit")]
  
  public partial class TScaleUtils
  {
    // Our Class Methods
    internal static void ScaleGlyph(TBitmap Glyph, int MaxSize, TColor BackgroundColor, bool UseAutoTransparent)
    {
      int NewWidth;
      // Converts the glyph width from 96 DPI to the screen DPI. For example, a 16-pixel glyph at
      // 144 DPI gives round(16*144/96) = 24.
      NewWidth = (int)System.Math.Round(Glyph.Width*Borland.Vcl.Units.Forms.Screen.PixelsPerInch/96d);
      // MaxSize caps the result, so with MaxSize 20 the 24 above becomes 20. Only the width is
      // used, so the output is square whatever the glyph's height.
      NewWidth =  Borland.Vcl.Units.Math.Min( NewWidth, MaxSize );
  
      System.Drawing.Graphics G;
      MemoryStream MemStream;
      TMemoryStream MemoryStream = new TMemoryStream();
      // The VCL bitmap reaches GDI+ by being serialized and reloaded. Position must be rewound to
      // 0 first, or the Bitmap constructor would start reading at the end of the stream.
      Glyph.SaveToStream(MemoryStream);
      MemoryStream.Position = 0;
      var Bitmap = new System.Drawing.Bitmap(MemoryStream);
      
      // Remove background
      if (UseAutoTransparent)
      {
        // The bottom-left pixel is taken as the background colour. Every pixel of exactly that
        // colour becomes transparent, including matching pixels inside the picture itself.
        var ImageBackgroundColor = Bitmap.GetPixel(0, Glyph.Height - 1); 
        Bitmap.MakeTransparent(ImageBackgroundColor);
      }
      
      var NewBitmap = new System.Drawing.Bitmap( NewWidth, NewWidth );
      try
      {
        G = System.Drawing.Graphics.FromImage(NewBitmap);
        int lRed;
        int lGreen;
        int lBlue;
        // ColorToRGB turns a system or palette colour into plain RGB before the channels are split
        // out. The fill is fully opaque, so transparent parts of the glyph end up showing this
        // colour.
        int lColor = Borland.Vcl.Units.Graphics.ColorToRGB(BackgroundColor);
        lRed   = Borland.Vcl.Units.Windows.GetRValue((uint)(lColor      ));
        lGreen = Borland.Vcl.Units.Windows.GetGValue((uint)(lColor      )); 
        lBlue  = Borland.Vcl.Units.Windows.GetBValue((uint)(lColor      ));
    
        G.FillRectangle(new SolidBrush(Color.FromArgb(lRed, lGreen, lBlue)), new Rectangle(0, 0, NewWidth, NewWidth));
        
        G.InterpolationMode = InterpolationMode.High;
			  G.CompositingQuality = CompositingQuality.HighQuality;
			  G.SmoothingMode = SmoothingMode.AntiAlias;
        
        // The source is stretched over the whole square, so a non-square glyph is distorted rather
        // than letterboxed.
        G.DrawImage(Bitmap, new Rectangle( 0, 0, NewWidth, NewWidth));
        
        Bitmap.Dispose();
        
        MemStream = new MemoryStream();
        try
        {
          // The scaled image goes back into the same Glyph object through a PNG stream, replacing
          // its contents in place. The seek to the start is what lets LoadFromStream read what was
          // just written.
          NewBitmap.Save(MemStream, System.Drawing.Imaging.ImageFormat.Png);
          MemStream.Seek(0, SeekOrigin.Begin);
          Glyph.LoadFromStream(MemStream);
        }
        finally
        {
          MemStream.Dispose();
        }
      }
      finally
      {
        NewBitmap.Dispose();
      }
    }
    
    public static TMemoryStream ConvertWmfToBmpStream([In] string WMFFileName, int BmpSize)
    {
      // The caller owns the returned stream, which is rewound to 0 so it can be read at once; the
      // intermediate bitmap is freed here.
      TMemoryStream Result = new TMemoryStream();
      TBitmap lBitmap;
      lBitmap = ConvertWmfToBmp(WMFFileName, BmpSize);
      try
      {
        lBitmap.SaveToStream(Result);
        Result.Position = 0;
      }
      finally
      {
        lBitmap.Free();
      }
      return Result;
    }
    
    public static TBitmap ConvertWmfToBmp([In] string WMFFileName, int BmpSize)
    {
      TBitmap Result;
      TMetafile lMetaFile = new TMetafile();
      Result = new TBitmap();
      try
      {
        lMetaFile.LoadFromFile(WMFFileName);
        // The output is a BmpSize by BmpSize square, and the metafile is stretched to fill it
        // regardless of the metafile's own proportions.
        Result.Height = BmpSize;
        Result.Width = BmpSize;
        Result.Canvas.StretchDraw(Borland.Vcl.Units.Types.Rect(0, 0, Result.Width - 1, Result.Height - 1), lMetaFile);
        // The caller must free the returned bitmap; the finally block frees only the metafile.
        return Result;
      }
      finally
      {
        lMetaFile.Free();
      }
    }
    
    public static void SetWmfIntoSpeedButton([In] string WMFFileName, TSpeedButton Button, int Size)
    {
      TBitmap BMP = ConvertWmfToBmp(WMFFileName, Size);
      // Assigning Glyph makes the button keep its own copy, which is why BMP can be freed straight
      // after.
      Button.Glyph = BMP;
      BMP.Free();
    }
    
    public static void SetWmfIntoImage([In] string WMFFileName, TImage Image, int Size)
    {
      // A Size below 1 means fit the image: the smaller of its width and height is used. For
      // example, 0 on a 100x60 image gives a 60-pixel square.
      if (Size < 1)
      {
        Size = Borland.Vcl.Units.Math.Min(Image.Width, Image.Height);
      }
      
      TBitmap BMP = ConvertWmfToBmp(WMFFileName, Size);
      Image.Picture.Bitmap = BMP;
      BMP.Free();
    }
    
    
    
    public static TBitmap ScaleImage(TObject Self, TBitmap Bitmap, double ScaleRatio, bool ImageUseAutoTransparent, TColor BackgroundColor)
    {
      // Each side is scaled and rounded on its own, and Math.Round sends halves to the even
      // number. For example, a 32x17 bitmap at ratio 1.5 becomes 48 by round(25.5) = 26.
      TBitmap Result = ScaleImage(Self, Bitmap, (int)System.Math.Round(Bitmap.Width*ScaleRatio), (int)System.Math.Round(Bitmap.Height*ScaleRatio), ImageUseAutoTransparent, BackgroundColor);
      return Result;
    }
    
    /// <summary>
    /// Width and Height set the output size. The caller owns the returned
    /// bitmap.
    /// </summary>
    public static TBitmap ScaleImage(TObject Self, TBitmap Bitmap, int Width, int Height, bool UseAutoTransparent, TColor BackgroundColor)
    {
      TBitmap Result = new TBitmap();
      
      int NewWidth;
      NewWidth = Width;
      int NewHeight;
      NewHeight = Height;

      System.Drawing.Graphics G;
      MemoryStream MemStream;
      
      TMemoryStream MemoryStream = new TMemoryStream();
      Bitmap.SaveToStream(MemoryStream);
      MemoryStream.Position = 0;
      var NewImageBitmap = new System.Drawing.Bitmap(MemoryStream);
      
      // Remove background
      if (UseAutoTransparent)
      {
        var ImageBackgroundColor = NewImageBitmap.GetPixel(0, Bitmap.Height - 1);
        NewImageBitmap.MakeTransparent(ImageBackgroundColor);
      }
      
      // Unlike ScaleGlyph, width and height are used as given, with no DPI factor and no cap, so
      // the aspect ratio follows the caller's values.
      var NewBitmap = new System.Drawing.Bitmap( NewWidth, NewHeight );
      try
      {
        G = System.Drawing.Graphics.FromImage(NewBitmap);
        int lRed;
        int lGreen;
        int lBlue;
        int lColor = Borland.Vcl.Units.Graphics.ColorToRGB(BackgroundColor);
        lRed   = Borland.Vcl.Units.Windows.GetRValue((uint)(lColor      ));
        lGreen = Borland.Vcl.Units.Windows.GetGValue((uint)(lColor      )); 
        lBlue  = Borland.Vcl.Units.Windows.GetBValue((uint)(lColor      ));
    
        G.FillRectangle(new SolidBrush(Color.FromArgb(lRed, lGreen, lBlue)), new Rectangle(0, 0, NewWidth, NewHeight));
       
        G.InterpolationMode = InterpolationMode.High;
			  G.CompositingQuality = CompositingQuality.HighQuality;
			  G.SmoothingMode = SmoothingMode.AntiAlias;
        
		  
        G.DrawImage(NewImageBitmap, new Rectangle( 0, 0, NewWidth, NewHeight));
        NewImageBitmap.Dispose();
        
        MemStream = new MemoryStream();
        try
        {
          NewBitmap.Save(MemStream, System.Drawing.Imaging.ImageFormat.Png);
          MemStream.Seek(0, SeekOrigin.Begin);
          // The input Bitmap is left as it was; only the new Result receives the scaled pixels.
          Result.LoadFromStream(MemStream);
        }
        finally
        {
          MemStream.Dispose();
        }
      }
      finally
      {
        NewBitmap.Dispose();
      } 
      return Result;
    }
    
    public static void ScaleImageAutoTransparent(TObject Self, TImage Image, bool ImageUseAutoTransparent)
    {
      // The target square is the control's height minus 4, filled with the parent's colour. The
      // control must have a parent, because Parent.Color is read unconditionally.
      ScaleGlyph(Image.Picture.Bitmap, Image.Height - 4, Image.Parent.Color, ImageUseAutoTransparent);
    }
    
    public static void ScaleImageAutoTransparent(TObject Self, TBitBtn Button, bool ImageUseAutoTransparent)
    {
      ScaleGlyph(Button.Glyph, Button.Height - 4, Button.Parent.Color, ImageUseAutoTransparent);
    }
    
    
    /// <summary>
    /// Repeats ScaleGlyph's steps inline with two differences: the cap is the button's width minus
    /// 4 rather than its height, and the background pixel colour is always made transparent.
    /// </summary>
    public static void ScaleImageAutoTransparent(TObject Self, TSpeedButton Button)
    {
      int NewWidth;
      NewWidth = (int)System.Math.Round(Button.Glyph.Width*Borland.Vcl.Units.Forms.Screen.PixelsPerInch/96d);
      NewWidth =  Borland.Vcl.Units.Math.Min( NewWidth, Button.Width - 4 );
      
      System.Drawing.Graphics G;
      MemoryStream MemStream;
      TMemoryStream MemoryStream = new TMemoryStream();
      Button.Glyph.SaveToStream(MemoryStream);
      MemoryStream.Position = 0;
      var Bitmap = new System.Drawing.Bitmap(MemoryStream);
      
      // Remove background
      var ImageBackgroundColor = Bitmap.GetPixel(0, Button.Glyph.Height - 1); 
      Bitmap.MakeTransparent(ImageBackgroundColor);
      
      var NewBitmap = new System.Drawing.Bitmap( NewWidth, NewWidth );
      try
      {
        G = System.Drawing.Graphics.FromImage(NewBitmap);
        int lRed;
        int lGreen;
        int lBlue;
        int lColor = Borland.Vcl.Units.Graphics.ColorToRGB(Button.Parent.Color);
        lRed   = Borland.Vcl.Units.Windows.GetRValue((uint)(lColor      ));
        lGreen = Borland.Vcl.Units.Windows.GetGValue((uint)(lColor      )); 
        lBlue  = Borland.Vcl.Units.Windows.GetBValue((uint)(lColor      ));
    
        G.FillRectangle(new SolidBrush(Color.FromArgb(lRed, lGreen, lBlue)), new Rectangle(0, 0, NewWidth, NewWidth));
        
        G.InterpolationMode = InterpolationMode.High;
			  G.CompositingQuality = CompositingQuality.HighQuality;
			  G.SmoothingMode = SmoothingMode.AntiAlias;
        
        G.DrawImage(Bitmap, new Rectangle( 0, 0, NewWidth, NewWidth));
        
        Bitmap.Dispose();
        
        MemStream = new MemoryStream();
        try
        {
          NewBitmap.Save(MemStream, System.Drawing.Imaging.ImageFormat.Png);
          MemStream.Seek(0, SeekOrigin.Begin);
          Button.Glyph.LoadFromStream(MemStream);
        }
        finally
        {
          MemStream.Dispose();
        }
      }
      finally
      {
        NewBitmap.Dispose();
      }
    }
    
    public static TImageList ScaleImageList(TObject Self, TImageList ImageList, double ScaleRatio, int NoOfStateImages, TColor BackgroundColor)
    {
      TImageList Result;
      TBitmap Image;
      Image = new TBitmap();
      try
      {
        // The list is created with no owner, so the caller owns it and must free it.
        Result = new TImageList((Component)null);
        Result.DrawingStyle = TDrawingStyle.dsTransparent;
        // Width goes through ScaleImageListWidth so that a strip of NoOfStateImages images divides
        // evenly; Height is a plain rounded scale.
        Result.Width = ScaleImageListWidth(ImageList.Width, ScaleRatio, NoOfStateImages);
        Result.Height = (int)System.Math.Round(ImageList.Height*ScaleRatio);
        {
          int stop = ImageList.Count - 1;
          for(int Index = 0; Index <= stop; Index++)
          {
            // Clearing Image before each GetBitmap keeps one item's pixels from carrying over into
            // the next.
            Image.Assign((MarshalByRefObject)null);
            // Items that GetBitmap cannot supply are skipped. The result can therefore hold fewer
            // images than the source, with later indices shifted down.
            if (ImageList.GetBitmap(Index, Image))
            {
              // Auto-transparency is off for list items, so each scaled image keeps all its pixels
              // drawn over the BackgroundColor fill.
              TBitmap ScaledImage = ScaleImage(Self, Image, Result.Width, Result.Height, false, BackgroundColor);
              Result.Add(ScaledImage, (TBitmap)null);
              // Add copies the image into the list, so the scaled bitmap is freed right after.
              ScaledImage.Free();
            }
          }
        }
      }
      finally
      {
        Image.Free();
      }
      return Result;
    }
    
    private static int ScaleImageListWidth(int Width, double ScaleRatio, int NoOfStateImages)
    {
      // The whole strip is rounded first and then split evenly, so the per-image width times
      // NoOfStateImages never exceeds the rounded strip. For example, width 16, ratio 1.3 and 3
      // states give round(62.4) = 62, and 62 / 3 = 20 rather than round(20.8) = 21.
      // NoOfStateImages must not be zero, since the long division would throw.
      return (int)((long)System.Math.Round(Width*ScaleRatio*NoOfStateImages) / NoOfStateImages);
    }
    
    public static void SetFontSizeOnText(TObject Self, TRichEdit RichEdit, int Size)
    {
      // Selecting all before setting SelAttributes applies the size to the whole text. SelLength 0
      // afterwards leaves no selection.
      RichEdit.SelectAll();
      RichEdit.SelAttributes.Size = Size;
      RichEdit.SelLength = 0;
    }
    
    public static TStream SaveTempRtf(TObject Self, TRichEdit RichEdit)
    {
      // The caller owns the returned stream. It is rewound so it can go straight to
      // LoadTempRtfAndFreeStream.
      TStream Result = new TMemoryStream();
      
      RichEdit.Lines.SaveToStream(Result);
      Result.Position = 0;
      return Result;
    }

    public static void LoadTempRtfAndFreeStream(TObject Self, TRichEdit RichEdit, TStream Stream)
    {
      // The stream is freed after loading, so the caller must not use or free it again.
      RichEdit.Lines.LoadFromStream(Stream);
      Stream.Free();
    }

    public static void UpdateDefaultDpiInVCL()
    {
      int dpiAwarenessLevel = 0;
      // 2 = per-monitor DPI aware
      if (GetProcessDpiAwareness(IntPtr.Zero, ref dpiAwarenessLevel) == 0
          && dpiAwarenessLevel == 2)
      {
        uint dpi;
        dpi = GetDpiForWindow(Borland.Vcl.Units.Forms.Application.MainFormHandle);
        // The stored value is replaced only when it differs from Screen.PixelsPerInch. The dpi >
        // 30 test also filters out 0, which GetDpiForWindow returns for an invalid handle, such as
        // before the main form exists.
        if (dpi != Borland.Vcl.Units.Forms.Screen.PixelsPerInch && dpi > 30)
        {
          // The private FPixelsPerInch field of Screen is written by reflection. If no such field
          // exists, GetField returns null and SetValue throws a NullReferenceException.
          FieldInfo screenPixelsPerInchFieldInfo = Borland.Vcl.Units.Forms.Screen.GetType().GetField("FPixelsPerInch", BindingFlags.NonPublic | BindingFlags.Instance);
          screenPixelsPerInchFieldInfo.SetValue(Borland.Vcl.Units.Forms.Screen, (int)dpi);
        }
      }
    }

    public static void SetDpiInVCL(uint dpi)
    {
      // Performs the same reflection write as UpdateDefaultDpiInVCL but without any conditions,
      // casting the uint to int.
      FieldInfo screenPixelsPerInchFieldInfo = Borland.Vcl.Units.Forms.Screen.GetType().GetField("FPixelsPerInch", BindingFlags.NonPublic | BindingFlags.Instance);
      screenPixelsPerInchFieldInfo.SetValue(Borland.Vcl.Units.Forms.Screen, (int)dpi);
    }
    
    /// <summary>
    /// Free and the members after it only forward to TObjectHelper, and the static ones cast Self
    /// to the class-reference alias type first.
    /// </summary>
    public void Free()
    {
      TObjectHelper.Free(this);
    }
    
    [return: TAliasTypeAttribute(typeof(__na21253d601aa31a4612b438b))]
    public __na21253d601aa31a4612b438b ClassType()
    {
      return TObjectHelper.ClassType(this);
    }
    
    public static string ClassName(TObject Self)
    {
      return TObjectHelper.ClassName((__na21253d601aa31a4612b438b) (Self));
    }
    
    public static bool ClassNameIs(TObject Self, [In] string Name)
    {
      return TObjectHelper.ClassNameIs((__na21253d601aa31a4612b438b) (Self), Name);
    }
    
    [return: TAliasTypeAttribute(typeof(__na21253d601aa31a4612b438b))]
    public static __na21253d601aa31a4612b438b ClassParent(TObject Self)
    {
      return TObjectHelper.ClassParent((__na21253d601aa31a4612b438b) (Self));
    }
    
    public static Type ClassInfo(TObject Self)
    {
      return TObjectHelper.ClassInfo((__na21253d601aa31a4612b438b) (Self));
    }
    
    public static bool InheritsFrom(TObject Self, __na21253d601aa31a4612b438b AClass)
    {
      return TObjectHelper.InheritsFrom((__na21253d601aa31a4612b438b) (Self), AClass);
    }
    
    public static MemberInfo MethodAddress(TObject Self, [In] string AName)
    {
      return TObjectHelper.MethodAddress((__na21253d601aa31a4612b438b) (Self), AName);
    }
    
    public static string MethodName(TObject Self, MemberInfo ACode)
    {
      return TObjectHelper.MethodName((__na21253d601aa31a4612b438b) (Self), ACode);
    }
    
    public object FieldAddress([In] string AName)
    {
      return TObjectHelper.FieldAddress(this, AName);
    }
    
    public void Dispatch(ref /* var */ object Message)
    {
      TObjectHelper.Dispatch(this, ref Message);
    }
  }
  
}
