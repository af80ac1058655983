/*
 * Declares string constants for the return material files view model, plus PropertyPath properties
 * for every constant except Initialize. The admin ID, office ID and Client values repeat those in
 * IEditMaterialFileVMMetadata but are independent constants. Each PropertyPath property creates a
 * new object on every read.
 */
using System.Linq.Expressions;
using System.Windows;
using Cyvevia.Bureau.Data;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.MaterialTab.Model.ViewModels.Metadata
{
    public static class IReturnMaterialFilesVMMetadata
    {
        /// <summary>
        /// If these values change here, the identical ones in IEditMaterialFileVMMetadata do not
        /// change with them.
        /// </summary>
        public const string LoggedInAdminIdB = "LoggedInAdminIdB";
        public const string LoggedInAdminOfficeIdB = "LoggedInAdminOfficeIdB";

        public const string Client = "Client";
        /// <summary>
        /// ReceiptB and MaterialFilesB add the receipt and list names that the edit metadata lacks.
        /// MaterialFilesB also shares its value with a constant in ClientMaterialFileTabVMMetadata.
        /// </summary>
        public const string ReceiptB = "ReceiptB";
        public const string MaterialFilesB = "MaterialFilesB";

        public const string Initialize = "Initialize";

        /// <summary>
        /// Each getter builds its PropertyPath on every read, so two reads never return the same
        /// instance.
        /// </summary>
        public static PropertyPath LoggedInAdminIdBPath => new PropertyPath(LoggedInAdminIdB);

        public static PropertyPath LoggedInAdminOfficeIdBPath => new PropertyPath(LoggedInAdminOfficeIdB);

        public static PropertyPath ClientPath => new PropertyPath(Client);

        public static PropertyPath ReceiptBPath => new PropertyPath(ReceiptB);

        public static PropertyPath MaterialFilesBPath => new PropertyPath(MaterialFilesB);
    }
}
