/*
 * Contract for receipt content: material file names as a plain list, admin and external names, and
 * two IReceiptHeaderDataVM header blocks for the bureau and external parties. It also holds a date
 * already in string form, a return-receipt flag and a comment.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using System.Collections.Generic;

namespace Cyvevia.Bureau.Base.Modules.MaterialModule.ViewModels
{
    public interface IReceiptVM
    {
        List<string> MaterialFileNames { get; set; }
        IBoundProperty<string> ReceiptAdminNameB { get; set; }
        IBoundProperty<IReceiptHeaderDataVM> ReceiptBureauDataB { get; set; }
        IBoundProperty<string> ReceiptExternalNameB { get; set; }
        IBoundProperty<IReceiptHeaderDataVM> ReceiptExternalDataB { get; set; }
        IBoundProperty<string> DateStringB { get; set; }
        IBoundProperty<bool> IsReturnReceiptB { get; set; }
        IBoundProperty<string> CommentB { get; set; }
    }
}
