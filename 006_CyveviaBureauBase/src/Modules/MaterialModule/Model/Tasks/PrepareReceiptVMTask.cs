/*
 * Builds a receipt view model for one receipt id by reading the receipt, its linked material files
 * and the related client, office and bureau records through a context resolved from the
 * configurator. GetVM uses the receipt's type key to pick the return or the receive side. It takes
 * the first matching material file for the header, administrator name, external name and date, and
 * lists the descriptions of every material file on that side of the receipt. SetUpData fills the
 * two header blocks: bureau data from the client's office, and external data from the client. When
 * the office or the bureau information is missing, SetEmptyBureauData fills the bureau block with
 * placeholder values.
 */
using System.Linq;
using Cyvevia.Bureau.Base.Modules.MaterialModule.ViewModels;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Base.Properties;
using System.Data.Entity;

namespace Cyvevia.Bureau.Base.Modules.MaterialModule.Model.Tasks
{
    public static class PrepareReceiptVMTask
    {
        /// <summary>
        /// Resolves a fresh view model and context from the configurator. The context is disposed
        /// at the end of the using block, so every read, including the Include-loaded navigation
        /// properties, happens inside it.
        /// </summary>
        public static IReceiptVM GetVM(ISetupConfigurator configurator, int receiptId)
        {
            var result = configurator.Resolve<IReceiptVM>();

            using (var context = configurator.Resolve<IBureauDbContext>())
            {
                var receipt = context.MaterialFileReceipt.SingleOrDefault(x => x.Id == receiptId);
                result.CommentB.Value = receipt.Comment;
                // A ReceiptTypeFk of 2 takes the return branch; any other value uses the received
                // fields of the material files.
                result.IsReturnReceiptB.Value = receipt.ReceiptTypeFk == 2;
                if (result.IsReturnReceiptB.Value)
                {
                    // Include loads the returning administrator and the client's addresses up
                    // front because SetUpData and the next lines read them. First throws if no
                    // material file has this receipt as its returned receipt.
                    var mf = context.MaterialFiles.Include(y => y.ReturnedByAdministrator).Include(x => x.Client.Addresses).First(x => x.ReturnedReceiptFk == receiptId);
                    SetUpData(configurator, context, result, mf);
                    result.ReceiptAdminNameB.Value = mf.ReturnedByAdministrator.PersonFullNameWithCompanyFallback;
                    result.ReceiptExternalNameB.Value = mf.ReturnedTo;
                    result.DateStringB.Value = mf.ReturnedDate.Value.ToShortDateString();
                    // A receipt can cover several material files: all of their descriptions are
                    // listed, while the header data come only from the first one found.
                    result.MaterialFileNames = context.MaterialFiles.Where(x => x.ReturnedReceiptFk == receiptId).Select(x => x.Description).ToList();
                }
                else
                {
                    // Mirrors the return branch, but matches on ReceivedReceiptFk and uses the
                    // receiving administrator, source and date.
                    var mf = context.MaterialFiles.Include(y => y.ReceivedByAdministrator).Include(x => x.Client.Addresses).First(x => x.ReceivedReceiptFk == receiptId);
                    SetUpData(configurator, context, result, mf);
                    result.ReceiptAdminNameB.Value = mf.ReceivedByAdministrator.PersonFullNameWithCompanyFallback;
                    result.ReceiptExternalNameB.Value = mf.ReceivedFrom;
                    result.DateStringB.Value = mf.ReceivedDate.Value.ToShortDateString();
                    result.MaterialFileNames = context.MaterialFiles.Where(x => x.ReceivedReceiptFk == receiptId).Select(x => x.Description).ToList();
                }
            }

            return result;
        }

        /// <summary>
        /// Resolves two separate header view models, one for the bureau and one for the external
        /// client, and stores both on the receipt view model.
        /// </summary>
        private static void SetUpData(ISetupConfigurator configurator, IBureauDbContext context, IReceiptVM vm, MaterialFile mf)
        {
            IReceiptHeaderDataVM bureauData = configurator.Resolve<IReceiptHeaderDataVM>();
            // The office is found through the client's OfficeFk. A missing office and missing
            // bureau information both lead to the placeholder data.
            var office = context.Offices.FirstOrDefault(x => x.Id == mf.Client.OfficeFk);

            if (office == null)
            {
                SetEmptyBureauData(bureauData);
            }
            else
            {
                var bureauInfo = context.BureauInformation.FirstOrDefault(x => x.Id == office.BureauInformationFk);
                if (bureauInfo == null)
                {
                    SetEmptyBureauData(bureauData);
                }
                else
                {
                    bureauData.NameB.Value = bureauInfo.Name;
                    // Only street, city and postal code are copied from the bureau information
                    // into a new Address.
                    bureauData.AddressB.Value = new Address
                    {
                        Address1 = bureauInfo.Address,
                        City = bureauInfo.City,
                        PostalCode = bureauInfo.PostalCode
                    };

                    bureauData.PhoneB.Value = bureauInfo.Telephone;
                    bureauData.SsnB.Value = bureauInfo.Ssn;
                }
            }
            vm.ReceiptBureauDataB.Value = bureauData;

            IReceiptHeaderDataVM externalData = configurator.Resolve<IReceiptHeaderDataVM>();
            // Uses the client's address with AddressTypeFk 2. SingleOrDefault throws if the client
            // has more than one such address, and an empty Address is used when there is none.
            externalData.AddressB.Value = mf.Client.Addresses.SingleOrDefault(x => x.AddressTypeFk == 2) ?? new Address();
            externalData.NameB.Value = mf.Client.PersonFullNameWithCompanyFallback;
            externalData.PhoneB.Value = mf.Client.Phone1;
            externalData.SsnB.Value = mf.Client.Ssn;

            vm.ReceiptExternalDataB.Value = externalData;
        }

        /// <summary>
        /// Sets the no-bureau-information text as the name and blanks the address, phone and SSN,
        /// so the header never shows null values.
        /// </summary>
        private static void SetEmptyBureauData(IReceiptHeaderDataVM bureauData)
        {
            bureauData.NameB.Value = ResourcesBureauBase.No_Bureu_Information;
            bureauData.AddressB.Value = new Address();
            bureauData.PhoneB.Value = "";
            bureauData.SsnB.Value = "";

        }
    }
}
