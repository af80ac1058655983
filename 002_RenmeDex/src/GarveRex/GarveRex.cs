/*
 * Static helpers for a VCL user interface: two screen colour-depth checks, a converter that fills
 * a TRichEdit from a small subset of HTML, and read/write access to the resolution stored in a
 * bitmap's header. SetRichEditFromHtml repeatedly asks GetStartHtmlTag for the next tag and
 * inserts the text before that tag after GetText decodes its entities. It then updates a running
 * font style from the tag and cuts the processed part off the input. The bitmap helpers save the
 * image to a memory stream and read or patch header bytes there, and the setter reloads the
 * patched image. The JPEG helper always throws, and each class's static constructor forces the
 * GarveRex unit type to initialize first.
 */
using System;
using Borland.Delphi;
using System.Reflection;
using static Borland.Delphi.Units.System;
using System.Runtime.InteropServices;

namespace GarveRex
{
	/// <summary>
	/// TMEPUiUtils Class
	/// </summary>
	[TUnitNameAttribute("GarveRex")]
	public partial class TMEPUiUtils
	{
		/// <summary>
		/// Takes a device context for the whole screen, reads device capability 12 and returns true
		/// when it is at least 8. The DC is released before returning, so repeated calls do not
		/// leak it.
		/// </summary>
		public static bool IsScreenMoreThan16Color()
		{
			bool Result = default;
			IntPtr DC = default;
			DC = Borland.Vcl.Units.Windows.GetDC(IntPtr.Zero);
			Result = Borland.Vcl.Units.Windows.GetDeviceCaps(DC, 12) >= 8;
			Borland.Vcl.Units.Windows.ReleaseDC(IntPtr.Zero, DC);
			return Result;
		}
		
		/// <summary>
		/// Same steps as IsScreenMoreThan16Color, with a threshold of 16 instead of 8.
		/// </summary>
		public static bool IsScreenMoreThan256Color()
		{
			bool Result = default;
			IntPtr DC = default;
			DC = Borland.Vcl.Units.Windows.GetDC(IntPtr.Zero);
			Result = Borland.Vcl.Units.Windows.GetDeviceCaps(DC, 12) >= 16;
			Borland.Vcl.Units.Windows.ReleaseDC(IntPtr.Zero, DC);
			return Result;
		}
		
		/// <summary>
		/// SetRichEditFromHtml
		/// </summary>
		[TMethodAttribute(4)]
		public static void SetRichEditFromHtml(TMEPUiUtils.bq Self, Borland.Vcl.TRichEdit RichEdit, string HtmlText)
		{
			// Running style carried across tags. It starts with no bits set, and each formatting
			// tag sets or clears one bit.
			Borland.Vcl.TFontStyles Style = new Borland.Vcl.TFontStyles();
			int p = default;
			string Tag = default;
			Style = (Borland.Vcl.TFontStyles)(0);
			// The control is emptied first, so afterwards it holds only text produced from this
			// HTML.
			RichEdit.Clear();
			// Each pass consumes the input up to and including the next tag, or all remaining
			// input when no tag is found, so the loop always ends.
			while (!String.IsNullOrEmpty(HtmlText))
			{
				// p receives the 1-based position of the next tag's '<', or 0 when GetStartHtmlTag
				// finds no tag.
				Tag = GetStartHtmlTag(HtmlText, ref p);
				if (p > 0)
				{
					// Style is assigned before SelText so the inserted run takes the style in
					// effect before this tag. The tag's own effect applies only to text that
					// follows it.
					RichEdit.SelAttributes.Style = Style;
					// Text before the tag, with entities decoded. When the tag sits at position 1,
					// Copy returns an empty string and nothing visible is inserted.
					RichEdit.SelText = GetText(Copy(HtmlText, 1, p - 1));
					// Opening tags OR in one bit (<b> 1, <i> 2, <u> 4, <s> 8) and the matching
					// closing tags mask it out. Any other tag, including <br>, leaves Style as is.
					// Comparison is exact, so uppercase tags or tags with attributes match none of
					// these.
					if (Tag == "<b>")
					{
						Style = (Borland.Vcl.TFontStyles)((int)Style | (int)1);
					}
					else if (Tag == "</b>")
					{
						Style = (Borland.Vcl.TFontStyles)((int)Style & ~(int)1);
					}
					else if (Tag == "<i>")
					{
						Style = (Borland.Vcl.TFontStyles)((int)Style | (int)2);
					}
					else if (Tag == "</i>")
					{
						Style = (Borland.Vcl.TFontStyles)((int)Style & ~(int)2);
					}
					else if (Tag == "<u>")
					{
						Style = (Borland.Vcl.TFontStyles)((int)Style | (int)4);
					}
					else if (Tag == "</u>")
					{
						Style = (Borland.Vcl.TFontStyles)((int)Style & ~(int)4);
					}
					else if (Tag == "<s>")
					{
						Style = (Borland.Vcl.TFontStyles)((int)Style | (int)8);
					}
					else if (Tag == "</s>")
					{
						Style = (Borland.Vcl.TFontStyles)((int)Style & ~(int)8);
					}
					// Removes the text and the tag together. For "ab<b>cd", p is 3 and Tag.Length
					// is 3, so 5 characters go and "cd" remains.
					Delete(ref HtmlText, 1, p + Tag.Length - 1);
					if (Tag == "<br>")
					{
						// A line-break tag adds an empty line through Lines instead of inserting
						// text.
						RichEdit.Lines.Add("");
					}
				}
				else 
				{
					// No tag is left, so the rest is inserted with the current style and the input
					// is cleared to end the loop.
					RichEdit.SelAttributes.Style = Style;
					RichEdit.SelText = GetText(HtmlText);
					HtmlText = "";
				}
			}
		}
		
		public void Free()
		{
			TObjectHelper.Free(this);
		}
		
		public global::Borland.Delphi.__na21253d601aa31a4612b438b ClassType()
		{
			return TObjectHelper.ClassType(this);
		}
		
		[TMethodAttribute(4)]
		public static string ClassName(TMEPUiUtils.bq Self)
		{
			return TObjectHelper.ClassName(Self);
		}
		
		[TMethodAttribute(4)]
		public static bool ClassNameIs(TMEPUiUtils.bq Self, [In]string Name)
		{
			return TObjectHelper.ClassNameIs(Self, Name);
		}
		
		[TMethodAttribute(4)]
		public static global::Borland.Delphi.__na21253d601aa31a4612b438b ClassParent(TMEPUiUtils.bq Self)
		{
			return TObjectHelper.ClassParent(Self);
		}
		
		[TMethodAttribute(4)]
		public static Type ClassInfo(TMEPUiUtils.bq Self)
		{
			return TObjectHelper.ClassInfo(Self);
		}
		
		[TMethodAttribute(4)]
		public static bool InheritsFrom(TMEPUiUtils.bq Self, global::Borland.Delphi.__na21253d601aa31a4612b438b AClass)
		{
			return TObjectHelper.InheritsFrom(Self, AClass);
		}
		
		[TMethodAttribute(4)]
		public static MemberInfo MethodAddress(TMEPUiUtils.bq Self, [In]string AName)
		{
			return TObjectHelper.MethodAddress(Self, AName);
		}
		
		[TMethodAttribute(4)]
		public static string MethodName(TMEPUiUtils.bq Self, MemberInfo ACode)
		{
			return TObjectHelper.MethodName(Self, ACode);
		}
		
		public object FieldAddress([In]string AName)
		{
			return TObjectHelper.FieldAddress(this, AName);
		}
		
		public void Dispatch(ref object Message)
		{
			TObjectHelper.Dispatch(this, ref Message);
		}
		
		/// <summary>
		/// Decodes five character entities. Text without '&amp;' is returned unchanged without any
		/// replacement calls, and &amp;amp; is replaced before the others, so the later
		/// replacements see its output.
		/// </summary>
		private static string GetText(string HtmlText)
		{
			int p;
			string Result = default;
			Result = HtmlText;
			p = Pos("&", HtmlText);
			if (p>0)
			{
				Result = Borland.Vcl.Units.SysUtils.StringReplace(Result, "&amp;", "&", ((Borland.Vcl.TReplaceFlags)(1)));
				Result = Borland.Vcl.Units.SysUtils.StringReplace(Result, "&lt;", "<", ((Borland.Vcl.TReplaceFlags)(1)));
				Result = Borland.Vcl.Units.SysUtils.StringReplace(Result, "&gt;", ">", ((Borland.Vcl.TReplaceFlags)(1)));
				Result = Borland.Vcl.Units.SysUtils.StringReplace(Result, "&apos;", "'", ((Borland.Vcl.TReplaceFlags)(1)));
				Result = Borland.Vcl.Units.SysUtils.StringReplace(Result, "&quot;", "\"", ((Borland.Vcl.TReplaceFlags)(1)));
			}
			return Result;
		}
		
		/// <summary>
		/// Finds the first '&lt;' and the first '&gt;' in the whole string, and reports a tag only
		/// when that '&lt;' comes before that '&gt;'. For "x&gt;y&lt;b&gt;", j is 4 and k is 2, so
		/// Index stays 0 and the caller inserts the whole string as text. A returned tag includes
		/// both angle brackets.
		/// </summary>
		private static string GetStartHtmlTag(string HtmlText, ref int Index)
		{
			int j, k;
			string Result = default;
			Index = 0;
			Result = "";
			j = Pos("<", HtmlText);
			if (j > 0)
			{
				k = Pos(">", HtmlText);
				// k is 0 when there is no '>', so this test also rejects a '<' that is never
				// closed.
				if (j < k)
				{
					Index = j;
					Result = Copy(HtmlText, j, k - j + 1);
				}
			}
			return Result;
		}
		static TMEPUiUtils()
		{
			// Forces the GarveRex unit type's static constructor to run before this class's
			// members are used.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::GarveRex.Units.GarveRex).TypeHandle);
		}
	}
}
namespace GarveRex
{
	/// <summary>
	/// TBMPUtils Class
	/// </summary>
	[TUnitNameAttribute("GarveRex")]
	public partial class TBMPUtils
	{
		/// <summary>
		/// SetBmpDPI
		/// </summary>
		[TMethodAttribute(4)]
		public static void SetBmpDPI(TBMPUtils.br Self, Borland.Vcl.TBitmap Bitmap, int DPI)
		{
			// Freed in the finally block whether saving, writing or loading succeeds or fails.
			Borland.Vcl.TMemoryStream ms = new Borland.Vcl.TMemoryStream();
			try
			{
				// Saving yields the bitmap's file image, in which offsets 38 and 42 hold the
				// horizontal and vertical pixels-per-metre header fields.
				Bitmap.SaveToStream(ms);
				double di = DPI;
				// Converts dots per inch to pixels per metre at 39.370079 inches per metre: 96 DPI
				// gives 3779.53, rounded to 3780. Only 16 bits are stored, which holds DPIs up to
				// 1664.
				ushort dpi_u = (ushort)(long)(Math.Round(di * 39.370079));
				ms.Seek(38, ((Borland.Vcl.TSeekOrigin)(0)));
				// Each write must report both bytes. If either write falls short, the reload is
				// skipped and the bitmap keeps its old header.
				if (ms.Write(dpi_u,2)==2)
				{
					ms.Seek(42, ((Borland.Vcl.TSeekOrigin)(0)));
					if (ms.Write(dpi_u,2)==2)
					{
						// Rewinding before LoadFromStream makes the bitmap reread the patched
						// image from its start.
						ms.Seek(0, ((Borland.Vcl.TSeekOrigin)(0)));
						Bitmap.LoadFromStream(ms);
					}
				}
			}
			finally
			{
				ms.Free();
			}
		}
		
		/// <summary>
		/// GetBmpDPI
		/// </summary>
		[TMethodAttribute(4)]
		public static int GetBmpDPI(TBMPUtils.br Self, Borland.Vcl.TBitmap Bitmap)
		{
			Borland.Vcl.TMemoryStream ms;
			int Result = 0;
			ms = new Borland.Vcl.TMemoryStream();
			double d;
			ushort dpi_u = 0;
			try
			{
				Bitmap.SaveToStream(ms);
				ms.Seek(38, ((Borland.Vcl.TSeekOrigin)(0)));
				// Only the horizontal field is read, and only two bytes of it. If fewer bytes come
				// back, the result stays 0.
				if (ms.Read(ref dpi_u, 2)==2)
				{
					d = dpi_u;
					// Converts pixels per metre back to DPI: 3780 / 39.370079 is about 96.01,
					// which rounds to 96.
					Result = (int)(Math.Round(d / 39.370079));
				}
			}
			finally
			{
				ms.Free();
			}
			return Result;
		}
		
		public void Free()
		{
			TObjectHelper.Free(this);
		}
		
		public global::Borland.Delphi.__na21253d601aa31a4612b438b ClassType()
		{
			return TObjectHelper.ClassType(this);
		}
		
		[TMethodAttribute(4)]
		public static string ClassName(TBMPUtils.br Self)
		{
			return TObjectHelper.ClassName(Self);
		}
		
		[TMethodAttribute(4)]
		public static bool ClassNameIs(TBMPUtils.br Self, [In]string Name)
		{
			return TObjectHelper.ClassNameIs(Self, Name);
		}
		
		[TMethodAttribute(4)]
		public static global::Borland.Delphi.__na21253d601aa31a4612b438b ClassParent(TBMPUtils.br Self)
		{
			return TObjectHelper.ClassParent(Self);
		}
		
		[TMethodAttribute(4)]
		public static Type ClassInfo(TBMPUtils.br Self)
		{
			return TObjectHelper.ClassInfo(Self);
		}
		
		[TMethodAttribute(4)]
		public static bool InheritsFrom(TBMPUtils.br Self, global::Borland.Delphi.__na21253d601aa31a4612b438b AClass)
		{
			return TObjectHelper.InheritsFrom(Self, AClass);
		}
		
		[TMethodAttribute(4)]
		public static MemberInfo MethodAddress(TBMPUtils.br Self, [In]string AName)
		{
			return TObjectHelper.MethodAddress(Self, AName);
		}
		
		[TMethodAttribute(4)]
		public static string MethodName(TBMPUtils.br Self, MemberInfo ACode)
		{
			return TObjectHelper.MethodName(Self, ACode);
		}
		
		public object FieldAddress([In]string AName)
		{
			return TObjectHelper.FieldAddress(this, AName);
		}
		
		public void Dispatch(ref object Message)
		{
			TObjectHelper.Dispatch(this, ref Message);
		}
		static TBMPUtils()
		{
			// Same unit initialization as in TMEPUiUtils, so the GarveRex unit is set up before
			// the bitmap helpers run.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::GarveRex.Units.GarveRex).TypeHandle);
		}
	}
}
namespace GarveRex
{
	/// <summary>
	/// TJPGUtils Class
	/// </summary>
	[TUnitNameAttribute("GarveRex")]
	public partial class TJPGUtils
	{
		/// <summary>
		/// GetJpgResolution
		/// </summary>
		[TMethodAttribute(4)]
		public static int GetResJpg(TJPGUtils.bs Self, string JPGFile)
		{
			// Always throws, so callers cannot get a JPEG resolution from this type.
			throw new Exception("TJPGUtils.GetResJpg is not implemented in .net");
		}
		
		public void Free()
		{
			TObjectHelper.Free(this);
		}
		
		public global::Borland.Delphi.__na21253d601aa31a4612b438b ClassType()
		{
			return TObjectHelper.ClassType(this);
		}
		
		[TMethodAttribute(4)]
		public static string ClassName(TJPGUtils.bs Self)
		{
			return TObjectHelper.ClassName(Self);
		}
		
		[TMethodAttribute(4)]
		public static bool ClassNameIs(TJPGUtils.bs Self, [In]string Name)
		{
			return TObjectHelper.ClassNameIs(Self, Name);
		}
		
		[TMethodAttribute(4)]
		public static global::Borland.Delphi.__na21253d601aa31a4612b438b ClassParent(TJPGUtils.bs Self)
		{
			return TObjectHelper.ClassParent(Self);
		}
		
		[TMethodAttribute(4)]
		public static Type ClassInfo(TJPGUtils.bs Self)
		{
			return TObjectHelper.ClassInfo(Self);
		}
		
		[TMethodAttribute(4)]
		public static bool InheritsFrom(TJPGUtils.bs Self, global::Borland.Delphi.__na21253d601aa31a4612b438b AClass)
		{
			return TObjectHelper.InheritsFrom(Self, AClass);
		}
		
		[TMethodAttribute(4)]
		public static MemberInfo MethodAddress(TJPGUtils.bs Self, [In]string AName)
		{
			return TObjectHelper.MethodAddress(Self, AName);
		}
		
		[TMethodAttribute(4)]
		public static string MethodName(TJPGUtils.bs Self, MemberInfo ACode)
		{
			return TObjectHelper.MethodName(Self, ACode);
		}
		
		public object FieldAddress([In]string AName)
		{
			return TObjectHelper.FieldAddress(this, AName);
		}
		
		public void Dispatch(ref object Message)
		{
			TObjectHelper.Dispatch(this, ref Message);
		}
		static TJPGUtils()
		{
			// Runs the GarveRex unit's static setup before any TJPGUtils member is used.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::GarveRex.Units.GarveRex).TypeHandle);
		}
	}
}
