/*
 * Holds a 7-byte version buffer that is created in the constructor, and hands out a copy of it
 * through FileVersion.
 */
using System.ComponentModel;
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl;
using Borland.Vcl.Units;

namespace RenmeDex
{
public class TProtoConvert
{
	protected internal TMEPVersion FFileVersion ;
	[Browsable(false)]
	public TMEPVersion FileVersion
	{
		get
		{
			// Gives the result its own 7-byte array, then passes it with the stored data and a
			// count of 6 to a runtime helper.
			TMEPVersion Result = default(TMEPVersion);
			Result.Data = new byte[7];
			Borland.Delphi.Units.System.__n11de0bb93e63e39de11bec31(ref Result.Data, FFileVersion.Data, 6);
			return Result;
		}
		
	}
	
	public TProtoConvert()
	{
		FFileVersion.Data = new byte[7];
	}

}
}
