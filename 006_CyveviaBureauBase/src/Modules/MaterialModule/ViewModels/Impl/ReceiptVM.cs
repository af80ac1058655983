/*
 * Collects the fields of one receipt for display and editing. Every field except the file-name
 * list is a bound property created by the injected configurator, and the receipt holds two
 * header-data view models for its two parties. Callers read and replace these members after
 * construction; the class itself has no behaviour.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.MaterialModule.ViewModels.Impl
{
    public class ReceiptVM : IReceiptVM
    {
        public ReceiptVM(ISetupConfigurator configurator)
        {
            ReceiptAdminNameB = configurator.Create<string>("");
            ReceiptExternalNameB = configurator.Create<string>("");
            // The date text starts as the localized not-set resource text instead of an empty
            // string, so a receipt without a date shows that text until a caller sets one.
            DateStringB = configurator.Create<string>(ResourcesBureauBase.Not_Set);
            // This is a plain list, not a bound property, so adding or removing names does not go
            // through anything the configurator created.
            MaterialFileNames = new List<string>();
            IsReturnReceiptB = configurator.Create<bool>(false);
            ReceiptExternalDataB = configurator.Create<IReceiptHeaderDataVM>();
            ReceiptBureauDataB = configurator.Create<IReceiptHeaderDataVM>();
            CommentB = configurator.Create<string>();
        }

        public IBoundProperty<IReceiptHeaderDataVM> ReceiptBureauDataB { get; set; }

        public IBoundProperty<string> ReceiptExternalNameB { get; set; }

        public IBoundProperty<IReceiptHeaderDataVM> ReceiptExternalDataB { get; set; }

        public IBoundProperty<string> DateStringB { get; set; }
        
        public IBoundProperty<bool> IsReturnReceiptB { get; set; }

        public IBoundProperty<string> CommentB { get; set; }

        public IBoundProperty<string> ReceiptAdminNameB { get; set; }

        public List<string> MaterialFileNames { get; set; }
    }
}
