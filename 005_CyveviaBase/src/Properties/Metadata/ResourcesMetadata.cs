/*
 * Supplies string constants and WPF PropertyPath objects for member names in the Properties area,
 * so other code can refer to those members without retyping literals. Each constant holds exactly
 * its own identifier as text; for example, Tax_Rate holds "Tax_Rate". Each static getter whose
 * name ends in Path wraps the matching constant in a new System.Windows.PropertyPath. The getters
 * read only the constants and nothing is stored, so members can be read in any order. The two
 * lowercase constants at the top are the only ones without a getter.
 */
namespace Cyvevia.Base.Properties.Metadata {
	using System.Windows;
	
	
	/// <summary>
	/// Static and stateless, so it is never instantiated. Because every value is a const, the C#
	/// compiler copies the literal into each caller, and a changed value reaches a caller only
	/// after that caller is rebuilt.
	/// </summary>
	public static class ResourcesMetadata {
		
		/// <summary>
		/// Only a string exists for this name and for resourceCulture. Neither has a PropertyPath
		/// getter below, so code that needs a path for them must build one from the constant
		/// itself.
		/// </summary>
		public const string resourceMan = "resourceMan";
		
		public const string resourceCulture = "resourceCulture";
		
		/// <summary>
		/// From here on, every constant has a getter with the same name plus Path, and the getters
		/// are declared below in the same order as the constants.
		/// </summary>
		public const string ResourceManager = "ResourceManager";
		
		public const string Culture = "Culture";
		
		/// <summary>
		/// Nothing here ties the literal to the member it names. A renamed member therefore still
		/// compiles against this constant, and the mismatch shows only when a lookup or binding
		/// using the text "Address" runs.
		/// </summary>
		public const string Address = "Address";
		
		/// <summary>
		/// Identifiers are kept exactly as they stand, because the value has to equal the name
		/// character for character. Editing the identifier without editing the literal, or the
		/// other way round, breaks that pairing.
		/// </summary>
		public const string An_Error_Occured_In_The_Application = "An_Error_Occured_In_The_Application";
		
		public const string Application_Name = "Application_Name";
		
		public const string Application_Window = "Application_Window";
		
		public const string Choose_Date = "Choose_Date";
		
		public const string Church_Fee = "Church_Fee";
		
		public const string City = "City";
		
		public const string Congregation = "Congregation";
		
		public const string Could_Nod_Shut_Down = "Could_Nod_Shut_Down";
		
		public const string County_Municipality_Congregation = "County_Municipality_Congregation";
		
		public const string Date_Only = "Date_Only";
		
		public const string Demo_Version = "Demo_Version";
		
		public const string Field_Must_Not_Be_Empty = "Field_Must_Not_Be_Empty";
		
		/// <summary>
		/// MAPI_00_OK through MAPI_26_Not_Supported form a run of 27 names with two-digit prefixes.
		/// The leading zero keeps MAPI_02 ahead of MAPI_10 when the names are compared as ordinal
		/// strings.
		/// </summary>
		public const string MAPI_00_OK = "MAPI_00_OK";
		
		public const string MAPI_01_User_Abort = "MAPI_01_User_Abort";
		
		public const string MAPI_02_General_MAPI_Failure = "MAPI_02_General_MAPI_Failure";
		
		public const string MAPI_03_Login_Failure = "MAPI_03_Login_Failure";
		
		public const string MAPI_04_Disk_Full = "MAPI_04_Disk_Full";
		
		public const string MAPI_05_Insufficient_Memory = "MAPI_05_Insufficient_Memory";
		
		public const string MAPI_06_Access_Denied = "MAPI_06_Access_Denied";
		
		public const string MAPI_07_Unknown = "MAPI_07_Unknown";
		
		public const string MAPI_08_Too_Many_Sessions = "MAPI_08_Too_Many_Sessions";
		
		public const string MAPI_09_Too_Many_Files_Were_Specified = "MAPI_09_Too_Many_Files_Were_Specified";
		
		public const string MAPI_10_Too_Many_Recipients = "MAPI_10_Too_Many_Recipients";
		
		public const string MAPI_11_One_Specified_Attachment_Was_Not_Found = "MAPI_11_One_Specified_Attachment_Was_Not_Found";
		
		public const string MAPI_12_Attachment_Open_Failure = "MAPI_12_Attachment_Open_Failure";
		
		public const string MAPI_13_Attachment_Write_Failure = "MAPI_13_Attachment_Write_Failure";
		
		public const string MAPI_14_Unknown_Recipient = "MAPI_14_Unknown_Recipient";
		
		public const string MAPI_15_Bad_Recipient_Type = "MAPI_15_Bad_Recipient_Type";
		
		public const string MAPI_16_No_Messages = "MAPI_16_No_Messages";
		
		public const string MAPI_17_Invalid_Message = "MAPI_17_Invalid_Message";
		
		public const string MAPI_18_Text_Too_Large = "MAPI_18_Text_Too_Large";
		
		public const string MAPI_19_Invalid_Session = "MAPI_19_Invalid_Session";
		
		public const string MAPI_20_Type_Not_Supported = "MAPI_20_Type_Not_Supported";
		
		public const string MAPI_21_A_Recipient_Was_Specified_Ambiguously = "MAPI_21_A_Recipient_Was_Specified_Ambiguously";
		
		public const string MAPI_22_Message_In_Use = "MAPI_22_Message_In_Use";
		
		public const string MAPI_23_Network_Failure = "MAPI_23_Network_Failure";
		
		public const string MAPI_24_Invalid_Edit_Fields = "MAPI_24_Invalid_Edit_Fields";
		
		public const string MAPI_25_Invalid_Recipients = "MAPI_25_Invalid_Recipients";
		
		public const string MAPI_26_Not_Supported = "MAPI_26_Not_Supported";
		
		/// <summary>
		/// MAPI_Error and MAPI_Send_Mail_Failed follow the numbered run and carry no numeric
		/// prefix, so they sort after it: after "MAPI_" an 'E' or 'S' compares above any digit.
		/// </summary>
		public const string MAPI_Error = "MAPI_Error";
		
		public const string MAPI_Send_Mail_Failed = "MAPI_Send_Mail_Failed";
		
		public const string Navigate_Back_Left_Arrow = "Navigate_Back_Left_Arrow";
		
		public const string Navigate_Forward_Right_Arrow = "Navigate_Forward_Right_Arrow";
		
		/// <summary>
		/// "No" and "Underscore_No" are distinct keys, as are "Yes" and "Underscore_Yes". Picking
		/// the wrong constant still compiles and simply selects a different name.
		/// </summary>
		public const string No = "No";
		
		public const string Office = "Office";
		
		public const string Office_Name = "Office_Name";
		
		public const string Operating_System_Unknown = "Operating_System_Unknown";
		
		public const string Postal_Code = "Postal_Code";
		
		public const string Reason = "Reason";
		
		public const string Region = "Region";
		
		public const string Tax_Rate = "Tax_Rate";
		
		public const string The_Error_Has_Been_Written_To_The_Log_File = "The_Error_Has_Been_Written_To_The_Log_File";
		
		public const string There_Are_Changes_In_Name_That_Can_Not_Be_Saved_Do_You_Want_To_Close = "There_Are_Changes_In_Name_That_Can_Not_Be_Saved_Do_You_Want_To_Close";
		
		/// <summary>
		/// The five Underscore_ constants each pair with a getter below, for example
		/// Underscore_Cancel with Underscore_CancelPath, and like the rest their text is the
		/// identifier unchanged.
		/// </summary>
		public const string Underscore_Cancel = "Underscore_Cancel";
		
		public const string Underscore_No = "Underscore_No";
		
		public const string Underscore_Ok = "Underscore_Ok";
		
		public const string Underscore_Save = "Underscore_Save";
		
		public const string Underscore_Yes = "Underscore_Yes";
		
		public const string Unsaved_Changes = "Unsaved_Changes";
		
		public const string Yes = "Yes";
		
		public const string You_Are_Recommended_To_Restart_The_Application = "You_Are_Recommended_To_Restart_The_Application";
		
		public const string You_Have_Unsaved_Changes_in_Name_Do_You_Want_To_Save_Before_Close = "You_Have_Unsaved_Changes_in_Name_Do_You_Want_To_Save_Before_Close";

		/// <summary>
		/// Returns a new PropertyPath built from the text "ResourceManager" on every read, with no
		/// caching. Two reads give two separate objects carrying the same path text, so compare
		/// their Path strings rather than the object references.
		/// </summary>
		public static PropertyPath ResourceManagerPath {
			get {
				return new PropertyPath(ResourceManager);
			}
		}
		
		/// <summary>
		/// Follows the same per-read pattern. Code that wants one shared instance, for instance
		/// across many bindings, must keep the returned object itself.
		/// </summary>
		public static PropertyPath CulturePath {
			get {
				return new PropertyPath(Culture);
			}
		}
		
		/// <summary>
		/// Worked example: AddressPath reads the constant Address, whose value is "Address". A
		/// binding that uses this path therefore looks for a member named Address on its source
		/// object.
		/// </summary>
		public static PropertyPath AddressPath {
			get {
				return new PropertyPath(Address);
			}
		}
		
		/// <summary>
		/// Getter names append Path to the constant's identifier and keep its underscores.
		/// An_Error_Occured_In_The_Application therefore becomes
		/// An_Error_Occured_In_The_ApplicationPath.
		/// </summary>
		public static PropertyPath An_Error_Occured_In_The_ApplicationPath {
			get {
				return new PropertyPath(An_Error_Occured_In_The_Application);
			}
		}
		
		public static PropertyPath Application_NamePath {
			get {
				return new PropertyPath(Application_Name);
			}
		}
		
		public static PropertyPath Application_WindowPath {
			get {
				return new PropertyPath(Application_Window);
			}
		}
		
		public static PropertyPath Choose_DatePath {
			get {
				return new PropertyPath(Choose_Date);
			}
		}
		
		public static PropertyPath Church_FeePath {
			get {
				return new PropertyPath(Church_Fee);
			}
		}
		
		public static PropertyPath CityPath {
			get {
				return new PropertyPath(City);
			}
		}
		
		public static PropertyPath CongregationPath {
			get {
				return new PropertyPath(Congregation);
			}
		}
		
		/// <summary>
		/// The getter passes the constant unchanged, so the path text keeps the identifier's exact
		/// spelling as well.
		/// </summary>
		public static PropertyPath Could_Nod_Shut_DownPath {
			get {
				return new PropertyPath(Could_Nod_Shut_Down);
			}
		}
		
		public static PropertyPath County_Municipality_CongregationPath {
			get {
				return new PropertyPath(County_Municipality_Congregation);
			}
		}
		
		public static PropertyPath Date_OnlyPath {
			get {
				return new PropertyPath(Date_Only);
			}
		}
		
		public static PropertyPath Demo_VersionPath {
			get {
				return new PropertyPath(Demo_Version);
			}
		}
		
		public static PropertyPath Field_Must_Not_Be_EmptyPath {
			get {
				return new PropertyPath(Field_Must_Not_Be_Empty);
			}
		}
		
		/// <summary>
		/// The MAPI getters follow the numeric order of their constants. MAPI_00_OKPath wraps
		/// "MAPI_00_OK" and MAPI_26_Not_SupportedPath wraps "MAPI_26_Not_Supported".
		/// </summary>
		public static PropertyPath MAPI_00_OKPath {
			get {
				return new PropertyPath(MAPI_00_OK);
			}
		}
		
		public static PropertyPath MAPI_01_User_AbortPath {
			get {
				return new PropertyPath(MAPI_01_User_Abort);
			}
		}
		
		public static PropertyPath MAPI_02_General_MAPI_FailurePath {
			get {
				return new PropertyPath(MAPI_02_General_MAPI_Failure);
			}
		}
		
		public static PropertyPath MAPI_03_Login_FailurePath {
			get {
				return new PropertyPath(MAPI_03_Login_Failure);
			}
		}
		
		public static PropertyPath MAPI_04_Disk_FullPath {
			get {
				return new PropertyPath(MAPI_04_Disk_Full);
			}
		}
		
		public static PropertyPath MAPI_05_Insufficient_MemoryPath {
			get {
				return new PropertyPath(MAPI_05_Insufficient_Memory);
			}
		}
		
		public static PropertyPath MAPI_06_Access_DeniedPath {
			get {
				return new PropertyPath(MAPI_06_Access_Denied);
			}
		}
		
		public static PropertyPath MAPI_07_UnknownPath {
			get {
				return new PropertyPath(MAPI_07_Unknown);
			}
		}
		
		public static PropertyPath MAPI_08_Too_Many_SessionsPath {
			get {
				return new PropertyPath(MAPI_08_Too_Many_Sessions);
			}
		}
		
		public static PropertyPath MAPI_09_Too_Many_Files_Were_SpecifiedPath {
			get {
				return new PropertyPath(MAPI_09_Too_Many_Files_Were_Specified);
			}
		}
		
		public static PropertyPath MAPI_10_Too_Many_RecipientsPath {
			get {
				return new PropertyPath(MAPI_10_Too_Many_Recipients);
			}
		}
		
		public static PropertyPath MAPI_11_One_Specified_Attachment_Was_Not_FoundPath {
			get {
				return new PropertyPath(MAPI_11_One_Specified_Attachment_Was_Not_Found);
			}
		}
		
		public static PropertyPath MAPI_12_Attachment_Open_FailurePath {
			get {
				return new PropertyPath(MAPI_12_Attachment_Open_Failure);
			}
		}
		
		public static PropertyPath MAPI_13_Attachment_Write_FailurePath {
			get {
				return new PropertyPath(MAPI_13_Attachment_Write_Failure);
			}
		}
		
		public static PropertyPath MAPI_14_Unknown_RecipientPath {
			get {
				return new PropertyPath(MAPI_14_Unknown_Recipient);
			}
		}
		
		public static PropertyPath MAPI_15_Bad_Recipient_TypePath {
			get {
				return new PropertyPath(MAPI_15_Bad_Recipient_Type);
			}
		}
		
		public static PropertyPath MAPI_16_No_MessagesPath {
			get {
				return new PropertyPath(MAPI_16_No_Messages);
			}
		}
		
		public static PropertyPath MAPI_17_Invalid_MessagePath {
			get {
				return new PropertyPath(MAPI_17_Invalid_Message);
			}
		}
		
		public static PropertyPath MAPI_18_Text_Too_LargePath {
			get {
				return new PropertyPath(MAPI_18_Text_Too_Large);
			}
		}
		
		public static PropertyPath MAPI_19_Invalid_SessionPath {
			get {
				return new PropertyPath(MAPI_19_Invalid_Session);
			}
		}
		
		public static PropertyPath MAPI_20_Type_Not_SupportedPath {
			get {
				return new PropertyPath(MAPI_20_Type_Not_Supported);
			}
		}
		
		public static PropertyPath MAPI_21_A_Recipient_Was_Specified_AmbiguouslyPath {
			get {
				return new PropertyPath(MAPI_21_A_Recipient_Was_Specified_Ambiguously);
			}
		}
		
		public static PropertyPath MAPI_22_Message_In_UsePath {
			get {
				return new PropertyPath(MAPI_22_Message_In_Use);
			}
		}
		
		public static PropertyPath MAPI_23_Network_FailurePath {
			get {
				return new PropertyPath(MAPI_23_Network_Failure);
			}
		}
		
		public static PropertyPath MAPI_24_Invalid_Edit_FieldsPath {
			get {
				return new PropertyPath(MAPI_24_Invalid_Edit_Fields);
			}
		}
		
		public static PropertyPath MAPI_25_Invalid_RecipientsPath {
			get {
				return new PropertyPath(MAPI_25_Invalid_Recipients);
			}
		}
		
		public static PropertyPath MAPI_26_Not_SupportedPath {
			get {
				return new PropertyPath(MAPI_26_Not_Supported);
			}
		}
		
		/// <summary>
		/// Wraps the unnumbered "MAPI_Error". Its text shares no prefix digits with the numbered
		/// run, so a path built from it never matches one of those names.
		/// </summary>
		public static PropertyPath MAPI_ErrorPath {
			get {
				return new PropertyPath(MAPI_Error);
			}
		}
		
		public static PropertyPath MAPI_Send_Mail_FailedPath {
			get {
				return new PropertyPath(MAPI_Send_Mail_Failed);
			}
		}
		
		public static PropertyPath Navigate_Back_Left_ArrowPath {
			get {
				return new PropertyPath(Navigate_Back_Left_Arrow);
			}
		}
		
		public static PropertyPath Navigate_Forward_Right_ArrowPath {
			get {
				return new PropertyPath(Navigate_Forward_Right_Arrow);
			}
		}
		
		/// <summary>
		/// Builds a path from the two-letter text "No". This is not the same path as
		/// Underscore_NoPath, which uses "Underscore_No".
		/// </summary>
		public static PropertyPath NoPath {
			get {
				return new PropertyPath(No);
			}
		}
		
		public static PropertyPath OfficePath {
			get {
				return new PropertyPath(Office);
			}
		}
		
		public static PropertyPath Office_NamePath {
			get {
				return new PropertyPath(Office_Name);
			}
		}
		
		public static PropertyPath Operating_System_UnknownPath {
			get {
				return new PropertyPath(Operating_System_Unknown);
			}
		}
		
		public static PropertyPath Postal_CodePath {
			get {
				return new PropertyPath(Postal_Code);
			}
		}
		
		public static PropertyPath ReasonPath {
			get {
				return new PropertyPath(Reason);
			}
		}
		
		public static PropertyPath RegionPath {
			get {
				return new PropertyPath(Region);
			}
		}
		
		public static PropertyPath Tax_RatePath {
			get {
				return new PropertyPath(Tax_Rate);
			}
		}
		
		public static PropertyPath The_Error_Has_Been_Written_To_The_Log_FilePath {
			get {
				return new PropertyPath(The_Error_Has_Been_Written_To_The_Log_File);
			}
		}
		
		/// <summary>
		/// Even the longest names go into PropertyPath whole. The text contains no dot, so the
		/// resulting path names a single member rather than a chain of members.
		/// </summary>
		public static PropertyPath There_Are_Changes_In_Name_That_Can_Not_Be_Saved_Do_You_Want_To_ClosePath {
			get {
				return new PropertyPath(There_Are_Changes_In_Name_That_Can_Not_Be_Saved_Do_You_Want_To_Close);
			}
		}
		
		public static PropertyPath Underscore_CancelPath {
			get {
				return new PropertyPath(Underscore_Cancel);
			}
		}
		
		public static PropertyPath Underscore_NoPath {
			get {
				return new PropertyPath(Underscore_No);
			}
		}
		
		public static PropertyPath Underscore_OkPath {
			get {
				return new PropertyPath(Underscore_Ok);
			}
		}
		
		public static PropertyPath Underscore_SavePath {
			get {
				return new PropertyPath(Underscore_Save);
			}
		}
		
		public static PropertyPath Underscore_YesPath {
			get {
				return new PropertyPath(Underscore_Yes);
			}
		}
		
		/// <summary>
		/// Unsaved_ChangesPath and the getters after it keep the order of the constants, so a new
		/// key is added in both places at matching positions.
		/// </summary>
		public static PropertyPath Unsaved_ChangesPath {
			get {
				return new PropertyPath(Unsaved_Changes);
			}
		}
		
		public static PropertyPath YesPath {
			get {
				return new PropertyPath(Yes);
			}
		}
		
		public static PropertyPath You_Are_Recommended_To_Restart_The_ApplicationPath {
			get {
				return new PropertyPath(You_Are_Recommended_To_Restart_The_Application);
			}
		}
		
		/// <summary>
		/// The last getter, like every one before it, creates its PropertyPath afresh on each
		/// access and keeps no reference to it.
		/// </summary>
		public static PropertyPath You_Have_Unsaved_Changes_in_Name_Do_You_Want_To_Save_Before_ClosePath {
			get {
				return new PropertyPath(You_Have_Unsaved_Changes_in_Name_Do_You_Want_To_Save_Before_Close);
			}
		}
	}
}
