/*
 * Interface with a fixed Guid whose one method reports success and returns an error text through
 * an out parameter.
 */
namespace ExecuteExternalUnit
{
    using Borland.Delphi;
    using System;
    using System.Runtime.InteropServices;

    [TUnitName("ExecuteExternalUnit"), Guid("ACEDB395-1F18-4933-842F-D423496C6E80")]
    public interface IMergeExternalPdf
    {
        bool MergePdf(string FileName, out string ErrorMsg);
    }
}
