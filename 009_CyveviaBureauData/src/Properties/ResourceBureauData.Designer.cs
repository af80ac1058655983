namespace Cyvevia.Bureau.Data.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class ResourceBureauData {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ResourceBureauData() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Cyvevia.Bureau.Data.Properties.ResourceBureauData", typeof(ResourceBureauData).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add operation.
        /// </summary>
        public static string Add_Operation {
            get {
                return ResourceManager.GetString("Add_Operation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The access group cannot be changed: this is the only system .
        /// </summary>
        public static string Admin_Can_Not_Change_Access_Group_It_Is_The_Only_Admin {
            get {
                return ResourceManager.GetString("Admin_Can_Not_Change_Access_Group_It_Is_The_Only_Admin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The administrator cannot be removed while responsible for {0.
        /// </summary>
        public static string Administrator_Can_Not_Be_Removed_Has_Responsibility_For_Clients {
            get {
                return ResourceManager.GetString("Administrator_Can_Not_Be_Removed_Has_Responsibility_For_Clients", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to help.
        /// </summary>
        public static string Application_Help_Url {
            get {
                return ResourceManager.GetString("Application_Help_Url", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Archive.
        /// </summary>
        public static string Archive_Folder_Name {
            get {
                return ResourceManager.GetString("Archive_Folder_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to remove this item?.
        /// </summary>
        public static string Are_You_Sure_You_Want_To_remove_This_Item {
            get {
                return ResourceManager.GetString("Are_You_Sure_You_Want_To_remove_This_Item", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Assignments.
        /// </summary>
        public static string AssignmentTask_FolderName {
            get {
                return ResourceManager.GetString("AssignmentTask_FolderName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attached files from mail.
        /// </summary>
        public static string Attached_Files_From_Mail {
            get {
                return ResourceManager.GetString("Attached_Files_From_Mail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Audit.
        /// </summary>
        public static string Audit_Folder_Name {
            get {
                return ResourceManager.GetString("Audit_Folder_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Closing of books.
        /// </summary>
        public static string Balancing_Of_Books {
            get {
                return ResourceManager.GetString("Balancing_Of_Books", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This operation cannot be added..
        /// </summary>
        public static string Can_Not_Add_This_Operation {
            get {
                return ResourceManager.GetString("Can_Not_Add_This_Operation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The administrator cannot be deactivated: it is the only one..
        /// </summary>
        public static string Can_Not_Disable_Admin_Since_It_Is_The_Only_One {
            get {
                return ResourceManager.GetString("Can_Not_Disable_Admin_Since_It_Is_The_Only_One", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The administrator cannot be removed: it is the only system a.
        /// </summary>
        public static string Can_Not_Remove_Admin_It_Is_The_Only_System_Admin {
            get {
                return ResourceManager.GetString("Can_Not_Remove_Admin_It_Is_The_Only_System_Admin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change of company type.
        /// </summary>
        public static string Change_CompanyType_Folder_Name {
            get {
                return ResourceManager.GetString("Change_CompanyType_Folder_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change folder name.
        /// </summary>
        public static string Change_Folder_Name {
            get {
                return ResourceManager.GetString("Change_Folder_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The client that shall have the functionary could not be foun.
        /// </summary>
        public static string Client_That_Shall_Have_Functionary_Could_Not_Be_Found_With_Key {
            get {
                return ResourceManager.GetString("Client_That_Shall_Have_Functionary_Could_Not_Be_Found_With_Key", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The client that shall have the functionary could not be foun.
        /// </summary>
        public static string Client_That_Shall_Have_Functionary_With_Id_Not_Found {
            get {
                return ResourceManager.GetString("Client_That_Shall_Have_Functionary_With_Id_Not_Found", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Closed in file import.
        /// </summary>
        public static string Closed_In_File_Import {
            get {
                return ResourceManager.GetString("Closed_In_File_Import", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Completed {0} of {1}.
        /// </summary>
        public static string Completed_X_Y {
            get {
                return ResourceManager.GetString("Completed_X_Y", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not be read. Contact your administrator..
        /// </summary>
        public static string Could_Not_Be_read_Contact_Admin {
            get {
                return ResourceManager.GetString("Could_Not_Be_read_Contact_Admin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not create the fiscal year {0:d} - {1:d}..
        /// </summary>
        public static string Could_Not_Create_Fiscal_Year_From_To {
            get {
                return ResourceManager.GetString("Could_Not_Create_Fiscal_Year_From_To", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not create the fiscal year {0:d} - {1:d} needed to cre.
        /// </summary>
        public static string Could_Not_Create_Fiscal_Year_From_To_To_Create_Fiscal_Year {
            get {
                return ResourceManager.GetString("Could_Not_Create_Fiscal_Year_From_To_To_Create_Fiscal_Year", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not create the fiscal year {0:d} - {1:d}: {2} months i.
        /// </summary>
        public static string Could_Not_Create_Fiscal_Year_From_To_Too_Few_Months {
            get {
                return ResourceManager.GetString("Could_Not_Create_Fiscal_Year_From_To_Too_Few_Months", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not save. Try again..
        /// </summary>
        public static string Could_Not_Save_Try_Again {
            get {
                return ResourceManager.GetString("Could_Not_Save_Try_Again", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create folder.
        /// </summary>
        public static string Create_Folder {
            get {
                return ResourceManager.GetString("Create_Folder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create year folder.
        /// </summary>
        public static string Create_Year_Folder {
            get {
                return ResourceManager.GetString("Create_Year_Folder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A custom field named {0} already exists..
        /// </summary>
        public static string Custom_Field_Name_Already_Exists {
            get {
                return ResourceManager.GetString("Custom_Field_Name_Already_Exists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cyvevia .
        /// </summary>
        public static string Cyvevia_Program_Name_Prefix_Company {
            get {
                return ResourceManager.GetString("Cyvevia_Program_Name_Prefix_Company", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MMMM.
        /// </summary>
        public static string Date_Time_Format_Just_Full_Month_Name {
            get {
                return ResourceManager.GetString("Date_Time_Format_Just_Full_Month_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MMMM yyyy.
        /// </summary>
        public static string Date_Time_Format_Just_Full_Month_Name_And_Full_Year {
            get {
                return ResourceManager.GetString("Date_Time_Format_Just_Full_Month_Name_And_Full_Year", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to yyMM.
        /// </summary>
        public static string Date_Time_ShortYear_And_Month {
            get {
                return ResourceManager.GetString("Date_Time_ShortYear_And_Month", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to yyMMdd.
        /// </summary>
        public static string Date_Time_Short_Year_Month_Day {
            get {
                return ResourceManager.GetString("Date_Time_Short_Year_Month_Day", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to yyyy-MM-dd HH:mm.
        /// </summary>
        public static string Date_Time_With_Hours_And_Minutes {
            get {
                return ResourceManager.GetString("Date_Time_With_Hours_And_Minutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to yyyy-MM-dd HH:mm:ss.
        /// </summary>
        public static string Date_Time_With_Hours_Minutes_Seconds {
            get {
                return ResourceManager.GetString("Date_Time_With_Hours_Minutes_Seconds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to yyyyMMdd.
        /// </summary>
        public static string Date_Time_Without_Delimiters {
            get {
                return ResourceManager.GetString("Date_Time_Without_Delimiters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to yyyyMMdd HH:mm.
        /// </summary>
        public static string Date_Time_Without_Delimiters_Time_Hour_Minutes_With_Delimiter {
            get {
                return ResourceManager.GetString("Date_Time_Without_Delimiters_Time_Hour_Minutes_With_Delimiter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete.
        /// </summary>
        public static string Delete {
            get {
                return ResourceManager.GetString("Delete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete folder.
        /// </summary>
        public static string Delete_Folder {
            get {
                return ResourceManager.GetString("Delete_Folder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Documents.
        /// </summary>
        public static string Dokument_Folder_Name {
            get {
                return ResourceManager.GetString("Dokument_Folder_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The signature is already in use; it must be unique..
        /// </summary>
        public static string Duplicate_Signature_Must_Be_Unique {
            get {
                return ResourceManager.GetString("Duplicate_Signature_Must_Be_Unique", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  is either empty or contains illegal characters..
        /// </summary>
        public static string Either_Empty_Or_Contains_Illegal_Characters {
            get {
                return ResourceManager.GetString("Either_Empty_Or_Contains_Illegal_Characters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error:.
        /// </summary>
        public static string Error_Description {
            get {
                return ResourceManager.GetString("Error_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occurred when trying to remove the folder..
        /// </summary>
        public static string Error_When_Trying_To_Remove_Folder {
            get {
                return ResourceManager.GetString("Error_When_Trying_To_Remove_Folder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The file {0} in the folder {1} is in use..
        /// </summary>
        public static string File_Locked_Message {
            get {
                return ResourceManager.GetString("File_Locked_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Year.
        /// </summary>
        public static string Fiscal_Year_Folder_Name_Prefix {
            get {
                return ResourceManager.GetString("Fiscal_Year_Folder_Name_Prefix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No fiscal year was found for the period {0}..
        /// </summary>
        public static string Fiscal_Year_For_Period_X_Could_Not_Be_Found {
            get {
                return ResourceManager.GetString("Fiscal_Year_For_Period_X_Could_Not_Be_Found", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The folder already exists on disk..
        /// </summary>
        public static string Folder_Already_Exists_On_Disk {
            get {
                return ResourceManager.GetString("Folder_Already_Exists_On_Disk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The folder contains backup files or files not connected to t.
        /// </summary>
        public static string Folder_Contains_Backup_Filles_Or_Unconnected_Files_They_Must_Be_removed {
            get {
                return ResourceManager.GetString("Folder_Contains_Backup_Filles_Or_Unconnected_Files_They_Must_Be_removed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The folder name already exists on disk: {0}.
        /// </summary>
        public static string Folder_Name_Already_Exists_On_Disk {
            get {
                return ResourceManager.GetString("Folder_Name_Already_Exists_On_Disk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The functionary with key {0} could not be found..
        /// </summary>
        public static string Functionary_With_Key_Could_Not_Be_Found {
            get {
                return ResourceManager.GetString("Functionary_With_Key_Could_Not_Be_Found", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid e-mail address..
        /// </summary>
        public static string Invalid_Email_Address {
            get {
                return ResourceManager.GetString("Invalid_Email_Address", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid web address..
        /// </summary>
        public static string Invalid_Url {
            get {
                return ResourceManager.GetString("Invalid_Url", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Group.
        /// </summary>
        public static string Koncern_Folder_Name {
            get {
                return ResourceManager.GetString("Koncern_Folder_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Missing identity number.
        /// </summary>
        public static string Missing_Ssn_Name {
            get {
                return ResourceManager.GetString("Missing_Ssn_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to January February March April May June July August September .
        /// </summary>
        public static string Month_Names {
            get {
                return ResourceManager.GetString("Month_Names", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The name cannot be empty..
        /// </summary>
        public static string Name_Can_Not_Be_Empty {
            get {
                return ResourceManager.GetString("Name_Can_Not_Be_Empty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Assignments.
        /// </summary>
        public static string Operation_Root_Folder_Name {
            get {
                return ResourceManager.GetString("Operation_Root_Folder_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Documents.
        /// </summary>
        public static string Parent_Document_Folder_Name {
            get {
                return ResourceManager.GetString("Parent_Document_Folder_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Path.
        /// </summary>
        public static string Path {
            get {
                return ResourceManager.GetString("Path", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The path is not set..
        /// </summary>
        public static string Path_Not_Set {
            get {
                return ResourceManager.GetString("Path_Not_Set", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The path to the folder.
        /// </summary>
        public static string Path_to_Folder_Not_Valid {
            get {
                return ResourceManager.GetString("Path_to_Folder_Not_Valid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The person you are deleting has created a respite request th.
        /// </summary>
        public static string Person_You_Are_Deleting_Has_Created_Respite_This_Year_Therefore_Cannot_Be_Removed {
            get {
                return ResourceManager.GetString("Person_You_Are_Deleting_Has_Created_Respite_This_Year_Therefore_Cannot_Be_Removed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The person you are deleting is included in this year's deliv.
        /// </summary>
        public static string Person_You_Are_Deleting_Is_Included_In_DeliveryPlan_This_Year_Therefore_Cannot_Be_Removed {
            get {
                return ResourceManager.GetString("Person_You_Are_Deleting_Is_Included_In_DeliveryPlan_This_Year_Therefore_Cannot_Be_Removed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The person you are deleting is part of a respite request thi.
        /// </summary>
        public static string Person_You_Are_Deleting_Is_Part_Of_Respite_This_Year_Therefore_Cannot_Be_Deleted {
            get {
                return ResourceManager.GetString("Person_You_Are_Deleting_Is_Part_Of_Respite_This_Year_Therefore_Cannot_Be_Deleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cyvevia.
        /// </summary>
        public static string Registry_Key_Company_Name {
            get {
                return ResourceManager.GetString("Registry_Key_Company_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bureau.
        /// </summary>
        public static string Registry_Key_Product_Name {
            get {
                return ResourceManager.GetString("Registry_Key_Product_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Removal of administrator {0}.
        /// </summary>
        public static string Removal_Of_Administrator_Name {
            get {
                return ResourceManager.GetString("Removal_Of_Administrator_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Respite.
        /// </summary>
        public static string Respite {
            get {
                return ResourceManager.GetString("Respite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The invoice address will be overwritten with the mailing add.
        /// </summary>
        public static string Rewrite_Invoice_Address_With_Mailing_Address_Warning {
            get {
                return ResourceManager.GetString("Rewrite_Invoice_Address_With_Mailing_Address_Warning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The mailing address will be overwritten with the partner's m.
        /// </summary>
        public static string Rewrite_Mailing_Address_With_Partner_Mailing_Address_Warning {
            get {
                return ResourceManager.GetString("Rewrite_Mailing_Address_With_Partner_Mailing_Address_Warning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SRU.
        /// </summary>
        public static string SRU {
            get {
                return ResourceManager.GetString("SRU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BureauServerConverterPath.
        /// </summary>
        public static string SettingKey_BureauServerConverterPath {
            get {
                return ResourceManager.GetString("SettingKey_BureauServerConverterPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DynamicResourcePath.
        /// </summary>
        public static string SettingKey_DynamicResourcePath {
            get {
                return ResourceManager.GetString("SettingKey_DynamicResourcePath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UpdateXmlFilePath.
        /// </summary>
        public static string SettingKey_UpdateXmlFilePath {
            get {
                return ResourceManager.GetString("SettingKey_UpdateXmlFilePath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The target folder {0} already exists..
        /// </summary>
        public static string Target_Folder_Name_Already_Exists {
            get {
                return ResourceManager.GetString("Target_Folder_Name_Already_Exists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tax.
        /// </summary>
        public static string Tax_Folder_Name {
            get {
                return ResourceManager.GetString("Tax_Folder_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The field must have a value..
        /// </summary>
        public static string The_Field_Must_Have_A_Value {
            get {
                return ResourceManager.GetString("The_Field_Must_Have_A_Value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The only system administrator.
        /// </summary>
        public static string The_Only_System_Admin_In_System {
            get {
                return ResourceManager.GetString("The_Only_System_Admin_In_System", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transaction analysis.
        /// </summary>
        public static string Transaction_Analysis_Folder_Name {
            get {
                return ResourceManager.GetString("Transaction_Analysis_Folder_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unhandled person type: {0}.
        /// </summary>
        public static string Unhandled_Person_Type_Found {
            get {
                return ResourceManager.GetString("Unhandled_Person_Type_Found", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The folder cannot be renamed: its path is not set..
        /// </summary>
        public static string Update_Folder_Name_Path_Is_Not_Set {
            get {
                return ResourceManager.GetString("Update_Folder_Name_Path_Is_Not_Set", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Week.
        /// </summary>
        public static string Week {
            get {
                return ResourceManager.GetString("Week", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wrong operation type..
        /// </summary>
        public static string Wrong_Operation_Type {
            get {
                return ResourceManager.GetString("Wrong_Operation_Type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wrong operation type name..
        /// </summary>
        public static string Wrong_Operation_Type_Name {
            get {
                return ResourceManager.GetString("Wrong_Operation_Type_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A year folder with the same name already exists..
        /// </summary>
        public static string Year_Folder_With_Same_Name_Exists {
            get {
                return ResourceManager.GetString("Year_Folder_With_Same_Name_Exists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You do not have the right to change the folder name..
        /// </summary>
        public static string You_Dont_Have_Right_To_Update_Folder_Name {
            get {
                return ResourceManager.GetString("You_Dont_Have_Right_To_Update_Folder_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You are trying to save information that someone else has cha.
        /// </summary>
        public static string You_Try_To_Save_Info_Changed_By_Someone_Else_You_Lose_Yours {
            get {
                return ResourceManager.GetString("You_Try_To_Save_Info_Changed_By_Someone_Else_You_Lose_Yours", resourceCulture);
            }
        }
    }
}
