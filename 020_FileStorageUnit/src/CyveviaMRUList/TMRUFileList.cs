using Borland.Delphi;
using Borland.Vcl;
namespace CyveviaMRUList
{
	using System;
	using System.Collections.Generic;
	using WelveLio;

	/// <summary>
	/// The most recently used files, newest first, kept in the program's settings (TMEPSettings)
	/// under section MRU as File1..FileN, with the list length in Maximum.
	/// </summary>
	[TUnitName("CyveviaMRUList")]
	public class TMRUFileList : IDisposable
	{
		public const string cSection = "MRU";
		public const string cMaximum = "Maximum";
		public const int cDefaultMaximum = 9;

		internal TComponent FOwner;
		internal List<string> FItems = new List<string>();
		internal int FMaximum = cDefaultMaximum;

		public TMRUFileList(TComponent AOwner)
		{
			FOwner = AOwner;
		}

		public int Count
		{
			get { return FItems.Count; }
		}

		public string get_Items(int Index)
		{
			return FItems[Index];
		}

		public int Maximum
		{
			get { return FMaximum; }
			set
			{
				FMaximum = Math.Max(value, 0);
				while (FItems.Count > FMaximum)
					FItems.RemoveAt(FItems.Count - 1);
			}
		}

		/// <summary>Reads the list length from the settings.</summary>
		public void ReadMaximum()
		{
			Maximum = TMEPSettings.GetInstance().ReadInteger(cSection, cMaximum, cDefaultMaximum, false);
		}

		/// <summary>Puts FileName first; an entry for the same file (any case) moves up rather than repeats.</summary>
		public void AddItem(string FileName)
		{
			for (int I = FItems.Count - 1; I >= 0; I--)
			{
				if (string.Equals(FItems[I], FileName, StringComparison.OrdinalIgnoreCase))
					FItems.RemoveAt(I);
			}

			FItems.Insert(0, FileName);
			while (FItems.Count > FMaximum)
				FItems.RemoveAt(FItems.Count - 1);
		}

		public void Load()
		{
			TMEPSettings Settings = TMEPSettings.GetInstance();
			FItems.Clear();
			for (int I = 1; I <= FMaximum; I++)
			{
				string FileName = Settings.ReadString(cSection, "File" + I.ToString(), "", false);
				if (FileName != "")
					FItems.Add(FileName);
			}
		}

		/// <summary>Writes File1..FileN; places past the end of the list are cleared.</summary>
		public void Save()
		{
			TMEPSettings Settings = TMEPSettings.GetInstance();
			for (int I = 1; I <= FMaximum; I++)
				Settings.WriteString(cSection, "File" + I.ToString(), I <= FItems.Count ? FItems[I - 1] : "", false);
		}

		public void Free()
		{
			Dispose();
		}

		public virtual void Dispose()
		{
		}
	}
}
