/*
 * Supplies string names for binding code. Each public constant holds exactly its own identifier as
 * text, and every constant except resourceMan and resourceCulture has a matching static property,
 * named with a Path suffix, that wraps the same text in a new System.Windows.PropertyPath on each
 * read. Callers use the constant where a compile-time string is needed, such as attribute
 * arguments, switch labels or plain comparisons, and use the Path property where WPF wants a
 * PropertyPath object. No member reads or writes shared state, so the members are independent and
 * need no call order. A value is only ever its identifier, so renaming a member means editing both
 * the identifier and the quoted text. C# copies const values into the code that uses them, so a
 * changed value reaches other assemblies only after they are rebuilt.
 */
namespace Cyvevia.Bureau.Base.Properties.Metadata
{
    #pragma warning disable 1591

        using System;
        using System.Windows;

        /// <summary>
        /// Static, so it can be neither instantiated nor inherited; every member is reached through
        /// the class name, for example ResourcesBureauBaseMetadata.Save for the string or
        /// ResourcesBureauBaseMetadata.SavePath for the path object.
        /// </summary>
        public static class ResourcesBureauBaseMetadata
        {
            #region Generated Code

            /// <summary>
            /// Has no PropertyPath partner, unlike the constants that follow, so only the plain
            /// string exists for this name. It starts in lower case and differs from
            /// ResourceManager below, so the two never match each other.
            /// </summary>
            public const string resourceMan = "resourceMan";
            /// <summary>
            /// Also has no Path property; it differs from Culture in both its prefix and its case,
            /// so a case-sensitive match on one never finds the other.
            /// </summary>
            public const string resourceCulture = "resourceCulture";
            /// <summary>
            /// Inside this class the simple name ResourceManager means this string;
            /// System.Resources is not imported, so no type of that name is hidden here.
            /// </summary>
            public const string ResourceManager = "ResourceManager";
            /// <summary>
            /// There is no backing field, so each read runs the getter again and returns a separate
            /// PropertyPath object; two reads are never the same reference.
            /// </summary>
            public static System.Windows.PropertyPath ResourceManagerPath {
	            // A string argument selects PropertyPath's (string, params object[]) constructor
	            // with an empty parameter list, because string to string is a better conversion
	            // than string to object. The text is then read as path syntax, and with no dot,
	            // bracket or parenthesis it forms a single step.
	            get { return new System.Windows.PropertyPath(ResourceManager); }
	        }

            /// <summary>
            /// Written with a capital C and no prefix; code that needs a PropertyPath for this name
            /// uses CulturePath, because resourceCulture has none.
            /// </summary>
            public const string Culture = "Culture";
            public static System.Windows.PropertyPath CulturePath {
	            // The path names one property, and WPF resolves it against whatever source object
	            // a binding uses at run time; nothing in this class checks that such a property
	            // exists.
	            get { return new System.Windows.PropertyPath(Culture); }
	        }

            /// <summary>
            /// Separate from A_File_With_The_Same_Name_Exists_Relpace,
            /// File_With_Name_X_Exist_Over_Write and
            /// Folder_Already_Has_Same_File_Do_You_Want_To_Replace further down; each is its own
            /// string, so a lookup by one returns nothing for another.
            /// </summary>
            public const string A_File_With_The_Same_Name_Exists_Do_You_Want_To_Over_Write = "A_File_With_The_Same_Name_Exists_Do_You_Want_To_Over_Write";
            public static System.Windows.PropertyPath A_File_With_The_Same_Name_Exists_Do_You_Want_To_Over_WritePath {
	            // Underscores are ordinary name characters in path syntax, so even this long value
	            // stays one step; a dot anywhere in it would split it into a chain of steps.
	            get { return new System.Windows.PropertyPath(A_File_With_The_Same_Name_Exists_Do_You_Want_To_Over_Write); }
	        }

            /// <summary>
            /// The value keeps this exact letter sequence, so any caller that types the name by
            /// hand must use the same letters; a one-letter difference gives an unrelated string.
            /// </summary>
            public const string A_File_With_The_Same_Name_Exists_Relpace = "A_File_With_The_Same_Name_Exists_Relpace";
            public static System.Windows.PropertyPath A_File_With_The_Same_Name_Exists_RelpacePath {
	            get { return new System.Windows.PropertyPath(A_File_With_The_Same_Name_Exists_Relpace); }
	        }

            /// <summary>
            /// Matching on this name is exact, letter for letter as the identifier is written,
            /// including the short word forms inside it.
            /// </summary>
            public const string A_Unique_Client_Numer_Is_Neede_To_Sync_With_Time_Book = "A_Unique_Client_Numer_Is_Neede_To_Sync_With_Time_Book";
            public static System.Windows.PropertyPath A_Unique_Client_Numer_Is_Neede_To_Sync_With_Time_BookPath {
	            // Like every getter here, it allocates on each call; a caller that reads it in a
	            // loop gets one new object per pass.
	            get { return new System.Windows.PropertyPath(A_Unique_Client_Numer_Is_Neede_To_Sync_With_Time_Book); }
	        }

            /// <summary>
            /// Distinct from Client_Number, ClientNr and Customer_Number; these are four different
            /// strings and none stands in for another.
            /// </summary>
            public const string Acc_Number = "Acc_Number";
            public static System.Windows.PropertyPath Acc_NumberPath {
	            get { return new System.Windows.PropertyPath(Acc_Number); }
	        }

            public const string Acknowledged = "Acknowledged";
            public static System.Windows.PropertyPath AcknowledgedPath {
	            get { return new System.Windows.PropertyPath(Acknowledged); }
	        }

            /// <summary>
            /// Spelled Check_Point with an underscore; Completed_Check_Point, Complete_Checkpoint
            /// and the CheckPoint_ names below each use a different form, so each is a separate
            /// key.
            /// </summary>
            public const string ActivateInActivate_Check_Point = "ActivateInActivate_Check_Point";
            public static System.Windows.PropertyPath ActivateInActivate_Check_PointPath {
	            get { return new System.Windows.PropertyPath(ActivateInActivate_Check_Point); }
	        }

            /// <summary>
            /// Shares a word with Administrator, IsAdministrator and Enter_Administrator but
            /// matches none of them; a string compare needs the whole value.
            /// </summary>
            public const string Active_Administrator = "Active_Administrator";
            public static System.Windows.PropertyPath Active_AdministratorPath {
	            get { return new System.Windows.PropertyPath(Active_Administrator); }
	        }

            /// <summary>
            /// Not the same text as ActivateInActivate_Check_Point, InActivate or Inactive; the
            /// last two also differ from each other only in letter case.
            /// </summary>
            public const string ActiveInActive = "ActiveInActive";
            public static System.Windows.PropertyPath ActiveInActivePath {
	            get { return new System.Windows.PropertyPath(ActiveInActive); }
	        }

            public const string Activities = "Activities";
            public static System.Windows.PropertyPath ActivitiesPath {
	            get { return new System.Windows.PropertyPath(Activities); }
	        }

            /// <summary>
            /// C# keywords are lower case, so short names such as Add, All, Or, To and For are
            /// ordinary identifiers here, each holding its own name as text.
            /// </summary>
            public const string Add = "Add";
            public static System.Windows.PropertyPath AddPath {
	            // Yields a one-step path "Add"; a binding built from it looks up a property called
	            // Add on its source.
	            get { return new System.Windows.PropertyPath(Add); }
	        }

            /// <summary>
            /// One of several add-style names, along with Add_New_Functionary, Add_Official,
            /// Create_New_Official and New_Functionary; all are separate values.
            /// </summary>
            public const string Add_New_Administrator = "Add_New_Administrator";
            public static System.Windows.PropertyPath Add_New_AdministratorPath {
	            get { return new System.Windows.PropertyPath(Add_New_Administrator); }
	        }

            /// <summary>
            /// Uses ToolTip with a capital T, while Move_History_Tooltip below uses Tooltip; the
            /// suffix must be copied exactly as each identifier spells it.
            /// </summary>
            public const string Add_New_Client_ToolTip = "Add_New_Client_ToolTip";
            public static System.Windows.PropertyPath Add_New_Client_ToolTipPath {
	            get { return new System.Windows.PropertyPath(Add_New_Client_ToolTip); }
	        }

            /// <summary>
            /// Differs from New_Functionary further down only in the leading Add_, and that is
            /// enough for them to be unrelated strings.
            /// </summary>
            public const string Add_New_Functionary = "Add_New_Functionary";
            public static System.Windows.PropertyPath Add_New_FunctionaryPath {
	            get { return new System.Windows.PropertyPath(Add_New_Functionary); }
	        }

            /// <summary>
            /// Differs from Add_New_Client_ToolTip in its middle words; the two share only the
            /// prefix and the suffix.
            /// </summary>
            public const string Add_New_Roll_Person_ToolTip = "Add_New_Roll_Person_ToolTip";
            public static System.Windows.PropertyPath Add_New_Roll_Person_ToolTipPath {
	            get { return new System.Windows.PropertyPath(Add_New_Roll_Person_ToolTip); }
	        }

            /// <summary>
            /// Not the same key as Create_New_Official, though both begin an official-related
            /// action name.
            /// </summary>
            public const string Add_Official = "Add_Official";
            public static System.Windows.PropertyPath Add_OfficialPath {
	            get { return new System.Windows.PropertyPath(Add_Official); }
	        }

            /// <summary>
            /// Address, Address1 and Address2 are three keys; the digit is part of the value, so
            /// Address1Path yields the one-step path "Address1".
            /// </summary>
            public const string Address = "Address";
            public static System.Windows.PropertyPath AddressPath {
	            get { return new System.Windows.PropertyPath(Address); }
	        }

            /// <summary>
            /// A digit may follow the first character of a C# identifier, so this name is valid and
            /// the path text carries the 1.
            /// </summary>
            public const string Address1 = "Address1";
            public static System.Windows.PropertyPath Address1Path {
	            get { return new System.Windows.PropertyPath(Address1); }
	        }

            /// <summary>
            /// Separate from Address1; code that switches on these constants needs one case label
            /// for each.
            /// </summary>
            public const string Address2 = "Address2";
            public static System.Windows.PropertyPath Address2Path {
	            get { return new System.Windows.PropertyPath(Address2); }
	        }

            /// <summary>
            /// Has no shared form with Tax_Office or Tax_Office_Code; the relation lives only in
            /// the words.
            /// </summary>
            public const string Addresses_To_Tax_Office = "Addresses_To_Tax_Office";
            public static System.Windows.PropertyPath Addresses_To_Tax_OfficePath {
	            get { return new System.Windows.PropertyPath(Addresses_To_Tax_Office); }
	        }

            /// <summary>
            /// Differs from Common_Lists below by its Admin_ prefix; a search for "Common_Lists" by
            /// suffix finds both, an exact match finds one.
            /// </summary>
            public const string Admin_Common_Lists = "Admin_Common_Lists";
            public static System.Windows.PropertyPath Admin_Common_ListsPath {
	            get { return new System.Windows.PropertyPath(Admin_Common_Lists); }
	        }

            /// <summary>
            /// Administrator_Lower_Case, IsAdministrator, Active_Administrator and
            /// Administrator_List are all distinct from this value.
            /// </summary>
            public const string Administrator = "Administrator";
            public static System.Windows.PropertyPath AdministratorPath {
	            get { return new System.Windows.PropertyPath(Administrator); }
	        }

            /// <summary>
            /// The whole sentence-like identifier is the value, so a rename here changes the key
            /// that callers see only if the quoted text is edited as well.
            /// </summary>
            public const string Administrator_Can_Edit_And_Create_New_Common_Lists = "Administrator_Can_Edit_And_Create_New_Common_Lists";
            public static System.Windows.PropertyPath Administrator_Can_Edit_And_Create_New_Common_ListsPath {
	            get { return new System.Windows.PropertyPath(Administrator_Can_Edit_And_Create_New_Common_Lists); }
	        }

            /// <summary>
            /// Like the other long names here, this is a single token: no spaces exist in the
            /// value, only underscores.
            /// </summary>
            public const string Administrator_Cannot_Be_Removed_Only_Deactivated = "Administrator_Cannot_Be_Removed_Only_Deactivated";
            public static System.Windows.PropertyPath Administrator_Cannot_Be_Removed_Only_DeactivatedPath {
	            get { return new System.Windows.PropertyPath(Administrator_Cannot_Be_Removed_Only_Deactivated); }
	        }

            /// <summary>
            /// Written Checkedout as one word, while Client_Has_Checked_Out_Files uses Checked_Out;
            /// the two forms are not interchangeable.
            /// </summary>
            public const string Administrator_Has_Checkedout_Files = "Administrator_Has_Checkedout_Files";
            public static System.Windows.PropertyPath Administrator_Has_Checkedout_FilesPath {
	            get { return new System.Windows.PropertyPath(Administrator_Has_Checkedout_Files); }
	        }

            /// <summary>
            /// Belongs to a run of Administrator_Has_ names that differ only in their tails;
            /// picking the wrong member gives a different string, not an error.
            /// </summary>
            public const string Administrator_Has_Commented_Operation_Or_Checkpoint = "Administrator_Has_Commented_Operation_Or_Checkpoint";
            public static System.Windows.PropertyPath Administrator_Has_Commented_Operation_Or_CheckpointPath {
	            get { return new System.Windows.PropertyPath(Administrator_Has_Commented_Operation_Or_Checkpoint); }
	        }

            public const string Administrator_Has_Completed_Any_Operation_Or_Checkpoint = "Administrator_Has_Completed_Any_Operation_Or_Checkpoint";
            public static System.Windows.PropertyPath Administrator_Has_Completed_Any_Operation_Or_CheckpointPath {
	            get { return new System.Windows.PropertyPath(Administrator_Has_Completed_Any_Operation_Or_Checkpoint); }
	        }

            /// <summary>
            /// The value ends exactly as the identifier does, with Casefil;
            /// Client_Has_DigitalSignature_CaseFiles below spells the word differently and in
            /// another case.
            /// </summary>
            public const string Administrator_Has_Created_Or_Updated_Any_DigitalSignature_Casefil = "Administrator_Has_Created_Or_Updated_Any_DigitalSignature_Casefil";
            public static System.Windows.PropertyPath Administrator_Has_Created_Or_Updated_Any_DigitalSignature_CasefilPath {
	            get { return new System.Windows.PropertyPath(Administrator_Has_Created_Or_Updated_Any_DigitalSignature_Casefil); }
	        }

            public const string Administrator_Has_Done_Or_Updated_Any_Respite = "Administrator_Has_Done_Or_Updated_Any_Respite";
            public static System.Windows.PropertyPath Administrator_Has_Done_Or_Updated_Any_RespitePath {
	            get { return new System.Windows.PropertyPath(Administrator_Has_Done_Or_Updated_Any_Respite); }
	        }

            /// <summary>
            /// Close in meaning to Administrator_Has_The_Access_To_Do_Backup_Of_Database, yet the
            /// two strings share no more than their first and last words.
            /// </summary>
            public const string Administrator_Has_Right_To_Create_Backup_Of_Database = "Administrator_Has_Right_To_Create_Backup_Of_Database";
            public static System.Windows.PropertyPath Administrator_Has_Right_To_Create_Backup_Of_DatabasePath {
	            get { return new System.Windows.PropertyPath(Administrator_Has_Right_To_Create_Backup_Of_Database); }
	        }

            /// <summary>
            /// The same words with a TimeViewImport_ prefix form
            /// TimeViewImport_Administrator_Has_Rights_To_Perform_Import, a separate constant.
            /// </summary>
            public const string Administrator_Has_Rights_To_Perform_Import = "Administrator_Has_Rights_To_Perform_Import";
            public static System.Windows.PropertyPath Administrator_Has_Rights_To_Perform_ImportPath {
	            get { return new System.Windows.PropertyPath(Administrator_Has_Rights_To_Perform_Import); }
	        }

            /// <summary>
            /// Separate from Administrator_Has_Right_To_Create_Backup_Of_Database; both exist side
            /// by side and neither aliases the other.
            /// </summary>
            public const string Administrator_Has_The_Access_To_Do_Backup_Of_Database = "Administrator_Has_The_Access_To_Do_Backup_Of_Database";
            public static System.Windows.PropertyPath Administrator_Has_The_Access_To_Do_Backup_Of_DatabasePath {
	            get { return new System.Windows.PropertyPath(Administrator_Has_The_Access_To_Do_Backup_Of_Database); }
	        }

            public const string Administrator_Is_Responsible_For_Any_Agreement = "Administrator_Is_Responsible_For_Any_Agreement";
            public static System.Windows.PropertyPath Administrator_Is_Responsible_For_Any_AgreementPath {
	            get { return new System.Windows.PropertyPath(Administrator_Is_Responsible_For_Any_Agreement); }
	        }

            public const string Administrator_Is_Responsible_For_Any_Power_Of_Attorney = "Administrator_Is_Responsible_For_Any_Power_Of_Attorney";
            public static System.Windows.PropertyPath Administrator_Is_Responsible_For_Any_Power_Of_AttorneyPath {
	            get { return new System.Windows.PropertyPath(Administrator_Is_Responsible_For_Any_Power_Of_Attorney); }
	        }

            /// <summary>
            /// The value holds Admin in short form at its end, unlike the Administrator spelled out
            /// at its start.
            /// </summary>
            public const string Administrator_Is_Single_System_Admin = "Administrator_Is_Single_System_Admin";
            public static System.Windows.PropertyPath Administrator_Is_Single_System_AdminPath {
	            get { return new System.Windows.PropertyPath(Administrator_Is_Single_System_Admin); }
	        }

            /// <summary>
            /// Differs from Administrator_Is_Still_Responsible_For_Operation_Or_Checkpoint only
            /// after Responsible_For_.
            /// </summary>
            public const string Administrator_Is_Still_Responsible_For_Clients = "Administrator_Is_Still_Responsible_For_Clients";
            public static System.Windows.PropertyPath Administrator_Is_Still_Responsible_For_ClientsPath {
	            get { return new System.Windows.PropertyPath(Administrator_Is_Still_Responsible_For_Clients); }
	        }

            public const string Administrator_Is_Still_Responsible_For_Operation_Or_Checkpoint = "Administrator_Is_Still_Responsible_For_Operation_Or_Checkpoint";
            public static System.Windows.PropertyPath Administrator_Is_Still_Responsible_For_Operation_Or_CheckpointPath {
	            get { return new System.Windows.PropertyPath(Administrator_Is_Still_Responsible_For_Operation_Or_Checkpoint); }
	        }

            /// <summary>
            /// Not the same as Official_List, Functionary_List or Partner_List, which follow the
            /// same pattern with other nouns.
            /// </summary>
            public const string Administrator_List = "Administrator_List";
            public static System.Windows.PropertyPath Administrator_ListPath {
	            get { return new System.Windows.PropertyPath(Administrator_List); }
	        }

            /// <summary>
            /// The value is the identifier itself, "Administrator_Lower_Case"; nothing in this
            /// class lowercases any text.
            /// </summary>
            public const string Administrator_Lower_Case = "Administrator_Lower_Case";
            public static System.Windows.PropertyPath Administrator_Lower_CasePath {
	            // Like the other _Lower_Case paths, this is a single step named exactly as the
	            // identifier, mixed case included.
	            get { return new System.Windows.PropertyPath(Administrator_Lower_Case); }
	        }

            public const string Agreement = "Agreement";
            public static System.Windows.PropertyPath AgreementPath {
	            get { return new System.Windows.PropertyPath(Agreement); }
	        }

            /// <summary>
            /// Distinct from SystemFilterEnum_All and PackageVersionChangeEnum_All, which carry
            /// their own prefixes and so their own values.
            /// </summary>
            public const string All = "All";
            public static System.Windows.PropertyPath AllPath {
	            get { return new System.Windows.PropertyPath(All); }
	        }

            /// <summary>
            /// One of the longest values; length makes no difference to the path, which still has
            /// one step.
            /// </summary>
            public const string Already_Exists_A_Client_With_The_Same_Client_Number_Continue_To_Save = "Already_Exists_A_Client_With_The_Same_Client_Number_Continue_To_Save";
            public static System.Windows.PropertyPath Already_Exists_A_Client_With_The_Same_Client_Number_Continue_To_SavePath {
	            get { return new System.Windows.PropertyPath(Already_Exists_A_Client_With_The_Same_Client_Number_Continue_To_Save); }
	        }

            /// <summary>
            /// The word Substring here is part of the value only; this class does no substring
            /// work.
            /// </summary>
            public const string Already_Selected_Substring = "Already_Selected_Substring";
            public static System.Windows.PropertyPath Already_Selected_SubstringPath {
	            get { return new System.Windows.PropertyPath(Already_Selected_Substring); }
	        }

            public const string Annual_Files = "Annual_Files";
            public static System.Windows.PropertyPath Annual_FilesPath {
	            get { return new System.Windows.PropertyPath(Annual_Files); }
	        }

            /// <summary>
            /// Ends in Receiver, while Receiver further down is a constant of its own.
            /// </summary>
            public const string Any_Attachments_Will_Be_Copied_To_Receiver = "Any_Attachments_Will_Be_Copied_To_Receiver";
            public static System.Windows.PropertyPath Any_Attachments_Will_Be_Copied_To_ReceiverPath {
	            get { return new System.Windows.PropertyPath(Any_Attachments_Will_Be_Copied_To_Receiver); }
	        }

            /// <summary>
            /// The value keeps the word order of the identifier, so any code matching it must do
            /// the same.
            /// </summary>
            public const string App_Is_Not_Activated_You_Can_Activate_License_Manager = "App_Is_Not_Activated_You_Can_Activate_License_Manager";
            public static System.Windows.PropertyPath App_Is_Not_Activated_You_Can_Activate_License_ManagerPath {
	            get { return new System.Windows.PropertyPath(App_Is_Not_Activated_You_Can_Activate_License_Manager); }
	        }

            /// <summary>
            /// Paired in wording with Registry_Key_Application_External_Name below, but the two
            /// differ in prefix and in Internal versus External.
            /// </summary>
            public const string Application_Internal_Name = "Application_Internal_Name";
            public static System.Windows.PropertyPath Application_Internal_NamePath {
	            get { return new System.Windows.PropertyPath(Application_Internal_Name); }
	        }

            /// <summary>
            /// Application_Is_Activated_License_Expires extends this name; a StartsWith test on
            /// this value would match both, an exact compare only one.
            /// </summary>
            public const string Application_Is_Activated = "Application_Is_Activated";
            public static System.Windows.PropertyPath Application_Is_ActivatedPath {
	            get { return new System.Windows.PropertyPath(Application_Is_Activated); }
	        }

            public const string Application_Is_Activated_License_Expires = "Application_Is_Activated_License_Expires";
            public static System.Windows.PropertyPath Application_Is_Activated_License_ExpiresPath {
	            get { return new System.Windows.PropertyPath(Application_Is_Activated_License_Expires); }
	        }

            /// <summary>
            /// Differs from Registry_Key_Company_Name and Company_Name; three separate strings that
            /// all mention a company name.
            /// </summary>
            public const string Application_Log_Folder_Company_Name = "Application_Log_Folder_Company_Name";
            public static System.Windows.PropertyPath Application_Log_Folder_Company_NamePath {
	            get { return new System.Windows.PropertyPath(Application_Log_Folder_Company_Name); }
	        }

            /// <summary>
            /// Separate from Bureau_Server further down; each has its own path.
            /// </summary>
            public const string Application_Server = "Application_Server";
            public static System.Windows.PropertyPath Application_ServerPath {
	            get { return new System.Windows.PropertyPath(Application_Server); }
	        }

            /// <summary>
            /// The trailing _X is simply part of the value; this class fills in nothing and has no
            /// formatting method.
            /// </summary>
            public const string Are_You_Sure_You_Want_to_Delete_The_List_X = "Are_You_Sure_You_Want_to_Delete_The_List_X";
            public static System.Windows.PropertyPath Are_You_Sure_You_Want_to_Delete_The_List_XPath {
	            get { return new System.Windows.PropertyPath(Are_You_Sure_You_Want_to_Delete_The_List_X); }
	        }

            public const string Ask_A_Question = "Ask_A_Question";
            public static System.Windows.PropertyPath Ask_A_QuestionPath {
	            get { return new System.Windows.PropertyPath(Ask_A_Question); }
	        }

            /// <summary>
            /// Ask_A_Question_Url, Remote_Help_Url and Url are three unrelated strings, each ending
            /// or consisting of Url.
            /// </summary>
            public const string Ask_A_Question_Url = "Ask_A_Question_Url";
            public static System.Windows.PropertyPath Ask_A_Question_UrlPath {
	            // Reading this yields the one-step path "Ask_A_Question_Url"; the value itself is
	            // not a web address.
	            get { return new System.Windows.PropertyPath(Ask_A_Question_Url); }
	        }

            /// <summary>
            /// Joins two words without an underscore, unlike most names here; the value keeps that
            /// form.
            /// </summary>
            public const string AssignmentTask = "AssignmentTask";
            public static System.Windows.PropertyPath AssignmentTaskPath {
	            get { return new System.Windows.PropertyPath(AssignmentTask); }
	        }

            /// <summary>
            /// Holds the short form WK as written; other names with WK, such as
            /// Installed_WK_Software, are separate.
            /// </summary>
            public const string Asterix_Sync_To_Basic_Info_In_Other_WK_Programs = "Asterix_Sync_To_Basic_Info_In_Other_WK_Programs";
            public static System.Windows.PropertyPath Asterix_Sync_To_Basic_Info_In_Other_WK_ProgramsPath {
	            get { return new System.Windows.PropertyPath(Asterix_Sync_To_Basic_Info_In_Other_WK_Programs); }
	        }

            public const string Attached_Documents = "Attached_Documents";
            public static System.Windows.PropertyPath Attached_DocumentsPath {
	            get { return new System.Windows.PropertyPath(Attached_Documents); }
	        }

            /// <summary>
            /// Differs from Attached_Documents and Any_Attachments_Will_Be_Copied_To_Receiver; none
            /// is a prefix of another.
            /// </summary>
            public const string Attachments_From_Mail = "Attachments_From_Mail";
            public static System.Windows.PropertyPath Attachments_From_MailPath {
	            get { return new System.Windows.PropertyPath(Attachments_From_Mail); }
	        }

            /// <summary>
            /// Audit and Audit_Lower_Case are two keys; the second is not a transformed copy of the
            /// first.
            /// </summary>
            public const string Audit = "Audit";
            public static System.Windows.PropertyPath AuditPath {
	            get { return new System.Windows.PropertyPath(Audit); }
	        }

            public const string Audit_Lower_Case = "Audit_Lower_Case";
            public static System.Windows.PropertyPath Audit_Lower_CasePath {
	            get { return new System.Windows.PropertyPath(Audit_Lower_Case); }
	        }

            /// <summary>
            /// Auditor and Auditor_Title are separate; a caller that needs both reads two members.
            /// </summary>
            public const string Auditor = "Auditor";
            public static System.Windows.PropertyPath AuditorPath {
	            get { return new System.Windows.PropertyPath(Auditor); }
	        }

            public const string Auditor_Title = "Auditor_Title";
            public static System.Windows.PropertyPath Auditor_TitlePath {
	            get { return new System.Windows.PropertyPath(Auditor_Title); }
	        }

            /// <summary>
            /// One of several backup names: Create_Backup, Create_Backup_Database, Databasebackup,
            /// Do_Backup_Of_Database and TimeView_Backup_Database all hold different text.
            /// </summary>
            public const string Backup_Database = "Backup_Database";
            public static System.Windows.PropertyPath Backup_DatabasePath {
	            get { return new System.Windows.PropertyPath(Backup_Database); }
	        }

            /// <summary>
            /// Separate from Backup_Database just above, despite the shared first word.
            /// </summary>
            public const string Backup_Information = "Backup_Information";
            public static System.Windows.PropertyPath Backup_InformationPath {
	            get { return new System.Windows.PropertyPath(Backup_Information); }
	        }

            /// <summary>
            /// Like other names ending in _X, the letter is plain text in the value and nothing
            /// here replaces it.
            /// </summary>
            public const string Backup_Of_Database_Finished_And_Saved_In_X = "Backup_Of_Database_Finished_And_Saved_In_X";
            public static System.Windows.PropertyPath Backup_Of_Database_Finished_And_Saved_In_XPath {
	            get { return new System.Windows.PropertyPath(Backup_Of_Database_Finished_And_Saved_In_X); }
	        }

            /// <summary>
            /// Differs from Asterix_Sync_To_Basic_Info_In_Other_WK_Programs, which merely contains
            /// these words.
            /// </summary>
            public const string Basic_Info = "Basic_Info";
            public static System.Windows.PropertyPath Basic_InfoPath {
	            get { return new System.Windows.PropertyPath(Basic_Info); }
	        }

            /// <summary>
            /// Bcc, Cc and To are three short keys; Cc is a suffix of Bcc, so an EndsWith("Cc")
            /// test matches both while an exact compare does not.
            /// </summary>
            public const string Bcc = "Bcc";
            public static System.Windows.PropertyPath BccPath {
	            get { return new System.Windows.PropertyPath(Bcc); }
	        }

            /// <summary>
            /// A plain noun key with no near-duplicate in this class.
            /// </summary>
            public const string Board_Of_Directors = "Board_Of_Directors";
            public static System.Windows.PropertyPath Board_Of_DirectorsPath {
	            get { return new System.Windows.PropertyPath(Board_Of_Directors); }
	        }

            /// <summary>
            /// Ends in Code, like Tax_Office_Code; the two are unrelated strings.
            /// </summary>
            public const string Branch_Of_Trade_Code = "Branch_Of_Trade_Code";
            public static System.Windows.PropertyPath Branch_Of_Trade_CodePath {
	            get { return new System.Windows.PropertyPath(Branch_Of_Trade_Code); }
	        }

            /// <summary>
            /// Parallels TimeView_Backup_Database_Filename below, but the word order and prefix
            /// differ, so they never match.
            /// </summary>
            public const string Bureau_Database_Backup_Filename = "Bureau_Database_Backup_Filename";
            public static System.Windows.PropertyPath Bureau_Database_Backup_FilenamePath {
	            get { return new System.Windows.PropertyPath(Bureau_Database_Backup_Filename); }
	        }

            /// <summary>
            /// Complete_Bureau_Information, Go_To_Bureau_Information, Bureau_Information_Missing
            /// and Missing_Bureau_Information each hold their own text.
            /// </summary>
            public const string Bureau_Information = "Bureau_Information";
            public static System.Windows.PropertyPath Bureau_InformationPath {
	            get { return new System.Windows.PropertyPath(Bureau_Information); }
	        }

            public const string Bureau_Information_And_Contact_Person_For_Respite_Request = "Bureau_Information_And_Contact_Person_For_Respite_Request";
            public static System.Windows.PropertyPath Bureau_Information_And_Contact_Person_For_Respite_RequestPath {
	            get { return new System.Windows.PropertyPath(Bureau_Information_And_Contact_Person_For_Respite_Request); }
	        }

            /// <summary>
            /// Bureau_Information_Missing and Missing_Bureau_Information use the same words in
            /// another order; as strings they are entirely different.
            /// </summary>
            public const string Bureau_Information_Missing = "Bureau_Information_Missing";
            public static System.Windows.PropertyPath Bureau_Information_MissingPath {
	            get { return new System.Windows.PropertyPath(Bureau_Information_Missing); }
	        }

            /// <summary>
            /// Extends Bureau_Information; an exact compare against the shorter constant never
            /// matches this value.
            /// </summary>
            public const string Bureau_Information_Must_Be_Changed_Accordingly = "Bureau_Information_Must_Be_Changed_Accordingly";
            public static System.Windows.PropertyPath Bureau_Information_Must_Be_Changed_AccordinglyPath {
	            get { return new System.Windows.PropertyPath(Bureau_Information_Must_Be_Changed_Accordingly); }
	        }

            /// <summary>
            /// 500 is part of the identifier and so of the value; it is text, not a number that any
            /// code here reads.
            /// </summary>
            public const string Bureau_Light_Only_Allow_500_Active_Client = "Bureau_Light_Only_Allow_500_Active_Client";
            public static System.Windows.PropertyPath Bureau_Light_Only_Allow_500_Active_ClientPath {
	            get { return new System.Windows.PropertyPath(Bureau_Light_Only_Allow_500_Active_Client); }
	        }

            /// <summary>
            /// The _X at the end stays in the value as plain text.
            /// </summary>
            public const string Bureau_Parameters_To_Program_X = "Bureau_Parameters_To_Program_X";
            public static System.Windows.PropertyPath Bureau_Parameters_To_Program_XPath {
	            get { return new System.Windows.PropertyPath(Bureau_Parameters_To_Program_X); }
	        }

            /// <summary>
            /// Separate from Application_Server; both name a server but share no value.
            /// </summary>
            public const string Bureau_Server = "Bureau_Server";
            public static System.Windows.PropertyPath Bureau_ServerPath {
	            get { return new System.Windows.PropertyPath(Bureau_Server); }
	        }

            /// <summary>
            /// The value keeps this exact spelling; a key spelled with a doubled s is a different
            /// string.
            /// </summary>
            public const string Busines = "Busines";
            public static System.Windows.PropertyPath BusinesPath {
	            get { return new System.Windows.PropertyPath(Busines); }
	        }

            /// <summary>
            /// An identifier may hold a digit after its first letter, so C5 is valid here; the path
            /// is the single step "C5_ClientId_Must_Be_Unique".
            /// </summary>
            public const string C5_ClientId_Must_Be_Unique = "C5_ClientId_Must_Be_Unique";
            public static System.Windows.PropertyPath C5_ClientId_Must_Be_UniquePath {
	            get { return new System.Windows.PropertyPath(C5_ClientId_Must_Be_Unique); }
	        }

            /// <summary>
            /// Written FiscalYears as one word, like FiscalYear below but unlike
            /// Fiscal_Year_With_Colon.
            /// </summary>
            public const string Can_Not_Create_FiscalYears_For_File = "Can_Not_Create_FiscalYears_For_File";
            public static System.Windows.PropertyPath Can_Not_Create_FiscalYears_For_FilePath {
	            get { return new System.Windows.PropertyPath(Can_Not_Create_FiscalYears_For_File); }
	        }

            /// <summary>
            /// Cancel, Cancel__ and Cancel_Edit are three separate keys.
            /// </summary>
            public const string Cancel = "Cancel";
            public static System.Windows.PropertyPath CancelPath {
	            get { return new System.Windows.PropertyPath(Cancel); }
	        }

            /// <summary>
            /// Ends in two underscores, and both belong to the value; a path built from it never
            /// resolves to the plain Cancel.
            /// </summary>
            public const string Cancel__ = "Cancel__";
            public static System.Windows.PropertyPath Cancel__Path {
	            // The trailing underscores are name characters in path syntax, so the path is
	            // still one step, "Cancel__".
	            get { return new System.Windows.PropertyPath(Cancel__); }
	        }

            /// <summary>
            /// Cancel_Edit shares the first six characters with Cancel; only an exact compare tells
            /// them apart from a prefix test.
            /// </summary>
            public const string Cancel_Edit = "Cancel_Edit";
            public static System.Windows.PropertyPath Cancel_EditPath {
	            get { return new System.Windows.PropertyPath(Cancel_Edit); }
	        }

            /// <summary>
            /// Separate from Cannot_Find_Application_Path and the Could_Not_ group, which all carry
            /// their own text.
            /// </summary>
            public const string Cannot_Connect_To_Database = "Cannot_Connect_To_Database";
            public static System.Windows.PropertyPath Cannot_Connect_To_DatabasePath {
	            get { return new System.Windows.PropertyPath(Cannot_Connect_To_Database); }
	        }

            /// <summary>
            /// The value ends in Path, and its path property is therefore named
            /// Cannot_Find_Application_PathPath.
            /// </summary>
            public const string Cannot_Find_Application_Path = "Cannot_Find_Application_Path";
            public static System.Windows.PropertyPath Cannot_Find_Application_PathPath {
	            get { return new System.Windows.PropertyPath(Cannot_Find_Application_Path); }
	        }

            /// <summary>
            /// Cannot_Open_Empty_Wk_File_Try_To_Remove_It extends this name; a StartsWith test on
            /// this value matches both.
            /// </summary>
            public const string Cannot_Open_Empty_Wk_File = "Cannot_Open_Empty_Wk_File";
            public static System.Windows.PropertyPath Cannot_Open_Empty_Wk_FilePath {
	            get { return new System.Windows.PropertyPath(Cannot_Open_Empty_Wk_File); }
	        }

            public const string Cannot_Open_Empty_Wk_File_Try_To_Remove_It = "Cannot_Open_Empty_Wk_File_Try_To_Remove_It";
            public static System.Windows.PropertyPath Cannot_Open_Empty_Wk_File_Try_To_Remove_ItPath {
	            get { return new System.Windows.PropertyPath(Cannot_Open_Empty_Wk_File_Try_To_Remove_It); }
	        }

            /// <summary>
            /// Not the same as Cannot_Open_Empty_Wk_File; the word Empty_Wk is absent here.
            /// </summary>
            public const string Cannot_Open_File = "Cannot_Open_File";
            public static System.Windows.PropertyPath Cannot_Open_FilePath {
	            get { return new System.Windows.PropertyPath(Cannot_Open_File); }
	        }

            /// <summary>
            /// Written Cant without an apostrophe, as an identifier requires; the value keeps that
            /// form.
            /// </summary>
            public const string Cant_Create_New_File_If_Operation_Is_Closed = "Cant_Create_New_File_If_Operation_Is_Closed";
            public static System.Windows.PropertyPath Cant_Create_New_File_If_Operation_Is_ClosedPath {
	            get { return new System.Windows.PropertyPath(Cant_Create_New_File_If_Operation_Is_Closed); }
	        }

            /// <summary>
            /// The shortest names here, such as Cc, are as valid as the long ones and follow the
            /// same pattern.
            /// </summary>
            public const string Cc = "Cc";
            public static System.Windows.PropertyPath CcPath {
	            get { return new System.Windows.PropertyPath(Cc); }
	        }

            /// <summary>
            /// Cellphone, Phone, Telephone, Telephone1 and Telephone2 are five separate keys.
            /// </summary>
            public const string Cellphone = "Cellphone";
            public static System.Windows.PropertyPath CellphonePath {
	            get { return new System.Windows.PropertyPath(Cellphone); }
	        }

            /// <summary>
            /// Change_Liquidated, Change_Name and Change_SSN share a prefix only.
            /// </summary>
            public const string Change_Liquidated = "Change_Liquidated";
            public static System.Windows.PropertyPath Change_LiquidatedPath {
	            get { return new System.Windows.PropertyPath(Change_Liquidated); }
	        }

            public const string Change_Name = "Change_Name";
            public static System.Windows.PropertyPath Change_NamePath {
	            get { return new System.Windows.PropertyPath(Change_Name); }
	        }

            /// <summary>
            /// Change_Packet_Version and Change_Version_Of_Package use different words; neither is
            /// derived from the other.
            /// </summary>
            public const string Change_Packet_Version = "Change_Packet_Version";
            public static System.Windows.PropertyPath Change_Packet_VersionPath {
	            get { return new System.Windows.PropertyPath(Change_Packet_Version); }
	        }

            /// <summary>
            /// Ends in SSN in capitals, while Ssn_Already_Exist and Ssn_Is_Invalid below use Ssn; a
            /// case-sensitive match keeps them apart.
            /// </summary>
            public const string Change_SSN = "Change_SSN";
            public static System.Windows.PropertyPath Change_SSNPath {
	            get { return new System.Windows.PropertyPath(Change_SSN); }
	        }

            /// <summary>
            /// Uses Package, while Change_Packet_Version uses Packet; the two values differ in both
            /// spelling and word order.
            /// </summary>
            public const string Change_Version_Of_Package = "Change_Version_Of_Package";
            public static System.Windows.PropertyPath Change_Version_Of_PackagePath {
	            get { return new System.Windows.PropertyPath(Change_Version_Of_Package); }
	        }

            /// <summary>
            /// Related by wording to Bureau_Parameters_To_Program_X, but the two values share no
            /// exact text.
            /// </summary>
            public const string Check_That_Bureau_Parameters_Entered_Correctly = "Check_That_Bureau_Parameters_Entered_Correctly";
            public static System.Windows.PropertyPath Check_That_Bureau_Parameters_Entered_CorrectlyPath {
	            get { return new System.Windows.PropertyPath(Check_That_Bureau_Parameters_Entered_Correctly); }
	        }

            /// <summary>
            /// The CheckPoint_ prefix with a capital P is shared by the next two names;
            /// ActivateInActivate_Check_Point uses another form.
            /// </summary>
            public const string CheckPoint_CanInActivate_Is_False_And_Can_Not_Be_Activated_InActivated = "CheckPoint_CanInActivate_Is_False_And_Can_Not_Be_Activated_InActivated";
            public static System.Windows.PropertyPath CheckPoint_CanInActivate_Is_False_And_Can_Not_Be_Activated_InActivatedPath {
	            get { return new System.Windows.PropertyPath(CheckPoint_CanInActivate_Is_False_And_Can_Not_Be_Activated_InActivated); }
	        }

            /// <summary>
            /// Differs from the previous and next constants only in the middle clause; an exact
            /// match picks out one.
            /// </summary>
            public const string CheckPoint_Has_Event_And_Can_Not_Be_Activated_InActivated = "CheckPoint_Has_Event_And_Can_Not_Be_Activated_InActivated";
            public static System.Windows.PropertyPath CheckPoint_Has_Event_And_Can_Not_Be_Activated_InActivatedPath {
	            get { return new System.Windows.PropertyPath(CheckPoint_Has_Event_And_Can_Not_Be_Activated_InActivated); }
	        }

            /// <summary>
            /// Last of the three CheckPoint_ names; each has its own Path property.
            /// </summary>
            public const string CheckPoint_Is_Closed_And_Can_Not_Be_Activated_InActivated = "CheckPoint_Is_Closed_And_Can_Not_Be_Activated_InActivated";
            public static System.Windows.PropertyPath CheckPoint_Is_Closed_And_Can_Not_Be_Activated_InActivatedPath {
	            get { return new System.Windows.PropertyPath(CheckPoint_Is_Closed_And_Can_Not_Be_Activated_InActivated); }
	        }

            /// <summary>
            /// A plain word used as a key; the path has one step named Checks.
            /// </summary>
            public const string Checks = "Checks";
            public static System.Windows.PropertyPath ChecksPath {
	            get { return new System.Windows.PropertyPath(Checks); }
	        }

            /// <summary>
            /// Unlike Select_Mother_Company, which shares no word with it, this uses Choose.
            /// </summary>
            public const string Choose_Master = "Choose_Master";
            public static System.Windows.PropertyPath Choose_MasterPath {
	            get { return new System.Windows.PropertyPath(Choose_Master); }
	        }

            /// <summary>
            /// City and City_Is_Missing are separate keys.
            /// </summary>
            public const string City = "City";
            public static System.Windows.PropertyPath CityPath {
	            get { return new System.Windows.PropertyPath(City); }
	        }

            /// <summary>
            /// Parallels Postal_Code_Is_Missing, Client_Number_Is_Missing and Org_nr_Is_Missing;
            /// each is a separate string.
            /// </summary>
            public const string City_Is_Missing = "City_Is_Missing";
            public static System.Windows.PropertyPath City_Is_MissingPath {
	            get { return new System.Windows.PropertyPath(City_Is_Missing); }
	        }

            /// <summary>
            /// Clause and Clause_Missing differ only in the suffix.
            /// </summary>
            public const string Clause = "Clause";
            public static System.Windows.PropertyPath ClausePath {
	            get { return new System.Windows.PropertyPath(Clause); }
	        }

            /// <summary>
            /// Do_You_Want_To_Complete_Checkpoint_Clause also ends in Clause, but shares nothing
            /// else with this value.
            /// </summary>
            public const string Clause_Missing = "Clause_Missing";
            public static System.Windows.PropertyPath Clause_MissingPath {
	            get { return new System.Windows.PropertyPath(Clause_Missing); }
	        }

            /// <summary>
            /// Holds the short form WK as written; Company does not appear in any other value
            /// spelled this way.
            /// </summary>
            public const string Click_Here_To_Contact_WK_Company = "Click_Here_To_Contact_WK_Company";
            public static System.Windows.PropertyPath Click_Here_To_Contact_WK_CompanyPath {
	            get { return new System.Windows.PropertyPath(Click_Here_To_Contact_WK_Company); }
	        }

            /// <summary>
            /// The value keeps this exact spelling of Licence_Mananger; Licence_Manager and
            /// LicenseManager further down are different strings.
            /// </summary>
            public const string Click_Here_To_Start_Licence_Mananger = "Click_Here_To_Start_Licence_Mananger";
            public static System.Windows.PropertyPath Click_Here_To_Start_Licence_ManangerPath {
	            get { return new System.Windows.PropertyPath(Click_Here_To_Start_Licence_Mananger); }
	        }

            /// <summary>
            /// Client, Client_Capitalized and Clients are three keys.
            /// </summary>
            public const string Client = "Client";
            public static System.Windows.PropertyPath ClientPath {
	            get { return new System.Windows.PropertyPath(Client); }
	        }

            /// <summary>
            /// The value is "Client_Capitalized" itself; no capitalising happens in this class.
            /// </summary>
            public const string Client_Capitalized = "Client_Capitalized";
            public static System.Windows.PropertyPath Client_CapitalizedPath {
	            get { return new System.Windows.PropertyPath(Client_Capitalized); }
	        }

            /// <summary>
            /// Client_Communication, Client_Has_Communication and Communication are separate
            /// strings.
            /// </summary>
            public const string Client_Communication = "Client_Communication";
            public static System.Windows.PropertyPath Client_CommunicationPath {
	            get { return new System.Windows.PropertyPath(Client_Communication); }
	        }

            /// <summary>
            /// Uses Checked_Out as two words, while Administrator_Has_Checkedout_Files uses one;
            /// each must be quoted as written.
            /// </summary>
            public const string Client_Has_Checked_Out_Files = "Client_Has_Checked_Out_Files";
            public static System.Windows.PropertyPath Client_Has_Checked_Out_FilesPath {
	            get { return new System.Windows.PropertyPath(Client_Has_Checked_Out_Files); }
	        }

            public const string Client_Has_Communication = "Client_Has_Communication";
            public static System.Windows.PropertyPath Client_Has_CommunicationPath {
	            get { return new System.Windows.PropertyPath(Client_Has_Communication); }
	        }

            /// <summary>
            /// DigitalSignature runs together here, while Digital_Signature_Tab_Name splits it; the
            /// two values are unrelated.
            /// </summary>
            public const string Client_Has_DigitalSignature_CaseFiles = "Client_Has_DigitalSignature_CaseFiles";
            public static System.Windows.PropertyPath Client_Has_DigitalSignature_CaseFilesPath {
	            get { return new System.Windows.PropertyPath(Client_Has_DigitalSignature_CaseFiles); }
	        }

            /// <summary>
            /// Client_Has_Partners differs from This_Partner_Has_One_Or_More_Members; both concern
            /// partners but share no text.
            /// </summary>
            public const string Client_Has_Partners = "Client_Has_Partners";
            public static System.Windows.PropertyPath Client_Has_PartnersPath {
	            get { return new System.Windows.PropertyPath(Client_Has_Partners); }
	        }

            public const string Client_Is_Functionary_For_Other_Client = "Client_Is_Functionary_For_Other_Client";
            public static System.Windows.PropertyPath Client_Is_Functionary_For_Other_ClientPath {
	            get { return new System.Windows.PropertyPath(Client_Is_Functionary_For_Other_Client); }
	        }

            /// <summary>
            /// Client_List and List_Of_Clients hold the same words in another order and are
            /// different strings.
            /// </summary>
            public const string Client_List = "Client_List";
            public static System.Windows.PropertyPath Client_ListPath {
	            get { return new System.Windows.PropertyPath(Client_List); }
	        }

            /// <summary>
            /// Client_Number, ClientNr, Acc_Number and Customer_Number never alias each other.
            /// </summary>
            public const string Client_Number = "Client_Number";
            public static System.Windows.PropertyPath Client_NumberPath {
	            get { return new System.Windows.PropertyPath(Client_Number); }
	        }

            /// <summary>
            /// Parallels City_Is_Missing; the shared _Is_Missing suffix does not link the values.
            /// </summary>
            public const string Client_Number_Is_Missing = "Client_Number_Is_Missing";
            public static System.Windows.PropertyPath Client_Number_Is_MissingPath {
	            get { return new System.Windows.PropertyPath(Client_Number_Is_Missing); }
	        }

            /// <summary>
            /// One of several _Tab_Name keys; Partners_Tab_Name, Employees_Tab_Name and
            /// Digital_Signature_Tab_Name are separate.
            /// </summary>
            public const string Client_Partner_Tab_Name = "Client_Partner_Tab_Name";
            public static System.Windows.PropertyPath Client_Partner_Tab_NamePath {
	            get { return new System.Windows.PropertyPath(Client_Partner_Tab_Name); }
	        }

            /// <summary>
            /// The longest of the Client_ names; length has no effect on how it is stored or used.
            /// </summary>
            public const string Client_With_Same_Client_Number_Has_An_Active_Time_Book_Connection = "Client_With_Same_Client_Number_Has_An_Active_Time_Book_Connection";
            public static System.Windows.PropertyPath Client_With_Same_Client_Number_Has_An_Active_Time_Book_ConnectionPath {
	            get { return new System.Windows.PropertyPath(Client_With_Same_Client_Number_Has_An_Active_Time_Book_Connection); }
	        }

            /// <summary>
            /// Written ClientNr without an underscore; Client_Number above is a different key.
            /// </summary>
            public const string ClientNr = "ClientNr";
            public static System.Windows.PropertyPath ClientNrPath {
	            get { return new System.Windows.PropertyPath(ClientNr); }
	        }

            /// <summary>
            /// Plural, distinct from Client; a binding on one never reads the other.
            /// </summary>
            public const string Clients = "Clients";
            public static System.Windows.PropertyPath ClientsPath {
	            get { return new System.Windows.PropertyPath(Clients); }
	        }

            /// <summary>
            /// Close, Close_All and Close_Without_Saving are three separate keys.
            /// </summary>
            public const string Close = "Close";
            public static System.Windows.PropertyPath ClosePath {
	            get { return new System.Windows.PropertyPath(Close); }
	        }

            /// <summary>
            /// Differs from Expand_All only in the verb; both end in All but share no other text.
            /// </summary>
            public const string Close_All = "Close_All";
            public static System.Windows.PropertyPath Close_AllPath {
	            get { return new System.Windows.PropertyPath(Close_All); }
	        }

            /// <summary>
            /// Extends Close; a StartsWith("Close") test matches this value, Close_All and
            /// Closedown_Cancelled_Due_To_Users_Request alike.
            /// </summary>
            public const string Close_Without_Saving = "Close_Without_Saving";
            public static System.Windows.PropertyPath Close_Without_SavingPath {
	            get { return new System.Windows.PropertyPath(Close_Without_Saving); }
	        }

            /// <summary>
            /// Closedown is one word here; the value keeps that form.
            /// </summary>
            public const string Closedown_Cancelled_Due_To_Users_Request = "Closedown_Cancelled_Due_To_Users_Request";
            public static System.Windows.PropertyPath Closedown_Cancelled_Due_To_Users_RequestPath {
	            get { return new System.Windows.PropertyPath(Closedown_Cancelled_Due_To_Users_Request); }
	        }

            /// <summary>
            /// Closing_Of_Books and Closing_Of_Books_Lower_Case are separate; the second is not the
            /// first in lower case.
            /// </summary>
            public const string Closing_Of_Books = "Closing_Of_Books";
            public static System.Windows.PropertyPath Closing_Of_BooksPath {
	            get { return new System.Windows.PropertyPath(Closing_Of_Books); }
	        }

            /// <summary>
            /// The value is the identifier as written, mixed case and all.
            /// </summary>
            public const string Closing_Of_Books_Lower_Case = "Closing_Of_Books_Lower_Case";
            public static System.Windows.PropertyPath Closing_Of_Books_Lower_CasePath {
	            get { return new System.Windows.PropertyPath(Closing_Of_Books_Lower_Case); }
	        }

            /// <summary>
            /// Collide_With and Collide_With_Role_With_Colon share a prefix only.
            /// </summary>
            public const string Collide_With = "Collide_With";
            public static System.Windows.PropertyPath Collide_WithPath {
	            get { return new System.Windows.PropertyPath(Collide_With); }
	        }

            /// <summary>
            /// Says Colon in words; the value holds no colon character, only the identifier.
            /// </summary>
            public const string Collide_With_Role_With_Colon = "Collide_With_Role_With_Colon";
            public static System.Windows.PropertyPath Collide_With_Role_With_ColonPath {
	            get { return new System.Windows.PropertyPath(Collide_With_Role_With_Colon); }
	        }

            /// <summary>
            /// Command, Run_Command and No_Command_Associated_With are separate keys.
            /// </summary>
            public const string Command = "Command";
            public static System.Windows.PropertyPath CommandPath {
	            get { return new System.Windows.PropertyPath(Command); }
	        }

            /// <summary>
            /// Begins with Commando, which starts with the letters Command, so a prefix test on
            /// "Command" matches this value as well as the one above.
            /// </summary>
            public const string Commando_Connected_To_A_Program_Not_Installed_Or_Wrong_Version = "Commando_Connected_To_A_Program_Not_Installed_Or_Wrong_Version";
            public static System.Windows.PropertyPath Commando_Connected_To_A_Program_Not_Installed_Or_Wrong_VersionPath {
	            get { return new System.Windows.PropertyPath(Commando_Connected_To_A_Program_Not_Installed_Or_Wrong_Version); }
	        }

            /// <summary>
            /// Comment and Person_Comment are distinct.
            /// </summary>
            public const string Comment = "Comment";
            public static System.Windows.PropertyPath CommentPath {
	            get { return new System.Windows.PropertyPath(Comment); }
	        }

            /// <summary>
            /// Common_Lists and Admin_Common_Lists differ by prefix; an EndsWith("Common_Lists")
            /// test matches both.
            /// </summary>
            public const string Common_Lists = "Common_Lists";
            public static System.Windows.PropertyPath Common_ListsPath {
	            get { return new System.Windows.PropertyPath(Common_Lists); }
	        }

            /// <summary>
            /// Communication, Client_Communication and To_In_CommunicationList each hold separate
            /// text.
            /// </summary>
            public const string Communication = "Communication";
            public static System.Windows.PropertyPath CommunicationPath {
	            get { return new System.Windows.PropertyPath(Communication); }
	        }

            /// <summary>
            /// Company_Name begins four keys: Company_Name_Missing, Company_Name_With_Colon and
            /// Company_Name_With_Star share its prefix.
            /// </summary>
            public const string Company_Name = "Company_Name";
            public static System.Windows.PropertyPath Company_NamePath {
	            get { return new System.Windows.PropertyPath(Company_Name); }
	        }

            /// <summary>
            /// Differs from Company_Name only by the suffix; a prefix test on Company_Name matches
            /// all four.
            /// </summary>
            public const string Company_Name_Missing = "Company_Name_Missing";
            public static System.Windows.PropertyPath Company_Name_MissingPath {
	            get { return new System.Windows.PropertyPath(Company_Name_Missing); }
	        }

            /// <summary>
            /// Names a colon in words only; the value holds no colon.
            /// </summary>
            public const string Company_Name_With_Colon = "Company_Name_With_Colon";
            public static System.Windows.PropertyPath Company_Name_With_ColonPath {
	            get { return new System.Windows.PropertyPath(Company_Name_With_Colon); }
	        }

            /// <summary>
            /// Names a star in words only; the value holds no asterisk, so the path is still the
            /// single step "Company_Name_With_Star".
            /// </summary>
            public const string Company_Name_With_Star = "Company_Name_With_Star";
            public static System.Windows.PropertyPath Company_Name_With_StarPath {
	            get { return new System.Windows.PropertyPath(Company_Name_With_Star); }
	        }

            /// <summary>
            /// Separate from Type further down, which is a bare word and behaves differently inside
            /// this class.
            /// </summary>
            public const string Company_Type = "Company_Type";
            public static System.Windows.PropertyPath Company_TypePath {
	            get { return new System.Windows.PropertyPath(Company_Type); }
	        }

            /// <summary>
            /// Complete_Bureau_Information and Bureau_Information are different strings.
            /// </summary>
            public const string Complete_Bureau_Information = "Complete_Bureau_Information";
            public static System.Windows.PropertyPath Complete_Bureau_InformationPath {
	            get { return new System.Windows.PropertyPath(Complete_Bureau_Information); }
	        }

            /// <summary>
            /// Written Checkpoint as one word, while Completed_Check_Point uses two; they never
            /// match.
            /// </summary>
            public const string Complete_Checkpoint = "Complete_Checkpoint";
            public static System.Windows.PropertyPath Complete_CheckpointPath {
	            get { return new System.Windows.PropertyPath(Complete_Checkpoint); }
	        }

            /// <summary>
            /// Completed, Completed_Check_Point and Completed_Operation are separate keys.
            /// </summary>
            public const string Completed = "Completed";
            public static System.Windows.PropertyPath CompletedPath {
	            get { return new System.Windows.PropertyPath(Completed); }
	        }

            /// <summary>
            /// Check_Point here has an underscore; compare Complete_Checkpoint two entries above.
            /// </summary>
            public const string Completed_Check_Point = "Completed_Check_Point";
            public static System.Windows.PropertyPath Completed_Check_PointPath {
	            get { return new System.Windows.PropertyPath(Completed_Check_Point); }
	        }

            /// <summary>
            /// Differs from Completed_Check_Point only in its last word.
            /// </summary>
            public const string Completed_Operation = "Completed_Operation";
            public static System.Windows.PropertyPath Completed_OperationPath {
	            get { return new System.Windows.PropertyPath(Completed_Operation); }
	        }

            /// <summary>
            /// The word File sits in many names; this key is unrelated to Log_File or Empty_File.
            /// </summary>
            public const string Config_File_Is_Missing = "Config_File_Is_Missing";
            public static System.Windows.PropertyPath Config_File_Is_MissingPath {
	            get { return new System.Windows.PropertyPath(Config_File_Is_Missing); }
	        }

            /// <summary>
            /// Contact_Info and Contact_Person share a prefix only.
            /// </summary>
            public const string Contact_Info = "Contact_Info";
            public static System.Windows.PropertyPath Contact_InfoPath {
	            get { return new System.Windows.PropertyPath(Contact_Info); }
	        }

            /// <summary>
            /// Also a substring of Bureau_Information_And_Contact_Person_For_Respite_Request, which
            /// a Contains test would match too.
            /// </summary>
            public const string Contact_Person = "Contact_Person";
            public static System.Windows.PropertyPath Contact_PersonPath {
	            get { return new System.Windows.PropertyPath(Contact_Person); }
	        }

            /// <summary>
            /// Content_In_Version and Content_Of_File_Is_Corrupt share only their first word.
            /// </summary>
            public const string Content_In_Version = "Content_In_Version";
            public static System.Windows.PropertyPath Content_In_VersionPath {
	            get { return new System.Windows.PropertyPath(Content_In_Version); }
	        }

            /// <summary>
            /// A plain error key with no near-duplicate.
            /// </summary>
            public const string Content_Of_File_Is_Corrupt = "Content_Of_File_Is_Corrupt";
            public static System.Windows.PropertyPath Content_Of_File_Is_CorruptPath {
	            get { return new System.Windows.PropertyPath(Content_Of_File_Is_Corrupt); }
	        }

            /// <summary>
            /// Continue_Without_Update differs from Update and Do_You_Want_To_Continue; each stands
            /// alone.
            /// </summary>
            public const string Continue_Without_Update = "Continue_Without_Update";
            public static System.Windows.PropertyPath Continue_Without_UpdatePath {
	            get { return new System.Windows.PropertyPath(Continue_Without_Update); }
	        }

            /// <summary>
            /// The value holds no count; the word Number is part of the name only.
            /// </summary>
            public const string Control_Of_A_Number_Of_Clients = "Control_Of_A_Number_Of_Clients";
            public static System.Windows.PropertyPath Control_Of_A_Number_Of_ClientsPath {
	            get { return new System.Windows.PropertyPath(Control_Of_A_Number_Of_Clients); }
	        }

            /// <summary>
            /// Copy, Copy_From_Template and Copy_To_Clipboard share a prefix only.
            /// </summary>
            public const string Copy = "Copy";
            public static System.Windows.PropertyPath CopyPath {
	            get { return new System.Windows.PropertyPath(Copy); }
	        }

            public const string Copy_From_Template = "Copy_From_Template";
            public static System.Windows.PropertyPath Copy_From_TemplatePath {
	            get { return new System.Windows.PropertyPath(Copy_From_Template); }
	        }

            /// <summary>
            /// Separate from Copy; a binding on one never reads the other.
            /// </summary>
            public const string Copy_To_Clipboard = "Copy_To_Clipboard";
            public static System.Windows.PropertyPath Copy_To_ClipboardPath {
	            get { return new System.Windows.PropertyPath(Copy_To_Clipboard); }
	        }

            /// <summary>
            /// First of the Could_Not_ group; each member differs after the prefix and must be
            /// chosen exactly.
            /// </summary>
            public const string Could_Not_Create_Folder = "Could_Not_Create_Folder";
            public static System.Windows.PropertyPath Could_Not_Create_FolderPath {
	            get { return new System.Windows.PropertyPath(Could_Not_Create_Folder); }
	        }

            /// <summary>
            /// Differs from Could_Not_Find_One_Of_The_Clients_In_Bureau in its object words.
            /// </summary>
            public const string Could_Not_Find_All_Receivers_In_Bureau = "Could_Not_Find_All_Receivers_In_Bureau";
            public static System.Windows.PropertyPath Could_Not_Find_All_Receivers_In_BureauPath {
	            get { return new System.Windows.PropertyPath(Could_Not_Find_All_Receivers_In_Bureau); }
	        }

            /// <summary>
            /// Could_Not_Find_Any_Hits and Selection_Resulted_In_X_Hits are separate keys.
            /// </summary>
            public const string Could_Not_Find_Any_Hits = "Could_Not_Find_Any_Hits";
            public static System.Windows.PropertyPath Could_Not_Find_Any_HitsPath {
	            get { return new System.Windows.PropertyPath(Could_Not_Find_Any_Hits); }
	        }

            public const string Could_Not_Find_One_Of_The_Clients_In_Bureau = "Could_Not_Find_One_Of_The_Clients_In_Bureau";
            public static System.Windows.PropertyPath Could_Not_Find_One_Of_The_Clients_In_BureauPath {
	            get { return new System.Windows.PropertyPath(Could_Not_Find_One_Of_The_Clients_In_Bureau); }
	        }

            /// <summary>
            /// Like other sentence-shaped names, the value is one token with underscores for
            /// spaces.
            /// </summary>
            public const string Could_Not_Find_You_Among_The_Administrators_In_Bureau = "Could_Not_Find_You_Among_The_Administrators_In_Bureau";
            public static System.Windows.PropertyPath Could_Not_Find_You_Among_The_Administrators_In_BureauPath {
	            get { return new System.Windows.PropertyPath(Could_Not_Find_You_Among_The_Administrators_In_Bureau); }
	        }

            /// <summary>
            /// The value keeps the letters Preform exactly; a key written with Perform, such as
            /// Perform_Import, is unrelated.
            /// </summary>
            public const string Could_Not_Preform_Command = "Could_Not_Preform_Command";
            public static System.Windows.PropertyPath Could_Not_Preform_CommandPath {
	            get { return new System.Windows.PropertyPath(Could_Not_Preform_Command); }
	        }

            /// <summary>
            /// Could_Not_Read_From_File and Error_When_Reading_Xml share no text.
            /// </summary>
            public const string Could_Not_Read_From_File = "Could_Not_Read_From_File";
            public static System.Windows.PropertyPath Could_Not_Read_From_FilePath {
	            get { return new System.Windows.PropertyPath(Could_Not_Read_From_File); }
	        }

            /// <summary>
            /// Differs from Could_Not_Read_Path_To_Storage_For_Documents_From_Database only in its
            /// middle words.
            /// </summary>
            public const string Could_Not_Read_Path_To_Repository_From_Database = "Could_Not_Read_Path_To_Repository_From_Database";
            public static System.Windows.PropertyPath Could_Not_Read_Path_To_Repository_From_DatabasePath {
	            get { return new System.Windows.PropertyPath(Could_Not_Read_Path_To_Repository_From_Database); }
	        }

            /// <summary>
            /// Related by wording to No_Storage_Path_For_Documents_Set, but the strings differ.
            /// </summary>
            public const string Could_Not_Read_Path_To_Storage_For_Documents_From_Database = "Could_Not_Read_Path_To_Storage_For_Documents_From_Database";
            public static System.Windows.PropertyPath Could_Not_Read_Path_To_Storage_For_Documents_From_DatabasePath {
	            get { return new System.Windows.PropertyPath(Could_Not_Read_Path_To_Storage_For_Documents_From_Database); }
	        }

            /// <summary>
            /// Could_Not_Remove_File and Delete_File are distinct.
            /// </summary>
            public const string Could_Not_Remove_File = "Could_Not_Remove_File";
            public static System.Windows.PropertyPath Could_Not_Remove_FilePath {
	            get { return new System.Windows.PropertyPath(Could_Not_Remove_File); }
	        }

            /// <summary>
            /// Differs from Do_You_Want_To_Save_EMail_In_Bureau and
            /// Something_Went_Wrong_When_Saving_Mail; three separate strings.
            /// </summary>
            public const string Could_Not_Save_EMail_To_Bureau = "Could_Not_Save_EMail_To_Bureau";
            public static System.Windows.PropertyPath Could_Not_Save_EMail_To_BureauPath {
	            get { return new System.Windows.PropertyPath(Could_Not_Save_EMail_To_Bureau); }
	        }

            /// <summary>
            /// Could_Not_Save_Shared_File and Drag_And_Drop_Shared_File share a suffix only.
            /// </summary>
            public const string Could_Not_Save_Shared_File = "Could_Not_Save_Shared_File";
            public static System.Windows.PropertyPath Could_Not_Save_Shared_FilePath {
	            get { return new System.Windows.PropertyPath(Could_Not_Save_Shared_File); }
	        }

            /// <summary>
            /// The word Administrator here does not tie this value to the Administrator constant.
            /// </summary>
            public const string Could_Not_Show_Person_Contact_Your_Administrator = "Could_Not_Show_Person_Contact_Your_Administrator";
            public static System.Windows.PropertyPath Could_Not_Show_Person_Contact_Your_AdministratorPath {
	            get { return new System.Windows.PropertyPath(Could_Not_Show_Person_Contact_Your_Administrator); }
	        }

            /// <summary>
            /// Ends in Path, so its path property is named Could_Not_Write_To_PathPath.
            /// </summary>
            public const string Could_Not_Write_To_Path = "Could_Not_Write_To_Path";
            /// <summary>
            /// The doubled Path in the property name is the suffix appended to an identifier that
            /// already ends in Path.
            /// </summary>
            public static System.Windows.PropertyPath Could_Not_Write_To_PathPath {
	            get { return new System.Windows.PropertyPath(Could_Not_Write_To_Path); }
	        }

            /// <summary>
            /// Count and Result_Count are distinct keys.
            /// </summary>
            public const string Count = "Count";
            public static System.Windows.PropertyPath CountPath {
	            get { return new System.Windows.PropertyPath(Count); }
	        }

            /// <summary>
            /// Country and the Wrong_Country_ names share no exact text.
            /// </summary>
            public const string Country = "Country";
            public static System.Windows.PropertyPath CountryPath {
	            get { return new System.Windows.PropertyPath(Country); }
	        }

            /// <summary>
            /// Create_Backup and Create_Backup_Database share a prefix; a StartsWith test matches
            /// both.
            /// </summary>
            public const string Create_Backup = "Create_Backup";
            public static System.Windows.PropertyPath Create_BackupPath {
	            get { return new System.Windows.PropertyPath(Create_Backup); }
	        }

            /// <summary>
            /// Separate from Backup_Database and Do_Backup_Of_Database.
            /// </summary>
            public const string Create_Backup_Database = "Create_Backup_Database";
            public static System.Windows.PropertyPath Create_Backup_DatabasePath {
	            get { return new System.Windows.PropertyPath(Create_Backup_Database); }
	        }

            /// <summary>
            /// Create_New, Create_New_Client and Create_New_Official share a prefix only.
            /// </summary>
            public const string Create_New = "Create_New";
            public static System.Windows.PropertyPath Create_NewPath {
	            get { return new System.Windows.PropertyPath(Create_New); }
	        }

            /// <summary>
            /// Also differs from New_Client, which drops the Create_ prefix.
            /// </summary>
            public const string Create_New_Client = "Create_New_Client";
            public static System.Windows.PropertyPath Create_New_ClientPath {
	            get { return new System.Windows.PropertyPath(Create_New_Client); }
	        }

            public const string Create_New_Official = "Create_New_Official";
            public static System.Windows.PropertyPath Create_New_OfficialPath {
	            get { return new System.Windows.PropertyPath(Create_New_Official); }
	        }

            /// <summary>
            /// A past-tense key, separate from Create_New and friends.
            /// </summary>
            public const string Created = "Created";
            public static System.Windows.PropertyPath CreatedPath {
	            get { return new System.Windows.PropertyPath(Created); }
	        }

            /// <summary>
            /// Ends in Do_You_Want_To_Save like You_Have_Unsaved_Changes_On_X_Do_You_Want_To_Save,
            /// but the two are separate strings.
            /// </summary>
            public const string Current_List_Has_Changed_Do_You_Want_To_Save = "Current_List_Has_Changed_Do_You_Want_To_Save";
            public static System.Windows.PropertyPath Current_List_Has_Changed_Do_You_Want_To_SavePath {
	            get { return new System.Windows.PropertyPath(Current_List_Has_Changed_Do_You_Want_To_Save); }
	        }

            /// <summary>
            /// Holds Fields_Text as words only; the value is not field data.
            /// </summary>
            public const string Custom_Fields_Text = "Custom_Fields_Text";
            public static System.Windows.PropertyPath Custom_Fields_TextPath {
	            get { return new System.Windows.PropertyPath(Custom_Fields_Text); }
	        }

            /// <summary>
            /// Separate from Client_Number and Acc_Number.
            /// </summary>
            public const string Customer_Number = "Customer_Number";
            public static System.Windows.PropertyPath Customer_NumberPath {
	            get { return new System.Windows.PropertyPath(Customer_Number); }
	        }

            /// <summary>
            /// Names a dash and a space in words; the value contains neither, only the identifier.
            /// </summary>
            public const string Dash_Space_Make_Sure_All_Are_Logged_Out = "Dash_Space_Make_Sure_All_Are_Logged_Out";
            public static System.Windows.PropertyPath Dash_Space_Make_Sure_All_Are_Logged_OutPath {
	            get { return new System.Windows.PropertyPath(Dash_Space_Make_Sure_All_Are_Logged_Out); }
	        }

            /// <summary>
            /// Writes AndArchives as one joined word at its end, and the value keeps that form.
            /// </summary>
            public const string Dash_Space_Take_A_Backup_Of_Database_AndArchives = "Dash_Space_Take_A_Backup_Of_Database_AndArchives";
            public static System.Windows.PropertyPath Dash_Space_Take_A_Backup_Of_Database_AndArchivesPath {
	            get { return new System.Windows.PropertyPath(Dash_Space_Take_A_Backup_Of_Database_AndArchives); }
	        }

            /// <summary>
            /// A plain error key; Mandatory_Information is unrelated.
            /// </summary>
            public const string Data_Is_Missing = "Data_Is_Missing";
            public static System.Windows.PropertyPath Data_Is_MissingPath {
	            get { return new System.Windows.PropertyPath(Data_Is_Missing); }
	        }

            /// <summary>
            /// Database_Administration and DocumentsAdministration follow different naming forms
            /// and do not match.
            /// </summary>
            public const string Database_Administration = "Database_Administration";
            public static System.Windows.PropertyPath Database_AdministrationPath {
	            get { return new System.Windows.PropertyPath(Database_Administration); }
	        }

            /// <summary>
            /// Parallels TimeView_Database_Backup_App; the prefix makes them different keys.
            /// </summary>
            public const string Database_Backup_App = "Database_Backup_App";
            public static System.Windows.PropertyPath Database_Backup_AppPath {
	            get { return new System.Windows.PropertyPath(Database_Backup_App); }
	        }

            /// <summary>
            /// The value keeps the letters Converterd as written; quoting it any other way gives
            /// another string.
            /// </summary>
            public const string Database_Doesnt_Have_Same_Packet_Version_As_License_File_And_Must_Be_Converterd = "Database_Doesnt_Have_Same_Packet_Version_As_License_File_And_Must_Be_Converterd";
            public static System.Windows.PropertyPath Database_Doesnt_Have_Same_Packet_Version_As_License_File_And_Must_Be_ConverterdPath {
	            get { return new System.Windows.PropertyPath(Database_Doesnt_Have_Same_Packet_Version_As_License_File_And_Must_Be_Converterd); }
	        }

            /// <summary>
            /// Written Databasebackup as one word with a lower-case b; Backup_Database is a
            /// separate key.
            /// </summary>
            public const string Databasebackup = "Databasebackup";
            public static System.Windows.PropertyPath DatabasebackupPath {
	            get { return new System.Windows.PropertyPath(Databasebackup); }
	        }

            /// <summary>
            /// Date and the Date_ names below are distinct.
            /// </summary>
            public const string Date = "Date";
            public static System.Windows.PropertyPath DatePath {
	            get { return new System.Windows.PropertyPath(Date); }
	        }

            /// <summary>
            /// Names dashes in words; the value holds no date pattern and no dash, only the
            /// identifier.
            /// </summary>
            public const string Date_Format_Long_With_Dashes = "Date_Format_Long_With_Dashes";
            public static System.Windows.PropertyPath Date_Format_Long_With_DashesPath {
	            get { return new System.Windows.PropertyPath(Date_Format_Long_With_Dashes); }
	        }

            /// <summary>
            /// Holds no format string itself; the value is the identifier text.
            /// </summary>
            public const string Date_Format_String_Compact = "Date_Format_String_Compact";
            public static System.Windows.PropertyPath Date_Format_String_CompactPath {
	            get { return new System.Windows.PropertyPath(Date_Format_String_Compact); }
	        }

            /// <summary>
            /// Separate from Date_Format_Long_With_Dashes; the suffix makes it its own key.
            /// </summary>
            public const string Date_Format_With_Time = "Date_Format_With_Time";
            public static System.Windows.PropertyPath Date_Format_With_TimePath {
	            get { return new System.Windows.PropertyPath(Date_Format_With_Time); }
	        }

            /// <summary>
            /// Date_Time_Date_Only repeats the word Date, and the value keeps both.
            /// </summary>
            public const string Date_Time_Date_Only = "Date_Time_Date_Only";
            public static System.Windows.PropertyPath Date_Time_Date_OnlyPath {
	            get { return new System.Windows.PropertyPath(Date_Time_Date_Only); }
	        }

            /// <summary>
            /// Delete, Delete_File, Delete_From_Database, Delete_History and Delete_List share a
            /// prefix only.
            /// </summary>
            public const string Delete = "Delete";
            public static System.Windows.PropertyPath DeletePath {
	            get { return new System.Windows.PropertyPath(Delete); }
	        }

            public const string Delete_File = "Delete_File";
            public static System.Windows.PropertyPath Delete_FilePath {
	            get { return new System.Windows.PropertyPath(Delete_File); }
	        }

            /// <summary>
            /// Differs from List_Could_Not_Be_Removed_From_Database, which uses Removed rather than
            /// Delete.
            /// </summary>
            public const string Delete_From_Database = "Delete_From_Database";
            public static System.Windows.PropertyPath Delete_From_DatabasePath {
	            get { return new System.Windows.PropertyPath(Delete_From_Database); }
	        }

            /// <summary>
            /// Delete_History and Move_History share a suffix only.
            /// </summary>
            public const string Delete_History = "Delete_History";
            public static System.Windows.PropertyPath Delete_HistoryPath {
	            get { return new System.Windows.PropertyPath(Delete_History); }
	        }

            /// <summary>
            /// Separate from Are_You_Sure_You_Want_to_Delete_The_List_X, which contains these words
            /// in another form.
            /// </summary>
            public const string Delete_List = "Delete_List";
            public static System.Windows.PropertyPath Delete_ListPath {
	            get { return new System.Windows.PropertyPath(Delete_List); }
	        }

            /// <summary>
            /// One of the few plural nouns joined by underscores here; Total_Number_Of_Deferment
            /// uses the singular.
            /// </summary>
            public const string Delivery_Schedules_Bureau_Deferments = "Delivery_Schedules_Bureau_Deferments";
            public static System.Windows.PropertyPath Delivery_Schedules_Bureau_DefermentsPath {
	            get { return new System.Windows.PropertyPath(Delivery_Schedules_Bureau_Deferments); }
	        }

            /// <summary>
            /// The value keeps the word order of the identifier.
            /// </summary>
            public const string Demo_Expired_To_Run_Application_You_Have_To_Buy_It = "Demo_Expired_To_Run_Application_You_Have_To_Buy_It";
            public static System.Windows.PropertyPath Demo_Expired_To_Run_Application_You_Have_To_Buy_ItPath {
	            get { return new System.Windows.PropertyPath(Demo_Expired_To_Run_Application_You_Have_To_Buy_It); }
	        }

            /// <summary>
            /// A plain noun key; Person_Comment and Comment are unrelated to it.
            /// </summary>
            public const string Description = "Description";
            public static System.Windows.PropertyPath DescriptionPath {
	            get { return new System.Windows.PropertyPath(Description); }
	        }

            /// <summary>
            /// Digital_Signature here is split; Client_Has_DigitalSignature_CaseFiles joins it.
            /// </summary>
            public const string Digital_Signature_Tab_Name = "Digital_Signature_Tab_Name";
            public static System.Windows.PropertyPath Digital_Signature_Tab_NamePath {
	            get { return new System.Windows.PropertyPath(Digital_Signature_Tab_Name); }
	        }

            /// <summary>
            /// Separate from Backup_Database and Create_Backup_Database.
            /// </summary>
            public const string Do_Backup_Of_Database = "Do_Backup_Of_Database";
            public static System.Windows.PropertyPath Do_Backup_Of_DatabasePath {
	            get { return new System.Windows.PropertyPath(Do_Backup_Of_Database); }
	        }

            /// <summary>
            /// Do_Import and TimeViewImport_Do_Import differ by prefix only.
            /// </summary>
            public const string Do_Import = "Do_Import";
            public static System.Windows.PropertyPath Do_ImportPath {
	            get { return new System.Windows.PropertyPath(Do_Import); }
	        }

            /// <summary>
            /// Do_You_Really_Want_To_Merge_Persons and Merge_Persons share an ending only.
            /// </summary>
            public const string Do_You_Really_Want_To_Merge_Persons = "Do_You_Really_Want_To_Merge_Persons";
            public static System.Windows.PropertyPath Do_You_Really_Want_To_Merge_PersonsPath {
	            get { return new System.Windows.PropertyPath(Do_You_Really_Want_To_Merge_Persons); }
	        }

            /// <summary>
            /// The trailing 2 is part of the value; Do_You_Want_To_Complete_Checkpoint_Clause below
            /// uses another casing of Checkpoint.
            /// </summary>
            public const string Do_You_Want_To_Complete_CheckPoint_2 = "Do_You_Want_To_Complete_CheckPoint_2";
            public static System.Windows.PropertyPath Do_You_Want_To_Complete_CheckPoint_2Path {
	            get { return new System.Windows.PropertyPath(Do_You_Want_To_Complete_CheckPoint_2); }
	        }

            /// <summary>
            /// Writes Checkpoint with a lower-case p, unlike CheckPoint_2 just above.
            /// </summary>
            public const string Do_You_Want_To_Complete_Checkpoint_Clause = "Do_You_Want_To_Complete_Checkpoint_Clause";
            public static System.Windows.PropertyPath Do_You_Want_To_Complete_Checkpoint_ClausePath {
	            get { return new System.Windows.PropertyPath(Do_You_Want_To_Complete_Checkpoint_Clause); }
	        }

            /// <summary>
            /// Do_You_Want_To_Continue is also a suffix of no other value here; a Contains test
            /// still matches longer names that embed it.
            /// </summary>
            public const string Do_You_Want_To_Continue = "Do_You_Want_To_Continue";
            public static System.Windows.PropertyPath Do_You_Want_To_ContinuePath {
	            get { return new System.Windows.PropertyPath(Do_You_Want_To_Continue); }
	        }

            /// <summary>
            /// Both X and Y are plain letters in the value; nothing here substitutes them.
            /// </summary>
            public const string Do_You_Want_To_Delete_The_Folder_X_And_All_Its_Contents_Y = "Do_You_Want_To_Delete_The_Folder_X_And_All_Its_Contents_Y";
            public static System.Windows.PropertyPath Do_You_Want_To_Delete_The_Folder_X_And_All_Its_Contents_YPath {
	            get { return new System.Windows.PropertyPath(Do_You_Want_To_Delete_The_Folder_X_And_All_Its_Contents_Y); }
	        }

            /// <summary>
            /// Separate from Log_Out; the longer name contains it as a substring.
            /// </summary>
            public const string Do_You_Want_To_Log_Out_And_Exit_Application = "Do_You_Want_To_Log_Out_And_Exit_Application";
            public static System.Windows.PropertyPath Do_You_Want_To_Log_Out_And_Exit_ApplicationPath {
	            get { return new System.Windows.PropertyPath(Do_You_Want_To_Log_Out_And_Exit_Application); }
	        }

            /// <summary>
            /// The value contains Confirmation_Returned_Material; Return_Confirmation is unrelated
            /// text.
            /// </summary>
            public const string Do_You_Want_To_Print_Confirmation_Returned_Material = "Do_You_Want_To_Print_Confirmation_Returned_Material";
            public static System.Windows.PropertyPath Do_You_Want_To_Print_Confirmation_Returned_MaterialPath {
	            get { return new System.Windows.PropertyPath(Do_You_Want_To_Print_Confirmation_Returned_Material); }
	        }

            /// <summary>
            /// Differs from Could_Not_Save_EMail_To_Bureau in both verb and preposition.
            /// </summary>
            public const string Do_You_Want_To_Save_EMail_In_Bureau = "Do_You_Want_To_Save_EMail_In_Bureau";
            public static System.Windows.PropertyPath Do_You_Want_To_Save_EMail_In_BureauPath {
	            get { return new System.Windows.PropertyPath(Do_You_Want_To_Save_EMail_In_Bureau); }
	        }

            /// <summary>
            /// Document_Application_File and Document_Application_Lowercase share a prefix only.
            /// </summary>
            public const string Document_Application_File = "Document_Application_File";
            public static System.Windows.PropertyPath Document_Application_FilePath {
	            get { return new System.Windows.PropertyPath(Document_Application_File); }
	        }

            /// <summary>
            /// Writes Lowercase as one word, while other names use _Lower_Case; the two forms never
            /// match.
            /// </summary>
            public const string Document_Application_Lowercase = "Document_Application_Lowercase";
            public static System.Windows.PropertyPath Document_Application_LowercasePath {
	            get { return new System.Windows.PropertyPath(Document_Application_Lowercase); }
	        }

            /// <summary>
            /// Documents and DocumentsAdministration are separate; the second joins two words.
            /// </summary>
            public const string Documents = "Documents";
            public static System.Windows.PropertyPath DocumentsPath {
	            get { return new System.Windows.PropertyPath(Documents); }
	        }

            public const string DocumentsAdministration = "DocumentsAdministration";
            public static System.Windows.PropertyPath DocumentsAdministrationPath {
	            get { return new System.Windows.PropertyPath(DocumentsAdministration); }
	        }

            /// <summary>
            /// Hide_Show in words only; nothing in this class toggles anything.
            /// </summary>
            public const string Double_Click_To_Hide_Show = "Double_Click_To_Hide_Show";
            public static System.Windows.PropertyPath Double_Click_To_Hide_ShowPath {
	            get { return new System.Windows.PropertyPath(Double_Click_To_Hide_Show); }
	        }

            /// <summary>
            /// Uses a lower-case and, while Drag_And_Drop_Shared_File uses And; a case-sensitive
            /// compare keeps them apart.
            /// </summary>
            public const string Drag_and_Drop = "Drag_and_Drop";
            public static System.Windows.PropertyPath Drag_and_DropPath {
	            get { return new System.Windows.PropertyPath(Drag_and_Drop); }
	        }

            /// <summary>
            /// Capital And here; compare Drag_and_Drop above.
            /// </summary>
            public const string Drag_And_Drop_Shared_File = "Drag_And_Drop_Shared_File";
            public static System.Windows.PropertyPath Drag_And_Drop_Shared_FilePath {
	            get { return new System.Windows.PropertyPath(Drag_And_Drop_Shared_File); }
	        }

            /// <summary>
            /// Separate from Already_Exists_A_Client_With_The_Same_Client_Number_Continue_To_Save.
            /// </summary>
            public const string Duplicate_Client_Number = "Duplicate_Client_Number";
            public static System.Windows.PropertyPath Duplicate_Client_NumberPath {
	            get { return new System.Windows.PropertyPath(Duplicate_Client_Number); }
	        }

            /// <summary>
            /// The E_Mail_ prefix splits the word; EMail further down joins it, and the values
            /// never match.
            /// </summary>
            public const string E_Mail_Market_Place = "E_Mail_Market_Place";
            public static System.Windows.PropertyPath E_Mail_Market_PlacePath {
	            get { return new System.Windows.PropertyPath(E_Mail_Market_Place); }
	        }

            /// <summary>
            /// E_Mail_Support and E_Mail_Technical_Support share a prefix only.
            /// </summary>
            public const string E_Mail_Support = "E_Mail_Support";
            public static System.Windows.PropertyPath E_Mail_SupportPath {
	            get { return new System.Windows.PropertyPath(E_Mail_Support); }
	        }

            /// <summary>
            /// Parallels Phone_Nr_Technical_Support; the strings are unrelated.
            /// </summary>
            public const string E_Mail_Technical_Support = "E_Mail_Technical_Support";
            public static System.Windows.PropertyPath E_Mail_Technical_SupportPath {
	            get { return new System.Windows.PropertyPath(E_Mail_Technical_Support); }
	        }

            /// <summary>
            /// Names a colon in words; the value has none.
            /// </summary>
            public const string E_Mail_With_Colon = "E_Mail_With_Colon";
            public static System.Windows.PropertyPath E_Mail_With_ColonPath {
	            get { return new System.Windows.PropertyPath(E_Mail_With_Colon); }
	        }

            /// <summary>
            /// Edit_Operation and Cancel_Edit share a word only.
            /// </summary>
            public const string Edit_Operation = "Edit_Operation";
            public static System.Windows.PropertyPath Edit_OperationPath {
	            get { return new System.Windows.PropertyPath(Edit_Operation); }
	        }

            /// <summary>
            /// EMail, EMail2 and EMailInvoice are separate keys; the digit and suffix are part of
            /// their values.
            /// </summary>
            public const string EMail = "EMail";
            public static System.Windows.PropertyPath EMailPath {
	            get { return new System.Windows.PropertyPath(EMail); }
	        }

            /// <summary>
            /// The digit 2 ends the value, so the path is "EMail2".
            /// </summary>
            public const string EMail2 = "EMail2";
            public static System.Windows.PropertyPath EMail2Path {
	            get { return new System.Windows.PropertyPath(EMail2); }
	        }

            /// <summary>
            /// Joins Invoice directly onto EMail, with no underscore.
            /// </summary>
            public const string EMailInvoice = "EMailInvoice";
            public static System.Windows.PropertyPath EMailInvoicePath {
	            get { return new System.Windows.PropertyPath(EMailInvoice); }
	        }

            /// <summary>
            /// Employee_Linked_To_Another_Partner_Warning and Employee_Linked_With_Partner share a
            /// prefix only.
            /// </summary>
            public const string Employee_Linked_To_Another_Partner_Warning = "Employee_Linked_To_Another_Partner_Warning";
            public static System.Windows.PropertyPath Employee_Linked_To_Another_Partner_WarningPath {
	            get { return new System.Windows.PropertyPath(Employee_Linked_To_Another_Partner_Warning); }
	        }

            public const string Employee_Linked_With_Partner = "Employee_Linked_With_Partner";
            public static System.Windows.PropertyPath Employee_Linked_With_PartnerPath {
	            get { return new System.Windows.PropertyPath(Employee_Linked_With_Partner); }
	        }

            /// <summary>
            /// One of the _Tab_Name keys; see Client_Partner_Tab_Name above.
            /// </summary>
            public const string Employees_Tab_Name = "Employees_Tab_Name";
            public static System.Windows.PropertyPath Employees_Tab_NamePath {
	            get { return new System.Windows.PropertyPath(Employees_Tab_Name); }
	        }

            /// <summary>
            /// Empty_File and The_File_Is_Empty_Continue hold different text.
            /// </summary>
            public const string Empty_File = "Empty_File";
            public static System.Windows.PropertyPath Empty_FilePath {
	            get { return new System.Windows.PropertyPath(Empty_File); }
	        }

            /// <summary>
            /// End_Date and EndDate are two separate keys; the underscore alone makes them differ.
            /// </summary>
            public const string End_Date = "End_Date";
            public static System.Windows.PropertyPath End_DatePath {
	            get { return new System.Windows.PropertyPath(End_Date); }
	        }

            /// <summary>
            /// No underscore here; a binding on EndDatePath reads a property named EndDate, not
            /// End_Date.
            /// </summary>
            public const string EndDate = "EndDate";
            public static System.Windows.PropertyPath EndDatePath {
	            get { return new System.Windows.PropertyPath(EndDate); }
	        }

            /// <summary>
            /// Writes Enddate and Startdate with lower-case d, unlike StartDate_ names below.
            /// </summary>
            public const string Enddate_Can_Not_Be_Earlier_Than_Startdate = "Enddate_Can_Not_Be_Earlier_Than_Startdate";
            public static System.Windows.PropertyPath Enddate_Can_Not_Be_Earlier_Than_StartdatePath {
	            get { return new System.Windows.PropertyPath(Enddate_Can_Not_Be_Earlier_Than_Startdate); }
	        }

            /// <summary>
            /// Separate from Administrator and Add_New_Administrator.
            /// </summary>
            public const string Enter_Administrator = "Enter_Administrator";
            public static System.Windows.PropertyPath Enter_AdministratorPath {
	            get { return new System.Windows.PropertyPath(Enter_Administrator); }
	        }

            /// <summary>
            /// Mixes a lower-case in with capitalised words; the value keeps that form.
            /// </summary>
            public const string Enter_Date_For_Planning_in_Bureau_Time = "Enter_Date_For_Planning_in_Bureau_Time";
            public static System.Windows.PropertyPath Enter_Date_For_Planning_in_Bureau_TimePath {
	            get { return new System.Windows.PropertyPath(Enter_Date_For_Planning_in_Bureau_Time); }
	        }

            /// <summary>
            /// Starts with a run of capitals, ERPSystem, kept exactly in the value.
            /// </summary>
            public const string ERPSystem_Is_Not_Selected = "ERPSystem_Is_Not_Selected";
            public static System.Windows.PropertyPath ERPSystem_Is_Not_SelectedPath {
	            get { return new System.Windows.PropertyPath(ERPSystem_Is_Not_Selected); }
	        }

            /// <summary>
            /// Error and the Error_ names that follow are distinct; a StartsWith("Error") test
            /// would match them all.
            /// </summary>
            public const string Error = "Error";
            public static System.Windows.PropertyPath ErrorPath {
	            get { return new System.Windows.PropertyPath(Error); }
	        }

            /// <summary>
            /// Written Cant without an apostrophe, as in
            /// Cant_Create_New_File_If_Operation_Is_Closed.
            /// </summary>
            public const string Error_Cant_Change_Closed_For_Inactive_Checkpoint = "Error_Cant_Change_Closed_For_Inactive_Checkpoint";
            public static System.Windows.PropertyPath Error_Cant_Change_Closed_For_Inactive_CheckpointPath {
	            get { return new System.Windows.PropertyPath(Error_Cant_Change_Closed_For_Inactive_Checkpoint); }
	        }

            /// <summary>
            /// Capital And here, matching Drag_And_Drop_Shared_File rather than Drag_and_Drop.
            /// </summary>
            public const string Error_During_Drag_And_Drop_File = "Error_During_Drag_And_Drop_File";
            public static System.Windows.PropertyPath Error_During_Drag_And_Drop_FilePath {
	            get { return new System.Windows.PropertyPath(Error_During_Drag_And_Drop_File); }
	        }

            /// <summary>
            /// Separate from List_Could_Not_Be_Opened_Due_To_Wrong_Format.
            /// </summary>
            public const string Error_In_List_Definition = "Error_In_List_Definition";
            public static System.Windows.PropertyPath Error_In_List_DefinitionPath {
	            get { return new System.Windows.PropertyPath(Error_In_List_Definition); }
	        }

            /// <summary>
            /// Embeds a joined word taken as written; the value is still one token.
            /// </summary>
            public const string Error_In_SaveAttachmentsFromConflictFolderToMailAttachmentsFolder = "Error_In_SaveAttachmentsFromConflictFolderToMailAttachmentsFolder";
            public static System.Windows.PropertyPath Error_In_SaveAttachmentsFromConflictFolderToMailAttachmentsFolderPath {
	            get { return new System.Windows.PropertyPath(Error_In_SaveAttachmentsFromConflictFolderToMailAttachmentsFolder); }
	        }

            /// <summary>
            /// Separate from Error_When_Reading_Xml and the other Error_When_ keys.
            /// </summary>
            public const string Error_When_Creating_Backup_File = "Error_When_Creating_Backup_File";
            public static System.Windows.PropertyPath Error_When_Creating_Backup_FilePath {
	            get { return new System.Windows.PropertyPath(Error_When_Creating_Backup_File); }
	        }

            public const string Error_When_Delivery_Plan_Refresh = "Error_When_Delivery_Plan_Refresh";
            public static System.Windows.PropertyPath Error_When_Delivery_Plan_RefreshPath {
	            get { return new System.Windows.PropertyPath(Error_When_Delivery_Plan_Refresh); }
	        }

            /// <summary>
            /// The _X stays as text in the value.
            /// </summary>
            public const string Error_When_Reading_Fileversion_For_X = "Error_When_Reading_Fileversion_For_X";
            public static System.Windows.PropertyPath Error_When_Reading_Fileversion_For_XPath {
	            get { return new System.Windows.PropertyPath(Error_When_Reading_Fileversion_For_X); }
	        }

            /// <summary>
            /// Ends in Xml with mixed case, kept exactly.
            /// </summary>
            public const string Error_When_Reading_Xml = "Error_When_Reading_Xml";
            public static System.Windows.PropertyPath Error_When_Reading_XmlPath {
	            get { return new System.Windows.PropertyPath(Error_When_Reading_Xml); }
	        }

            public const string Error_When_Running_Command = "Error_When_Running_Command";
            public static System.Windows.PropertyPath Error_When_Running_CommandPath {
	            get { return new System.Windows.PropertyPath(Error_When_Running_Command); }
	        }

            /// <summary>
            /// Error_When_Start_Of_Update and You_Do_Not_Have_Admin_Rights_To_Start_Update share
            /// words only.
            /// </summary>
            public const string Error_When_Start_Of_Update = "Error_When_Start_Of_Update";
            public static System.Windows.PropertyPath Error_When_Start_Of_UpdatePath {
	            get { return new System.Windows.PropertyPath(Error_When_Start_Of_Update); }
	        }

            /// <summary>
            /// Expand_All and Close_All share only the suffix.
            /// </summary>
            public const string Expand_All = "Expand_All";
            public static System.Windows.PropertyPath Expand_AllPath {
	            get { return new System.Windows.PropertyPath(Expand_All); }
	        }

            /// <summary>
            /// Expected_Version and Version_Number are distinct.
            /// </summary>
            public const string Expected_Version = "Expected_Version";
            public static System.Windows.PropertyPath Expected_VersionPath {
	            get { return new System.Windows.PropertyPath(Expected_Version); }
	        }

            /// <summary>
            /// Extradited_Of, Filed_Of and Received_Of share an ending only.
            /// </summary>
            public const string Extradited_Of = "Extradited_Of";
            public static System.Windows.PropertyPath Extradited_OfPath {
	            get { return new System.Windows.PropertyPath(Extradited_Of); }
	        }

            /// <summary>
            /// A plain noun key; UpwardRelation_OtherFamilyRelation is unrelated text.
            /// </summary>
            public const string Family = "Family";
            public static System.Windows.PropertyPath FamilyPath {
	            get { return new System.Windows.PropertyPath(Family); }
	        }

            /// <summary>
            /// File_Checked_Out and File_X_Checked_Out_Y differ by the X and Y letters in the
            /// longer one.
            /// </summary>
            public const string File_Checked_Out = "File_Checked_Out";
            public static System.Windows.PropertyPath File_Checked_OutPath {
	            get { return new System.Windows.PropertyPath(File_Checked_Out); }
	        }

            /// <summary>
            /// The value keeps the word Belongs and the joined FiscalYear exactly as written.
            /// </summary>
            public const string File_Does_Not_Belongs_To_Same_FiscalYear_Will_Place_In_Correct_FiscalYear_Folder = "File_Does_Not_Belongs_To_Same_FiscalYear_Will_Place_In_Correct_FiscalYear_Folder";
            public static System.Windows.PropertyPath File_Does_Not_Belongs_To_Same_FiscalYear_Will_Place_In_Correct_FiscalYear_FolderPath {
	            get { return new System.Windows.PropertyPath(File_Does_Not_Belongs_To_Same_FiscalYear_Will_Place_In_Correct_FiscalYear_Folder); }
	        }

            /// <summary>
            /// A long sentence key; as with all others, the path has one step.
            /// </summary>
            public const string File_Is_Already_Used_By_Another_Application_Close_Application_First = "File_Is_Already_Used_By_Another_Application_Close_Application_First";
            public static System.Windows.PropertyPath File_Is_Already_Used_By_Another_Application_Close_Application_FirstPath {
	            get { return new System.Windows.PropertyPath(File_Is_Already_Used_By_Another_Application_Close_Application_First); }
	        }

            /// <summary>
            /// Parallels Folder_Name_Can_Not_Begin_Or_End_With_Dot; the first word differs, so the
            /// values differ.
            /// </summary>
            public const string File_Name_Can_Not_Begin_Or_End_With_Dot = "File_Name_Can_Not_Begin_Or_End_With_Dot";
            public static System.Windows.PropertyPath File_Name_Can_Not_Begin_Or_End_With_DotPath {
	            // The value says Dot in words and holds no dot, so path syntax does not split it.
	            get { return new System.Windows.PropertyPath(File_Name_Can_Not_Begin_Or_End_With_Dot); }
	        }

            /// <summary>
            /// Differs from Illegal_Characters_In_The_Folder_Name in word order and subject.
            /// </summary>
            public const string File_Name_Contains_Illegal_Characters = "File_Name_Contains_Illegal_Characters";
            public static System.Windows.PropertyPath File_Name_Contains_Illegal_CharactersPath {
	            get { return new System.Windows.PropertyPath(File_Name_Contains_Illegal_Characters); }
	        }

            /// <summary>
            /// Compare Folder_Name_Is_Longer_Than_50 and
            /// Path_Is_Too_Long_With_This_Folder_Name_Select_Short_Name; three separate keys.
            /// </summary>
            public const string File_Name_Is_Too_Long = "File_Name_Is_Too_Long";
            public static System.Windows.PropertyPath File_Name_Is_Too_LongPath {
	            get { return new System.Windows.PropertyPath(File_Name_Is_Too_Long); }
	        }

            /// <summary>
            /// Parallels Folder_Name_Should_Not_Be_Empty.
            /// </summary>
            public const string File_Name_Should_Not_Be_Empty = "File_Name_Should_Not_Be_Empty";
            public static System.Windows.PropertyPath File_Name_Should_Not_Be_EmptyPath {
	            get { return new System.Windows.PropertyPath(File_Name_Should_Not_Be_Empty); }
	        }

            /// <summary>
            /// Differs from A_File_With_The_Same_Name_Exists_Do_You_Want_To_Over_Write; the X
            /// letter is text only.
            /// </summary>
            public const string File_With_Name_X_Exist_Over_Write = "File_With_Name_X_Exist_Over_Write";
            public static System.Windows.PropertyPath File_With_Name_X_Exist_Over_WritePath {
	            get { return new System.Windows.PropertyPath(File_With_Name_X_Exist_Over_Write); }
	        }

            /// <summary>
            /// File_With_Same_Name is a substring of none of the longer names above, since they use
            /// The_Same_Name.
            /// </summary>
            public const string File_With_Same_Name = "File_With_Same_Name";
            public static System.Windows.PropertyPath File_With_Same_NamePath {
	            get { return new System.Windows.PropertyPath(File_With_Same_Name); }
	        }

            /// <summary>
            /// X and Y are letters in the value, not placeholders filled here.
            /// </summary>
            public const string File_X_Checked_Out_Y = "File_X_Checked_Out_Y";
            public static System.Windows.PropertyPath File_X_Checked_Out_YPath {
	            get { return new System.Windows.PropertyPath(File_X_Checked_Out_Y); }
	        }

            /// <summary>
            /// Ends Not_Found; the X is plain text.
            /// </summary>
            public const string File_X_Not_Found = "File_X_Not_Found";
            public static System.Windows.PropertyPath File_X_Not_FoundPath {
	            get { return new System.Windows.PropertyPath(File_X_Not_Found); }
	        }

            /// <summary>
            /// Filed_By and Receipt_By share a suffix only.
            /// </summary>
            public const string Filed_By = "Filed_By";
            public static System.Windows.PropertyPath Filed_ByPath {
	            get { return new System.Windows.PropertyPath(Filed_By); }
	        }

            public const string Filed_Of = "Filed_Of";
            public static System.Windows.PropertyPath Filed_OfPath {
	            get { return new System.Windows.PropertyPath(Filed_Of); }
	        }

            /// <summary>
            /// FileExtension and FileName join words without underscores, unlike File_Name_ keys
            /// above.
            /// </summary>
            public const string FileExtension = "FileExtension";
            public static System.Windows.PropertyPath FileExtensionPath {
	            get { return new System.Windows.PropertyPath(FileExtension); }
	        }

            /// <summary>
            /// FileName, OriginalFileName and StoredFileName are three separate keys.
            /// </summary>
            public const string FileName = "FileName";
            public static System.Windows.PropertyPath FileNamePath {
	            get { return new System.Windows.PropertyPath(FileName); }
	        }

            /// <summary>
            /// Financial_Year, FiscalYear, Fiscal_Year_With_Colon, Full_Year and Year are separate
            /// strings.
            /// </summary>
            public const string Financial_Year = "Financial_Year";
            public static System.Windows.PropertyPath Financial_YearPath {
	            get { return new System.Windows.PropertyPath(Financial_Year); }
	        }

            /// <summary>
            /// First_Name and FirstName are two keys that differ only by the underscore.
            /// </summary>
            public const string First_Name = "First_Name";
            public static System.Windows.PropertyPath First_NamePath {
	            get { return new System.Windows.PropertyPath(First_Name); }
	        }

            /// <summary>
            /// No underscore; a path from FirstNamePath names a property called FirstName.
            /// </summary>
            public const string FirstName = "FirstName";
            public static System.Windows.PropertyPath FirstNamePath {
	            get { return new System.Windows.PropertyPath(FirstName); }
	        }

            /// <summary>
            /// Names a colon in words; the value holds none.
            /// </summary>
            public const string FirstName_With_Colon = "FirstName_With_Colon";
            public static System.Windows.PropertyPath FirstName_With_ColonPath {
	            get { return new System.Windows.PropertyPath(FirstName_With_Colon); }
	        }

            /// <summary>
            /// Fiscal_Year here is split; FiscalYear below joins it.
            /// </summary>
            public const string Fiscal_Year_With_Colon = "Fiscal_Year_With_Colon";
            public static System.Windows.PropertyPath Fiscal_Year_With_ColonPath {
	            get { return new System.Windows.PropertyPath(Fiscal_Year_With_Colon); }
	        }

            /// <summary>
            /// Joined form; see Fiscal_Year_With_Colon for the split form.
            /// </summary>
            public const string FiscalYear = "FiscalYear";
            public static System.Windows.PropertyPath FiscalYearPath {
	            get { return new System.Windows.PropertyPath(FiscalYear); }
	        }

            /// <summary>
            /// Folder, Folder_Lower_Case, Folder_Name, New_Folder and Select_Folder are separate
            /// keys.
            /// </summary>
            public const string Folder = "Folder";
            public static System.Windows.PropertyPath FolderPath {
	            get { return new System.Windows.PropertyPath(Folder); }
	        }

            /// <summary>
            /// The value keeps the letters Exits as written.
            /// </summary>
            public const string Folder_Already_Exits_In_Database_With_Same_Name = "Folder_Already_Exits_In_Database_With_Same_Name";
            public static System.Windows.PropertyPath Folder_Already_Exits_In_Database_With_Same_NamePath {
	            get { return new System.Windows.PropertyPath(Folder_Already_Exits_In_Database_With_Same_Name); }
	        }

            /// <summary>
            /// Differs from A_File_With_The_Same_Name_Exists_Relpace in word order and spelling.
            /// </summary>
            public const string Folder_Already_Has_Same_File_Do_You_Want_To_Replace = "Folder_Already_Has_Same_File_Do_You_Want_To_Replace";
            public static System.Windows.PropertyPath Folder_Already_Has_Same_File_Do_You_Want_To_ReplacePath {
	            get { return new System.Windows.PropertyPath(Folder_Already_Has_Same_File_Do_You_Want_To_Replace); }
	        }

            /// <summary>
            /// Value is the identifier itself; nothing here lowercases Folder.
            /// </summary>
            public const string Folder_Lower_Case = "Folder_Lower_Case";
            public static System.Windows.PropertyPath Folder_Lower_CasePath {
	            get { return new System.Windows.PropertyPath(Folder_Lower_Case); }
	        }

            /// <summary>
            /// A prefix of several Folder_Name_ keys; a StartsWith test matches them all.
            /// </summary>
            public const string Folder_Name = "Folder_Name";
            public static System.Windows.PropertyPath Folder_NamePath {
	            get { return new System.Windows.PropertyPath(Folder_Name); }
	        }

            /// <summary>
            /// Says Dot in words; no dot is in the value.
            /// </summary>
            public const string Folder_Name_Can_Not_Begin_Or_End_With_Dot = "Folder_Name_Can_Not_Begin_Or_End_With_Dot";
            public static System.Windows.PropertyPath Folder_Name_Can_Not_Begin_Or_End_With_DotPath {
	            get { return new System.Windows.PropertyPath(Folder_Name_Can_Not_Begin_Or_End_With_Dot); }
	        }

            /// <summary>
            /// 50 is text in the identifier; nothing in this class measures a length.
            /// </summary>
            public const string Folder_Name_Is_Longer_Than_50 = "Folder_Name_Is_Longer_Than_50";
            public static System.Windows.PropertyPath Folder_Name_Is_Longer_Than_50Path {
	            get { return new System.Windows.PropertyPath(Folder_Name_Is_Longer_Than_50); }
	        }

            /// <summary>
            /// A long value; as ever, one path step.
            /// </summary>
            public const string Folder_Name_Is_Not_Valid_It_Is_Reserved_For_Operating_System = "Folder_Name_Is_Not_Valid_It_Is_Reserved_For_Operating_System";
            public static System.Windows.PropertyPath Folder_Name_Is_Not_Valid_It_Is_Reserved_For_Operating_SystemPath {
	            get { return new System.Windows.PropertyPath(Folder_Name_Is_Not_Valid_It_Is_Reserved_For_Operating_System); }
	        }

            /// <summary>
            /// Parallels File_Name_Should_Not_Be_Empty.
            /// </summary>
            public const string Folder_Name_Should_Not_Be_Empty = "Folder_Name_Should_Not_Be_Empty";
            public static System.Windows.PropertyPath Folder_Name_Should_Not_Be_EmptyPath {
	            get { return new System.Windows.PropertyPath(Folder_Name_Should_Not_Be_Empty); }
	        }

            /// <summary>
            /// For and From differ in their last letters; they are separate keys.
            /// </summary>
            public const string For = "For";
            public static System.Windows.PropertyPath ForPath {
	            get { return new System.Windows.PropertyPath(For); }
	        }

            public const string From = "From";
            public static System.Windows.PropertyPath FromPath {
	            get { return new System.Windows.PropertyPath(From); }
	        }

            /// <summary>
            /// From_Person and To_Person share a suffix only.
            /// </summary>
            public const string From_Person = "From_Person";
            public static System.Windows.PropertyPath From_PersonPath {
	            get { return new System.Windows.PropertyPath(From_Person); }
	        }

            /// <summary>
            /// Full_Year and Year are distinct.
            /// </summary>
            public const string Full_Year = "Full_Year";
            public static System.Windows.PropertyPath Full_YearPath {
	            get { return new System.Windows.PropertyPath(Full_Year); }
	        }

            /// <summary>
            /// Functionaries, Functionary and Functionary_List are separate; the plural changes the
            /// last letters, not just the ending.
            /// </summary>
            public const string Functionaries = "Functionaries";
            public static System.Windows.PropertyPath FunctionariesPath {
	            get { return new System.Windows.PropertyPath(Functionaries); }
	        }

            /// <summary>
            /// A prefix of Functionary_List; an exact compare keeps them apart.
            /// </summary>
            public const string Functionary = "Functionary";
            public static System.Windows.PropertyPath FunctionaryPath {
	            get { return new System.Windows.PropertyPath(Functionary); }
	        }

            public const string Functionary_List = "Functionary_List";
            public static System.Windows.PropertyPath Functionary_ListPath {
	            get { return new System.Windows.PropertyPath(Functionary_List); }
	        }

            /// <summary>
            /// Functions and Functions_On_X_That_Y_Has share a prefix only.
            /// </summary>
            public const string Functions = "Functions";
            public static System.Windows.PropertyPath FunctionsPath {
	            get { return new System.Windows.PropertyPath(Functions); }
	        }

            /// <summary>
            /// X and Y stay as letters in the value.
            /// </summary>
            public const string Functions_On_X_That_Y_Has = "Functions_On_X_That_Y_Has";
            public static System.Windows.PropertyPath Functions_On_X_That_Y_HasPath {
	            get { return new System.Windows.PropertyPath(Functions_On_X_That_Y_Has); }
	        }

            /// <summary>
            /// Go_To is a prefix of Go_To_Bureau_Information.
            /// </summary>
            public const string Go_To = "Go_To";
            public static System.Windows.PropertyPath Go_ToPath {
	            get { return new System.Windows.PropertyPath(Go_To); }
	        }

            public const string Go_To_Bureau_Information = "Go_To_Bureau_Information";
            public static System.Windows.PropertyPath Go_To_Bureau_InformationPath {
	            get { return new System.Windows.PropertyPath(Go_To_Bureau_Information); }
	        }

            /// <summary>
            /// Group_Of_Companies_File shares no text with Select_Mother_Company.
            /// </summary>
            public const string Group_Of_Companies_File = "Group_Of_Companies_File";
            public static System.Windows.PropertyPath Group_Of_Companies_FilePath {
	            get { return new System.Windows.PropertyPath(Group_Of_Companies_File); }
	        }

            /// <summary>
            /// A plain noun key; the path is "Header".
            /// </summary>
            public const string Header = "Header";
            public static System.Windows.PropertyPath HeaderPath {
	            get { return new System.Windows.PropertyPath(Header); }
	        }

            /// <summary>
            /// Names a comma and a space in words; the value holds neither.
            /// </summary>
            public const string Hello_X_Comma_Space = "Hello_X_Comma_Space";
            public static System.Windows.PropertyPath Hello_X_Comma_SpacePath {
	            get { return new System.Windows.PropertyPath(Hello_X_Comma_Space); }
	        }

            /// <summary>
            /// Home_Page and Web_Page share a suffix only.
            /// </summary>
            public const string Home_Page = "Home_Page";
            public static System.Windows.PropertyPath Home_PagePath {
	            get { return new System.Windows.PropertyPath(Home_Page); }
	        }

            /// <summary>
            /// Parallels File_Name_Contains_Illegal_Characters but with other word order.
            /// </summary>
            public const string Illegal_Characters_In_The_Folder_Name = "Illegal_Characters_In_The_Folder_Name";
            public static System.Windows.PropertyPath Illegal_Characters_In_The_Folder_NamePath {
	            get { return new System.Windows.PropertyPath(Illegal_Characters_In_The_Folder_Name); }
	        }

            /// <summary>
            /// A plain sentence key.
            /// </summary>
            public const string Important_To_Keep_In_Mind = "Important_To_Keep_In_Mind";
            public static System.Windows.PropertyPath Important_To_Keep_In_MindPath {
	            get { return new System.Windows.PropertyPath(Important_To_Keep_In_Mind); }
	        }

            /// <summary>
            /// InActivate and Inactive differ in letters as well as case; both are separate keys.
            /// </summary>
            public const string InActivate = "InActivate";
            public static System.Windows.PropertyPath InActivatePath {
	            get { return new System.Windows.PropertyPath(InActivate); }
	        }

            /// <summary>
            /// Inactive and ActiveInActive share the letters Active but are unrelated values.
            /// </summary>
            public const string Inactive = "Inactive";
            public static System.Windows.PropertyPath InactivePath {
	            get { return new System.Windows.PropertyPath(Inactive); }
	        }

            /// <summary>
            /// TimeView appears in many names; each of them is separate.
            /// </summary>
            public const string Include_TimeView_Database_Backup = "Include_TimeView_Database_Backup";
            public static System.Windows.PropertyPath Include_TimeView_Database_BackupPath {
	            get { return new System.Windows.PropertyPath(Include_TimeView_Database_Backup); }
	        }

            public const string Information = "Information";
            public static System.Windows.PropertyPath InformationPath {
	            get { return new System.Windows.PropertyPath(Information); }
	        }

            /// <summary>
            /// Information_About_The_Latest_Version_Of_BureauTime extends this value, so a
            /// StartsWith test matches both.
            /// </summary>
            public const string Information_About_The_Latest_Version_Of_Bureau = "Information_About_The_Latest_Version_Of_Bureau";
            public static System.Windows.PropertyPath Information_About_The_Latest_Version_Of_BureauPath {
	            get { return new System.Windows.PropertyPath(Information_About_The_Latest_Version_Of_Bureau); }
	        }

            /// <summary>
            /// Ends in the joined word BureauTime; compare the constant just above.
            /// </summary>
            public const string Information_About_The_Latest_Version_Of_BureauTime = "Information_About_The_Latest_Version_Of_BureauTime";
            public static System.Windows.PropertyPath Information_About_The_Latest_Version_Of_BureauTimePath {
	            get { return new System.Windows.PropertyPath(Information_About_The_Latest_Version_Of_BureauTime); }
	        }

            /// <summary>
            /// Information_In_File_Is_Inconsistent_With_Client is unrelated to Validating_Client.
            /// </summary>
            public const string Information_In_File_Is_Inconsistent_With_Client = "Information_In_File_Is_Inconsistent_With_Client";
            public static System.Windows.PropertyPath Information_In_File_Is_Inconsistent_With_ClientPath {
	            get { return new System.Windows.PropertyPath(Information_In_File_Is_Inconsistent_With_Client); }
	        }

            /// <summary>
            /// Differs from Support_Information and Information_About_ keys.
            /// </summary>
            public const string Information_To_Support_At_Company = "Information_To_Support_At_Company";
            public static System.Windows.PropertyPath Information_To_Support_At_CompanyPath {
	            get { return new System.Windows.PropertyPath(Information_To_Support_At_Company); }
	        }

            /// <summary>
            /// The word Inlogged is kept as written.
            /// </summary>
            public const string Inlogged_As = "Inlogged_As";
            public static System.Windows.PropertyPath Inlogged_AsPath {
	            get { return new System.Windows.PropertyPath(Inlogged_As); }
	        }

            /// <summary>
            /// Holds WK as written; see Program_Support_WK_Bureau.
            /// </summary>
            public const string Installed_WK_Software = "Installed_WK_Software";
            public static System.Windows.PropertyPath Installed_WK_SoftwarePath {
	            get { return new System.Windows.PropertyPath(Installed_WK_Software); }
	        }

            /// <summary>
            /// Is_Time_Book_Used and Path_Time_Book_Database share the words Time_Book only.
            /// </summary>
            public const string Is_Time_Book_Used = "Is_Time_Book_Used";
            public static System.Windows.PropertyPath Is_Time_Book_UsedPath {
	            get { return new System.Windows.PropertyPath(Is_Time_Book_Used); }
	        }

            /// <summary>
            /// IsAdministrator, IsClient and IsOfficial join Is to the noun without an underscore,
            /// unlike Is_Time_Book_Used.
            /// </summary>
            public const string IsAdministrator = "IsAdministrator";
            public static System.Windows.PropertyPath IsAdministratorPath {
	            get { return new System.Windows.PropertyPath(IsAdministrator); }
	        }

            public const string IsClient = "IsClient";
            public static System.Windows.PropertyPath IsClientPath {
	            get { return new System.Windows.PropertyPath(IsClient); }
	        }

            /// <summary>
            /// IsOfficial and Officials are separate keys.
            /// </summary>
            public const string IsOfficial = "IsOfficial";
            public static System.Windows.PropertyPath IsOfficialPath {
	            get { return new System.Windows.PropertyPath(IsOfficial); }
	        }

            /// <summary>
            /// Last_Name and LastName differ by the underscore only, and so are separate keys.
            /// </summary>
            public const string Last_Name = "Last_Name";
            public static System.Windows.PropertyPath Last_NamePath {
	            get { return new System.Windows.PropertyPath(Last_Name); }
	        }

            /// <summary>
            /// No underscore; the path names a property called LastName.
            /// </summary>
            public const string LastName = "LastName";
            public static System.Windows.PropertyPath LastNamePath {
	            get { return new System.Windows.PropertyPath(LastName); }
	        }

            /// <summary>
            /// Names a colon in words; the value holds none.
            /// </summary>
            public const string LastName_With_Colon = "LastName_With_Colon";
            public static System.Windows.PropertyPath LastName_With_ColonPath {
	            get { return new System.Windows.PropertyPath(LastName_With_Colon); }
	        }

            /// <summary>
            /// A plain key; unrelated to Package_Version_Changed.
            /// </summary>
            public const string Latest_Change = "Latest_Change";
            public static System.Windows.PropertyPath Latest_ChangePath {
	            get { return new System.Windows.PropertyPath(Latest_Change); }
	        }

            /// <summary>
            /// Uses Licence; LicenseManager below uses License, and Licence_Manager uses Licence
            /// with an underscore.
            /// </summary>
            public const string Licence_For_The_Program_Has_Expired = "Licence_For_The_Program_Has_Expired";
            public static System.Windows.PropertyPath Licence_For_The_Program_Has_ExpiredPath {
	            get { return new System.Windows.PropertyPath(Licence_For_The_Program_Has_Expired); }
	        }

            /// <summary>
            /// Licence_Manager and LicenseManager differ in both spelling and underscore.
            /// </summary>
            public const string Licence_Manager = "Licence_Manager";
            public static System.Windows.PropertyPath Licence_ManagerPath {
	            get { return new System.Windows.PropertyPath(Licence_Manager); }
	        }

            /// <summary>
            /// Joined form with License spelled with an s.
            /// </summary>
            public const string LicenseManager = "LicenseManager";
            public static System.Windows.PropertyPath LicenseManagerPath {
	            get { return new System.Windows.PropertyPath(LicenseManager); }
	        }

            /// <summary>
            /// Ssn in mixed case here; SSN elsewhere is upper case.
            /// </summary>
            public const string Liquidation_Cannot_Be_Removed_If_Double_Ssn = "Liquidation_Cannot_Be_Removed_If_Double_Ssn";
            public static System.Windows.PropertyPath Liquidation_Cannot_Be_Removed_If_Double_SsnPath {
	            get { return new System.Windows.PropertyPath(Liquidation_Cannot_Be_Removed_If_Double_Ssn); }
	        }

            /// <summary>
            /// List, Lists, List_Lower_Case and Lists_Lower_Case are four separate keys.
            /// </summary>
            public const string List = "List";
            public static System.Windows.PropertyPath ListPath {
	            get { return new System.Windows.PropertyPath(List); }
	        }

            /// <summary>
            /// List_Archive and List_Name share a prefix only.
            /// </summary>
            public const string List_Archive = "List_Archive";
            public static System.Windows.PropertyPath List_ArchivePath {
	            get { return new System.Windows.PropertyPath(List_Archive); }
	        }

            /// <summary>
            /// A prefix test on List_Could_Not_Be_ matches this and the next two values.
            /// </summary>
            public const string List_Could_Not_Be_Opened_Due_To_Wrong_Format = "List_Could_Not_Be_Opened_Due_To_Wrong_Format";
            public static System.Windows.PropertyPath List_Could_Not_Be_Opened_Due_To_Wrong_FormatPath {
	            get { return new System.Windows.PropertyPath(List_Could_Not_Be_Opened_Due_To_Wrong_Format); }
	        }

            public const string List_Could_Not_Be_Removed_From_Database = "List_Could_Not_Be_Removed_From_Database";
            public static System.Windows.PropertyPath List_Could_Not_Be_Removed_From_DatabasePath {
	            get { return new System.Windows.PropertyPath(List_Could_Not_Be_Removed_From_Database); }
	        }

            /// <summary>
            /// Separate from Save_List.
            /// </summary>
            public const string List_Could_Not_Be_Saved = "List_Could_Not_Be_Saved";
            public static System.Windows.PropertyPath List_Could_Not_Be_SavedPath {
	            get { return new System.Windows.PropertyPath(List_Could_Not_Be_Saved); }
	        }

            /// <summary>
            /// The value is the identifier, not a lowered copy of List.
            /// </summary>
            public const string List_Lower_Case = "List_Lower_Case";
            public static System.Windows.PropertyPath List_Lower_CasePath {
	            get { return new System.Windows.PropertyPath(List_Lower_Case); }
	        }

            /// <summary>
            /// List_Name and New_List share a word only.
            /// </summary>
            public const string List_Name = "List_Name";
            public static System.Windows.PropertyPath List_NamePath {
	            get { return new System.Windows.PropertyPath(List_Name); }
	        }

            /// <summary>
            /// Same words as Client_List in another order.
            /// </summary>
            public const string List_Of_Clients = "List_Of_Clients";
            public static System.Windows.PropertyPath List_Of_ClientsPath {
	            get { return new System.Windows.PropertyPath(List_Of_Clients); }
	        }

            /// <summary>
            /// List_Of_Log_Files, Log_File and Log_Files are separate.
            /// </summary>
            public const string List_Of_Log_Files = "List_Of_Log_Files";
            public static System.Windows.PropertyPath List_Of_Log_FilesPath {
	            get { return new System.Windows.PropertyPath(List_Of_Log_Files); }
	        }

            /// <summary>
            /// Plural form, distinct from List and from My_Lists.
            /// </summary>
            public const string Lists = "Lists";
            public static System.Windows.PropertyPath ListsPath {
	            get { return new System.Windows.PropertyPath(Lists); }
	        }

            /// <summary>
            /// Distinct from List_Lower_Case by one letter.
            /// </summary>
            public const string Lists_Lower_Case = "Lists_Lower_Case";
            public static System.Windows.PropertyPath Lists_Lower_CasePath {
	            get { return new System.Windows.PropertyPath(Lists_Lower_Case); }
	        }

            /// <summary>
            /// Log_File is a prefix of Log_Files; only an exact compare separates them.
            /// </summary>
            public const string Log_File = "Log_File";
            public static System.Windows.PropertyPath Log_FilePath {
	            get { return new System.Windows.PropertyPath(Log_File); }
	        }

            public const string Log_Files = "Log_Files";
            public static System.Windows.PropertyPath Log_FilesPath {
	            get { return new System.Windows.PropertyPath(Log_Files); }
	        }

            /// <summary>
            /// Log_Out and Not_Logged_In share no exact text.
            /// </summary>
            public const string Log_Out = "Log_Out";
            public static System.Windows.PropertyPath Log_OutPath {
	            get { return new System.Windows.PropertyPath(Log_Out); }
	        }

            /// <summary>
            /// Written LoggedIn as one joined word.
            /// </summary>
            public const string LoggedIn_Administrator_Ssn_Is_Wrong = "LoggedIn_Administrator_Ssn_Is_Wrong";
            public static System.Windows.PropertyPath LoggedIn_Administrator_Ssn_Is_WrongPath {
	            get { return new System.Windows.PropertyPath(LoggedIn_Administrator_Ssn_Is_Wrong); }
	        }

            /// <summary>
            /// The X stays as text in the value.
            /// </summary>
            public const string Make_X_Of = "Make_X_Of";
            public static System.Windows.PropertyPath Make_X_OfPath {
	            get { return new System.Windows.PropertyPath(Make_X_Of); }
	        }

            /// <summary>
            /// Management is a prefix of Management_And_Ownership.
            /// </summary>
            public const string Management = "Management";
            public static System.Windows.PropertyPath ManagementPath {
	            get { return new System.Windows.PropertyPath(Management); }
	        }

            public const string Management_And_Ownership = "Management_And_Ownership";
            public static System.Windows.PropertyPath Management_And_OwnershipPath {
	            get { return new System.Windows.PropertyPath(Management_And_Ownership); }
	        }

            /// <summary>
            /// A plain key; Data_Is_Missing is unrelated.
            /// </summary>
            public const string Mandatory_Information = "Mandatory_Information";
            public static System.Windows.PropertyPath Mandatory_InformationPath {
	            get { return new System.Windows.PropertyPath(Mandatory_Information); }
	        }

            /// <summary>
            /// Mass_Mail and Attachments_From_Mail share a word only.
            /// </summary>
            public const string Mass_Mail = "Mass_Mail";
            public static System.Windows.PropertyPath Mass_MailPath {
	            get { return new System.Windows.PropertyPath(Mass_Mail); }
	        }

            public const string Matching_Documents_And_Matching_Documents_That_Needs_To_Be_Converted = "Matching_Documents_And_Matching_Documents_That_Needs_To_Be_Converted";
            public static System.Windows.PropertyPath Matching_Documents_And_Matching_Documents_That_Needs_To_Be_ConvertedPath {
	            get { return new System.Windows.PropertyPath(Matching_Documents_And_Matching_Documents_That_Needs_To_Be_Converted); }
	        }

            /// <summary>
            /// A plain noun key; the Materials names further down are separate.
            /// </summary>
            public const string Material = "Material";
            public static System.Windows.PropertyPath MaterialPath {
	            get { return new System.Windows.PropertyPath(Material); }
	        }

            /// <summary>
            /// Max_Number_Of_Active_Clients_Can_Not_Create_More and
            /// Bureau_Light_Only_Allow_500_Active_Client share words only.
            /// </summary>
            public const string Max_Number_Of_Active_Clients_Can_Not_Create_More = "Max_Number_Of_Active_Clients_Can_Not_Create_More";
            public static System.Windows.PropertyPath Max_Number_Of_Active_Clients_Can_Not_Create_MorePath {
	            get { return new System.Windows.PropertyPath(Max_Number_Of_Active_Clients_Can_Not_Create_More); }
	        }

            /// <summary>
            /// Twelve is spelled out in the value; no number is stored.
            /// </summary>
            public const string Max_Period_Between_Start_And_End_Date_Is_Twelve_Months = "Max_Period_Between_Start_And_End_Date_Is_Twelve_Months";
            public static System.Windows.PropertyPath Max_Period_Between_Start_And_End_Date_Is_Twelve_MonthsPath {
	            get { return new System.Windows.PropertyPath(Max_Period_Between_Start_And_End_Date_Is_Twelve_Months); }
	        }

            /// <summary>
            /// Member_List and Member_Of_The_Church share a prefix only.
            /// </summary>
            public const string Member_List = "Member_List";
            public static System.Windows.PropertyPath Member_ListPath {
	            get { return new System.Windows.PropertyPath(Member_List); }
	        }

            public const string Member_Of_The_Church = "Member_Of_The_Church";
            public static System.Windows.PropertyPath Member_Of_The_ChurchPath {
	            get { return new System.Windows.PropertyPath(Member_Of_The_Church); }
	        }

            /// <summary>
            /// Placed between Member_Of_The_Church and Merge_Persons; member order has no effect on
            /// any value or path, since the members are independent.
            /// </summary>
            public const string Cyvevia_File_Drop = "Cyvevia_File_Drop";
            public static System.Windows.PropertyPath Cyvevia_File_DropPath {
	            get { return new System.Windows.PropertyPath(Cyvevia_File_Drop); }
	        }

            /// <summary>
            /// Merge_Persons and Merge_Prefix share a prefix only.
            /// </summary>
            public const string Merge_Persons = "Merge_Persons";
            public static System.Windows.PropertyPath Merge_PersonsPath {
	            get { return new System.Windows.PropertyPath(Merge_Persons); }
	        }

            /// <summary>
            /// Merge_Prefix holds the word Prefix as text; nothing here adds a prefix to anything.
            /// </summary>
            public const string Merge_Prefix = "Merge_Prefix";
            public static System.Windows.PropertyPath Merge_PrefixPath {
	            get { return new System.Windows.PropertyPath(Merge_Prefix); }
	        }

            /// <summary>
            /// Missing_Access is a prefix of Missing_Access_To_Create_Backup_Need_To_Be_Admin.
            /// </summary>
            public const string Missing_Access = "Missing_Access";
            public static System.Windows.PropertyPath Missing_AccessPath {
	            get { return new System.Windows.PropertyPath(Missing_Access); }
	        }

            public const string Missing_Access_To_Create_Backup_Need_To_Be_Admin = "Missing_Access_To_Create_Backup_Need_To_Be_Admin";
            public static System.Windows.PropertyPath Missing_Access_To_Create_Backup_Need_To_Be_AdminPath {
	            get { return new System.Windows.PropertyPath(Missing_Access_To_Create_Backup_Need_To_Be_Admin); }
	        }

            /// <summary>
            /// Missing_Bureau_Information and Bureau_Information_Missing use the same words in
            /// another order.
            /// </summary>
            public const string Missing_Bureau_Information = "Missing_Bureau_Information";
            public static System.Windows.PropertyPath Missing_Bureau_InformationPath {
	            get { return new System.Windows.PropertyPath(Missing_Bureau_Information); }
	        }

            /// <summary>
            /// Differs from Write_Access_Missing; the spelling Disc is kept.
            /// </summary>
            public const string Missing_Writing_Access_To_Disc = "Missing_Writing_Access_To_Disc";
            public static System.Windows.PropertyPath Missing_Writing_Access_To_DiscPath {
	            get { return new System.Windows.PropertyPath(Missing_Writing_Access_To_Disc); }
	        }

            /// <summary>
            /// Starts with a capitalised run, MNE, kept exactly.
            /// </summary>
            public const string MNE_Number = "MNE_Number";
            public static System.Windows.PropertyPath MNE_NumberPath {
	            get { return new System.Windows.PropertyPath(MNE_Number); }
	        }

            /// <summary>
            /// Move_History and Move_History_Tooltip share a prefix only.
            /// </summary>
            public const string Move_History = "Move_History";
            public static System.Windows.PropertyPath Move_HistoryPath {
	            get { return new System.Windows.PropertyPath(Move_History); }
	        }

            /// <summary>
            /// Uses Tooltip with a lower-case t; Add_New_Client_ToolTip uses ToolTip.
            /// </summary>
            public const string Move_History_Tooltip = "Move_History_Tooltip";
            public static System.Windows.PropertyPath Move_History_TooltipPath {
	            get { return new System.Windows.PropertyPath(Move_History_Tooltip); }
	        }

            /// <summary>
            /// Municipal_Tax_Rates and Municipality are separate.
            /// </summary>
            public const string Municipal_Tax_Rates = "Municipal_Tax_Rates";
            public static System.Windows.PropertyPath Municipal_Tax_RatesPath {
	            get { return new System.Windows.PropertyPath(Municipal_Tax_Rates); }
	        }

            public const string Municipality = "Municipality";
            public static System.Windows.PropertyPath MunicipalityPath {
	            get { return new System.Windows.PropertyPath(Municipality); }
	        }

            /// <summary>
            /// My_Lists uses an underscore, while MyClients, MyMainOffice and MyOffices below do
            /// not.
            /// </summary>
            public const string My_Lists = "My_Lists";
            public static System.Windows.PropertyPath My_ListsPath {
	            get { return new System.Windows.PropertyPath(My_Lists); }
	        }

            /// <summary>
            /// MyClients and SystemFilterEnum_MyClients differ by prefix only.
            /// </summary>
            public const string MyClients = "MyClients";
            public static System.Windows.PropertyPath MyClientsPath {
	            get { return new System.Windows.PropertyPath(MyClients); }
	        }

            /// <summary>
            /// Parallels SystemFilterEnum_MyMainOffice.
            /// </summary>
            public const string MyMainOffice = "MyMainOffice";
            public static System.Windows.PropertyPath MyMainOfficePath {
	            get { return new System.Windows.PropertyPath(MyMainOffice); }
	        }

            /// <summary>
            /// Parallels SystemFilterEnum_MyOffices.
            /// </summary>
            public const string MyOffices = "MyOffices";
            public static System.Windows.PropertyPath MyOfficesPath {
	            get { return new System.Windows.PropertyPath(MyOffices); }
	        }

            /// <summary>
            /// Inside this class the simple name Name means this string; a member named Name that
            /// is added here would clash with it.
            /// </summary>
            public const string Name = "Name";
            public static System.Windows.PropertyPath NamePath {
	            get { return new System.Windows.PropertyPath(Name); }
	        }

            /// <summary>
            /// Name_Of_Log_Zip_File and Name_Of_Office share a prefix only.
            /// </summary>
            public const string Name_Of_Log_Zip_File = "Name_Of_Log_Zip_File";
            public static System.Windows.PropertyPath Name_Of_Log_Zip_FilePath {
	            get { return new System.Windows.PropertyPath(Name_Of_Log_Zip_File); }
	        }

            public const string Name_Of_Office = "Name_Of_Office";
            public static System.Windows.PropertyPath Name_Of_OfficePath {
	            get { return new System.Windows.PropertyPath(Name_Of_Office); }
	        }

            /// <summary>
            /// NameOrderEnum_FirstNameLastName and NameOrderEnum_LastNameFirstName differ only in
            /// the order of the two name words.
            /// </summary>
            public const string NameOrderEnum_FirstNameLastName = "NameOrderEnum_FirstNameLastName";
            public static System.Windows.PropertyPath NameOrderEnum_FirstNameLastNamePath {
	            get { return new System.Windows.PropertyPath(NameOrderEnum_FirstNameLastName); }
	        }

            /// <summary>
            /// The same words as the key above in reverse order; the values never match.
            /// </summary>
            public const string NameOrderEnum_LastNameFirstName = "NameOrderEnum_LastNameFirstName";
            public static System.Windows.PropertyPath NameOrderEnum_LastNameFirstNamePath {
	            get { return new System.Windows.PropertyPath(NameOrderEnum_LastNameFirstName); }
	        }

            public const string Navigate_To_Person_Detail_Page = "Navigate_To_Person_Detail_Page";
            public static System.Windows.PropertyPath Navigate_To_Person_Detail_PagePath {
	            get { return new System.Windows.PropertyPath(Navigate_To_Person_Detail_Page); }
	        }

            /// <summary>
            /// New is a prefix of every New_ key, so only an exact compare picks it alone.
            /// </summary>
            public const string New = "New";
            public static System.Windows.PropertyPath NewPath {
	            get { return new System.Windows.PropertyPath(New); }
	        }

            /// <summary>
            /// Separate from Create_New_Client.
            /// </summary>
            public const string New_Client = "New_Client";
            public static System.Windows.PropertyPath New_ClientPath {
	            get { return new System.Windows.PropertyPath(New_Client); }
	        }

            public const string New_Employee = "New_Employee";
            public static System.Windows.PropertyPath New_EmployeePath {
	            get { return new System.Windows.PropertyPath(New_Employee); }
	        }

            /// <summary>
            /// New_Folder and Select_Folder share a suffix only.
            /// </summary>
            public const string New_Folder = "New_Folder";
            public static System.Windows.PropertyPath New_FolderPath {
	            get { return new System.Windows.PropertyPath(New_Folder); }
	        }

            public const string New_Functionary = "New_Functionary";
            public static System.Windows.PropertyPath New_FunctionaryPath {
	            get { return new System.Windows.PropertyPath(New_Functionary); }
	        }

            /// <summary>
            /// Names brackets in words; the value has no square bracket, so PropertyPath reads no
            /// indexer from it.
            /// </summary>
            public const string New_In_Brackets = "New_In_Brackets";
            public static System.Windows.PropertyPath New_In_BracketsPath {
	            // The one-step path "New_In_Brackets" names a property; with real brackets the
	            // same text would be read as an indexer.
	            get { return new System.Windows.PropertyPath(New_In_Brackets); }
	        }

            public const string New_List = "New_List";
            public static System.Windows.PropertyPath New_ListPath {
	            get { return new System.Windows.PropertyPath(New_List); }
	        }

            /// <summary>
            /// New_Name and Change_Name share a suffix only.
            /// </summary>
            public const string New_Name = "New_Name";
            public static System.Windows.PropertyPath New_NamePath {
	            get { return new System.Windows.PropertyPath(New_Name); }
	        }

            public const string New_Partner = "New_Partner";
            public static System.Windows.PropertyPath New_PartnerPath {
	            get { return new System.Windows.PropertyPath(New_Partner); }
	        }

            /// <summary>
            /// New_Person and From_Person share a suffix only.
            /// </summary>
            public const string New_Person = "New_Person";
            public static System.Windows.PropertyPath New_PersonPath {
	            get { return new System.Windows.PropertyPath(New_Person); }
	        }

            /// <summary>
            /// Holds WK as written.
            /// </summary>
            public const string New_Version_Of_WK_Bureau = "New_Version_Of_WK_Bureau";
            public static System.Windows.PropertyPath New_Version_Of_WK_BureauPath {
	            get { return new System.Windows.PropertyPath(New_Version_Of_WK_Bureau); }
	        }

            /// <summary>
            /// No, Yes and OK are separate short keys; No is also a prefix of many No_ names.
            /// </summary>
            public const string No = "No";
            public static System.Windows.PropertyPath NoPath {
	            get { return new System.Windows.PropertyPath(No); }
	        }

            /// <summary>
            /// The value keeps the letters Bureu exactly; Bureau_Information is a different key.
            /// </summary>
            public const string No_Bureu_Information = "No_Bureu_Information";
            public static System.Windows.PropertyPath No_Bureu_InformationPath {
	            get { return new System.Windows.PropertyPath(No_Bureu_Information); }
	        }

            /// <summary>
            /// Ends in With; the value holds no trailing text beyond that.
            /// </summary>
            public const string No_Command_Associated_With = "No_Command_Associated_With";
            public static System.Windows.PropertyPath No_Command_Associated_WithPath {
	            get { return new System.Windows.PropertyPath(No_Command_Associated_With); }
	        }

            /// <summary>
            /// No_End_Date and End_Date are separate.
            /// </summary>
            public const string No_End_Date = "No_End_Date";
            public static System.Windows.PropertyPath No_End_DatePath {
	            get { return new System.Windows.PropertyPath(No_End_Date); }
	        }

            /// <summary>
            /// No_Matching_Audit_File_Found_Convert_From,
            /// No_Matching_Balancing_Of_Books_Convert_From_X and No_Matching_X_Convert_From_Y share
            /// a prefix only.
            /// </summary>
            public const string No_Matching_Audit_File_Found_Convert_From = "No_Matching_Audit_File_Found_Convert_From";
            public static System.Windows.PropertyPath No_Matching_Audit_File_Found_Convert_FromPath {
	            get { return new System.Windows.PropertyPath(No_Matching_Audit_File_Found_Convert_From); }
	        }

            public const string No_Matching_Balancing_Of_Books_Convert_From_X = "No_Matching_Balancing_Of_Books_Convert_From_X";
            public static System.Windows.PropertyPath No_Matching_Balancing_Of_Books_Convert_From_XPath {
	            get { return new System.Windows.PropertyPath(No_Matching_Balancing_Of_Books_Convert_From_X); }
	        }

            /// <summary>
            /// X and Y are letters in the value.
            /// </summary>
            public const string No_Matching_X_Convert_From_Y = "No_Matching_X_Convert_From_Y";
            public static System.Windows.PropertyPath No_Matching_X_Convert_From_YPath {
	            get { return new System.Windows.PropertyPath(No_Matching_X_Convert_From_Y); }
	        }

            /// <summary>
            /// The value keeps the letters Mathing exactly, so it does not share the No_Matching_
            /// prefix.
            /// </summary>
            public const string No_Mathing_License_Update_Needed = "No_Mathing_License_Update_Needed";
            public static System.Windows.PropertyPath No_Mathing_License_Update_NeededPath {
	            get { return new System.Windows.PropertyPath(No_Mathing_License_Update_Needed); }
	        }

            /// <summary>
            /// Differs from No_Tax_File_For_This_Year_Shall_The_Previous_Year_File_Be_Convetred by
            /// the word Preliminary and the last word's spelling.
            /// </summary>
            public const string No_Preliminary_Tax_File_For_This_Year_Shall_The_Previous_Year_File_Be_Converted = "No_Preliminary_Tax_File_For_This_Year_Shall_The_Previous_Year_File_Be_Converted";
            public static System.Windows.PropertyPath No_Preliminary_Tax_File_For_This_Year_Shall_The_Previous_Year_File_Be_ConvertedPath {
	            get { return new System.Windows.PropertyPath(No_Preliminary_Tax_File_For_This_Year_Shall_The_Previous_Year_File_Be_Converted); }
	        }

            public const string No_Storage_Path_For_Documents_Set = "No_Storage_Path_For_Documents_Set";
            public static System.Windows.PropertyPath No_Storage_Path_For_Documents_SetPath {
	            get { return new System.Windows.PropertyPath(No_Storage_Path_For_Documents_Set); }
	        }

            /// <summary>
            /// The last word keeps the letters Convetred as written.
            /// </summary>
            public const string No_Tax_File_For_This_Year_Shall_The_Previous_Year_File_Be_Convetred = "No_Tax_File_For_This_Year_Shall_The_Previous_Year_File_Be_Convetred";
            public static System.Windows.PropertyPath No_Tax_File_For_This_Year_Shall_The_Previous_Year_File_Be_ConvetredPath {
	            get { return new System.Windows.PropertyPath(No_Tax_File_For_This_Year_Shall_The_Previous_Year_File_Be_Convetred); }
	        }

            /// <summary>
            /// Written No_Write_Rights_in with a lower-case in.
            /// </summary>
            public const string No_Write_Rights_in_Folder_Choose_Another_Place = "No_Write_Rights_in_Folder_Choose_Another_Place";
            public static System.Windows.PropertyPath No_Write_Rights_in_Folder_Choose_Another_PlacePath {
	            get { return new System.Windows.PropertyPath(No_Write_Rights_in_Folder_Choose_Another_Place); }
	        }

            /// <summary>
            /// Not_Closed and the other Not_ names are separate keys.
            /// </summary>
            public const string Not_Closed = "Not_Closed";
            public static System.Windows.PropertyPath Not_ClosedPath {
	            get { return new System.Windows.PropertyPath(Not_Closed); }
	        }

            /// <summary>
            /// Written EMail as a joined word at the end.
            /// </summary>
            public const string Not_Create_Folder_Attached_Files_From_EMail = "Not_Create_Folder_Attached_Files_From_EMail";
            public static System.Windows.PropertyPath Not_Create_Folder_Attached_Files_From_EMailPath {
	            get { return new System.Windows.PropertyPath(Not_Create_Folder_Attached_Files_From_EMail); }
	        }

            /// <summary>
            /// Not_Defined, Not_Set and Not_Specified are three separate strings.
            /// </summary>
            public const string Not_Defined = "Not_Defined";
            public static System.Windows.PropertyPath Not_DefinedPath {
	            get { return new System.Windows.PropertyPath(Not_Defined); }
	        }

            public const string Not_Logged_In = "Not_Logged_In";
            public static System.Windows.PropertyPath Not_Logged_InPath {
	            get { return new System.Windows.PropertyPath(Not_Logged_In); }
	        }

            public const string Not_Set = "Not_Set";
            public static System.Windows.PropertyPath Not_SetPath {
	            get { return new System.Windows.PropertyPath(Not_Set); }
	        }

            public const string Not_Specified = "Not_Specified";
            public static System.Windows.PropertyPath Not_SpecifiedPath {
	            get { return new System.Windows.PropertyPath(Not_Specified); }
	        }

            /// <summary>
            /// Tax_App here, while Tax_App_Lower_Case is a separate constant.
            /// </summary>
            public const string Not_Supported_In_This_App_Must_Be_Converted_In_Tax_App = "Not_Supported_In_This_App_Must_Be_Converted_In_Tax_App";
            public static System.Windows.PropertyPath Not_Supported_In_This_App_Must_Be_Converted_In_Tax_AppPath {
	            get { return new System.Windows.PropertyPath(Not_Supported_In_This_App_Must_Be_Converted_In_Tax_App); }
	        }

            /// <summary>
            /// NotApplicableFull and NotApplicableShort differ only in the last word.
            /// </summary>
            public const string NotApplicableFull = "NotApplicableFull";
            public static System.Windows.PropertyPath NotApplicableFullPath {
	            get { return new System.Windows.PropertyPath(NotApplicableFull); }
	        }

            public const string NotApplicableShort = "NotApplicableShort";
            public static System.Windows.PropertyPath NotApplicableShortPath {
	            get { return new System.Windows.PropertyPath(NotApplicableShort); }
	        }

            /// <summary>
            /// The _X is text; nothing is counted here.
            /// </summary>
            public const string Number_Of_Days_Left_Before_Program_Cannot_Be_Started_X = "Number_Of_Days_Left_Before_Program_Cannot_Be_Started_X";
            public static System.Windows.PropertyPath Number_Of_Days_Left_Before_Program_Cannot_Be_Started_XPath {
	            get { return new System.Windows.PropertyPath(Number_Of_Days_Left_Before_Program_Cannot_Be_Started_X); }
	        }

            /// <summary>
            /// Parallels the key above; each has its own path.
            /// </summary>
            public const string Number_Of_Days_Left_In_Demo_Period_X = "Number_Of_Days_Left_In_Demo_Period_X";
            public static System.Windows.PropertyPath Number_Of_Days_Left_In_Demo_Period_XPath {
	            get { return new System.Windows.PropertyPath(Number_Of_Days_Left_In_Demo_Period_X); }
	        }

            /// <summary>
            /// A plain key; no count is stored.
            /// </summary>
            public const string Number_Of_Submitted_Declarations = "Number_Of_Submitted_Declarations";
            public static System.Windows.PropertyPath Number_Of_Submitted_DeclarationsPath {
	            get { return new System.Windows.PropertyPath(Number_Of_Submitted_Declarations); }
	        }

            /// <summary>
            /// Office and Office_With_Colon share a prefix only.
            /// </summary>
            public const string Office = "Office";
            public static System.Windows.PropertyPath OfficePath {
	            get { return new System.Windows.PropertyPath(Office); }
	        }

            /// <summary>
            /// Names a colon in words; the value has none.
            /// </summary>
            public const string Office_With_Colon = "Office_With_Colon";
            public static System.Windows.PropertyPath Office_With_ColonPath {
	            get { return new System.Windows.PropertyPath(Office_With_Colon); }
	        }

            /// <summary>
            /// Official_List and Officials are separate.
            /// </summary>
            public const string Official_List = "Official_List";
            public static System.Windows.PropertyPath Official_ListPath {
	            get { return new System.Windows.PropertyPath(Official_List); }
	        }

            /// <summary>
            /// Official_Removed_From_Role and Official_Will_Be_Removed_From_Role differ in tense
            /// words.
            /// </summary>
            public const string Official_Removed_From_Role = "Official_Removed_From_Role";
            public static System.Windows.PropertyPath Official_Removed_From_RolePath {
	            get { return new System.Windows.PropertyPath(Official_Removed_From_Role); }
	        }

            public const string Official_Will_Be_Removed_From_Role = "Official_Will_Be_Removed_From_Role";
            public static System.Windows.PropertyPath Official_Will_Be_Removed_From_RolePath {
	            get { return new System.Windows.PropertyPath(Official_Will_Be_Removed_From_Role); }
	        }

            public const string Officials = "Officials";
            public static System.Windows.PropertyPath OfficialsPath {
	            get { return new System.Windows.PropertyPath(Officials); }
	        }

            /// <summary>
            /// The value holds the words VM, SetControlVisibility and PersonTypeEnum as written,
            /// with a lower-case implemented.
            /// </summary>
            public const string OfficialTypeVM_SetControlVisibility_Not_implemented_PersonTypeEnum = "OfficialTypeVM_SetControlVisibility_Not_implemented_PersonTypeEnum";
            public static System.Windows.PropertyPath OfficialTypeVM_SetControlVisibility_Not_implemented_PersonTypeEnumPath {
	            get { return new System.Windows.PropertyPath(OfficialTypeVM_SetControlVisibility_Not_implemented_PersonTypeEnum); }
	        }

            /// <summary>
            /// All capitals; a binding on OKPath reads a property named OK, not Ok.
            /// </summary>
            public const string OK = "OK";
            public static System.Windows.PropertyPath OKPath {
	            get { return new System.Windows.PropertyPath(OK); }
	        }

            /// <summary>
            /// A long sentence key; Cyvevia is kept as written.
            /// </summary>
            public const string Only_Cyvevia_Application_Files_Are_Placed_Here = "Only_Cyvevia_Application_Files_Are_Placed_Here";
            public static System.Windows.PropertyPath Only_Cyvevia_Application_Files_Are_Placed_HerePath {
	            get { return new System.Windows.PropertyPath(Only_Cyvevia_Application_Files_Are_Placed_Here); }
	        }

            /// <summary>
            /// Open and Opening_The_Document are distinct.
            /// </summary>
            public const string Open = "Open";
            public static System.Windows.PropertyPath OpenPath {
	            get { return new System.Windows.PropertyPath(Open); }
	        }

            public const string Open_Income_Declaration = "Open_Income_Declaration";
            public static System.Windows.PropertyPath Open_Income_DeclarationPath {
	            get { return new System.Windows.PropertyPath(Open_Income_Declaration); }
	        }

            /// <summary>
            /// Separate from Select_Document_To_Open.
            /// </summary>
            public const string Opening_The_Document = "Opening_The_Document";
            public static System.Windows.PropertyPath Opening_The_DocumentPath {
	            get { return new System.Windows.PropertyPath(Opening_The_Document); }
	        }

            /// <summary>
            /// Operation_System holds the word Operation rather than Operating, as in
            /// Folder_Name_Is_Not_Valid_It_Is_Reserved_For_Operating_System.
            /// </summary>
            public const string Operation_System = "Operation_System";
            public static System.Windows.PropertyPath Operation_SystemPath {
	            get { return new System.Windows.PropertyPath(Operation_System); }
	        }

            /// <summary>
            /// Or is an ordinary identifier in C#, since keywords are lower case.
            /// </summary>
            public const string Or = "Or";
            public static System.Windows.PropertyPath OrPath {
	            get { return new System.Windows.PropertyPath(Or); }
	        }

            /// <summary>
            /// Written Org_nr with lower-case nr; Org_nr2 and the _Is_ names extend it.
            /// </summary>
            public const string Org_nr = "Org_nr";
            public static System.Windows.PropertyPath Org_nrPath {
	            get { return new System.Windows.PropertyPath(Org_nr); }
	        }

            /// <summary>
            /// Org_nr is a prefix of this value and of Org_nr_Is_Wrong.
            /// </summary>
            public const string Org_nr_Is_Missing = "Org_nr_Is_Missing";
            public static System.Windows.PropertyPath Org_nr_Is_MissingPath {
	            get { return new System.Windows.PropertyPath(Org_nr_Is_Missing); }
	        }

            public const string Org_nr_Is_Wrong = "Org_nr_Is_Wrong";
            public static System.Windows.PropertyPath Org_nr_Is_WrongPath {
	            get { return new System.Windows.PropertyPath(Org_nr_Is_Wrong); }
	        }

            /// <summary>
            /// The digit 2 ends the value, as with EMail2 and Address2.
            /// </summary>
            public const string Org_nr2 = "Org_nr2";
            public static System.Windows.PropertyPath Org_nr2Path {
	            get { return new System.Windows.PropertyPath(Org_nr2); }
	        }

            /// <summary>
            /// OriginalFileName and StoredFileName differ in their first word only.
            /// </summary>
            public const string OriginalFileName = "OriginalFileName";
            public static System.Windows.PropertyPath OriginalFileNamePath {
	            get { return new System.Windows.PropertyPath(OriginalFileName); }
	        }

            public const string Other = "Other";
            public static System.Windows.PropertyPath OtherPath {
	            get { return new System.Windows.PropertyPath(Other); }
	        }

            /// <summary>
            /// Two is spelled out; no number is stored.
            /// </summary>
            public const string Out_Of_Two = "Out_Of_Two";
            public static System.Windows.PropertyPath Out_Of_TwoPath {
	            get { return new System.Windows.PropertyPath(Out_Of_Two); }
	        }

            /// <summary>
            /// Ownership and the Ownership_ names below are separate.
            /// </summary>
            public const string Ownership = "Ownership";
            public static System.Windows.PropertyPath OwnershipPath {
	            get { return new System.Windows.PropertyPath(Ownership); }
	        }

            /// <summary>
            /// Ownership_JointStockCompany and UpwardRelation_JointStockCompany differ in prefix
            /// only.
            /// </summary>
            public const string Ownership_JointStockCompany = "Ownership_JointStockCompany";
            public static System.Windows.PropertyPath Ownership_JointStockCompanyPath {
	            get { return new System.Windows.PropertyPath(Ownership_JointStockCompany); }
	        }

            /// <summary>
            /// Separate from UpwardRelation_OwnedCompany_Kommanditdelägare.
            /// </summary>
            public const string Ownership_LimitedPartnership = "Ownership_LimitedPartnership";
            public static System.Windows.PropertyPath Ownership_LimitedPartnershipPath {
	            get { return new System.Windows.PropertyPath(Ownership_LimitedPartnership); }
	        }

            /// <summary>
            /// The value keeps the joined EnkeltBolag as written.
            /// </summary>
            public const string Ownership_TradingCompanyAndEnkeltBolag = "Ownership_TradingCompanyAndEnkeltBolag";
            public static System.Windows.PropertyPath Ownership_TradingCompanyAndEnkeltBolagPath {
	            get { return new System.Windows.PropertyPath(Ownership_TradingCompanyAndEnkeltBolag); }
	        }

            /// <summary>
            /// Package_Version_Changed is a prefix of Package_Version_Changed_Program_Will_Close.
            /// </summary>
            public const string Package_Version_Changed = "Package_Version_Changed";
            public static System.Windows.PropertyPath Package_Version_ChangedPath {
	            get { return new System.Windows.PropertyPath(Package_Version_Changed); }
	        }

            public const string Package_Version_Changed_Program_Will_Close = "Package_Version_Changed_Program_Will_Close";
            public static System.Windows.PropertyPath Package_Version_Changed_Program_Will_ClosePath {
	            get { return new System.Windows.PropertyPath(Package_Version_Changed_Program_Will_Close); }
	        }

            /// <summary>
            /// PackageVersionChangeEnum_All, PackageVersionChangeEnum_Certificate and
            /// PackageVersionChangeEnum_Database share a prefix only.
            /// </summary>
            public const string PackageVersionChangeEnum_All = "PackageVersionChangeEnum_All";
            public static System.Windows.PropertyPath PackageVersionChangeEnum_AllPath {
	            get { return new System.Windows.PropertyPath(PackageVersionChangeEnum_All); }
	        }

            public const string PackageVersionChangeEnum_Certificate = "PackageVersionChangeEnum_Certificate";
            public static System.Windows.PropertyPath PackageVersionChangeEnum_CertificatePath {
	            get { return new System.Windows.PropertyPath(PackageVersionChangeEnum_Certificate); }
	        }

            public const string PackageVersionChangeEnum_Database = "PackageVersionChangeEnum_Database";
            public static System.Windows.PropertyPath PackageVersionChangeEnum_DatabasePath {
	            get { return new System.Windows.PropertyPath(PackageVersionChangeEnum_Database); }
	        }

            /// <summary>
            /// Packet_Version_In_Certificate uses Packet, while
            /// PackageVersionChangeEnum_Certificate uses Package.
            /// </summary>
            public const string Packet_Version_In_Certificate = "Packet_Version_In_Certificate";
            public static System.Windows.PropertyPath Packet_Version_In_CertificatePath {
	            get { return new System.Windows.PropertyPath(Packet_Version_In_Certificate); }
	        }

            /// <summary>
            /// Parallels PackageVersionChangeEnum_Database but holds other text.
            /// </summary>
            public const string Packet_Version_In_Database = "Packet_Version_In_Database";
            public static System.Windows.PropertyPath Packet_Version_In_DatabasePath {
	            get { return new System.Windows.PropertyPath(Packet_Version_In_Database); }
	        }

            /// <summary>
            /// The word Debug is part of the value only.
            /// </summary>
            public const string Packet_Version_In_Licence_File_Debug = "Packet_Version_In_Licence_File_Debug";
            public static System.Windows.PropertyPath Packet_Version_In_Licence_File_DebugPath {
	            get { return new System.Windows.PropertyPath(Packet_Version_In_Licence_File_Debug); }
	        }

            /// <summary>
            /// Parameter_String is a prefix of Parameter_String_Empty.
            /// </summary>
            public const string Parameter_String = "Parameter_String";
            public static System.Windows.PropertyPath Parameter_StringPath {
	            get { return new System.Windows.PropertyPath(Parameter_String); }
	        }

            public const string Parameter_String_Empty = "Parameter_String_Empty";
            public static System.Windows.PropertyPath Parameter_String_EmptyPath {
	            get { return new System.Windows.PropertyPath(Parameter_String_Empty); }
	        }

            /// <summary>
            /// Keeps the lower-case null and in exactly as written, and the joined OfficialTypeVM
            /// at its end.
            /// </summary>
            public const string ParentOfficial_null_in_ExecuteAddContactPerson_OfficialTypeVM = "ParentOfficial_null_in_ExecuteAddContactPerson_OfficialTypeVM";
            public static System.Windows.PropertyPath ParentOfficial_null_in_ExecuteAddContactPerson_OfficialTypeVMPath {
	            get { return new System.Windows.PropertyPath(ParentOfficial_null_in_ExecuteAddContactPerson_OfficialTypeVM); }
	        }

            /// <summary>
            /// Holds the words ParentOfficial, FiscalYear and ExecuteAddOfficial as written.
            /// </summary>
            public const string ParentOfficial_or_FiscalYear_is_null_in_ExecuteAddOfficial = "ParentOfficial_or_FiscalYear_is_null_in_ExecuteAddOfficial";
            public static System.Windows.PropertyPath ParentOfficial_or_FiscalYear_is_null_in_ExecuteAddOfficialPath {
	            get { return new System.Windows.PropertyPath(ParentOfficial_or_FiscalYear_is_null_in_ExecuteAddOfficial); }
	        }

            /// <summary>
            /// Partner, Partners and Partner_List are separate keys.
            /// </summary>
            public const string Partner = "Partner";
            public static System.Windows.PropertyPath PartnerPath {
	            get { return new System.Windows.PropertyPath(Partner); }
	        }

            /// <summary>
            /// Partner_Employee_Association_Already_Exists and Employee_Linked_With_Partner share
            /// words only.
            /// </summary>
            public const string Partner_Employee_Association_Already_Exists = "Partner_Employee_Association_Already_Exists";
            public static System.Windows.PropertyPath Partner_Employee_Association_Already_ExistsPath {
	            get { return new System.Windows.PropertyPath(Partner_Employee_Association_Already_Exists); }
	        }

            public const string Partner_List = "Partner_List";
            public static System.Windows.PropertyPath Partner_ListPath {
	            get { return new System.Windows.PropertyPath(Partner_List); }
	        }

            /// <summary>
            /// Partners is a prefix of Partners_Tab_Name.
            /// </summary>
            public const string Partners = "Partners";
            public static System.Windows.PropertyPath PartnersPath {
	            get { return new System.Windows.PropertyPath(Partners); }
	        }

            /// <summary>
            /// One of the _Tab_Name keys.
            /// </summary>
            public const string Partners_Tab_Name = "Partners_Tab_Name";
            public static System.Windows.PropertyPath Partners_Tab_NamePath {
	            get { return new System.Windows.PropertyPath(Partners_Tab_Name); }
	        }

            /// <summary>
            /// Inside this class Path means this string; because members take precedence over
            /// imported type names, adding using System.IO would still leave the simple name Path
            /// meaning this constant here.
            /// </summary>
            public const string Path = "Path";
            /// <summary>
            /// Named PathPath because the suffix is appended to the identifier Path.
            /// </summary>
            public static System.Windows.PropertyPath PathPath {
	            // The argument here is the constant Path, so the path text is "Path".
	            get { return new System.Windows.PropertyPath(Path); }
	        }

            /// <summary>
            /// Path_Bureau_Repository and Path_Time_Book_Database share a prefix only.
            /// </summary>
            public const string Path_Bureau_Repository = "Path_Bureau_Repository";
            public static System.Windows.PropertyPath Path_Bureau_RepositoryPath {
	            get { return new System.Windows.PropertyPath(Path_Bureau_Repository); }
	        }

            /// <summary>
            /// Path_Is_Too_Long_With_This_Folder_Name_Select_Short_Name is unrelated to
            /// Folder_Name_Is_Longer_Than_50.
            /// </summary>
            public const string Path_Is_Too_Long_With_This_Folder_Name_Select_Short_Name = "Path_Is_Too_Long_With_This_Folder_Name_Select_Short_Name";
            public static System.Windows.PropertyPath Path_Is_Too_Long_With_This_Folder_Name_Select_Short_NamePath {
	            get { return new System.Windows.PropertyPath(Path_Is_Too_Long_With_This_Folder_Name_Select_Short_Name); }
	        }

            public const string Path_Time_Book_Database = "Path_Time_Book_Database";
            public static System.Windows.PropertyPath Path_Time_Book_DatabasePath {
	            get { return new System.Windows.PropertyPath(Path_Time_Book_Database); }
	        }

            /// <summary>
            /// Paths and Path differ by the final s.
            /// </summary>
            public const string Paths = "Paths";
            public static System.Windows.PropertyPath PathsPath {
	            get { return new System.Windows.PropertyPath(Paths); }
	        }

            /// <summary>
            /// Names a percent sign in words; the value holds none.
            /// </summary>
            public const string Percent = "Percent";
            public static System.Windows.PropertyPath PercentPath {
	            get { return new System.Windows.PropertyPath(Percent); }
	        }

            /// <summary>
            /// Perform_Import and TimeViewImport_Perform_Import differ by prefix only.
            /// </summary>
            public const string Perform_Import = "Perform_Import";
            public static System.Windows.PropertyPath Perform_ImportPath {
	            get { return new System.Windows.PropertyPath(Perform_Import); }
	        }

            /// <summary>
            /// A plain noun key.
            /// </summary>
            public const string Period = "Period";
            public static System.Windows.PropertyPath PeriodPath {
	            get { return new System.Windows.PropertyPath(Period); }
	        }

            /// <summary>
            /// Person_Comment and Comment are separate.
            /// </summary>
            public const string Person_Comment = "Person_Comment";
            public static System.Windows.PropertyPath Person_CommentPath {
	            get { return new System.Windows.PropertyPath(Person_Comment); }
	        }

            /// <summary>
            /// One of four Person_You_Want_To_Merge_ keys, each separate.
            /// </summary>
            public const string Person_You_Want_To_Merge_From_Cannot_Be_Client = "Person_You_Want_To_Merge_From_Cannot_Be_Client";
            public static System.Windows.PropertyPath Person_You_Want_To_Merge_From_Cannot_Be_ClientPath {
	            get { return new System.Windows.PropertyPath(Person_You_Want_To_Merge_From_Cannot_Be_Client); }
	        }

            /// <summary>
            /// Ends with the joined IsNull exactly as written.
            /// </summary>
            public const string Person_You_Want_To_Merge_From_Or_To_Person_IsNull = "Person_You_Want_To_Merge_From_Or_To_Person_IsNull";
            public static System.Windows.PropertyPath Person_You_Want_To_Merge_From_Or_To_Person_IsNullPath {
	            get { return new System.Windows.PropertyPath(Person_You_Want_To_Merge_From_Or_To_Person_IsNull); }
	        }

            /// <summary>
            /// The last word keeps the letters Adminitrator as written; Administrator is a
            /// different string.
            /// </summary>
            public const string Person_You_Want_To_Merge_From_Should_Be_Adminitrator = "Person_You_Want_To_Merge_From_Should_Be_Adminitrator";
            public static System.Windows.PropertyPath Person_You_Want_To_Merge_From_Should_Be_AdminitratorPath {
	            get { return new System.Windows.PropertyPath(Person_You_Want_To_Merge_From_Should_Be_Adminitrator); }
	        }

            /// <summary>
            /// Separate from the previous key by its To and Cannot words.
            /// </summary>
            public const string Person_You_Want_To_Merge_To_Cannot_Be_Administrator = "Person_You_Want_To_Merge_To_Cannot_Be_Administrator";
            public static System.Windows.PropertyPath Person_You_Want_To_Merge_To_Cannot_Be_AdministratorPath {
	            get { return new System.Windows.PropertyPath(Person_You_Want_To_Merge_To_Cannot_Be_Administrator); }
	        }

            /// <summary>
            /// Phone and Telephone are separate; Phone is a suffix of Telephone, Cellphone is lower
            /// case in that part.
            /// </summary>
            public const string Phone = "Phone";
            public static System.Windows.PropertyPath PhonePath {
	            get { return new System.Windows.PropertyPath(Phone); }
	        }

            /// <summary>
            /// Phone_Nr_Support and Phone_Nr_Technical_Support share a prefix only.
            /// </summary>
            public const string Phone_Nr_Support = "Phone_Nr_Support";
            public static System.Windows.PropertyPath Phone_Nr_SupportPath {
	            get { return new System.Windows.PropertyPath(Phone_Nr_Support); }
	        }

            public const string Phone_Nr_Technical_Support = "Phone_Nr_Technical_Support";
            public static System.Windows.PropertyPath Phone_Nr_Technical_SupportPath {
	            get { return new System.Windows.PropertyPath(Phone_Nr_Technical_Support); }
	        }

            /// <summary>
            /// Shortening is a word here; no text is shortened.
            /// </summary>
            public const string Pieces_Shortening = "Pieces_Shortening";
            public static System.Windows.PropertyPath Pieces_ShorteningPath {
	            get { return new System.Windows.PropertyPath(Pieces_Shortening); }
	        }

            /// <summary>
            /// Placeholder_Saved_Searches and Save_Search share no exact text.
            /// </summary>
            public const string Placeholder_Saved_Searches = "Placeholder_Saved_Searches";
            public static System.Windows.PropertyPath Placeholder_Saved_SearchesPath {
	            get { return new System.Windows.PropertyPath(Placeholder_Saved_Searches); }
	        }

            /// <summary>
            /// Please_Enter_Currency_Only and Please_Enter_Only_Numeric_Values differ in word
            /// order.
            /// </summary>
            public const string Please_Enter_Currency_Only = "Please_Enter_Currency_Only";
            public static System.Windows.PropertyPath Please_Enter_Currency_OnlyPath {
	            get { return new System.Windows.PropertyPath(Please_Enter_Currency_Only); }
	        }

            public const string Please_Enter_Only_Numeric_Values = "Please_Enter_Only_Numeric_Values";
            public static System.Windows.PropertyPath Please_Enter_Only_Numeric_ValuesPath {
	            get { return new System.Windows.PropertyPath(Please_Enter_Only_Numeric_Values); }
	        }

            /// <summary>
            /// Postal_Address and Visiting_Address share a suffix only.
            /// </summary>
            public const string Postal_Address = "Postal_Address";
            public static System.Windows.PropertyPath Postal_AddressPath {
	            get { return new System.Windows.PropertyPath(Postal_Address); }
	        }

            /// <summary>
            /// Postal_Code_City and Postal_Code_Is_Missing share a prefix only.
            /// </summary>
            public const string Postal_Code_City = "Postal_Code_City";
            public static System.Windows.PropertyPath Postal_Code_CityPath {
	            get { return new System.Windows.PropertyPath(Postal_Code_City); }
	        }

            public const string Postal_Code_Is_Missing = "Postal_Code_Is_Missing";
            public static System.Windows.PropertyPath Postal_Code_Is_MissingPath {
	            get { return new System.Windows.PropertyPath(Postal_Code_Is_Missing); }
	        }

            /// <summary>
            /// The value keeps the letters Attourneys exactly.
            /// </summary>
            public const string Power_Of_Attourneys = "Power_Of_Attourneys";
            public static System.Windows.PropertyPath Power_Of_AttourneysPath {
	            get { return new System.Windows.PropertyPath(Power_Of_Attourneys); }
	        }

            /// <summary>
            /// F9 is text in the identifier; nothing here handles a key press.
            /// </summary>
            public const string Press_F9_To_Update_List = "Press_F9_To_Update_List";
            public static System.Windows.PropertyPath Press_F9_To_Update_ListPath {
	            get { return new System.Windows.PropertyPath(Press_F9_To_Update_List); }
	        }

            /// <summary>
            /// Press_Ok_To_Transfer_Times writes Ok, while OK is a separate all-capital key.
            /// </summary>
            public const string Press_Ok_To_Transfer_Times = "Press_Ok_To_Transfer_Times";
            public static System.Windows.PropertyPath Press_Ok_To_Transfer_TimesPath {
	            get { return new System.Windows.PropertyPath(Press_Ok_To_Transfer_Times); }
	        }

            /// <summary>
            /// Printout_Confirmation, Return_Confirmation and Submission_Confirmation share a
            /// suffix only.
            /// </summary>
            public const string Printout_Confirmation = "Printout_Confirmation";
            public static System.Windows.PropertyPath Printout_ConfirmationPath {
	            get { return new System.Windows.PropertyPath(Printout_Confirmation); }
	        }

            /// <summary>
            /// Program_Is_Not_Installed and Installed_WK_Software share a word only.
            /// </summary>
            public const string Program_Is_Not_Installed = "Program_Is_Not_Installed";
            public static System.Windows.PropertyPath Program_Is_Not_InstalledPath {
	            get { return new System.Windows.PropertyPath(Program_Is_Not_Installed); }
	        }

            public const string Program_Support_WK_Bureau = "Program_Support_WK_Bureau";
            public static System.Windows.PropertyPath Program_Support_WK_BureauPath {
	            get { return new System.Windows.PropertyPath(Program_Support_WK_Bureau); }
	        }

            /// <summary>
            /// Names two spaces in words; the value has no space.
            /// </summary>
            public const string Program_Version_Space_Space = "Program_Version_Space_Space";
            public static System.Windows.PropertyPath Program_Version_Space_SpacePath {
	            get { return new System.Windows.PropertyPath(Program_Version_Space_Space); }
	        }

            /// <summary>
            /// Joined word; the path is "ProgressDialog".
            /// </summary>
            public const string ProgressDialog = "ProgressDialog";
            public static System.Windows.PropertyPath ProgressDialogPath {
	            get { return new System.Windows.PropertyPath(ProgressDialog); }
	        }

            /// <summary>
            /// Separate from Questions_Releated_To_Functions_Content_And_Use.
            /// </summary>
            public const string Questions_Related_To_Installation_Network_And_Printout = "Questions_Related_To_Installation_Network_And_Printout";
            public static System.Windows.PropertyPath Questions_Related_To_Installation_Network_And_PrintoutPath {
	            get { return new System.Windows.PropertyPath(Questions_Related_To_Installation_Network_And_Printout); }
	        }

            /// <summary>
            /// The value keeps the letters Releated exactly.
            /// </summary>
            public const string Questions_Releated_To_Functions_Content_And_Use = "Questions_Releated_To_Functions_Content_And_Use";
            public static System.Windows.PropertyPath Questions_Releated_To_Functions_Content_And_UsePath {
	            get { return new System.Windows.PropertyPath(Questions_Releated_To_Functions_Content_And_Use); }
	        }

            /// <summary>
            /// A plain key.
            /// </summary>
            public const string Quick_Filter = "Quick_Filter";
            public static System.Windows.PropertyPath Quick_FilterPath {
	            get { return new System.Windows.PropertyPath(Quick_Filter); }
	        }

            /// <summary>
            /// Receipt_By and Received_Of are separate.
            /// </summary>
            public const string Receipt_By = "Receipt_By";
            public static System.Windows.PropertyPath Receipt_ByPath {
	            get { return new System.Windows.PropertyPath(Receipt_By); }
	        }

            public const string Received_Of = "Received_Of";
            public static System.Windows.PropertyPath Received_OfPath {
	            get { return new System.Windows.PropertyPath(Received_Of); }
	        }

            /// <summary>
            /// Receiver and Any_Attachments_Will_Be_Copied_To_Receiver share a word only.
            /// </summary>
            public const string Receiver = "Receiver";
            public static System.Windows.PropertyPath ReceiverPath {
	            get { return new System.Windows.PropertyPath(Receiver); }
	        }

            /// <summary>
            /// The value is the identifier as written; nothing lowercases it.
            /// </summary>
            public const string Reconciliation_Application_Lower_Case = "Reconciliation_Application_Lower_Case";
            public static System.Windows.PropertyPath Reconciliation_Application_Lower_CasePath {
	            get { return new System.Windows.PropertyPath(Reconciliation_Application_Lower_Case); }
	        }

            /// <summary>
            /// Register_Submitted_Material and
            /// The_Undersigned_Has_Submitted_The_Following_Materials share words only.
            /// </summary>
            public const string Register_Submitted_Material = "Register_Submitted_Material";
            public static System.Windows.PropertyPath Register_Submitted_MaterialPath {
	            get { return new System.Windows.PropertyPath(Register_Submitted_Material); }
	        }

            public const string Registration_Date = "Registration_Date";
            public static System.Windows.PropertyPath Registration_DatePath {
	            get { return new System.Windows.PropertyPath(Registration_Date); }
	        }

            /// <summary>
            /// Registry_Key_Application_External_Name, Registry_Key_Company_Name and
            /// Registry_Key_Program_Name share a prefix only; none holds a registry path.
            /// </summary>
            public const string Registry_Key_Application_External_Name = "Registry_Key_Application_External_Name";
            public static System.Windows.PropertyPath Registry_Key_Application_External_NamePath {
	            get { return new System.Windows.PropertyPath(Registry_Key_Application_External_Name); }
	        }

            public const string Registry_Key_Company_Name = "Registry_Key_Company_Name";
            public static System.Windows.PropertyPath Registry_Key_Company_NamePath {
	            get { return new System.Windows.PropertyPath(Registry_Key_Company_Name); }
	        }

            public const string Registry_Key_Program_Name = "Registry_Key_Program_Name";
            public static System.Windows.PropertyPath Registry_Key_Program_NamePath {
	            get { return new System.Windows.PropertyPath(Registry_Key_Program_Name); }
	        }

            /// <summary>
            /// Remote_Help is a prefix of Remote_Help_Url.
            /// </summary>
            public const string Remote_Help = "Remote_Help";
            public static System.Windows.PropertyPath Remote_HelpPath {
	            get { return new System.Windows.PropertyPath(Remote_Help); }
	        }

            public const string Remote_Help_Url = "Remote_Help_Url";
            public static System.Windows.PropertyPath Remote_Help_UrlPath {
	            get { return new System.Windows.PropertyPath(Remote_Help_Url); }
	        }

            /// <summary>
            /// The X stays as a letter in the value.
            /// </summary>
            public const string Removal_Of_X = "Removal_Of_X";
            public static System.Windows.PropertyPath Removal_Of_XPath {
	            get { return new System.Windows.PropertyPath(Removal_Of_X); }
	        }

            /// <summary>
            /// Joined word; separate from Replace_File.
            /// </summary>
            public const string RenamedFiles = "RenamedFiles";
            public static System.Windows.PropertyPath RenamedFilesPath {
	            get { return new System.Windows.PropertyPath(RenamedFiles); }
	        }

            public const string Replace_File = "Replace_File";
            public static System.Windows.PropertyPath Replace_FilePath {
	            get { return new System.Windows.PropertyPath(Replace_File); }
	        }

            /// <summary>
            /// Joined words with no underscore; Verify_Respite_Request follows the other form.
            /// </summary>
            public const string RespiteCommonValidationError = "RespiteCommonValidationError";
            public static System.Windows.PropertyPath RespiteCommonValidationErrorPath {
	            get { return new System.Windows.PropertyPath(RespiteCommonValidationError); }
	        }

            /// <summary>
            /// A plain key.
            /// </summary>
            public const string Responsible = "Responsible";
            public static System.Windows.PropertyPath ResponsiblePath {
	            get { return new System.Windows.PropertyPath(Responsible); }
	        }

            /// <summary>
            /// Result_Count and Result_Of_Search share a prefix only.
            /// </summary>
            public const string Result_Count = "Result_Count";
            public static System.Windows.PropertyPath Result_CountPath {
	            get { return new System.Windows.PropertyPath(Result_Count); }
	        }

            public const string Result_Of_Search = "Result_Of_Search";
            public static System.Windows.PropertyPath Result_Of_SearchPath {
	            get { return new System.Windows.PropertyPath(Result_Of_Search); }
	        }

            /// <summary>
            /// Return_Confirmation and Printout_Confirmation share a suffix only.
            /// </summary>
            public const string Return_Confirmation = "Return_Confirmation";
            public static System.Windows.PropertyPath Return_ConfirmationPath {
	            get { return new System.Windows.PropertyPath(Return_Confirmation); }
	        }

            /// <summary>
            /// A long sentence key; Synchronize_With_Mailing_Address is unrelated text.
            /// </summary>
            public const string Rewrite_Invoice_Address_With_Mailing_Address_Warning = "Rewrite_Invoice_Address_With_Mailing_Address_Warning";
            public static System.Windows.PropertyPath Rewrite_Invoice_Address_With_Mailing_Address_WarningPath {
	            get { return new System.Windows.PropertyPath(Rewrite_Invoice_Address_With_Mailing_Address_Warning); }
	        }

            /// <summary>
            /// Names a colon in words; the value holds none.
            /// </summary>
            public const string Role_With_Colon = "Role_With_Colon";
            public static System.Windows.PropertyPath Role_With_ColonPath {
	            get { return new System.Windows.PropertyPath(Role_With_Colon); }
	        }

            /// <summary>
            /// Separate from Command.
            /// </summary>
            public const string Run_Command = "Run_Command";
            public static System.Windows.PropertyPath Run_CommandPath {
	            get { return new System.Windows.PropertyPath(Run_Command); }
	        }

            /// <summary>
            /// Save, Save_As, Save_As_Dot_Dot_Dot, Save_CTRL_S, Save_List and Save_Search are six
            /// keys.
            /// </summary>
            public const string Save = "Save";
            public static System.Windows.PropertyPath SavePath {
	            get { return new System.Windows.PropertyPath(Save); }
	        }

            /// <summary>
            /// Save_As is a prefix of Save_As_Dot_Dot_Dot.
            /// </summary>
            public const string Save_As = "Save_As";
            public static System.Windows.PropertyPath Save_AsPath {
	            get { return new System.Windows.PropertyPath(Save_As); }
	        }

            /// <summary>
            /// Spells out Dot three times; the value has no dot, so the path stays one step,
            /// whereas text like Save_As... would be split at each dot.
            /// </summary>
            public const string Save_As_Dot_Dot_Dot = "Save_As_Dot_Dot_Dot";
            public static System.Windows.PropertyPath Save_As_Dot_Dot_DotPath {
	            // PropertyPath parses "Save_As_Dot_Dot_Dot" as a single property name because no
	            // dot is present.
	            get { return new System.Windows.PropertyPath(Save_As_Dot_Dot_Dot); }
	        }

            /// <summary>
            /// CTRL_S is text; nothing in this class binds a key.
            /// </summary>
            public const string Save_CTRL_S = "Save_CTRL_S";
            public static System.Windows.PropertyPath Save_CTRL_SPath {
	            get { return new System.Windows.PropertyPath(Save_CTRL_S); }
	        }

            public const string Save_List = "Save_List";
            public static System.Windows.PropertyPath Save_ListPath {
	            get { return new System.Windows.PropertyPath(Save_List); }
	        }

            /// <summary>
            /// Save_Search and Search are separate.
            /// </summary>
            public const string Save_Search = "Save_Search";
            public static System.Windows.PropertyPath Save_SearchPath {
	            get { return new System.Windows.PropertyPath(Save_Search); }
	        }

            /// <summary>
            /// Search and Result_Of_Search share a word only.
            /// </summary>
            public const string Search = "Search";
            public static System.Windows.PropertyPath SearchPath {
	            get { return new System.Windows.PropertyPath(Search); }
	        }

            /// <summary>
            /// Select is a prefix of every Select_ key; only an exact compare picks it alone.
            /// </summary>
            public const string Select = "Select";
            public static System.Windows.PropertyPath SelectPath {
	            get { return new System.Windows.PropertyPath(Select); }
	        }

            /// <summary>
            /// Select_Client and Select_Client_To_Save_EMail_To share a prefix only.
            /// </summary>
            public const string Select_Client = "Select_Client";
            public static System.Windows.PropertyPath Select_ClientPath {
	            get { return new System.Windows.PropertyPath(Select_Client); }
	        }

            public const string Select_Client_To_Save_EMail_To = "Select_Client_To_Save_EMail_To";
            public static System.Windows.PropertyPath Select_Client_To_Save_EMail_ToPath {
	            get { return new System.Windows.PropertyPath(Select_Client_To_Save_EMail_To); }
	        }

            /// <summary>
            /// Select_Document_To_Be_Converted and Select_Document_To_Open differ in their tails.
            /// </summary>
            public const string Select_Document_To_Be_Converted = "Select_Document_To_Be_Converted";
            public static System.Windows.PropertyPath Select_Document_To_Be_ConvertedPath {
	            get { return new System.Windows.PropertyPath(Select_Document_To_Be_Converted); }
	        }

            public const string Select_Document_To_Open = "Select_Document_To_Open";
            public static System.Windows.PropertyPath Select_Document_To_OpenPath {
	            get { return new System.Windows.PropertyPath(Select_Document_To_Open); }
	        }

            /// <summary>
            /// Names a colon in words; the value holds none.
            /// </summary>
            public const string Select_Employee_With_Colon = "Select_Employee_With_Colon";
            public static System.Windows.PropertyPath Select_Employee_With_ColonPath {
	            get { return new System.Windows.PropertyPath(Select_Employee_With_Colon); }
	        }

            /// <summary>
            /// Select_FiscalYear is a prefix of Select_FiscalYear_In_Which_File_Mustbe_Placed.
            /// </summary>
            public const string Select_FiscalYear = "Select_FiscalYear";
            public static System.Windows.PropertyPath Select_FiscalYearPath {
	            get { return new System.Windows.PropertyPath(Select_FiscalYear); }
	        }

            /// <summary>
            /// Holds the joined Mustbe as written.
            /// </summary>
            public const string Select_FiscalYear_In_Which_File_Mustbe_Placed = "Select_FiscalYear_In_Which_File_Mustbe_Placed";
            public static System.Windows.PropertyPath Select_FiscalYear_In_Which_File_Mustbe_PlacedPath {
	            get { return new System.Windows.PropertyPath(Select_FiscalYear_In_Which_File_Mustbe_Placed); }
	        }

            public const string Select_Folder = "Select_Folder";
            public static System.Windows.PropertyPath Select_FolderPath {
	            get { return new System.Windows.PropertyPath(Select_Folder); }
	        }

            public const string Select_Mother_Company = "Select_Mother_Company";
            public static System.Windows.PropertyPath Select_Mother_CompanyPath {
	            get { return new System.Windows.PropertyPath(Select_Mother_Company); }
	        }

            /// <summary>
            /// Names a colon in words, as Select_Partner_With_Colon does.
            /// </summary>
            public const string Select_Official_With_Colon = "Select_Official_With_Colon";
            public static System.Windows.PropertyPath Select_Official_With_ColonPath {
	            get { return new System.Windows.PropertyPath(Select_Official_With_Colon); }
	        }

            public const string Select_Partner_With_Colon = "Select_Partner_With_Colon";
            public static System.Windows.PropertyPath Select_Partner_With_ColonPath {
	            get { return new System.Windows.PropertyPath(Select_Partner_With_Colon); }
	        }

            /// <summary>
            /// The X is text in the value.
            /// </summary>
            public const string Selection_Resulted_In_X_Hits = "Selection_Resulted_In_X_Hits";
            public static System.Windows.PropertyPath Selection_Resulted_In_X_HitsPath {
	            get { return new System.Windows.PropertyPath(Selection_Resulted_In_X_Hits); }
	        }

            /// <summary>
            /// The value keeps the letters Missmatch exactly.
            /// </summary>
            public const string Sending_EMail_But_Could_Not_Save_In_Bureau_EMail_Missmatch = "Sending_EMail_But_Could_Not_Save_In_Bureau_EMail_Missmatch";
            public static System.Windows.PropertyPath Sending_EMail_But_Could_Not_Save_In_Bureau_EMail_MissmatchPath {
	            get { return new System.Windows.PropertyPath(Sending_EMail_But_Could_Not_Save_In_Bureau_EMail_Missmatch); }
	        }

            /// <summary>
            /// A plain key.
            /// </summary>
            public const string Server_Converting = "Server_Converting";
            public static System.Windows.PropertyPath Server_ConvertingPath {
	            get { return new System.Windows.PropertyPath(Server_Converting); }
	        }

            /// <summary>
            /// Session_Key and User_Key share a suffix only; neither holds key material, only its
            /// own name.
            /// </summary>
            public const string Session_Key = "Session_Key";
            public static System.Windows.PropertyPath Session_KeyPath {
	            get { return new System.Windows.PropertyPath(Session_Key); }
	        }

            /// <summary>
            /// Show_Columns and Show_Help_File share a prefix only.
            /// </summary>
            public const string Show_Columns = "Show_Columns";
            public static System.Windows.PropertyPath Show_ColumnsPath {
	            get { return new System.Windows.PropertyPath(Show_Columns); }
	        }

            public const string Show_Help_File = "Show_Help_File";
            public static System.Windows.PropertyPath Show_Help_FilePath {
	            get { return new System.Windows.PropertyPath(Show_Help_File); }
	        }

            /// <summary>
            /// Signature and Digital_Signature_Tab_Name share a word only.
            /// </summary>
            public const string Signature = "Signature";
            public static System.Windows.PropertyPath SignaturePath {
	            get { return new System.Windows.PropertyPath(Signature); }
	        }

            public const string Something_Went_Wrong_When_Saving_Mail = "Something_Went_Wrong_When_Saving_Mail";
            public static System.Windows.PropertyPath Something_Went_Wrong_When_Saving_MailPath {
	            get { return new System.Windows.PropertyPath(Something_Went_Wrong_When_Saving_Mail); }
	        }

            /// <summary>
            /// All-capital SSN; the Ssn_ names below use mixed case and are separate.
            /// </summary>
            public const string SSN = "SSN";
            public static System.Windows.PropertyPath SSNPath {
	            get { return new System.Windows.PropertyPath(SSN); }
	        }

            /// <summary>
            /// Ssn_ prefix in mixed case, as in Ssn_Is_Invalid and Ssn_Private_Person.
            /// </summary>
            public const string Ssn_Already_Exist = "Ssn_Already_Exist";
            public static System.Windows.PropertyPath Ssn_Already_ExistPath {
	            get { return new System.Windows.PropertyPath(Ssn_Already_Exist); }
	        }

            public const string Ssn_Is_Invalid = "Ssn_Is_Invalid";
            public static System.Windows.PropertyPath Ssn_Is_InvalidPath {
	            get { return new System.Windows.PropertyPath(Ssn_Is_Invalid); }
	        }

            /// <summary>
            /// A plain key; holds no number.
            /// </summary>
            public const string Ssn_Private_Person = "Ssn_Private_Person";
            public static System.Windows.PropertyPath Ssn_Private_PersonPath {
	            get { return new System.Windows.PropertyPath(Ssn_Private_Person); }
	        }

            /// <summary>
            /// Three names differ only in spelling and case:
            /// Stardate_Can_Not_Be_Greater_Than_Enddate, StartDate_Can_Not_Be_Greater_Than_End_Date
            /// and Startdate_Can_Not_Be_Greater_Than_Enddate; each is its own key.
            /// </summary>
            public const string Stardate_Can_Not_Be_Greater_Than_Enddate = "Stardate_Can_Not_Be_Greater_Than_Enddate";
            public static System.Windows.PropertyPath Stardate_Can_Not_Be_Greater_Than_EnddatePath {
	            get { return new System.Windows.PropertyPath(Stardate_Can_Not_Be_Greater_Than_Enddate); }
	        }

            public const string Start_Date = "Start_Date";
            public static System.Windows.PropertyPath Start_DatePath {
	            get { return new System.Windows.PropertyPath(Start_Date); }
	        }

            /// <summary>
            /// Written StartDate with a capital D.
            /// </summary>
            public const string StartDate_Can_Not_Be_Before_Today = "StartDate_Can_Not_Be_Before_Today";
            public static System.Windows.PropertyPath StartDate_Can_Not_Be_Before_TodayPath {
	            get { return new System.Windows.PropertyPath(StartDate_Can_Not_Be_Before_Today); }
	        }

            /// <summary>
            /// Capital D in StartDate and split End_Date.
            /// </summary>
            public const string StartDate_Can_Not_Be_Greater_Than_End_Date = "StartDate_Can_Not_Be_Greater_Than_End_Date";
            public static System.Windows.PropertyPath StartDate_Can_Not_Be_Greater_Than_End_DatePath {
	            get { return new System.Windows.PropertyPath(StartDate_Can_Not_Be_Greater_Than_End_Date); }
	        }

            /// <summary>
            /// Lower-case d in both Startdate and Enddate.
            /// </summary>
            public const string Startdate_Can_Not_Be_Greater_Than_Enddate = "Startdate_Can_Not_Be_Greater_Than_Enddate";
            public static System.Windows.PropertyPath Startdate_Can_Not_Be_Greater_Than_EnddatePath {
	            get { return new System.Windows.PropertyPath(Startdate_Can_Not_Be_Greater_Than_Enddate); }
	        }

            /// <summary>
            /// The digits 012 are text in the value.
            /// </summary>
            public const string Startdate_Enddate_012 = "Startdate_Enddate_012";
            public static System.Windows.PropertyPath Startdate_Enddate_012Path {
	            get { return new System.Windows.PropertyPath(Startdate_Enddate_012); }
	        }

            /// <summary>
            /// Extends Startdate_Enddate_012; a prefix test matches both.
            /// </summary>
            public const string Startdate_Enddate_012_Lower_Case = "Startdate_Enddate_012_Lower_Case";
            public static System.Windows.PropertyPath Startdate_Enddate_012_Lower_CasePath {
	            get { return new System.Windows.PropertyPath(Startdate_Enddate_012_Lower_Case); }
	        }

            /// <summary>
            /// The digits 345 are text in the value.
            /// </summary>
            public const string Startdate_Enddate_345 = "Startdate_Enddate_345";
            public static System.Windows.PropertyPath Startdate_Enddate_345Path {
	            get { return new System.Windows.PropertyPath(Startdate_Enddate_345); }
	        }

            /// <summary>
            /// Status is a prefix of Status_List.
            /// </summary>
            public const string Status = "Status";
            public static System.Windows.PropertyPath StatusPath {
	            get { return new System.Windows.PropertyPath(Status); }
	        }

            public const string Status_List = "Status_List";
            public static System.Windows.PropertyPath Status_ListPath {
	            get { return new System.Windows.PropertyPath(Status_List); }
	        }

            /// <summary>
            /// Joined form like OriginalFileName.
            /// </summary>
            public const string StoredFileName = "StoredFileName";
            public static System.Windows.PropertyPath StoredFileNamePath {
	            get { return new System.Windows.PropertyPath(StoredFileName); }
	        }

            /// <summary>
            /// A plain key.
            /// </summary>
            public const string Submission_Confirmation = "Submission_Confirmation";
            public static System.Windows.PropertyPath Submission_ConfirmationPath {
	            get { return new System.Windows.PropertyPath(Submission_Confirmation); }
	        }

            /// <summary>
            /// Support_Information and Information_To_Support_At_Company hold different text.
            /// </summary>
            public const string Support_Information = "Support_Information";
            public static System.Windows.PropertyPath Support_InformationPath {
	            get { return new System.Windows.PropertyPath(Support_Information); }
	        }

            /// <summary>
            /// Synchronize_With_Mailing_Address and Synchronize_With_Parent_Address differ in one
            /// word.
            /// </summary>
            public const string Synchronize_With_Mailing_Address = "Synchronize_With_Mailing_Address";
            public static System.Windows.PropertyPath Synchronize_With_Mailing_AddressPath {
	            get { return new System.Windows.PropertyPath(Synchronize_With_Mailing_Address); }
	        }

            public const string Synchronize_With_Parent_Address = "Synchronize_With_Parent_Address";
            public static System.Windows.PropertyPath Synchronize_With_Parent_AddressPath {
	            get { return new System.Windows.PropertyPath(Synchronize_With_Parent_Address); }
	        }

            /// <summary>
            /// A long sentence key; one path step.
            /// </summary>
            public const string System_Defined_Operation_For_Closing_Of_Books_Will_Be_Automatically_Added = "System_Defined_Operation_For_Closing_Of_Books_Will_Be_Automatically_Added";
            public static System.Windows.PropertyPath System_Defined_Operation_For_Closing_Of_Books_Will_Be_Automatically_AddedPath {
	            get { return new System.Windows.PropertyPath(System_Defined_Operation_For_Closing_Of_Books_Will_Be_Automatically_Added); }
	        }

            /// <summary>
            /// SystemFilterEnum_All differs from All and PackageVersionChangeEnum_All by prefix.
            /// </summary>
            public const string SystemFilterEnum_All = "SystemFilterEnum_All";
            public static System.Windows.PropertyPath SystemFilterEnum_AllPath {
	            get { return new System.Windows.PropertyPath(SystemFilterEnum_All); }
	        }

            /// <summary>
            /// Parallels MyClients with a prefix; the values differ.
            /// </summary>
            public const string SystemFilterEnum_MyClients = "SystemFilterEnum_MyClients";
            public static System.Windows.PropertyPath SystemFilterEnum_MyClientsPath {
	            get { return new System.Windows.PropertyPath(SystemFilterEnum_MyClients); }
	        }

            /// <summary>
            /// Parallels MyMainOffice with a prefix.
            /// </summary>
            public const string SystemFilterEnum_MyMainOffice = "SystemFilterEnum_MyMainOffice";
            public static System.Windows.PropertyPath SystemFilterEnum_MyMainOfficePath {
	            get { return new System.Windows.PropertyPath(SystemFilterEnum_MyMainOffice); }
	        }

            /// <summary>
            /// Parallels MyOffices with a prefix.
            /// </summary>
            public const string SystemFilterEnum_MyOffices = "SystemFilterEnum_MyOffices";
            public static System.Windows.PropertyPath SystemFilterEnum_MyOfficesPath {
	            get { return new System.Windows.PropertyPath(SystemFilterEnum_MyOffices); }
	        }

            /// <summary>
            /// Tax is a prefix of every Tax_ key below.
            /// </summary>
            public const string Tax = "Tax";
            public static System.Windows.PropertyPath TaxPath {
	            get { return new System.Windows.PropertyPath(Tax); }
	        }

            /// <summary>
            /// A plain key.
            /// </summary>
            public const string Tax_And_Fee_Notification = "Tax_And_Fee_Notification";
            public static System.Windows.PropertyPath Tax_And_Fee_NotificationPath {
	            get { return new System.Windows.PropertyPath(Tax_And_Fee_Notification); }
	        }

            /// <summary>
            /// The value is the identifier as written.
            /// </summary>
            public const string Tax_App_Lower_Case = "Tax_App_Lower_Case";
            public static System.Windows.PropertyPath Tax_App_Lower_CasePath {
	            get { return new System.Windows.PropertyPath(Tax_App_Lower_Case); }
	        }

            /// <summary>
            /// Tax_Office is a prefix of Tax_Office_Code and Tax_Office_Code_Is_Missing.
            /// </summary>
            public const string Tax_Office = "Tax_Office";
            public static System.Windows.PropertyPath Tax_OfficePath {
	            get { return new System.Windows.PropertyPath(Tax_Office); }
	        }

            public const string Tax_Office_Code = "Tax_Office_Code";
            public static System.Windows.PropertyPath Tax_Office_CodePath {
	            get { return new System.Windows.PropertyPath(Tax_Office_Code); }
	        }

            public const string Tax_Office_Code_Is_Missing = "Tax_Office_Code_Is_Missing";
            public static System.Windows.PropertyPath Tax_Office_Code_Is_MissingPath {
	            get { return new System.Windows.PropertyPath(Tax_Office_Code_Is_Missing); }
	        }

            /// <summary>
            /// Technical_Support, Telephone_Support, E_Mail_Technical_Support and
            /// Phone_Nr_Technical_Support are separate.
            /// </summary>
            public const string Technical_Support = "Technical_Support";
            public static System.Windows.PropertyPath Technical_SupportPath {
	            get { return new System.Windows.PropertyPath(Technical_Support); }
	        }

            /// <summary>
            /// Telephone is a prefix of Telephone_Support, Telephone1 and Telephone2.
            /// </summary>
            public const string Telephone = "Telephone";
            public static System.Windows.PropertyPath TelephonePath {
	            get { return new System.Windows.PropertyPath(Telephone); }
	        }

            public const string Telephone_Support = "Telephone_Support";
            public static System.Windows.PropertyPath Telephone_SupportPath {
	            get { return new System.Windows.PropertyPath(Telephone_Support); }
	        }

            public const string Telephone1 = "Telephone1";
            public static System.Windows.PropertyPath Telephone1Path {
	            get { return new System.Windows.PropertyPath(Telephone1); }
	        }

            public const string Telephone2 = "Telephone2";
            public static System.Windows.PropertyPath Telephone2Path {
	            get { return new System.Windows.PropertyPath(Telephone2); }
	        }

            /// <summary>
            /// Text is an ordinary identifier; inside this class the simple name Text means this
            /// string.
            /// </summary>
            public const string Text = "Text";
            public static System.Windows.PropertyPath TextPath {
	            get { return new System.Windows.PropertyPath(Text); }
	        }

            /// <summary>
            /// A plain sentence key.
            /// </summary>
            public const string The_Document_No_Longer_Exists = "The_Document_No_Longer_Exists";
            public static System.Windows.PropertyPath The_Document_No_Longer_ExistsPath {
	            get { return new System.Windows.PropertyPath(The_Document_No_Longer_Exists); }
	        }

            /// <summary>
            /// The_EndDate_Will_Be_Adjusted and The_StartDate_Will_Be_Adjusted differ in one word.
            /// </summary>
            public const string The_EndDate_Will_Be_Adjusted = "The_EndDate_Will_Be_Adjusted";
            public static System.Windows.PropertyPath The_EndDate_Will_Be_AdjustedPath {
	            get { return new System.Windows.PropertyPath(The_EndDate_Will_Be_Adjusted); }
	        }

            /// <summary>
            /// Separate from Empty_File.
            /// </summary>
            public const string The_File_Is_Empty_Continue = "The_File_Is_Empty_Continue";
            public static System.Windows.PropertyPath The_File_Is_Empty_ContinuePath {
	            get { return new System.Windows.PropertyPath(The_File_Is_Empty_Continue); }
	        }

            public const string The_StartDate_Will_Be_Adjusted = "The_StartDate_Will_Be_Adjusted";
            public static System.Windows.PropertyPath The_StartDate_Will_Be_AdjustedPath {
	            get { return new System.Windows.PropertyPath(The_StartDate_Will_Be_Adjusted); }
	        }

            /// <summary>
            /// The_Undersigned_Has_Returned_The_Following_Materials and
            /// The_Undersigned_Has_Submitted_The_Following_Materials differ in one word.
            /// </summary>
            public const string The_Undersigned_Has_Returned_The_Following_Materials = "The_Undersigned_Has_Returned_The_Following_Materials";
            public static System.Windows.PropertyPath The_Undersigned_Has_Returned_The_Following_MaterialsPath {
	            get { return new System.Windows.PropertyPath(The_Undersigned_Has_Returned_The_Following_Materials); }
	        }

            public const string The_Undersigned_Has_Submitted_The_Following_Materials = "The_Undersigned_Has_Submitted_The_Following_Materials";
            public static System.Windows.PropertyPath The_Undersigned_Has_Submitted_The_Following_MaterialsPath {
	            get { return new System.Windows.PropertyPath(The_Undersigned_Has_Submitted_The_Following_Materials); }
	        }

            /// <summary>
            /// A long sentence key; one path step.
            /// </summary>
            public const string There_Are_Changes_Would_You_Like_To_Save_Before_Navigating_To_Detail_Page = "There_Are_Changes_Would_You_Like_To_Save_Before_Navigating_To_Detail_Page";
            public static System.Windows.PropertyPath There_Are_Changes_Would_You_Like_To_Save_Before_Navigating_To_Detail_PagePath {
	            get { return new System.Windows.PropertyPath(There_Are_Changes_Would_You_Like_To_Save_Before_Navigating_To_Detail_Page); }
	        }

            /// <summary>
            /// Holds Fiscal_Year split, unlike FiscalYear.
            /// </summary>
            public const string There_Exist_No_Closing_Of_Books_Operation_For_Full_Year_This_Fiscal_Year = "There_Exist_No_Closing_Of_Books_Operation_For_Full_Year_This_Fiscal_Year";
            public static System.Windows.PropertyPath There_Exist_No_Closing_Of_Books_Operation_For_Full_Year_This_Fiscal_YearPath {
	            get { return new System.Windows.PropertyPath(There_Exist_No_Closing_Of_Books_Operation_For_Full_Year_This_Fiscal_Year); }
	        }

            public const string There_Is_Already_Person_With_Same_Email_Do_You_Want_Continue_Saving = "There_Is_Already_Person_With_Same_Email_Do_You_Want_Continue_Saving";
            public static System.Windows.PropertyPath There_Is_Already_Person_With_Same_Email_Do_You_Want_Continue_SavingPath {
	            get { return new System.Windows.PropertyPath(There_Is_Already_Person_With_Same_Email_Do_You_Want_Continue_Saving); }
	        }

            /// <summary>
            /// There_Is_No_Fiscalyears_Fits_File is a prefix of There_Is_No_Fiscalyears_Fits_Files,
            /// which adds one s.
            /// </summary>
            public const string There_Is_No_Fiscalyears_Fits_File = "There_Is_No_Fiscalyears_Fits_File";
            public static System.Windows.PropertyPath There_Is_No_Fiscalyears_Fits_FilePath {
	            get { return new System.Windows.PropertyPath(There_Is_No_Fiscalyears_Fits_File); }
	        }

            /// <summary>
            /// Differs from the key above by the final s only.
            /// </summary>
            public const string There_Is_No_Fiscalyears_Fits_Files = "There_Is_No_Fiscalyears_Fits_Files";
            public static System.Windows.PropertyPath There_Is_No_Fiscalyears_Fits_FilesPath {
	            get { return new System.Windows.PropertyPath(There_Is_No_Fiscalyears_Fits_Files); }
	        }

            /// <summary>
            /// This_Member_Has_Member_Role_On_One_Or_More_Partners and
            /// This_Partner_Has_One_Or_More_Members share words only.
            /// </summary>
            public const string This_Member_Has_Member_Role_On_One_Or_More_Partners = "This_Member_Has_Member_Role_On_One_Or_More_Partners";
            public static System.Windows.PropertyPath This_Member_Has_Member_Role_On_One_Or_More_PartnersPath {
	            get { return new System.Windows.PropertyPath(This_Member_Has_Member_Role_On_One_Or_More_Partners); }
	        }

            public const string This_Partner_Has_One_Or_More_Members = "This_Partner_Has_One_Or_More_Members";
            public static System.Windows.PropertyPath This_Partner_Has_One_Or_More_MembersPath {
	            get { return new System.Windows.PropertyPath(This_Partner_Has_One_Or_More_Members); }
	        }

            /// <summary>
            /// A plain sentence key.
            /// </summary>
            public const string This_Person_Has_A_Functionary_Role_On_One_Or_More_Clients = "This_Person_Has_A_Functionary_Role_On_One_Or_More_Clients";
            public static System.Windows.PropertyPath This_Person_Has_A_Functionary_Role_On_One_Or_More_ClientsPath {
	            get { return new System.Windows.PropertyPath(This_Person_Has_A_Functionary_Role_On_One_Or_More_Clients); }
	        }

            /// <summary>
            /// A plain sentence key; Checked_Out is split here.
            /// </summary>
            public const string This_Version_Of_File_Can_Be_Older_Than_The_Checked_Out_File = "This_Version_Of_File_Can_Be_Older_Than_The_Checked_Out_File";
            public static System.Windows.PropertyPath This_Version_Of_File_Can_Be_Older_Than_The_Checked_Out_FilePath {
	            get { return new System.Windows.PropertyPath(This_Version_Of_File_Can_Be_Older_Than_The_Checked_Out_File); }
	        }

            /// <summary>
            /// TimeView is a prefix of every TimeView_ and TimeViewImport_ key.
            /// </summary>
            public const string TimeView = "TimeView";
            public static System.Windows.PropertyPath TimeViewPath {
	            get { return new System.Windows.PropertyPath(TimeView); }
	        }

            /// <summary>
            /// TimeView_Backup_Database differs from Backup_Database by prefix.
            /// </summary>
            public const string TimeView_Backup_Database = "TimeView_Backup_Database";
            public static System.Windows.PropertyPath TimeView_Backup_DatabasePath {
	            get { return new System.Windows.PropertyPath(TimeView_Backup_Database); }
	        }

            /// <summary>
            /// Parallels Bureau_Database_Backup_Filename.
            /// </summary>
            public const string TimeView_Backup_Database_Filename = "TimeView_Backup_Database_Filename";
            public static System.Windows.PropertyPath TimeView_Backup_Database_FilenamePath {
	            get { return new System.Windows.PropertyPath(TimeView_Backup_Database_Filename); }
	        }

            /// <summary>
            /// Parallels Database_Backup_App.
            /// </summary>
            public const string TimeView_Database_Backup_App = "TimeView_Database_Backup_App";
            public static System.Windows.PropertyPath TimeView_Database_Backup_AppPath {
	            get { return new System.Windows.PropertyPath(TimeView_Database_Backup_App); }
	        }

            /// <summary>
            /// A plain key.
            /// </summary>
            public const string TimeView_Services = "TimeView_Services";
            public static System.Windows.PropertyPath TimeView_ServicesPath {
	            get { return new System.Windows.PropertyPath(TimeView_Services); }
	        }

            /// <summary>
            /// Differs from Administrator_Has_Rights_To_Perform_Import by the TimeViewImport_
            /// prefix only.
            /// </summary>
            public const string TimeViewImport_Administrator_Has_Rights_To_Perform_Import = "TimeViewImport_Administrator_Has_Rights_To_Perform_Import";
            public static System.Windows.PropertyPath TimeViewImport_Administrator_Has_Rights_To_Perform_ImportPath {
	            get { return new System.Windows.PropertyPath(TimeViewImport_Administrator_Has_Rights_To_Perform_Import); }
	        }

            /// <summary>
            /// Parallels Do_Import.
            /// </summary>
            public const string TimeViewImport_Do_Import = "TimeViewImport_Do_Import";
            public static System.Windows.PropertyPath TimeViewImport_Do_ImportPath {
	            get { return new System.Windows.PropertyPath(TimeViewImport_Do_Import); }
	        }

            /// <summary>
            /// Parallels Perform_Import.
            /// </summary>
            public const string TimeViewImport_Perform_Import = "TimeViewImport_Perform_Import";
            public static System.Windows.PropertyPath TimeViewImport_Perform_ImportPath {
	            get { return new System.Windows.PropertyPath(TimeViewImport_Perform_Import); }
	        }

            /// <summary>
            /// To is a prefix of To_In_CommunicationList and To_Person.
            /// </summary>
            public const string To = "To";
            public static System.Windows.PropertyPath ToPath {
	            get { return new System.Windows.PropertyPath(To); }
	        }

            /// <summary>
            /// Joined CommunicationList at its end.
            /// </summary>
            public const string To_In_CommunicationList = "To_In_CommunicationList";
            public static System.Windows.PropertyPath To_In_CommunicationListPath {
	            get { return new System.Windows.PropertyPath(To_In_CommunicationList); }
	        }

            /// <summary>
            /// To_Person and From_Person differ in one word.
            /// </summary>
            public const string To_Person = "To_Person";
            public static System.Windows.PropertyPath To_PersonPath {
	            get { return new System.Windows.PropertyPath(To_Person); }
	        }

            /// <summary>
            /// A plain sentence key.
            /// </summary>
            public const string To_Update_Or_More_Information_Contact_Sales = "To_Update_Or_More_Information_Contact_Sales";
            public static System.Windows.PropertyPath To_Update_Or_More_Information_Contact_SalesPath {
	            get { return new System.Windows.PropertyPath(To_Update_Or_More_Information_Contact_Sales); }
	        }

            /// <summary>
            /// Total is a prefix of Total_Must_Be_Equal_To_XX and Total_Number_Of_Deferment.
            /// </summary>
            public const string Total = "Total";
            public static System.Windows.PropertyPath TotalPath {
	            get { return new System.Windows.PropertyPath(Total); }
	        }

            /// <summary>
            /// XX is text in the value; no total is checked here.
            /// </summary>
            public const string Total_Must_Be_Equal_To_XX = "Total_Must_Be_Equal_To_XX";
            public static System.Windows.PropertyPath Total_Must_Be_Equal_To_XXPath {
	            get { return new System.Windows.PropertyPath(Total_Must_Be_Equal_To_XX); }
	        }

            public const string Total_Number_Of_Deferment = "Total_Number_Of_Deferment";
            public static System.Windows.PropertyPath Total_Number_Of_DefermentPath {
	            get { return new System.Windows.PropertyPath(Total_Number_Of_Deferment); }
	        }

            /// <summary>
            /// The value is the identifier as written.
            /// </summary>
            public const string Transaction_Analysis_Lower_Case = "Transaction_Analysis_Lower_Case";
            public static System.Windows.PropertyPath Transaction_Analysis_Lower_CasePath {
	            get { return new System.Windows.PropertyPath(Transaction_Analysis_Lower_Case); }
	        }

            /// <summary>
            /// Inside this class the simple name Type means this string rather than System.Type,
            /// even with using System in scope, because members take precedence over imported
            /// types; code added here that needs the type must write System.Type.
            /// </summary>
            public const string Type = "Type";
            public static System.Windows.PropertyPath TypePath {
	            // The one-step path "Type" names a property on the binding source.
	            get { return new System.Windows.PropertyPath(Type); }
	        }

            /// <summary>
            /// Update is a prefix of Update_To and Update_Your_Certificate.
            /// </summary>
            public const string Update = "Update";
            public static System.Windows.PropertyPath UpdatePath {
	            get { return new System.Windows.PropertyPath(Update); }
	        }

            public const string Update_To = "Update_To";
            public static System.Windows.PropertyPath Update_ToPath {
	            get { return new System.Windows.PropertyPath(Update_To); }
	        }

            /// <summary>
            /// A plain key.
            /// </summary>
            public const string Update_Your_Certificate = "Update_Your_Certificate";
            public static System.Windows.PropertyPath Update_Your_CertificatePath {
	            get { return new System.Windows.PropertyPath(Update_Your_Certificate); }
	        }

            /// <summary>
            /// UpwardRelation_HusbandAndWife and UpwardRelation_LivingTogether share a prefix only.
            /// </summary>
            public const string UpwardRelation_HusbandAndWife = "UpwardRelation_HusbandAndWife";
            public static System.Windows.PropertyPath UpwardRelation_HusbandAndWifePath {
	            get { return new System.Windows.PropertyPath(UpwardRelation_HusbandAndWife); }
	        }

            /// <summary>
            /// Parallels Ownership_JointStockCompany with a different prefix.
            /// </summary>
            public const string UpwardRelation_JointStockCompany = "UpwardRelation_JointStockCompany";
            public static System.Windows.PropertyPath UpwardRelation_JointStockCompanyPath {
	            get { return new System.Windows.PropertyPath(UpwardRelation_JointStockCompany); }
	        }

            public const string UpwardRelation_LivingTogether = "UpwardRelation_LivingTogether";
            public static System.Windows.PropertyPath UpwardRelation_LivingTogetherPath {
	            get { return new System.Windows.PropertyPath(UpwardRelation_LivingTogether); }
	        }

            /// <summary>
            /// Separate from Select_Mother_Company.
            /// </summary>
            public const string UpwardRelation_MotherCompany = "UpwardRelation_MotherCompany";
            public static System.Windows.PropertyPath UpwardRelation_MotherCompanyPath {
	            get { return new System.Windows.PropertyPath(UpwardRelation_MotherCompany); }
	        }

            /// <summary>
            /// UpwardRelation_OtherFamilyRelation and UpwardRelation_OtherPairRelation differ in
            /// one word.
            /// </summary>
            public const string UpwardRelation_OtherFamilyRelation = "UpwardRelation_OtherFamilyRelation";
            public static System.Windows.PropertyPath UpwardRelation_OtherFamilyRelationPath {
	            get { return new System.Windows.PropertyPath(UpwardRelation_OtherFamilyRelation); }
	        }

            public const string UpwardRelation_OtherPairRelation = "UpwardRelation_OtherPairRelation";
            public static System.Windows.PropertyPath UpwardRelation_OtherPairRelationPath {
	            get { return new System.Windows.PropertyPath(UpwardRelation_OtherPairRelation); }
	        }

            /// <summary>
            /// UpwardRelation_OwnedCompany is a prefix of the three keys that follow.
            /// </summary>
            public const string UpwardRelation_OwnedCompany = "UpwardRelation_OwnedCompany";
            public static System.Windows.PropertyPath UpwardRelation_OwnedCompanyPath {
	            get { return new System.Windows.PropertyPath(UpwardRelation_OwnedCompany); }
	        }

            /// <summary>
            /// Holds the word Bolagsman as written.
            /// </summary>
            public const string UpwardRelation_OwnedCompany_Bolagsman = "UpwardRelation_OwnedCompany_Bolagsman";
            public static System.Windows.PropertyPath UpwardRelation_OwnedCompany_BolagsmanPath {
	            get { return new System.Windows.PropertyPath(UpwardRelation_OwnedCompany_Bolagsman); }
	        }

            /// <summary>
            /// The identifier holds the non-ASCII letter ä, which C# allows in names; the value
            /// carries the same character, so a caller matching text must use it, and the source
            /// file must be saved in an encoding that keeps it.
            /// </summary>
            public const string UpwardRelation_OwnedCompany_Kommanditdelägare = "UpwardRelation_OwnedCompany_Kommanditdelägare";
            public static System.Windows.PropertyPath UpwardRelation_OwnedCompany_KommanditdelägarePath {
	            // The path text contains ä; it is still a single step because the character is a
	            // letter, not a separator.
	            get { return new System.Windows.PropertyPath(UpwardRelation_OwnedCompany_Kommanditdelägare); }
	        }

            /// <summary>
            /// Also holds ä; the two non-ASCII keys differ from each other after
            /// UpwardRelation_OwnedCompany_.
            /// </summary>
            public const string UpwardRelation_OwnedCompany_Komplementär = "UpwardRelation_OwnedCompany_Komplementär";
            public static System.Windows.PropertyPath UpwardRelation_OwnedCompany_KomplementärPath {
	            get { return new System.Windows.PropertyPath(UpwardRelation_OwnedCompany_Komplementär); }
	        }

            /// <summary>
            /// UpwardRelation_Owner is a prefix of UpwardRelation_OwnedCompany only in its first
            /// letters; the two values differ.
            /// </summary>
            public const string UpwardRelation_Owner = "UpwardRelation_Owner";
            public static System.Windows.PropertyPath UpwardRelation_OwnerPath {
	            get { return new System.Windows.PropertyPath(UpwardRelation_Owner); }
	        }

            /// <summary>
            /// Url is a suffix of Ask_A_Question_Url and Remote_Help_Url; the value is not an
            /// address.
            /// </summary>
            public const string Url = "Url";
            public static System.Windows.PropertyPath UrlPath {
	            get { return new System.Windows.PropertyPath(Url); }
	        }

            /// <summary>
            /// The X stays as a letter in the value.
            /// </summary>
            public const string Use_X_On_The_Client = "Use_X_On_The_Client";
            public static System.Windows.PropertyPath Use_X_On_The_ClientPath {
	            get { return new System.Windows.PropertyPath(Use_X_On_The_Client); }
	        }

            public const string Used_Below = "Used_Below";
            public static System.Windows.PropertyPath Used_BelowPath {
	            get { return new System.Windows.PropertyPath(Used_Below); }
	        }

            /// <summary>
            /// User_Information and Support_Information share a suffix only.
            /// </summary>
            public const string User_Information = "User_Information";
            public static System.Windows.PropertyPath User_InformationPath {
	            get { return new System.Windows.PropertyPath(User_Information); }
	        }

            public const string User_Key = "User_Key";
            public static System.Windows.PropertyPath User_KeyPath {
	            get { return new System.Windows.PropertyPath(User_Key); }
	        }

            /// <summary>
            /// A plain key.
            /// </summary>
            public const string Validating_Client = "Validating_Client";
            public static System.Windows.PropertyPath Validating_ClientPath {
	            get { return new System.Windows.PropertyPath(Validating_Client); }
	        }

            /// <summary>
            /// Separate from RespiteCommonValidationError.
            /// </summary>
            public const string Verify_Respite_Request = "Verify_Respite_Request";
            public static System.Windows.PropertyPath Verify_Respite_RequestPath {
	            get { return new System.Windows.PropertyPath(Verify_Respite_Request); }
	        }

            /// <summary>
            /// Version_Number and Expected_Version share a word only.
            /// </summary>
            public const string Version_Number = "Version_Number";
            public static System.Windows.PropertyPath Version_NumberPath {
	            get { return new System.Windows.PropertyPath(Version_Number); }
	        }

            public const string Visiting_Address = "Visiting_Address";
            public static System.Windows.PropertyPath Visiting_AddressPath {
	            get { return new System.Windows.PropertyPath(Visiting_Address); }
	        }

            /// <summary>
            /// A plain sentence key.
            /// </summary>
            public const string Warning_When_Command_Was_About_To_Run = "Warning_When_Command_Was_About_To_Run";
            public static System.Windows.PropertyPath Warning_When_Command_Was_About_To_RunPath {
	            get { return new System.Windows.PropertyPath(Warning_When_Command_Was_About_To_Run); }
	        }

            /// <summary>
            /// The X stays as a letter in the value.
            /// </summary>
            public const string We_Have_In_The_X_Released_A_New_Version_Of_Bureau = "We_Have_In_The_X_Released_A_New_Version_Of_Bureau";
            public static System.Windows.PropertyPath We_Have_In_The_X_Released_A_New_Version_Of_BureauPath {
	            get { return new System.Windows.PropertyPath(We_Have_In_The_X_Released_A_New_Version_Of_Bureau); }
	        }

            /// <summary>
            /// Web_Page and Home_Page share a suffix only.
            /// </summary>
            public const string Web_Page = "Web_Page";
            public static System.Windows.PropertyPath Web_PagePath {
	            get { return new System.Windows.PropertyPath(Web_Page); }
	        }

            /// <summary>
            /// A plain sentence key.
            /// </summary>
            public const string What_Would_You_Like_To_Do = "What_Would_You_Like_To_Do";
            public static System.Windows.PropertyPath What_Would_You_Like_To_DoPath {
	            get { return new System.Windows.PropertyPath(What_Would_You_Like_To_Do); }
	        }

            /// <summary>
            /// WK_Bureau is a suffix of New_Version_Of_WK_Bureau and Program_Support_WK_Bureau.
            /// </summary>
            public const string WK_Bureau = "WK_Bureau";
            public static System.Windows.PropertyPath WK_BureauPath {
	            get { return new System.Windows.PropertyPath(WK_Bureau); }
	        }

            /// <summary>
            /// Separate from Missing_Writing_Access_To_Disc.
            /// </summary>
            public const string Write_Access_Missing = "Write_Access_Missing";
            public static System.Windows.PropertyPath Write_Access_MissingPath {
	            get { return new System.Windows.PropertyPath(Write_Access_Missing); }
	        }

            /// <summary>
            /// Wrong is a prefix of the two Wrong_Country_ keys.
            /// </summary>
            public const string Wrong = "Wrong";
            public static System.Windows.PropertyPath WrongPath {
	            get { return new System.Windows.PropertyPath(Wrong); }
	        }

            /// <summary>
            /// Wrong_Country_Implementation is a prefix of
            /// Wrong_Country_Implementation_Application_Db.
            /// </summary>
            public const string Wrong_Country_Implementation = "Wrong_Country_Implementation";
            public static System.Windows.PropertyPath Wrong_Country_ImplementationPath {
	            get { return new System.Windows.PropertyPath(Wrong_Country_Implementation); }
	        }

            public const string Wrong_Country_Implementation_Application_Db = "Wrong_Country_Implementation_Application_Db";
            public static System.Windows.PropertyPath Wrong_Country_Implementation_Application_DbPath {
	            get { return new System.Windows.PropertyPath(Wrong_Country_Implementation_Application_Db); }
	        }

            /// <summary>
            /// Begins with X, which is an ordinary letter in the value.
            /// </summary>
            public const string X_Is_Already_Used_In_System = "X_Is_Already_Used_In_System";
            public static System.Windows.PropertyPath X_Is_Already_Used_In_SystemPath {
	            get { return new System.Windows.PropertyPath(X_Is_Already_Used_In_System); }
	        }

            /// <summary>
            /// Year and Full_Year are separate.
            /// </summary>
            public const string Year = "Year";
            public static System.Windows.PropertyPath YearPath {
	            get { return new System.Windows.PropertyPath(Year); }
	        }

            /// <summary>
            /// Yes, No and OK are separate keys.
            /// </summary>
            public const string Yes = "Yes";
            public static System.Windows.PropertyPath YesPath {
	            get { return new System.Windows.PropertyPath(Yes); }
	        }

            /// <summary>
            /// The You_ keys below share a prefix only; each must be chosen exactly.
            /// </summary>
            public const string You_Are_Not_Administrator_In_Application = "You_Are_Not_Administrator_In_Application";
            public static System.Windows.PropertyPath You_Are_Not_Administrator_In_ApplicationPath {
	            get { return new System.Windows.PropertyPath(You_Are_Not_Administrator_In_Application); }
	        }

            /// <summary>
            /// The value holds the joined Checkedout, as in Administrator_Has_Checkedout_Files.
            /// </summary>
            public const string You_Can_Not_Perform_This_Action_Folder_Has_Already_Checkedout_File_With_Same_Name = "You_Can_Not_Perform_This_Action_Folder_Has_Already_Checkedout_File_With_Same_Name";
            public static System.Windows.PropertyPath You_Can_Not_Perform_This_Action_Folder_Has_Already_Checkedout_File_With_Same_NamePath {
	            get { return new System.Windows.PropertyPath(You_Can_Not_Perform_This_Action_Folder_Has_Already_Checkedout_File_With_Same_Name); }
	        }

            /// <summary>
            /// Separate from the Person_You_Want_To_Merge_ keys.
            /// </summary>
            public const string You_Can_Only_Merge_Person_With_Same_Type = "You_Can_Only_Merge_Person_With_Same_Type";
            public static System.Windows.PropertyPath You_Can_Only_Merge_Person_With_Same_TypePath {
	            get { return new System.Windows.PropertyPath(You_Can_Only_Merge_Person_With_Same_Type); }
	        }

            /// <summary>
            /// Holds EMails with a capital M as written.
            /// </summary>
            public const string You_Can_Only_Save_EMails_From_Inbox_And_Sent_Items = "You_Can_Only_Save_EMails_From_Inbox_And_Sent_Items";
            public static System.Windows.PropertyPath You_Can_Only_Save_EMails_From_Inbox_And_Sent_ItemsPath {
	            get { return new System.Windows.PropertyPath(You_Can_Only_Save_EMails_From_Inbox_And_Sent_Items); }
	        }

            /// <summary>
            /// Written Cant without an apostrophe.
            /// </summary>
            public const string You_Cant_Remove_System_Defined_Lists = "You_Cant_Remove_System_Defined_Lists";
            public static System.Windows.PropertyPath You_Cant_Remove_System_Defined_ListsPath {
	            get { return new System.Windows.PropertyPath(You_Cant_Remove_System_Defined_Lists); }
	        }

            /// <summary>
            /// Another Cant form; separate from the key above.
            /// </summary>
            public const string You_Cant_Save_Your_Changes_But_You_Can_Print_Them = "You_Cant_Save_Your_Changes_But_You_Can_Print_Them";
            public static System.Windows.PropertyPath You_Cant_Save_Your_Changes_But_You_Can_Print_ThemPath {
	            get { return new System.Windows.PropertyPath(You_Cant_Save_Your_Changes_But_You_Can_Print_Them); }
	        }

            /// <summary>
            /// A plain sentence key.
            /// </summary>
            public const string You_Do_Not_Have_Admin_Rights_To_Start_Update = "You_Do_Not_Have_Admin_Rights_To_Start_Update";
            public static System.Windows.PropertyPath You_Do_Not_Have_Admin_Rights_To_Start_UpdatePath {
	            get { return new System.Windows.PropertyPath(You_Do_Not_Have_Admin_Rights_To_Start_Update); }
	        }

            /// <summary>
            /// Written Dont without an apostrophe.
            /// </summary>
            public const string You_Dont_Have_Right_To_Save_Changes_On_Public_Lists = "You_Dont_Have_Right_To_Save_Changes_On_Public_Lists";
            public static System.Windows.PropertyPath You_Dont_Have_Right_To_Save_Changes_On_Public_ListsPath {
	            get { return new System.Windows.PropertyPath(You_Dont_Have_Right_To_Save_Changes_On_Public_Lists); }
	        }

            /// <summary>
            /// You_Have_Unsaveable_Changes_On_X_Do_You_Want_To_Close and
            /// You_Have_Unsaved_Changes_On_X_Do_You_Want_To_Save differ in two words.
            /// </summary>
            public const string You_Have_Unsaveable_Changes_On_X_Do_You_Want_To_Close = "You_Have_Unsaveable_Changes_On_X_Do_You_Want_To_Close";
            public static System.Windows.PropertyPath You_Have_Unsaveable_Changes_On_X_Do_You_Want_To_ClosePath {
	            get { return new System.Windows.PropertyPath(You_Have_Unsaveable_Changes_On_X_Do_You_Want_To_Close); }
	        }

            /// <summary>
            /// The X stays as a letter in the value.
            /// </summary>
            public const string You_Have_Unsaved_Changes_On_X_Do_You_Want_To_Save = "You_Have_Unsaved_Changes_On_X_Do_You_Want_To_Save";
            public static System.Windows.PropertyPath You_Have_Unsaved_Changes_On_X_Do_You_Want_To_SavePath {
	            get { return new System.Windows.PropertyPath(You_Have_Unsaved_Changes_On_X_Do_You_Want_To_Save); }
	        }

            /// <summary>
            /// Zip_And_City, ZipCode_Slash_City and Postal_Code_City are three separate keys.
            /// </summary>
            public const string Zip_And_City = "Zip_And_City";
            public static System.Windows.PropertyPath Zip_And_CityPath {
	            get { return new System.Windows.PropertyPath(Zip_And_City); }
	        }

            /// <summary>
            /// Names a slash in words; the value holds none, which matters because a slash has its
            /// own meaning in WPF path syntax.
            /// </summary>
            public const string ZipCode_Slash_City = "ZipCode_Slash_City";
            public static System.Windows.PropertyPath ZipCode_Slash_CityPath {
	            // With no slash present, PropertyPath reads "ZipCode_Slash_City" as one plain
	            // property name.
	            get { return new System.Windows.PropertyPath(ZipCode_Slash_City); }
	        }

        #endregion
        }

    #pragma warning restore 1591
}
