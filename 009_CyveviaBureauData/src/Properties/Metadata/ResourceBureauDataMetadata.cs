using System.Windows;

#pragma warning disable 1591

namespace Cyvevia.Bureau.Data.Properties.Metadata
{
    /// <summary>Provides meta-information about <see cref="T:Cyvevia.Bureau.Data.Properties.Resources" />.</summary>
    public static class ResourceBureauDataMetadata
    {
        #region Property names

        /// <summary>The name of the <strong>ResourceManager</strong> property.</summary>
        public const string resourceMan = "resourceMan";

        /// <summary>The name of the <strong>Culture</strong> property.</summary>
        public const string resourceCulture = "resourceCulture";

        /// <summary>The name of the <strong>ResourceManager</strong> property.</summary>
        public const string ResourceManager = "ResourceManager";

        /// <summary>The name of the <strong>Culture</strong> property.</summary>
        public const string Culture = "Culture";

        /// <summary>The name of the <strong>Add_Operation</strong> property.</summary>
        public const string Add_Operation = "Add_Operation";

        /// <summary>The name of the <strong>Admin_Can_Not_Change_Access_Group_It_Is_The_Only_Admin</strong> property.</summary>
        public const string Admin_Can_Not_Change_Access_Group_It_Is_The_Only_Admin = "Admin_Can_Not_Change_Access_Group_It_Is_The_Only_Admin";

        /// <summary>The name of the <strong>Administrator_Can_Not_Be_Removed_Has_Responsibility_For_Clients</strong> property.</summary>
        public const string Administrator_Can_Not_Be_Removed_Has_Responsibility_For_Clients = "Administrator_Can_Not_Be_Removed_Has_Responsibility_For_Clients";

        /// <summary>The name of the <strong>Application_Help_Url</strong> property.</summary>
        public const string Application_Help_Url = "Application_Help_Url";

        /// <summary>The name of the <strong>Archive_Folder_Name</strong> property.</summary>
        public const string Archive_Folder_Name = "Archive_Folder_Name";

        /// <summary>The name of the <strong>Are_You_Sure_You_Want_To_remove_This_Item</strong> property.</summary>
        public const string Are_You_Sure_You_Want_To_remove_This_Item = "Are_You_Sure_You_Want_To_remove_This_Item";

        /// <summary>The name of the <strong>AssignmentTask_FolderName</strong> property.</summary>
        public const string AssignmentTask_FolderName = "AssignmentTask_FolderName";

        /// <summary>The name of the <strong>Attached_Files_From_Mail</strong> property.</summary>
        public const string Attached_Files_From_Mail = "Attached_Files_From_Mail";

        /// <summary>The name of the <strong>Audit_Folder_Name</strong> property.</summary>
        public const string Audit_Folder_Name = "Audit_Folder_Name";

        /// <summary>The name of the <strong>Balancing_Of_Books</strong> property.</summary>
        public const string Balancing_Of_Books = "Balancing_Of_Books";

        /// <summary>The name of the <strong>Can_Not_Add_This_Operation</strong> property.</summary>
        public const string Can_Not_Add_This_Operation = "Can_Not_Add_This_Operation";

        /// <summary>The name of the <strong>Can_Not_Disable_Admin_Since_It_Is_The_Only_One</strong> property.</summary>
        public const string Can_Not_Disable_Admin_Since_It_Is_The_Only_One = "Can_Not_Disable_Admin_Since_It_Is_The_Only_One";

        /// <summary>The name of the <strong>Can_Not_Remove_Admin_It_Is_The_Only_System_Admin</strong> property.</summary>
        public const string Can_Not_Remove_Admin_It_Is_The_Only_System_Admin = "Can_Not_Remove_Admin_It_Is_The_Only_System_Admin";

        /// <summary>The name of the <strong>Change_CompanyType_Folder_Name</strong> property.</summary>
        public const string Change_CompanyType_Folder_Name = "Change_CompanyType_Folder_Name";

        /// <summary>The name of the <strong>Change_Folder_Name</strong> property.</summary>
        public const string Change_Folder_Name = "Change_Folder_Name";

        /// <summary>The name of the <strong>Client_That_Shall_Have_Functionary_Could_Not_Be_Found_With_Key</strong> property.</summary>
        public const string Client_That_Shall_Have_Functionary_Could_Not_Be_Found_With_Key = "Client_That_Shall_Have_Functionary_Could_Not_Be_Found_With_Key";

        /// <summary>The name of the <strong>Client_That_Shall_Have_Functionary_With_Id_Not_Found</strong> property.</summary>
        public const string Client_That_Shall_Have_Functionary_With_Id_Not_Found = "Client_That_Shall_Have_Functionary_With_Id_Not_Found";

        /// <summary>The name of the <strong>Closed_In_File_Import</strong> property.</summary>
        public const string Closed_In_File_Import = "Closed_In_File_Import";

        /// <summary>The name of the <strong>Completed_X_Y</strong> property.</summary>
        public const string Completed_X_Y = "Completed_X_Y";

        /// <summary>The name of the <strong>Could_Not_Be_read_Contact_Admin</strong> property.</summary>
        public const string Could_Not_Be_read_Contact_Admin = "Could_Not_Be_read_Contact_Admin";

        /// <summary>The name of the <strong>Could_Not_Create_Fiscal_Year_From_To</strong> property.</summary>
        public const string Could_Not_Create_Fiscal_Year_From_To = "Could_Not_Create_Fiscal_Year_From_To";

        /// <summary>The name of the <strong>Could_Not_Create_Fiscal_Year_From_To_To_Create_Fiscal_Year</strong> property.</summary>
        public const string Could_Not_Create_Fiscal_Year_From_To_To_Create_Fiscal_Year = "Could_Not_Create_Fiscal_Year_From_To_To_Create_Fiscal_Year";

        /// <summary>The name of the <strong>Could_Not_Create_Fiscal_Year_From_To_Too_Few_Months</strong> property.</summary>
        public const string Could_Not_Create_Fiscal_Year_From_To_Too_Few_Months = "Could_Not_Create_Fiscal_Year_From_To_Too_Few_Months";

        /// <summary>The name of the <strong>Could_Not_Save_Try_Again</strong> property.</summary>
        public const string Could_Not_Save_Try_Again = "Could_Not_Save_Try_Again";

        /// <summary>The name of the <strong>Create_Folder</strong> property.</summary>
        public const string Create_Folder = "Create_Folder";

        /// <summary>The name of the <strong>Create_Year_Folder</strong> property.</summary>
        public const string Create_Year_Folder = "Create_Year_Folder";

        /// <summary>The name of the <strong>Custom_Field_Name_Already_Exists</strong> property.</summary>
        public const string Custom_Field_Name_Already_Exists = "Custom_Field_Name_Already_Exists";

        /// <summary>The name of the <strong>Date_Time_Format_Just_Full_Month_Name</strong> property.</summary>
        public const string Date_Time_Format_Just_Full_Month_Name = "Date_Time_Format_Just_Full_Month_Name";

        /// <summary>The name of the <strong>Date_Time_Format_Just_Full_Month_Name_And_Full_Year</strong> property.</summary>
        public const string Date_Time_Format_Just_Full_Month_Name_And_Full_Year = "Date_Time_Format_Just_Full_Month_Name_And_Full_Year";

        /// <summary>The name of the <strong>Date_Time_Short_Year_Month_Day</strong> property.</summary>
        public const string Date_Time_Short_Year_Month_Day = "Date_Time_Short_Year_Month_Day";

        /// <summary>The name of the <strong>Date_Time_ShortYear_And_Month</strong> property.</summary>
        public const string Date_Time_ShortYear_And_Month = "Date_Time_ShortYear_And_Month";

        /// <summary>The name of the <strong>Date_Time_With_Hours_And_Minutes</strong> property.</summary>
        public const string Date_Time_With_Hours_And_Minutes = "Date_Time_With_Hours_And_Minutes";

        /// <summary>The name of the <strong>Date_Time_With_Hours_Minutes_Seconds</strong> property.</summary>
        public const string Date_Time_With_Hours_Minutes_Seconds = "Date_Time_With_Hours_Minutes_Seconds";

        /// <summary>The name of the <strong>Date_Time_Without_Delimiters</strong> property.</summary>
        public const string Date_Time_Without_Delimiters = "Date_Time_Without_Delimiters";

        /// <summary>The name of the <strong>Date_Time_Without_Delimiters_Time_Hour_Minutes_With_Delimiter</strong> property.</summary>
        public const string Date_Time_Without_Delimiters_Time_Hour_Minutes_With_Delimiter = "Date_Time_Without_Delimiters_Time_Hour_Minutes_With_Delimiter";

        /// <summary>The name of the <strong>Delete</strong> property.</summary>
        public const string Delete = "Delete";

        /// <summary>The name of the <strong>Delete_Folder</strong> property.</summary>
        public const string Delete_Folder = "Delete_Folder";

        /// <summary>The name of the <strong>Dokument_Folder_Name</strong> property.</summary>
        public const string Dokument_Folder_Name = "Dokument_Folder_Name";

        /// <summary>The name of the <strong>Duplicate_Signature_Must_Be_Unique</strong> property.</summary>
        public const string Duplicate_Signature_Must_Be_Unique = "Duplicate_Signature_Must_Be_Unique";

        /// <summary>The name of the <strong>Either_Empty_Or_Contains_Illegal_Characters</strong> property.</summary>
        public const string Either_Empty_Or_Contains_Illegal_Characters = "Either_Empty_Or_Contains_Illegal_Characters";

        /// <summary>The name of the <strong>Error_Description</strong> property.</summary>
        public const string Error_Description = "Error_Description";

        /// <summary>The name of the <strong>Error_When_Trying_To_Remove_Folder</strong> property.</summary>
        public const string Error_When_Trying_To_Remove_Folder = "Error_When_Trying_To_Remove_Folder";

        /// <summary>The name of the <strong>File_Locked_Message</strong> property.</summary>
        public const string File_Locked_Message = "File_Locked_Message";

        /// <summary>The name of the <strong>Fiscal_Year_Folder_Name_Prefix</strong> property.</summary>
        public const string Fiscal_Year_Folder_Name_Prefix = "Fiscal_Year_Folder_Name_Prefix";

        /// <summary>The name of the <strong>Fiscal_Year_For_Period_X_Could_Not_Be_Found</strong> property.</summary>
        public const string Fiscal_Year_For_Period_X_Could_Not_Be_Found = "Fiscal_Year_For_Period_X_Could_Not_Be_Found";

        /// <summary>The name of the <strong>Folder_Already_Exists_On_Disk</strong> property.</summary>
        public const string Folder_Already_Exists_On_Disk = "Folder_Already_Exists_On_Disk";

        /// <summary>The name of the <strong>Folder_Contains_Backup_Filles_Or_Unconnected_Files_They_Must_Be_removed</strong> property.</summary>
        public const string Folder_Contains_Backup_Filles_Or_Unconnected_Files_They_Must_Be_removed = "Folder_Contains_Backup_Filles_Or_Unconnected_Files_They_Must_Be_removed";

        /// <summary>The name of the <strong>Folder_Name_Already_Exists_On_Disk</strong> property.</summary>
        public const string Folder_Name_Already_Exists_On_Disk = "Folder_Name_Already_Exists_On_Disk";

        /// <summary>The name of the <strong>Functionary_With_Key_Could_Not_Be_Found</strong> property.</summary>
        public const string Functionary_With_Key_Could_Not_Be_Found = "Functionary_With_Key_Could_Not_Be_Found";

        /// <summary>The name of the <strong>Invalid_Email_Address</strong> property.</summary>
        public const string Invalid_Email_Address = "Invalid_Email_Address";

        /// <summary>The name of the <strong>Invalid_Url</strong> property.</summary>
        public const string Invalid_Url = "Invalid_Url";

        /// <summary>The name of the <strong>Koncern_Folder_Name</strong> property.</summary>
        public const string Koncern_Folder_Name = "Koncern_Folder_Name";

        /// <summary>The name of the <strong>Cyvevia_Program_Name_Prefix_Company</strong> property.</summary>
        public const string Cyvevia_Program_Name_Prefix_Company = "Cyvevia_Program_Name_Prefix_Company";

        /// <summary>The name of the <strong>Missing_Ssn_Name</strong> property.</summary>
        public const string Missing_Ssn_Name = "Missing_Ssn_Name";

        /// <summary>The name of the <strong>Name_Can_Not_Be_Empty</strong> property.</summary>
        public const string Name_Can_Not_Be_Empty = "Name_Can_Not_Be_Empty";

        /// <summary>The name of the <strong>Operation_Root_Folder_Name</strong> property.</summary>
        public const string Operation_Root_Folder_Name = "Operation_Root_Folder_Name";

        /// <summary>The name of the <strong>Parent_Document_Folder_Name</strong> property.</summary>
        public const string Parent_Document_Folder_Name = "Parent_Document_Folder_Name";

        /// <summary>The name of the <strong>Path</strong> property.</summary>
        public const string Path = "Path";

        /// <summary>The name of the <strong>Path_Not_Set</strong> property.</summary>
        public const string Path_Not_Set = "Path_Not_Set";

        /// <summary>The name of the <strong>Path_to_Folder_Not_Valid</strong> property.</summary>
        public const string Path_to_Folder_Not_Valid = "Path_to_Folder_Not_Valid";

        /// <summary>The name of the <strong>Person_You_Are_Deleting_Has_Created_Respite_This_Year_Therefore_Cannot_Be_Removed</strong> property.</summary>
        public const string Person_You_Are_Deleting_Has_Created_Respite_This_Year_Therefore_Cannot_Be_Removed = "Person_You_Are_Deleting_Has_Created_Respite_This_Year_Therefore_Cannot_Be_Removed";

        /// <summary>The name of the <strong>Person_You_Are_Deleting_Is_Included_In_DeliveryPlan_This_Year_Therefore_Cannot_Be_Removed</strong> property.</summary>
        public const string Person_You_Are_Deleting_Is_Included_In_DeliveryPlan_This_Year_Therefore_Cannot_Be_Removed = "Person_You_Are_Deleting_Is_Included_In_DeliveryPlan_This_Year_Therefore_Cannot_Be_Removed";

        /// <summary>The name of the <strong>Person_You_Are_Deleting_Is_Part_Of_Respite_This_Year_Therefore_Cannot_Be_Deleted</strong> property.</summary>
        public const string Person_You_Are_Deleting_Is_Part_Of_Respite_This_Year_Therefore_Cannot_Be_Deleted = "Person_You_Are_Deleting_Is_Part_Of_Respite_This_Year_Therefore_Cannot_Be_Deleted";

        /// <summary>The name of the <strong>Registry_Key_Company_Name</strong> property.</summary>
        public const string Registry_Key_Company_Name = "Registry_Key_Company_Name";

        /// <summary>The name of the <strong>Registry_Key_Product_Name</strong> property.</summary>
        public const string Registry_Key_Product_Name = "Registry_Key_Product_Name";

        /// <summary>The name of the <strong>Removal_Of_Administrator_Name</strong> property.</summary>
        public const string Removal_Of_Administrator_Name = "Removal_Of_Administrator_Name";

        /// <summary>The name of the <strong>Respite</strong> property.</summary>
        public const string Respite = "Respite";

        /// <summary>The name of the <strong>Rewrite_Invoice_Address_With_Mailing_Address_Warning</strong> property.</summary>
        public const string Rewrite_Invoice_Address_With_Mailing_Address_Warning = "Rewrite_Invoice_Address_With_Mailing_Address_Warning";

        /// <summary>The name of the <strong>Rewrite_Mailing_Address_With_Partner_Mailing_Address_Warning</strong> property.</summary>
        public const string Rewrite_Mailing_Address_With_Partner_Mailing_Address_Warning = "Rewrite_Mailing_Address_With_Partner_Mailing_Address_Warning";

        /// <summary>The name of the <strong>SettingKey_BureauServerConverterPath</strong> property.</summary>
        public const string SettingKey_BureauServerConverterPath = "SettingKey_BureauServerConverterPath";

        /// <summary>The name of the <strong>SettingKey_DynamicResourcePath</strong> property.</summary>
        public const string SettingKey_DynamicResourcePath = "SettingKey_DynamicResourcePath";

        /// <summary>The name of the <strong>SettingKey_UpdateXmlFilePath</strong> property.</summary>
        public const string SettingKey_UpdateXmlFilePath = "SettingKey_UpdateXmlFilePath";

        /// <summary>The name of the <strong>SRU</strong> property.</summary>
        public const string SRU = "SRU";

        /// <summary>The name of the <strong>Target_Folder_Name_Already_Exists</strong> property.</summary>
        public const string Target_Folder_Name_Already_Exists = "Target_Folder_Name_Already_Exists";

        /// <summary>The name of the <strong>Tax_Folder_Name</strong> property.</summary>
        public const string Tax_Folder_Name = "Tax_Folder_Name";

        /// <summary>The name of the <strong>The_Field_Must_Have_A_Value</strong> property.</summary>
        public const string The_Field_Must_Have_A_Value = "The_Field_Must_Have_A_Value";

        /// <summary>The name of the <strong>The_Only_System_Admin_In_System</strong> property.</summary>
        public const string The_Only_System_Admin_In_System = "The_Only_System_Admin_In_System";

        /// <summary>The name of the <strong>Transaction_Analysis_Folder_Name</strong> property.</summary>
        public const string Transaction_Analysis_Folder_Name = "Transaction_Analysis_Folder_Name";

        /// <summary>The name of the <strong>Unhandled_Person_Type_Found</strong> property.</summary>
        public const string Unhandled_Person_Type_Found = "Unhandled_Person_Type_Found";

        /// <summary>The name of the <strong>Update_Folder_Name_Path_Is_Not_Set</strong> property.</summary>
        public const string Update_Folder_Name_Path_Is_Not_Set = "Update_Folder_Name_Path_Is_Not_Set";

        /// <summary>The name of the <strong>Wrong_Operation_Type</strong> property.</summary>
        public const string Wrong_Operation_Type = "Wrong_Operation_Type";

        /// <summary>The name of the <strong>Wrong_Operation_Type_Name</strong> property.</summary>
        public const string Wrong_Operation_Type_Name = "Wrong_Operation_Type_Name";

        /// <summary>The name of the <strong>Year_Folder_With_Same_Name_Exists</strong> property.</summary>
        public const string Year_Folder_With_Same_Name_Exists = "Year_Folder_With_Same_Name_Exists";

        /// <summary>The name of the <strong>You_Dont_Have_Right_To_Update_Folder_Name</strong> property.</summary>
        public const string You_Dont_Have_Right_To_Update_Folder_Name = "You_Dont_Have_Right_To_Update_Folder_Name";

        /// <summary>The name of the <strong>You_Try_To_Save_Info_Changed_By_Someone_Else_You_Lose_Yours</strong> property.</summary>
        public const string You_Try_To_Save_Info_Changed_By_Someone_Else_You_Lose_Yours = "You_Try_To_Save_Info_Changed_By_Someone_Else_You_Lose_Yours";

        #endregion
        #region Property paths

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>ResourceManager</strong>.</summary>
        public static PropertyPath ResourceManagerPath
        {
            // Each read of this getter builds a new PropertyPath instance, so two reads are never
            // the same object. Compare paths by their Path string, not by reference.
            get
            {
                 // The string passed here is the constant's value, not its identifier. A binding
                 // through this path only resolves while that value matches the member name on the
                 // bound object.
                 return new PropertyPath(ResourceManager);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Culture</strong>.</summary>
        public static PropertyPath CulturePath
        {
            // A new PropertyPath is built on every read, the same as for the other path properties
            // in this class.
            get
            {
                 // PropertyPath parses its string as path syntax, where dots and brackets would
                 // split it into steps. These names contain only letters and underscores, so each
                 // one is a single step.
                 return new PropertyPath(Culture);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Add_Operation</strong>.</summary>
        public static PropertyPath Add_OperationPath
        {
            get
            {
                 return new PropertyPath(Add_Operation);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Admin_Can_Not_Change_Access_Group_It_Is_The_Only_Admin</strong>.</summary>
        public static PropertyPath Admin_Can_Not_Change_Access_Group_It_Is_The_Only_AdminPath
        {
            get
            {
                 return new PropertyPath(Admin_Can_Not_Change_Access_Group_It_Is_The_Only_Admin);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Administrator_Can_Not_Be_Removed_Has_Responsibility_For_Clients</strong>.</summary>
        public static PropertyPath Administrator_Can_Not_Be_Removed_Has_Responsibility_For_ClientsPath
        {
            get
            {
                 return new PropertyPath(Administrator_Can_Not_Be_Removed_Has_Responsibility_For_Clients);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Application_Help_Url</strong>.</summary>
        public static PropertyPath Application_Help_UrlPath
        {
            get
            {
                 return new PropertyPath(Application_Help_Url);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Archive_Folder_Name</strong>.</summary>
        public static PropertyPath Archive_Folder_NamePath
        {
            get
            {
                 return new PropertyPath(Archive_Folder_Name);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Are_You_Sure_You_Want_To_remove_This_Item</strong>.</summary>
        public static PropertyPath Are_You_Sure_You_Want_To_remove_This_ItemPath
        {
            get
            {
                 return new PropertyPath(Are_You_Sure_You_Want_To_remove_This_Item);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>AssignmentTask_FolderName</strong>.</summary>
        public static PropertyPath AssignmentTask_FolderNamePath
        {
            get
            {
                 return new PropertyPath(AssignmentTask_FolderName);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Attached_Files_From_Mail</strong>.</summary>
        public static PropertyPath Attached_Files_From_MailPath
        {
            get
            {
                 return new PropertyPath(Attached_Files_From_Mail);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Audit_Folder_Name</strong>.</summary>
        public static PropertyPath Audit_Folder_NamePath
        {
            get
            {
                 return new PropertyPath(Audit_Folder_Name);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Balancing_Of_Books</strong>.</summary>
        public static PropertyPath Balancing_Of_BooksPath
        {
            get
            {
                 return new PropertyPath(Balancing_Of_Books);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Can_Not_Add_This_Operation</strong>.</summary>
        public static PropertyPath Can_Not_Add_This_OperationPath
        {
            get
            {
                 return new PropertyPath(Can_Not_Add_This_Operation);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Can_Not_Disable_Admin_Since_It_Is_The_Only_One</strong>.</summary>
        public static PropertyPath Can_Not_Disable_Admin_Since_It_Is_The_Only_OnePath
        {
            get
            {
                 return new PropertyPath(Can_Not_Disable_Admin_Since_It_Is_The_Only_One);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Can_Not_Remove_Admin_It_Is_The_Only_System_Admin</strong>.</summary>
        public static PropertyPath Can_Not_Remove_Admin_It_Is_The_Only_System_AdminPath
        {
            get
            {
                 return new PropertyPath(Can_Not_Remove_Admin_It_Is_The_Only_System_Admin);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Change_CompanyType_Folder_Name</strong>.</summary>
        public static PropertyPath Change_CompanyType_Folder_NamePath
        {
            get
            {
                 return new PropertyPath(Change_CompanyType_Folder_Name);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Change_Folder_Name</strong>.</summary>
        public static PropertyPath Change_Folder_NamePath
        {
            get
            {
                 return new PropertyPath(Change_Folder_Name);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Client_That_Shall_Have_Functionary_Could_Not_Be_Found_With_Key</strong>.</summary>
        public static PropertyPath Client_That_Shall_Have_Functionary_Could_Not_Be_Found_With_KeyPath
        {
            get
            {
                 return new PropertyPath(Client_That_Shall_Have_Functionary_Could_Not_Be_Found_With_Key);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Client_That_Shall_Have_Functionary_With_Id_Not_Found</strong>.</summary>
        public static PropertyPath Client_That_Shall_Have_Functionary_With_Id_Not_FoundPath
        {
            get
            {
                 return new PropertyPath(Client_That_Shall_Have_Functionary_With_Id_Not_Found);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Closed_In_File_Import</strong>.</summary>
        public static PropertyPath Closed_In_File_ImportPath
        {
            get
            {
                 return new PropertyPath(Closed_In_File_Import);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Completed_X_Y</strong>.</summary>
        public static PropertyPath Completed_X_YPath
        {
            get
            {
                 return new PropertyPath(Completed_X_Y);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Could_Not_Be_read_Contact_Admin</strong>.</summary>
        public static PropertyPath Could_Not_Be_read_Contact_AdminPath
        {
            get
            {
                 return new PropertyPath(Could_Not_Be_read_Contact_Admin);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Could_Not_Create_Fiscal_Year_From_To</strong>.</summary>
        public static PropertyPath Could_Not_Create_Fiscal_Year_From_ToPath
        {
            get
            {
                 return new PropertyPath(Could_Not_Create_Fiscal_Year_From_To);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Could_Not_Create_Fiscal_Year_From_To_To_Create_Fiscal_Year</strong>.</summary>
        public static PropertyPath Could_Not_Create_Fiscal_Year_From_To_To_Create_Fiscal_YearPath
        {
            get
            {
                 return new PropertyPath(Could_Not_Create_Fiscal_Year_From_To_To_Create_Fiscal_Year);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Could_Not_Create_Fiscal_Year_From_To_Too_Few_Months</strong>.</summary>
        public static PropertyPath Could_Not_Create_Fiscal_Year_From_To_Too_Few_MonthsPath
        {
            get
            {
                 return new PropertyPath(Could_Not_Create_Fiscal_Year_From_To_Too_Few_Months);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Could_Not_Save_Try_Again</strong>.</summary>
        public static PropertyPath Could_Not_Save_Try_AgainPath
        {
            get
            {
                 return new PropertyPath(Could_Not_Save_Try_Again);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Create_Folder</strong>.</summary>
        public static PropertyPath Create_FolderPath
        {
            get
            {
                 return new PropertyPath(Create_Folder);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Create_Year_Folder</strong>.</summary>
        public static PropertyPath Create_Year_FolderPath
        {
            get
            {
                 return new PropertyPath(Create_Year_Folder);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Custom_Field_Name_Already_Exists</strong>.</summary>
        public static PropertyPath Custom_Field_Name_Already_ExistsPath
        {
            get
            {
                 return new PropertyPath(Custom_Field_Name_Already_Exists);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Date_Time_Format_Just_Full_Month_Name</strong>.</summary>
        public static PropertyPath Date_Time_Format_Just_Full_Month_NamePath
        {
            get
            {
                 return new PropertyPath(Date_Time_Format_Just_Full_Month_Name);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Date_Time_Format_Just_Full_Month_Name_And_Full_Year</strong>.</summary>
        public static PropertyPath Date_Time_Format_Just_Full_Month_Name_And_Full_YearPath
        {
            get
            {
                 return new PropertyPath(Date_Time_Format_Just_Full_Month_Name_And_Full_Year);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Date_Time_Short_Year_Month_Day</strong>.</summary>
        public static PropertyPath Date_Time_Short_Year_Month_DayPath
        {
            get
            {
                 return new PropertyPath(Date_Time_Short_Year_Month_Day);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Date_Time_ShortYear_And_Month</strong>.</summary>
        public static PropertyPath Date_Time_ShortYear_And_MonthPath
        {
            get
            {
                 return new PropertyPath(Date_Time_ShortYear_And_Month);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Date_Time_With_Hours_And_Minutes</strong>.</summary>
        public static PropertyPath Date_Time_With_Hours_And_MinutesPath
        {
            get
            {
                 return new PropertyPath(Date_Time_With_Hours_And_Minutes);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Date_Time_With_Hours_Minutes_Seconds</strong>.</summary>
        public static PropertyPath Date_Time_With_Hours_Minutes_SecondsPath
        {
            get
            {
                 return new PropertyPath(Date_Time_With_Hours_Minutes_Seconds);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Date_Time_Without_Delimiters</strong>.</summary>
        public static PropertyPath Date_Time_Without_DelimitersPath
        {
            get
            {
                 return new PropertyPath(Date_Time_Without_Delimiters);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Date_Time_Without_Delimiters_Time_Hour_Minutes_With_Delimiter</strong>.</summary>
        public static PropertyPath Date_Time_Without_Delimiters_Time_Hour_Minutes_With_DelimiterPath
        {
            get
            {
                 return new PropertyPath(Date_Time_Without_Delimiters_Time_Hour_Minutes_With_Delimiter);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Delete</strong>.</summary>
        public static PropertyPath DeletePath
        {
            get
            {
                 return new PropertyPath(Delete);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Delete_Folder</strong>.</summary>
        public static PropertyPath Delete_FolderPath
        {
            get
            {
                 return new PropertyPath(Delete_Folder);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Dokument_Folder_Name</strong>.</summary>
        public static PropertyPath Dokument_Folder_NamePath
        {
            get
            {
                 return new PropertyPath(Dokument_Folder_Name);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Duplicate_Signature_Must_Be_Unique</strong>.</summary>
        public static PropertyPath Duplicate_Signature_Must_Be_UniquePath
        {
            get
            {
                 return new PropertyPath(Duplicate_Signature_Must_Be_Unique);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Either_Empty_Or_Contains_Illegal_Characters</strong>.</summary>
        public static PropertyPath Either_Empty_Or_Contains_Illegal_CharactersPath
        {
            get
            {
                 return new PropertyPath(Either_Empty_Or_Contains_Illegal_Characters);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Error_Description</strong>.</summary>
        public static PropertyPath Error_DescriptionPath
        {
            get
            {
                 return new PropertyPath(Error_Description);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Error_When_Trying_To_Remove_Folder</strong>.</summary>
        public static PropertyPath Error_When_Trying_To_Remove_FolderPath
        {
            get
            {
                 return new PropertyPath(Error_When_Trying_To_Remove_Folder);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>File_Locked_Message</strong>.</summary>
        public static PropertyPath File_Locked_MessagePath
        {
            get
            {
                 return new PropertyPath(File_Locked_Message);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Fiscal_Year_Folder_Name_Prefix</strong>.</summary>
        public static PropertyPath Fiscal_Year_Folder_Name_PrefixPath
        {
            get
            {
                 return new PropertyPath(Fiscal_Year_Folder_Name_Prefix);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Fiscal_Year_For_Period_X_Could_Not_Be_Found</strong>.</summary>
        public static PropertyPath Fiscal_Year_For_Period_X_Could_Not_Be_FoundPath
        {
            get
            {
                 return new PropertyPath(Fiscal_Year_For_Period_X_Could_Not_Be_Found);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Folder_Already_Exists_On_Disk</strong>.</summary>
        public static PropertyPath Folder_Already_Exists_On_DiskPath
        {
            get
            {
                 return new PropertyPath(Folder_Already_Exists_On_Disk);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Folder_Contains_Backup_Filles_Or_Unconnected_Files_They_Must_Be_removed</strong>.</summary>
        public static PropertyPath Folder_Contains_Backup_Filles_Or_Unconnected_Files_They_Must_Be_removedPath
        {
            get
            {
                 return new PropertyPath(Folder_Contains_Backup_Filles_Or_Unconnected_Files_They_Must_Be_removed);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Folder_Name_Already_Exists_On_Disk</strong>.</summary>
        public static PropertyPath Folder_Name_Already_Exists_On_DiskPath
        {
            get
            {
                 return new PropertyPath(Folder_Name_Already_Exists_On_Disk);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Functionary_With_Key_Could_Not_Be_Found</strong>.</summary>
        public static PropertyPath Functionary_With_Key_Could_Not_Be_FoundPath
        {
            get
            {
                 return new PropertyPath(Functionary_With_Key_Could_Not_Be_Found);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Invalid_Email_Address</strong>.</summary>
        public static PropertyPath Invalid_Email_AddressPath
        {
            get
            {
                 return new PropertyPath(Invalid_Email_Address);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Invalid_Url</strong>.</summary>
        public static PropertyPath Invalid_UrlPath
        {
            get
            {
                 return new PropertyPath(Invalid_Url);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Koncern_Folder_Name</strong>.</summary>
        public static PropertyPath Koncern_Folder_NamePath
        {
            get
            {
                 return new PropertyPath(Koncern_Folder_Name);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Cyvevia_Program_Name_Prefix_Company</strong>.</summary>
        public static PropertyPath Cyvevia_Program_Name_Prefix_CompanyPath
        {
            get
            {
                 return new PropertyPath(Cyvevia_Program_Name_Prefix_Company);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Missing_Ssn_Name</strong>.</summary>
        public static PropertyPath Missing_Ssn_NamePath
        {
            get
            {
                 return new PropertyPath(Missing_Ssn_Name);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Name_Can_Not_Be_Empty</strong>.</summary>
        public static PropertyPath Name_Can_Not_Be_EmptyPath
        {
            get
            {
                 return new PropertyPath(Name_Can_Not_Be_Empty);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Operation_Root_Folder_Name</strong>.</summary>
        public static PropertyPath Operation_Root_Folder_NamePath
        {
            get
            {
                 return new PropertyPath(Operation_Root_Folder_Name);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Parent_Document_Folder_Name</strong>.</summary>
        public static PropertyPath Parent_Document_Folder_NamePath
        {
            get
            {
                 return new PropertyPath(Parent_Document_Folder_Name);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Path</strong>.</summary>
        public static PropertyPath PathPath
        {
            // Inside this class, the simple name Path refers to the string constant declared above
            // rather than to System.IO.Path. Code added here that needs the file-system helper
            // must fully qualify it.
            get
            {
                 // This binds to a member literally named "Path", not to a file-system path.
                 return new PropertyPath(Path);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Path_Not_Set</strong>.</summary>
        public static PropertyPath Path_Not_SetPath
        {
            get
            {
                 return new PropertyPath(Path_Not_Set);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Path_to_Folder_Not_Valid</strong>.</summary>
        public static PropertyPath Path_to_Folder_Not_ValidPath
        {
            get
            {
                 return new PropertyPath(Path_to_Folder_Not_Valid);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Person_You_Are_Deleting_Has_Created_Respite_This_Year_Therefore_Cannot_Be_Removed</strong>.</summary>
        public static PropertyPath Person_You_Are_Deleting_Has_Created_Respite_This_Year_Therefore_Cannot_Be_RemovedPath
        {
            get
            {
                 return new PropertyPath(Person_You_Are_Deleting_Has_Created_Respite_This_Year_Therefore_Cannot_Be_Removed);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Person_You_Are_Deleting_Is_Included_In_DeliveryPlan_This_Year_Therefore_Cannot_Be_Removed</strong>.</summary>
        public static PropertyPath Person_You_Are_Deleting_Is_Included_In_DeliveryPlan_This_Year_Therefore_Cannot_Be_RemovedPath
        {
            get
            {
                 return new PropertyPath(Person_You_Are_Deleting_Is_Included_In_DeliveryPlan_This_Year_Therefore_Cannot_Be_Removed);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Person_You_Are_Deleting_Is_Part_Of_Respite_This_Year_Therefore_Cannot_Be_Deleted</strong>.</summary>
        public static PropertyPath Person_You_Are_Deleting_Is_Part_Of_Respite_This_Year_Therefore_Cannot_Be_DeletedPath
        {
            get
            {
                 return new PropertyPath(Person_You_Are_Deleting_Is_Part_Of_Respite_This_Year_Therefore_Cannot_Be_Deleted);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Registry_Key_Company_Name</strong>.</summary>
        public static PropertyPath Registry_Key_Company_NamePath
        {
            get
            {
                 return new PropertyPath(Registry_Key_Company_Name);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Registry_Key_Product_Name</strong>.</summary>
        public static PropertyPath Registry_Key_Product_NamePath
        {
            get
            {
                 return new PropertyPath(Registry_Key_Product_Name);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Removal_Of_Administrator_Name</strong>.</summary>
        public static PropertyPath Removal_Of_Administrator_NamePath
        {
            get
            {
                 return new PropertyPath(Removal_Of_Administrator_Name);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Respite</strong>.</summary>
        public static PropertyPath RespitePath
        {
            get
            {
                 return new PropertyPath(Respite);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Rewrite_Invoice_Address_With_Mailing_Address_Warning</strong>.</summary>
        public static PropertyPath Rewrite_Invoice_Address_With_Mailing_Address_WarningPath
        {
            get
            {
                 return new PropertyPath(Rewrite_Invoice_Address_With_Mailing_Address_Warning);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Rewrite_Mailing_Address_With_Partner_Mailing_Address_Warning</strong>.</summary>
        public static PropertyPath Rewrite_Mailing_Address_With_Partner_Mailing_Address_WarningPath
        {
            get
            {
                 return new PropertyPath(Rewrite_Mailing_Address_With_Partner_Mailing_Address_Warning);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>SettingKey_BureauServerConverterPath</strong>.</summary>
        public static PropertyPath SettingKey_BureauServerConverterPathPath
        {
            // The constant's value ends in "Path", which is why this property's name ends in
            // "PathPath". The text is still one plain member name.
            get
            {
                 // Binds the member named SettingKey_BureauServerConverterPath. The trailing
                 // "Path" in the value is part of the member name, not path syntax.
                 return new PropertyPath(SettingKey_BureauServerConverterPath);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>SettingKey_DynamicResourcePath</strong>.</summary>
        public static PropertyPath SettingKey_DynamicResourcePathPath
        {
            // Same doubled suffix as above: the constant value already ends in "Path".
            get
            {
                 return new PropertyPath(SettingKey_DynamicResourcePath);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>SettingKey_UpdateXmlFilePath</strong>.</summary>
        public static PropertyPath SettingKey_UpdateXmlFilePathPath
        {
            // Same doubled suffix as above: the constant value already ends in "Path".
            get
            {
                 return new PropertyPath(SettingKey_UpdateXmlFilePath);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>SRU</strong>.</summary>
        public static PropertyPath SRUPath
        {
            get
            {
                 return new PropertyPath(SRU);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Target_Folder_Name_Already_Exists</strong>.</summary>
        public static PropertyPath Target_Folder_Name_Already_ExistsPath
        {
            get
            {
                 return new PropertyPath(Target_Folder_Name_Already_Exists);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Tax_Folder_Name</strong>.</summary>
        public static PropertyPath Tax_Folder_NamePath
        {
            get
            {
                 return new PropertyPath(Tax_Folder_Name);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>The_Field_Must_Have_A_Value</strong>.</summary>
        public static PropertyPath The_Field_Must_Have_A_ValuePath
        {
            get
            {
                 return new PropertyPath(The_Field_Must_Have_A_Value);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>The_Only_System_Admin_In_System</strong>.</summary>
        public static PropertyPath The_Only_System_Admin_In_SystemPath
        {
            get
            {
                 return new PropertyPath(The_Only_System_Admin_In_System);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Transaction_Analysis_Folder_Name</strong>.</summary>
        public static PropertyPath Transaction_Analysis_Folder_NamePath
        {
            get
            {
                 return new PropertyPath(Transaction_Analysis_Folder_Name);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Unhandled_Person_Type_Found</strong>.</summary>
        public static PropertyPath Unhandled_Person_Type_FoundPath
        {
            get
            {
                 return new PropertyPath(Unhandled_Person_Type_Found);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Update_Folder_Name_Path_Is_Not_Set</strong>.</summary>
        public static PropertyPath Update_Folder_Name_Path_Is_Not_SetPath
        {
            get
            {
                 return new PropertyPath(Update_Folder_Name_Path_Is_Not_Set);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Wrong_Operation_Type</strong>.</summary>
        public static PropertyPath Wrong_Operation_TypePath
        {
            get
            {
                 return new PropertyPath(Wrong_Operation_Type);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Wrong_Operation_Type_Name</strong>.</summary>
        public static PropertyPath Wrong_Operation_Type_NamePath
        {
            get
            {
                 return new PropertyPath(Wrong_Operation_Type_Name);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>Year_Folder_With_Same_Name_Exists</strong>.</summary>
        public static PropertyPath Year_Folder_With_Same_Name_ExistsPath
        {
            get
            {
                 return new PropertyPath(Year_Folder_With_Same_Name_Exists);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>You_Dont_Have_Right_To_Update_Folder_Name</strong>.</summary>
        public static PropertyPath You_Dont_Have_Right_To_Update_Folder_NamePath
        {
            get
            {
                 return new PropertyPath(You_Dont_Have_Right_To_Update_Folder_Name);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>You_Try_To_Save_Info_Changed_By_Someone_Else_You_Lose_Yours</strong>.</summary>
        public static PropertyPath You_Try_To_Save_Info_Changed_By_Someone_Else_You_Lose_YoursPath
        {
            get
            {
                 return new PropertyPath(You_Try_To_Save_Info_Changed_By_Someone_Else_You_Lose_Yours);
            }
        }

        #endregion
    }
}
