/*
 * Wraps a SharpZipLib zip entry behind the IZipEntry interface, so its Name property reads
 * straight from the wrapped entry.
 */
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl;
using Borland.Vcl.Units;

namespace NetZipImplUnit
{
public class TNetZipEntryImpl : IxveTix.IZipEntry
{
	internal ICSharpCode.SharpZipLib.Zip.ZipEntry FEntry ;

	public TNetZipEntryImpl(ICSharpCode.SharpZipLib.Zip.ZipEntry Entry)
	{
		FEntry = Entry;
	}
	
	string IxveTix.IZipEntry.Name => get_Name();

	public string get_Name()
	{
		string _Result = default(string);
		
		_Result = FEntry.Name;
		return _Result;
	}
	
}
}
