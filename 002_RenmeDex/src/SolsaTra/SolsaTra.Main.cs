/*
 * Compares two zip archives entry by entry, opening both with the same password and passing each
 * check to the caller's aTestEqual callback, which decides pass or fail. Entries are paired by
 * index and excluded names are skipped. Entries that look like archives are written to temporary
 * files and compared by a recursive call; all other entries are compared by the CRC32 of their
 * unpacked bytes.
 */
using System;
using Borland.Vcl;

namespace SolsaTra
{
	[Borland.Delphi.TUnitName("SolsaTra")]
	public class TCyveviaTestUtils
	{
		public static bool CompareZipFiles(string aNewTemplate, string aExpectedTemplate, [System.Runtime.InteropServices.In]TTestCompareEqualEvent aTestEqual, string[] ExcludeFiles, string aPassWord)
		{
			if (ExcludeFiles != null)
			{
				// Cloned so that recursive calls receive a copy of the array rather than the
				// caller's own.
				ExcludeFiles = (string[])ExcludeFiles.Clone();
			}
			int i = 0;
			int j = 0;
			int VExcludeCount = 0;
			bool VExcluded = false;
			IxveTix.IZipFile VNewZip = null;
			IxveTix.IZipFile VExpectedZip = null;
			TMemoryStream VNewZipStream = null;
			TMemoryStream VExpectedZipStream = null;
			string VNewTmpFilename = null;
			string VExpectedTmpFilename = null;
			byte[] Sig = new byte[6];
			try 
			{
				VNewZip = IxveTix.TZipFileFactory.GetZipFile(( aNewTemplate ));
				VNewZip.Password = ( aPassWord );
				VExpectedZip = IxveTix.TZipFileFactory.GetZipFile(( aExpectedTemplate ));
				VExpectedZip.Password = ( aPassWord );
				// The callback's result decides whether a count mismatch stops the comparison;
				// only a false return ends it here.
				if (!aTestEqual.Invoke(( VExpectedZip.Count ), ( VNewZip.Count ), "Different number of files in zip. Files " + Borland.Vcl.Units.SysUtils.ExtractFileName(( aNewTemplate )) + "," + Borland.Vcl.Units.SysUtils.ExtractFileName(( aExpectedTemplate ))))
				{
					return false;
				}
				for (i = 0; i < VExpectedZip.Count; i++)
				{
					VNewZipStream = new TMemoryStream();
					VExpectedZipStream = new TMemoryStream();
					try 
					{
						VExcluded = false;
						VExcludeCount = ExcludeFiles != null ? ExcludeFiles.Length : 0;
						for (j = 0; j < VExcludeCount; j++)
						{
							// Exclusion matches the expected entry's name without regard to case,
							// and applies at every nesting level because the same list is passed
							// down.
							if (Borland.Vcl.Units.SysUtils.AnsiSameText(( ExcludeFiles[j]), ( VExpectedZip[i].Name )))
							{
								VExcluded = true;
							}
						}
						if (VExcluded)
						{
							// Skipping an entry still runs the finally block below, so both
							// buffers are freed.
							continue;
						}
						VExpectedZip.UnZip(( VExpectedZipStream ), ( VExpectedZip[i].Name ));
						// The new archive's entry at the same index is used, so both archives must
						// list their entries in the same order.
						VNewZip.UnZip(( VNewZipStream ), ( VNewZip[i].Name ));
						VNewZipStream.Position = 0;
						VExpectedZipStream.Position = 0;
						// The first two bytes are checked against an archive signature; a match
						// means the entry is compared as a nested archive instead of by checksum.
						if (VNewZipStream.Size > 2)
						{
							VNewZipStream.ReadBuffer(Sig, ( 2 ));
							if ((Sig[0] == 80) && (Sig[1] == 75))
							{
								VNewTmpFilename = VelraLin.TFileUtils.GetTempFileName(( true ), "");
								VExpectedTmpFilename = VelraLin.TFileUtils.GetTempFileName(( true ), "");
								try 
								{
									VNewZipStream.SaveToFile(( VNewTmpFilename ) );
									VExpectedZipStream.SaveToFile(( VExpectedTmpFilename ) );
									if (!CompareZipFiles(( VNewTmpFilename ), ( VExpectedTmpFilename ), aTestEqual, ExcludeFiles, aPassWord))
									{
										return false;
									}
								}
								finally
								{
									// The temporary files are removed even when the nested
									// comparison returns false early.
									Borland.Vcl.Units.SysUtils.DeleteFile(( VNewTmpFilename ));
									Borland.Vcl.Units.SysUtils.DeleteFile(( VExpectedTmpFilename ));
								}
								continue;
							}
							// Rewound so that the checksum covers the whole entry, not just the
							// bytes after the signature read.
							VNewZipStream.Position = 0;
						}
						if (!aTestEqual.Invoke(( CYVEVIACrc32Unit.TMEPCrc32.Crc32OfStream(VExpectedZipStream, ( 0 )) ), ( CYVEVIACrc32Unit.TMEPCrc32.Crc32OfStream(VNewZipStream, ( 0 )) ), "File:" + VExpectedZip[i].Name + " in " + Borland.Vcl.Units.SysUtils.ExtractFileName(( aNewTemplate )) + "," + Borland.Vcl.Units.SysUtils.ExtractFileName(( aExpectedTemplate ))))
						{
							return false;
						}
					}
					finally
					{
						VNewZipStream.Free();
						VExpectedZipStream.Free();
					}
				}
			}
			finally
			{
				if (VNewZip != null)
				{
					VNewZip.Close();
				}
				if (VExpectedZip != null)
				{
					VExpectedZip.Close();
				}
			}
			return true;
		}

		public TCyveviaTestUtils()
		{
		}
	}
}
