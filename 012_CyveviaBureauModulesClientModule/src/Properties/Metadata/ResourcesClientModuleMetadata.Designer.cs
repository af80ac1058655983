namespace Cyvevia.Bureau.Modules.ClientModule.Properties.Metadata
{
    using Microsoft.Practices.Unity;
    using System;
    using System.Windows;
    using System.Reflection;


    public static class ResourcesClientModuleMetadata
    {

		public const string resourceMan  = "resourceMan";
		public const string resourceCulture  = "resourceCulture";
		public const string ResourceManager  = "ResourceManager";
		public const string Culture  = "Culture";
		public const string A_Shares  = "A_Shares";
		public const string A_Shares_Ratio  = "A_Shares_Ratio";
		public const string Access_All_Clients  = "Access_All_Clients";
		public const string Access_My_Offices  = "Access_My_Offices";
		public const string Access_Office_Clients  = "Access_Office_Clients";
		public const string AccountingClass  = "AccountingClass";
		public const string AccountingType  = "AccountingType";
		public const string Activate  = "Activate";
		public const string Activate_Or_InActivate_Client_For_All_Clients  = "Activate_Or_InActivate_Client_For_All_Clients";
		public const string Activate_Or_InActivate_Client_For_Own_Clients  = "Activate_Or_InActivate_Client_For_Own_Clients";
		public const string Activate_Or_InActivate_TimeTracked_On_Client  = "Activate_Or_InActivate_TimeTracked_On_Client";
		public const string Activated  = "Activated";
		public const string ActivateInactivate_Check_Points  = "ActivateInactivate_Check_Points";
		public const string Active  = "Active";
		public const string Activity_Within_Brackets  = "Activity_Within_Brackets";
		public const string Add  = "Add";
		public const string Add_Fiscal_Year_With_End_Year  = "Add_Fiscal_Year_With_End_Year";
		public const string Add_FiscalYear  = "Add_FiscalYear";
		public const string Add_Material  = "Add_Material";
		public const string Add_New_Client_Partner_Member_Association  = "Add_New_Client_Partner_Member_Association";
		public const string Add_Official  = "Add_Official";
		public const string Add_Operation  = "Add_Operation";
		public const string Add_Or_Edit_Signers  = "Add_Or_Edit_Signers";
		public const string Add_Partner  = "Add_Partner";
		public const string Add_Signers  = "Add_Signers";
		public const string Add_The_Operation  = "Add_The_Operation";
		public const string Add_To  = "Add_To";
		public const string Administering_Agreement_For_All_Clients  = "Administering_Agreement_For_All_Clients";
		public const string Administering_Agreement_For_Own_Clients  = "Administering_Agreement_For_Own_Clients";
		public const string Administering_Change_PersonType_For_All_Clients  = "Administering_Change_PersonType_For_All_Clients";
		public const string Administering_Change_PersonType_For_Own_Clients  = "Administering_Change_PersonType_For_Own_Clients";
		public const string Administering_Client_AssignmentTask  = "Administering_Client_AssignmentTask";
		public const string Administering_Client_Templates  = "Administering_Client_Templates";
		public const string Administering_FiscalYear  = "Administering_FiscalYear";
		public const string Administering_FiscalYear_For_All_Clients  = "Administering_FiscalYear_For_All_Clients";
		public const string Administering_FiscalYear_For_Own_Clients  = "Administering_FiscalYear_For_Own_Clients";
		public const string Administering_Folder_Templates_For_All_Clients  = "Administering_Folder_Templates_For_All_Clients";
		public const string Administering_Folder_Templates_For_Own_Clients  = "Administering_Folder_Templates_For_Own_Clients";
		public const string Administrate_FiscalYear  = "Administrate_FiscalYear";
		public const string Administrate_Year  = "Administrate_Year";
		public const string Administrator  = "Administrator";
		public const string Administrator_Can_Administrate_Client_AssignmentTask_On_All_Clients  = "Administrator_Can_Administrate_Client_AssignmentTask_On_All_Clients";
		public const string Administrator_Can_Administrate_Client_AssignmentTask_On_Own_Clients  = "Administrator_Can_Administrate_Client_AssignmentTask_On_Own_Clients";
		public const string Administrator_Can_Administrate_Client_Templates  = "Administrator_Can_Administrate_Client_Templates";
		public const string Administrator_Has_Access_To_Activate_Or_Inactivate_All_Clients  = "Administrator_Has_Access_To_Activate_Or_Inactivate_All_Clients";
		public const string Administrator_Has_Access_To_Activate_Or_Inactivate_Ownl_Clients  = "Administrator_Has_Access_To_Activate_Or_Inactivate_Ownl_Clients";
		public const string Administrator_Has_Access_To_Activate_Or_Inactivate_TimeTracked_On_Client  = "Administrator_Has_Access_To_Activate_Or_Inactivate_TimeTracked_On_Client";
		public const string Administrator_Has_Access_To_Administration_Of_Agreement_On_All_Clients  = "Administrator_Has_Access_To_Administration_Of_Agreement_On_All_Clients";
		public const string Administrator_Has_Access_To_Administration_Of_Agreement_On_Own_Clients  = "Administrator_Has_Access_To_Administration_Of_Agreement_On_Own_Clients";
		public const string Administrator_Has_Access_To_Administration_Of_Client_AssignmentTask_On_All_Clients  = "Administrator_Has_Access_To_Administration_Of_Client_AssignmentTask_On_All_Clients";
		public const string Administrator_Has_Access_To_Administration_Of_Client_AssignmentTask_On_Own_Clients  = "Administrator_Has_Access_To_Administration_Of_Client_AssignmentTask_On_Own_Clients";
		public const string Administrator_Has_Access_To_Administration_Of_FiscalYear_On_All_Clients  = "Administrator_Has_Access_To_Administration_Of_FiscalYear_On_All_Clients";
		public const string Administrator_Has_Access_To_Administration_Of_FiscalYear_On_Own_Clients  = "Administrator_Has_Access_To_Administration_Of_FiscalYear_On_Own_Clients";
		public const string Administrator_Has_Access_To_Administration_Of_Folder_Template_On_All_Clients  = "Administrator_Has_Access_To_Administration_Of_Folder_Template_On_All_Clients";
		public const string Administrator_Has_Access_To_Administration_Of_Folder_Template_On_Own_Clients  = "Administrator_Has_Access_To_Administration_Of_Folder_Template_On_Own_Clients";
		public const string Administrator_Has_Right_To_Change_Multiple_Clients_Simultaneously_In_Client_List  = "Administrator_Has_Right_To_Change_Multiple_Clients_Simultaneously_In_Client_List";
		public const string Administrator_Has_Rights_To_Administrate_Client_Responsible_Administrator_All_Clients  = "Administrator_Has_Rights_To_Administrate_Client_Responsible_Administrator_All_Clients";
		public const string Agreement  = "Agreement";
		public const string AgreementType  = "AgreementType";
		public const string All  = "All";
		public const string All_In_List  = "All_In_List";
		public const string All_Operations_Of_Type  = "All_Operations_Of_Type";
		public const string Already_Exists_File_With_This_Filename  = "Already_Exists_File_With_This_Filename";
		public const string Already_Exits_FiscalYear_Ending_This_Year  = "Already_Exits_FiscalYear_Ending_This_Year";
		public const string Are_You_Sure_Want_To_Delete_Power_Of_Attorney  = "Are_You_Sure_Want_To_Delete_Power_Of_Attorney";
		public const string Are_You_Sure_You_Want_To_Delete_Client_Partner_Association  = "Are_You_Sure_You_Want_To_Delete_Client_Partner_Association";
		public const string Are_You_Sure_You_Want_To_Delete_Client_Partner_Member_Association  = "Are_You_Sure_You_Want_To_Delete_Client_Partner_Member_Association";
		public const string Are_You_Sure_You_Want_To_Delete_Communication  = "Are_You_Sure_You_Want_To_Delete_Communication";
		public const string Are_You_Sure_You_Want_To_Remove_Activity  = "Are_You_Sure_You_Want_To_Remove_Activity";
		public const string As  = "As";
		public const string As_Responsible_Administrator  = "As_Responsible_Administrator";
		public const string As_Start_Date_On_All  = "As_Start_Date_On_All";
		public const string AssignmentAgreement  = "AssignmentAgreement";
		public const string AssignmentAgreement_EndDate  = "AssignmentAgreement_EndDate";
		public const string Attach_A_Dokument_File  = "Attach_A_Dokument_File";
		public const string Attach_The_Attachment  = "Attach_The_Attachment";
		public const string Attached_Documents  = "Attached_Documents";
		public const string Attachment  = "Attachment";
		public const string Auditor  = "Auditor";
		public const string B_Shares  = "B_Shares";
		public const string Balance_Sheet_Total  = "Balance_Sheet_Total";
		public const string Balance_Sheet_Total_In_Local_Currency  = "Balance_Sheet_Total_In_Local_Currency";
		public const string Base_Info  = "Base_Info";
		public const string Basic_Information  = "Basic_Information";
		public const string Bcc  = "Bcc";
		public const string Board_Of_Directors  = "Board_Of_Directors";
		public const string Branch_Of_Trade_Code  = "Branch_Of_Trade_Code";
		public const string Bulk_Updating_Basic_Data  = "Bulk_Updating_Basic_Data";
		public const string Bulk_Updating_Of_Operation_Or_FiscalYear  = "Bulk_Updating_Of_Operation_Or_FiscalYear";
		public const string Business  = "Business";
		public const string Calendar_Year  = "Calendar_Year";
		public const string Can_Not_Change_To_Same_Companytype  = "Can_Not_Change_To_Same_Companytype";
		public const string Can_Not_Find_Custom_Defined_Field_On_Clients  = "Can_Not_Find_Custom_Defined_Field_On_Clients";
		public const string Cannot_Open_Simplified_Statuslist_Because_There_Is_No_Periodbound_Operation_On_Client  = "Cannot_Open_Simplified_Statuslist_Because_There_Is_No_Periodbound_Operation_On_Client";
		public const string Category  = "Category";
		public const string Category_Type  = "Category_Type";
		public const string Category_With_Colon  = "Category_With_Colon";
		public const string Cc  = "Cc";
		public const string Change_Activity  = "Change_Activity";
		public const string Change_Chosen_Fields  = "Change_Chosen_Fields";
		public const string Change_Client_Responsible_Adnministrator_For_All_Clients  = "Change_Client_Responsible_Adnministrator_For_All_Clients";
		public const string Change_Co_Worker_On_An_operation  = "Change_Co_Worker_On_An_operation";
		public const string Change_Communication  = "Change_Communication";
		public const string Change_Company_Type  = "Change_Company_Type";
		public const string Change_Coworker_For_A_Operation  = "Change_Coworker_For_A_Operation";
		public const string Change_Date_To  = "Change_Date_To";
		public const string Change_FiscalYear  = "Change_FiscalYear";
		public const string Change_PersonType_Under_Coggle_Wheel  = "Change_PersonType_Under_Coggle_Wheel";
		public const string Change_Responsible_Administrator  = "Change_Responsible_Administrator";
		public const string Changed_The_Fiscal_Year_To_January_December  = "Changed_The_Fiscal_Year_To_January_December";
		public const string Changes  = "Changes";
		public const string Changes_The_Fiscal_Year_To_January_December  = "Changes_The_Fiscal_Year_To_January_December";
		public const string CheckPoint  = "CheckPoint";
		public const string Choose_Among_All_Clients  = "Choose_Among_All_Clients";
		public const string Choose_Among_Matching_Clients  = "Choose_Among_Matching_Clients";
		public const string Choose_CheckPoint_To_Activate_Inactivate  = "Choose_CheckPoint_To_Activate_Inactivate";
		public const string Choose_Clent  = "Choose_Clent";
		public const string Choose_Date_And_Operation  = "Choose_Date_And_Operation";
		public const string Choose_End_Year_For_The_New_Fiscal_Year  = "Choose_End_Year_For_The_New_Fiscal_Year";
		public const string Choose_Operation_And_New_Responsible  = "Choose_Operation_And_New_Responsible";
		public const string Choose_Operation_Checkpoint_And_Status  = "Choose_Operation_Checkpoint_And_Status";
		public const string Choose_Operation_To_Add  = "Choose_Operation_To_Add";
		public const string Choose_operationTo_Delete  = "Choose_operationTo_Delete";
		public const string Choose_Planning_Period  = "Choose_Planning_Period";
		public const string Choose_Year  = "Choose_Year";
		public const string Choosen_Client  = "Choosen_Client";
		public const string City  = "City";
		public const string Client  = "Client";
		public const string Client_Already_Has_This_Operation_Can_Not_Have_More  = "Client_Already_Has_This_Operation_Can_Not_Have_More";
		public const string Client_Already_Has_This_Operation_On_Selected_Year  = "Client_Already_Has_This_Operation_On_Selected_Year";
		public const string Client_Does_Not_Exist  = "Client_Does_Not_Exist";
		public const string Client_Does_Not_Exist1  = "Client_Does_Not_Exist1";
		public const string Client_Has  = "Client_Has";
		public const string Client_Has_Many_Matching_FiscalYear  = "Client_Has_Many_Matching_FiscalYear";
		public const string Client_Has_No_Matching_FiscalYear  = "Client_Has_No_Matching_FiscalYear";
		public const string Client_Is_Available_As_Administrator_In_Application  = "Client_Is_Available_As_Administrator_In_Application";
		public const string Client_Is_Available_As_Official_In_Application  = "Client_Is_Available_As_Official_In_Application";
		public const string Client_Name  = "Client_Name";
		public const string Client_Number  = "Client_Number";
		public const string Client_Partner_Member_Association  = "Client_Partner_Member_Association";
		public const string Client_Partner_Member_Association_Already_Exists  = "Client_Partner_Member_Association_Already_Exists";
		public const string Client_Partner_Tab_Name  = "Client_Partner_Tab_Name";
		public const string Client_Responsible  = "Client_Responsible";
		public const string Client_Responsible_Administrator  = "Client_Responsible_Administrator";
		public const string Client_With_Brackets  = "Client_With_Brackets";
		public const string Clients  = "Clients";
		public const string Close  = "Close";
		public const string Closed_Operation_Status  = "Closed_Operation_Status";
		public const string Collide_With  = "Collide_With";
		public const string Collide_With_Role_With_Colon  = "Collide_With_Role_With_Colon";
		public const string Comment  = "Comment";
		public const string Communication  = "Communication";
		public const string Communication_Problem_With_Outlook  = "Communication_Problem_With_Outlook";
		public const string Communication_Within_Brackets  = "Communication_Within_Brackets";
		public const string Company_Name  = "Company_Name";
		public const string Company_Type  = "Company_Type";
		public const string Company_Type_Cant_Be_Changed_Has_Operations_Or_Functionaries_Connected  = "Company_Type_Cant_Be_Changed_Has_Operations_Or_Functionaries_Connected";
		public const string Company_Type_With_Colon  = "Company_Type_With_Colon";
		public const string CompanyName  = "CompanyName";
		public const string CompanyType_Can_Be_Changed  = "CompanyType_Can_Be_Changed";
		public const string CompanyType_Can_Not_Be_Changed  = "CompanyType_Can_Not_Be_Changed";
		public const string CompanyType_Changed  = "CompanyType_Changed";
		public const string CompanyType_Could_Not_Be_Changed  = "CompanyType_Could_Not_Be_Changed";
		public const string Completed  = "Completed";
		public const string Connect_Attachment_To_Power_Of_Attorney  = "Connect_Attachment_To_Power_Of_Attorney";
		public const string Contact_Details  = "Contact_Details";
		public const string Contact_Person  = "Contact_Person";
		public const string Convert_Previous_Agreement_Or_Create_New_Agreement  = "Convert_Previous_Agreement_Or_Create_New_Agreement";
		public const string Copy_To  = "Copy_To";
		public const string Copy_To_Dialog_Title  = "Copy_To_Dialog_Title";
		public const string Correct_Version_Of_Dokument_Is_Not_Installed  = "Correct_Version_Of_Dokument_Is_Not_Installed";
		public const string Count  = "Count";
		public const string Country  = "Country";
		public const string Create_Activity  = "Create_Activity";
		public const string Create_Agreement  = "Create_Agreement";
		public const string Create_Client_From_Template  = "Create_Client_From_Template";
		public const string Create_New_Official  = "Create_New_Official";
		public const string Create_Template_From_Existing_Client  = "Create_Template_From_Existing_Client";
		public const string CreatedBy  = "CreatedBy";
		public const string CreatedOn  = "CreatedOn";
		public const string Current_Companytype_With_Colon  = "Current_Companytype_With_Colon";
		public const string Custom_Defined_Fields_Missing_On_Clients  = "Custom_Defined_Fields_Missing_On_Clients";
		public const string Custom_Defined_Fields_With_Client_As_Value_As_Default  = "Custom_Defined_Fields_With_Client_As_Value_As_Default";
		public const string Custom_Fields  = "Custom_Fields";
		public const string CVRPNumber  = "CVRPNumber";
		public const string Daily  = "Daily";
		public const string Data_To_Enter  = "Data_To_Enter";
		public const string Database_Id  = "Database_Id";
		public const string Date  = "Date";
		public const string Date_Time_With_Hours_And_Minutes  = "Date_Time_With_Hours_And_Minutes";
		public const string Date_Time_With_Hours_Minutes_Seconds  = "Date_Time_With_Hours_Minutes_Seconds";
		public const string DateTime_Format  = "DateTime_Format";
		public const string Delete  = "Delete";
		public const string Delete_Activity  = "Delete_Activity";
		public const string Delete_Client  = "Delete_Client";
		public const string Delete_Client_Partner_Member_Association  = "Delete_Client_Partner_Member_Association";
		public const string Delete_Communication  = "Delete_Communication";
		public const string Delete_Connected_Attachment  = "Delete_Connected_Attachment";
		public const string Delete_Current_Client_Key_Stroke  = "Delete_Current_Client_Key_Stroke";
		public const string Delete_FiscalYear  = "Delete_FiscalYear";
		public const string Delete_From_List  = "Delete_From_List";
		public const string Delete_LowerCase  = "Delete_LowerCase";
		public const string Delete_Mail  = "Delete_Mail";
		public const string Delete_Operation  = "Delete_Operation";
		public const string Delete_Power_Of_Attorney  = "Delete_Power_Of_Attorney";
		public const string Delete_Template  = "Delete_Template";
		public const string Deleted  = "Deleted";
		public const string Deleted_Field  = "Deleted_Field";
		public const string Description  = "Description";
		public const string Digital_Signature  = "Digital_Signature";
		public const string Do_Bulk_Update_Of_Clients  = "Do_Bulk_Update_Of_Clients";
		public const string Do_You_Really_Update_All_Selected_Clients  = "Do_You_Really_Update_All_Selected_Clients";
		public const string Do_You_Really_Want_To_Delete_Client  = "Do_You_Really_Want_To_Delete_Client";
		public const string Do_You_Really_Want_To_Delete_Fiscalyear  = "Do_You_Really_Want_To_Delete_Fiscalyear";
		public const string Do_You_Want_To_Delete_Email_With_Subject_Application  = "Do_You_Want_To_Delete_Email_With_Subject_Application";
		public const string Do_You_Want_To_Delete_Field_From_List  = "Do_You_Want_To_Delete_Field_From_List";
		public const string Do_You_Want_To_Delete_Template  = "Do_You_Want_To_Delete_Template";
		public const string Do_You_Want_To_Print_Receipt_For_Returned_Material  = "Do_You_Want_To_Print_Receipt_For_Returned_Material";
		public const string Do_You_Want_To_Print_Receipt_For_Returned_Material1  = "Do_You_Want_To_Print_Receipt_For_Returned_Material1";
		public const string Do_You_Want_To_Print_Receipt_Received_Material  = "Do_You_Want_To_Print_Receipt_Received_Material";
		public const string Do_You_Want_To_Remove_Connected_Attachment  = "Do_You_Want_To_Remove_Connected_Attachment";
		public const string Do_You_Want_To_Replace_Existing  = "Do_You_Want_To_Replace_Existing";
		public const string Do_You_Want_To_Replace_Existing_Template  = "Do_You_Want_To_Replace_Existing_Template";
		public const string Document_Is_Not_Linked_Go_To_Document_Tab_To_Open  = "Document_Is_Not_Linked_Go_To_Document_Tab_To_Open";
		public const string DocumentType  = "DocumentType";
		public const string Double_Click_To_See_Client_In_Full_Screen  = "Double_Click_To_See_Client_In_Full_Screen";
		public const string Edit_Signers  = "Edit_Signers";
		public const string Edit_Submitted_Material  = "Edit_Submitted_Material";
		public const string Eink  = "Eink";
		public const string Electronic_Handin  = "Electronic_Handin";
		public const string Electronic_Ink  = "Electronic_Ink";
		public const string Electronic_Submission_Of_Declaration  = "Electronic_Submission_Of_Declaration";
		public const string Electronic_Tax_Return_Description  = "Electronic_Tax_Return_Description";
		public const string Electronic_Tax_Return_Short  = "Electronic_Tax_Return_Short";
		public const string Email  = "Email";
		public const string Email_Type  = "Email_Type";
		public const string Email2  = "Email2";
		public const string EmailInvoice  = "EmailInvoice";
		public const string Employee_Count_Female  = "Employee_Count_Female";
		public const string Employee_Count_Male  = "Employee_Count_Male";
		public const string Employees  = "Employees";
		public const string Employment_Number  = "Employment_Number";
		public const string End_After  = "End_After";
		public const string End_By  = "End_By";
		public const string Enddate  = "Enddate";
		public const string Enddate_Can_Not_Be_Earlier_Than_Startdate  = "Enddate_Can_Not_Be_Earlier_Than_Startdate";
		public const string Enddate_Can_Not_Be_Earlier_Than_Startdate1  = "Enddate_Can_Not_Be_Earlier_Than_Startdate1";
		public const string Enddate_Should_Not_Be_Earlier_Than_Startdate  = "Enddate_Should_Not_Be_Earlier_Than_Startdate";
		public const string Enddate_Should_Not_Be_Later_Than_18_Months_After_Startdate  = "Enddate_Should_Not_Be_Later_Than_18_Months_After_Startdate";
		public const string EndDate_With_Colon  = "EndDate_With_Colon";
		public const string Endmonth  = "Endmonth";
		public const string Enter_Administrator  = "Enter_Administrator";
		public const string Enter_Manager  = "Enter_Manager";
		public const string Enter_Name_Of_New_Client_Template  = "Enter_Name_Of_New_Client_Template";
		public const string Enter_Official  = "Enter_Official";
		public const string Enter_Parent_Client  = "Enter_Parent_Client";
		public const string Enter_Parent_Company  = "Enter_Parent_Company";
		public const string ERPSystem  = "ERPSystem";
		public const string Error  = "Error";
		public const string Error_Client_Has_Null_Administrator  = "Error_Client_Has_Null_Administrator";
		public const string Error_Client_Is_Null_In_ExecuteAddContactPerson_Class  = "Error_Client_Is_Null_In_ExecuteAddContactPerson_Class";
		public const string Error_Message  = "Error_Message";
		public const string Error_When_Moving_FiscalYear_Folder  = "Error_When_Moving_FiscalYear_Folder";
		public const string Estate  = "Estate";
		public const string Expired  = "Expired";
		public const string Expired_Date  = "Expired_Date";
		public const string Extension_Message_Pattern  = "Extension_Message_Pattern";
		public const string Failed_To_Remove_Client  = "Failed_To_Remove_Client";
		public const string Family  = "Family";
		public const string Favorite  = "Favorite";
		public const string Field_Is_Deleted_From_Database_And_Can_Not_Be_Updated  = "Field_Is_Deleted_From_Database_And_Can_Not_Be_Updated";
		public const string File_Exist_In_Another_Folder_Choose_The_Right_Folder  = "File_Exist_In_Another_Folder_Choose_The_Right_Folder";
		public const string File_Is_Checkedout  = "File_Is_Checkedout";
		public const string File_Islocked_Or_Is_Already_Inuse_By_Another_Application  = "File_Islocked_Or_Is_Already_Inuse_By_Another_Application";
		public const string File_Missing_Must_Be_Corrected_In_Missing_Documents  = "File_Missing_Must_Be_Corrected_In_Missing_Documents";
		public const string File_Name_Is_Changed_Choose_The_Right_File  = "File_Name_Is_Changed_Choose_The_Right_File";
		public const string Filename  = "Filename";
		public const string Filter_Exists  = "Filter_Exists";
		public const string Finished  = "Finished";
		public const string Finns_rliggande_de_re_och_efter  = "Finns_rliggande_de_re_och_efter";
		public const string First_Name  = "First_Name";
		public const string Fiscal_Year  = "Fiscal_Year";
		public const string Fiscal_Year_With_Colon  = "Fiscal_Year_With_Colon";
		public const string FiscalYear  = "FiscalYear";
		public const string FiscalYear_End_Month  = "FiscalYear_End_Month";
		public const string FiscalYear_EndYear  = "FiscalYear_EndYear";
		public const string FiscalYear_For  = "FiscalYear_For";
		public const string FiscalYear_Type  = "FiscalYear_Type";
		public const string FiscalYear_Will_Be_Changed_From_To_01011231  = "FiscalYear_Will_Be_Changed_From_To_01011231";
		public const string FiscalYearBond_Custom_Fields_Text  = "FiscalYearBond_Custom_Fields_Text";
		public const string Folder_Structure  = "Folder_Structure";
		public const string Folder_Structure_With_Colon  = "Folder_Structure_With_Colon";
		public const string Following_Moments_Will_Be_Deleted  = "Following_Moments_Will_Be_Deleted";
		public const string For_Clients_In_List  = "For_Clients_In_List";
		public const string For_Period_Bound_Operations_The_Changes_Will_Be_For_FYs_That_Ends  = "For_Period_Bound_Operations_The_Changes_Will_Be_For_FYs_That_Ends";
		public const string For_The_Clients_In_The_List  = "For_The_Clients_In_The_List";
		public const string From  = "From";
		public const string From_FiscalYear  = "From_FiscalYear";
		public const string From_Template  = "From_Template";
		public const string FromFiscalYear_Must_Be_Earlier_Than_ToFiscalYear  = "FromFiscalYear_Must_Be_Earlier_Than_ToFiscalYear";
		public const string Functions_On_X_That_Y_Has  = "Functions_On_X_That_Y_Has";
		public const string Generic  = "Generic";
		public const string Get_First_Free_Client_Number  = "Get_First_Free_Client_Number";
		public const string GroupName_CopyTimeToPlanning  = "GroupName_CopyTimeToPlanning";
		public const string Handin_By  = "Handin_By";
		public const string Handin_Date  = "Handin_Date";
		public const string Header  = "Header";
		public const string Header_Multichange_Transfer_Times_To_Planning  = "Header_Multichange_Transfer_Times_To_Planning";
		public const string Header2  = "Header2";
		public const string HeadQuarter  = "HeadQuarter";
		public const string Home_City  = "Home_City";
		public const string Home_Page  = "Home_Page";
		public const string Home_Town  = "Home_Town";
		public const string I_Want_To  = "I_Want_To";
		public const string I_Want_To_Set  = "I_Want_To_Set";
		public const string I_Want_To_Set_All_Operations_Of_Type  = "I_Want_To_Set_All_Operations_Of_Type";
		public const string I_Want_To_With_Ending_Dots  = "I_Want_To_With_Ending_Dots";
		public const string Ignored  = "Ignored";
		public const string Ignored2  = "Ignored2";
		public const string Industry_SNI  = "Industry_SNI";
		public const string Info_About_Template  = "Info_About_Template";
		public const string Information  = "Information";
		public const string Information_About_Application_Client_Numbers  = "Information_About_Application_Client_Numbers";
		public const string Information_About_Selected_Template  = "Information_About_Selected_Template";
		public const string Information_About_Tax_Office_Can_Not_Read  = "Information_About_Tax_Office_Can_Not_Read";
		public const string Inherited_From_Operation_Responsible  = "Inherited_From_Operation_Responsible";
		public const string Invoice_Address  = "Invoice_Address";
		public const string Invoice_Address_City  = "Invoice_Address_City";
		public const string Invoice_Address_Country  = "Invoice_Address_Country";
		public const string Invoice_Address_PostalCode  = "Invoice_Address_PostalCode";
		public const string Invoice_Address_Row1  = "Invoice_Address_Row1";
		public const string Invoice_Address_Row2  = "Invoice_Address_Row2";
		public const string Is_Deleted  = "Is_Deleted";
		public const string Is_Selected  = "Is_Selected";
		public const string Issued_By  = "Issued_By";
		public const string IsTimeTracked  = "IsTimeTracked";
		public const string It_Saved_In_Template  = "It_Saved_In_Template";
		public const string Item_Not_Found_In_Database  = "Item_Not_Found_In_Database";
		public const string Last_Changed  = "Last_Changed";
		public const string Last_Name  = "Last_Name";
		public const string Last_Updated  = "Last_Updated";
		public const string Last_UpdatedBy  = "Last_UpdatedBy";
		public const string Latest_Finished_Date_On_All  = "Latest_Finished_Date_On_All";
		public const string Liquidated  = "Liquidated";
		public const string Liquidated_In_Lowercase  = "Liquidated_In_Lowercase";
		public const string List_Of_Officials  = "List_Of_Officials";
		public const string List_Of_Officials1  = "List_Of_Officials1";
		public const string Lists  = "Lists";
		public const string LKF  = "LKF";
		public const string LKF_Code  = "LKF_Code";
		public const string Mail_Conflict_Handler  = "Mail_Conflict_Handler";
		public const string Main_Client  = "Main_Client";
		public const string Male_Female  = "Male_Female";
		public const string Management  = "Management";
		public const string Management_And_Ownership  = "Management_And_Ownership";
		public const string Manager  = "Manager";
		public const string Material_At_Site  = "Material_At_Site";
		public const string Member  = "Member";
		public const string MemberEmail  = "MemberEmail";
		public const string MemberName  = "MemberName";
		public const string MemberPhone  = "MemberPhone";
		public const string MemberType  = "MemberType";
		public const string Message  = "Message";
		public const string Message_Templates  = "Message_Templates";
		public const string Missing  = "Missing";
		public const string Missing_Authorization  = "Missing_Authorization";
		public const string Missing_Documents  = "Missing_Documents";
		public const string Missing_With_Brackets  = "Missing_With_Brackets";
		public const string Mobile  = "Mobile";
		public const string Moment_senast_upplagda_kenskaps  = "Moment_senast_upplagda_kenskaps";
		public const string Month_April  = "Month_April";
		public const string Month_August  = "Month_August";
		public const string Month_December  = "Month_December";
		public const string Month_February  = "Month_February";
		public const string Month_January  = "Month_January";
		public const string Month_July  = "Month_July";
		public const string Month_June  = "Month_June";
		public const string Month_March  = "Month_March";
		public const string Month_May  = "Month_May";
		public const string Month_November  = "Month_November";
		public const string Month_October  = "Month_October";
		public const string Month_September  = "Month_September";
		public const string Monthly  = "Monthly";
		public const string Mother_Company  = "Mother_Company";
		public const string Move_Backward  = "Move_Backward";
		public const string Move_FiscalYears  = "Move_FiscalYears";
		public const string Move_Forward  = "Move_Forward";
		public const string Move_To  = "Move_To";
		public const string Move_To_Dialog_Title  = "Move_To_Dialog_Title";
		public const string Move_Years  = "Move_Years";
		public const string Multi_Change_Basic_Information  = "Multi_Change_Basic_Information";
		public const string Multichange_Operation_Or_Fiscal_Year  = "Multichange_Operation_Or_Fiscal_Year";
		public const string Municipality  = "Municipality";
		public const string Name  = "Name";
		public const string Navigate_To_Person_Detail_Page  = "Navigate_To_Person_Detail_Page";
		public const string New  = "New";
		public const string New_Activity  = "New_Activity";
		public const string New_Activity_Within_Brackets  = "New_Activity_Within_Brackets";
		public const string New_Agreement  = "New_Agreement";
		public const string New_Agreement_With_Brackets  = "New_Agreement_With_Brackets";
		public const string New_Client  = "New_Client";
		public const string New_Client_Visit  = "New_Client_Visit";
		public const string New_Communication  = "New_Communication";
		public const string New_Document  = "New_Document";
		public const string New_Email  = "New_Email";
		public const string New_Functionary  = "New_Functionary";
		public const string New_Member  = "New_Member";
		public const string New_Note  = "New_Note";
		public const string New_Partner  = "New_Partner";
		public const string New_Partner_Member  = "New_Partner_Member";
		public const string New_Phone_Call  = "New_Phone_Call";
		public const string New_Power_Of_Attorney  = "New_Power_Of_Attorney";
		public const string New_Power_Of_Attorney_Within_Brackets  = "New_Power_Of_Attorney_Within_Brackets";
		public const string New_Sms  = "New_Sms";
		public const string New_Year  = "New_Year";
		public const string No  = "No";
		public const string No_Adjacent_Years_To_Fit_FiscalYear_Type  = "No_Adjacent_Years_To_Fit_FiscalYear_Type";
		public const string No_End_Date  = "No_End_Date";
		public const string No_Filter  = "No_Filter";
		public const string No_Folder_Structure  = "No_Folder_Structure";
		public const string No_Folder_Structure1  = "No_Folder_Structure1";
		public const string No_Logged_In_Administrators  = "No_Logged_In_Administrators";
		public const string No_Logged_In_Users  = "No_Logged_In_Users";
		public const string No_Main_Client  = "No_Main_Client";
		public const string No_Matching_Control_Points_To_Update  = "No_Matching_Control_Points_To_Update";
		public const string No_Matching_Operation_To_Update  = "No_Matching_Operation_To_Update";
		public const string Not_Authorized_To_Save_Changes_To_This_Client  = "Not_Authorized_To_Save_Changes_To_This_Client";
		public const string Not_Authorized_To_Save_Client_As_Template  = "Not_Authorized_To_Save_Client_As_Template";
		public const string Not_logged_in  = "Not_logged_in";
		public const string Not_Set  = "Not_Set";
		public const string Not_Specified  = "Not_Specified";
		public const string Notes  = "Notes";
		public const string Number  = "Number";
		public const string Number_Of_A_Stock_Votes  = "Number_Of_A_Stock_Votes";
		public const string Number_Of_A_Stock_Votes_Per_Share  = "Number_Of_A_Stock_Votes_Per_Share";
		public const string Number_Of_A_Stocks  = "Number_Of_A_Stocks";
		public const string Number_Of_Employees  = "Number_Of_Employees";
		public const string Number_Of_Employees_Female  = "Number_Of_Employees_Female";
		public const string Number_Of_Employees_Male  = "Number_Of_Employees_Male";
		public const string Number_Of_Votes  = "Number_Of_Votes";
		public const string O_Clock  = "O_Clock";
		public const string Occurences  = "Occurences";
		public const string Office  = "Office";
		public const string Official_Removed_From_Role  = "Official_Removed_From_Role";
		public const string Official_Will_Be_Removed_From_Role  = "Official_Will_Be_Removed_From_Role";
		public const string Officials  = "Officials";
		public const string OfficialTypeVM_SetControlVisibility_Not_implemented_PersonTypeEnum  = "OfficialTypeVM_SetControlVisibility_Not_implemented_PersonTypeEnum";
		public const string OK  = "OK";
		public const string Ok_Uppercase  = "Ok_Uppercase";
		public const string On_All  = "On_All";
		public const string On_All_Lower_Case  = "On_All_Lower_Case";
		public const string Open_A_Dokument_File  = "Open_A_Dokument_File";
		public const string Open_And_Closed  = "Open_And_Closed";
		public const string Open_Document  = "Open_Document";
		public const string Open_File  = "Open_File";
		public const string Open_Operation_Status  = "Open_Operation_Status";
		public const string Open1  = "Open1";
		public const string Operation  = "Operation";
		public const string Operation_Is_Inactive  = "Operation_Is_Inactive";
		public const string Operation_Missing  = "Operation_Missing";
		public const string Operation_On_Template_Is_Not_Active_And_will_Not_Be_Added  = "Operation_On_Template_Is_Not_Active_And_will_Not_Be_Added";
		public const string Operation_On_Template_Is_Not_Active_And_will_Not_Be_Added1  = "Operation_On_Template_Is_Not_Active_And_will_Not_Be_Added1";
		public const string Operation_X_Stored_In_Template_Does_Not_Exist_In_App_And_Can_Not_Be_Added  = "Operation_X_Stored_In_Template_Does_Not_Exist_In_App_And_Can_Not_Be_Added";
		public const string Operations  = "Operations";
		public const string Operations_And_Checkpoints_Was_Removed  = "Operations_And_Checkpoints_Was_Removed";
		public const string Operations_And_Checkpoints_Will_Be_Removed  = "Operations_And_Checkpoints_Will_Be_Removed";
		public const string Operations_Of_Type  = "Operations_Of_Type";
		public const string Org_No  = "Org_No";
		public const string Other  = "Other";
		public const string Ownership  = "Ownership";
		public const string Ownership_JointStockCompany  = "Ownership_JointStockCompany";
		public const string Ownership_LimitedPartnership  = "Ownership_LimitedPartnership";
		public const string Ownership_TradingCompanyAndEnkeltBolag  = "Ownership_TradingCompanyAndEnkeltBolag";
		public const string Parent_Client  = "Parent_Client";
		public const string Parent_Company  = "Parent_Company";
		public const string ParentOfficial_or_FiscalYear_is_null_in_ExecuteAddOfficial  = "ParentOfficial_or_FiscalYear_is_null_in_ExecuteAddOfficial";
		public const string Parish  = "Parish";
		public const string Partner  = "Partner";
		public const string PartnerCity  = "PartnerCity";
		public const string PartnerEmail  = "PartnerEmail";
		public const string PartnerName  = "PartnerName";
		public const string PartnerPhone  = "PartnerPhone";
		public const string PartnerType  = "PartnerType";
		public const string Password  = "Password";
		public const string Pending  = "Pending";
		public const string Period  = "Period";
		public const string Period_For_Following_Documents_Will_Be_Adjusted  = "Period_For_Following_Documents_Will_Be_Adjusted";
		public const string Person_Org_nr  = "Person_Org_nr";
		public const string Person_With_Brackets  = "Person_With_Brackets";
		public const string Phone_1  = "Phone_1";
		public const string Phone_2  = "Phone_2";
		public const string Planning_LatestCopyDate  = "Planning_LatestCopyDate";
		public const string Planning_LatestCopyDate_NoParethesis  = "Planning_LatestCopyDate_NoParethesis";
		public const string Planning_LatestCopyEndDate  = "Planning_LatestCopyEndDate";
		public const string Planning_LatestCopyEndDate_NoParethesis  = "Planning_LatestCopyEndDate_NoParethesis";
		public const string Planning_LatestCopyStartDate  = "Planning_LatestCopyStartDate";
		public const string Planning_LatestCopyStartDate_NoParethesis  = "Planning_LatestCopyStartDate_NoParethesis";
		public const string Planning_LatestCopyTotalHours  = "Planning_LatestCopyTotalHours";
		public const string Planning_LatestCopyTotalHours_NoParethesis  = "Planning_LatestCopyTotalHours_NoParethesis";
		public const string PLC  = "PLC";
		public const string Please_Select_Folder  = "Please_Select_Folder";
		public const string Postal_Address  = "Postal_Address";
		public const string Postal_Address_1  = "Postal_Address_1";
		public const string Postal_Address_2  = "Postal_Address_2";
		public const string Postal_Address_City  = "Postal_Address_City";
		public const string Postal_Address_City1  = "Postal_Address_City1";
		public const string Postal_Address_Country  = "Postal_Address_Country";
		public const string Postal_Address_Country1  = "Postal_Address_Country1";
		public const string Postal_Address_Postal_Code  = "Postal_Address_Postal_Code";
		public const string Postal_Address_PostalCode  = "Postal_Address_PostalCode";
		public const string Postal_Address_Row1  = "Postal_Address_Row1";
		public const string Postal_Address_Row2  = "Postal_Address_Row2";
		public const string PostalCode  = "PostalCode";
		public const string Power_Of_Attorney  = "Power_Of_Attorney";
		public const string Power_Of_Attorney_Type  = "Power_Of_Attorney_Type";
		public const string Previous_Year  = "Previous_Year";
		public const string Print_Address_Labels  = "Print_Address_Labels";
		public const string Print_Address_Labels_Header  = "Print_Address_Labels_Header";
		public const string Print_Labels  = "Print_Labels";
		public const string Printing_A_Receipt  = "Printing_A_Receipt";
		public const string Priority  = "Priority";
		public const string Public_Limited_Liablility_Company  = "Public_Limited_Liablility_Company";
		public const string Queued  = "Queued";
		public const string Quota_Value  = "Quota_Value";
		public const string Range_Of_Recurrence  = "Range_Of_Recurrence";
		public const string Received_Email  = "Received_Email";
		public const string Recieved_By  = "Recieved_By";
		public const string Refresh_kommunikation  = "Refresh_kommunikation";
		public const string Register_Return_Of_Materials  = "Register_Return_Of_Materials";
		public const string Register_Submitted_Material  = "Register_Submitted_Material";
		public const string Registration_Date  = "Registration_Date";
		public const string Rejected  = "Rejected";
		public const string Remove_All  = "Remove_All";
		public const string Remove_The_File_From_Bureau  = "Remove_The_File_From_Bureau";
		public const string Replace_Attachment  = "Replace_Attachment";
		public const string Replace_Attachment_Of_Power_Of_Attorney  = "Replace_Attachment_Of_Power_Of_Attorney";
		public const string Replace_Existing_Template  = "Replace_Existing_Template";
		public const string Respite_Type  = "Respite_Type";
		public const string Responsible  = "Responsible";
		public const string Return_Material  = "Return_Material";
		public const string Returned  = "Returned";
		public const string Returned_By  = "Returned_By";
		public const string Returned_Date  = "Returned_Date";
		public const string Returned_To  = "Returned_To";
		public const string Role  = "Role";
		public const string Role_With_Colon  = "Role_With_Colon";
		public const string Row1  = "Row1";
		public const string Row2  = "Row2";
		public const string Run  = "Run";
		public const string Run_Update_Without_Saving_To_Database  = "Run_Update_Without_Saving_To_Database";
		public const string Save  = "Save";
		public const string Save_Client_As_Template  = "Save_Client_As_Template";
		public const string Save_Ctrl_S  = "Save_Ctrl_S";
		public const string Save_Current_Client_As_Template  = "Save_Current_Client_As_Template";
		public const string Save_Current_Client_KeyStroke  = "Save_Current_Client_KeyStroke";
		public const string Search  = "Search";
		public const string Select  = "Select";
		public const string Select_Agreement_File_Name  = "Select_Agreement_File_Name";
		public const string Select_Client_With_Colon  = "Select_Client_With_Colon";
		public const string Select_Company_Type_To_Change_To_With_Colon  = "Select_Company_Type_To_Change_To_With_Colon";
		public const string Select_File  = "Select_File";
		public const string Select_Folder  = "Select_Folder";
		public const string Select_Member_With_Colon  = "Select_Member_With_Colon";
		public const string Select_Official_With_Colon  = "Select_Official_With_Colon";
		public const string Select_Partner_With_Colon  = "Select_Partner_With_Colon";
		public const string Select_Template_You_Want_To_Replace  = "Select_Template_You_Want_To_Replace";
		public const string Select_Within_Brackets  = "Select_Within_Brackets";
		public const string Selected  = "Selected";
		public const string Selected_Date_Range_Changes_Nothing_In_Selected_FiscalYears  = "Selected_Date_Range_Changes_Nothing_In_Selected_FiscalYears";
		public const string Selected_Invalid_Client  = "Selected_Invalid_Client";
		public const string Sent_Email  = "Sent_Email";
		public const string Sent_on  = "Sent_on";
		public const string Set_A_Status  = "Set_A_Status";
		public const string Set_Last_Finished_Date  = "Set_Last_Finished_Date";
		public const string Set_Startdate  = "Set_Startdate";
		public const string Share  = "Share";
		public const string Share_Capital  = "Share_Capital";
		public const string Shares  = "Shares";
		public const string Show_All_Company_Types  = "Show_All_Company_Types";
		public const string Show_Expired_Agreements  = "Show_Expired_Agreements";
		public const string Show_Handin_Receipt  = "Show_Handin_Receipt";
		public const string Show_Not_Returned_Material  = "Show_Not_Returned_Material";
		public const string Show_Only_Unfinished  = "Show_Only_Unfinished";
		public const string Show_Return_Receipt  = "Show_Return_Receipt";
		public const string Signed  = "Signed";
		public const string Signer  = "Signer";
		public const string Signer_Roles  = "Signer_Roles";
		public const string Signers  = "Signers";
		public const string Simplified_status_list  = "Simplified_status_list";
		public const string Something_Went_Wrong_Selected_Check_Point_Type_Does_Not_Exist  = "Something_Went_Wrong_Selected_Check_Point_Type_Does_Not_Exist";
		public const string Something_Went_Wrong_Selected_Operation_Not_Found  = "Something_Went_Wrong_Selected_Operation_Not_Found";
		public const string Something_Went_Wrong_When_Changing_CompanyType_Contact_Support  = "Something_Went_Wrong_When_Changing_CompanyType_Contact_Support";
		public const string Something_Went_Wrong_While_Removing_Fiscalyear_And_Its_Operations  = "Something_Went_Wrong_While_Removing_Fiscalyear_And_Its_Operations";
		public const string Specified_Client_Not_Found_In_Database  = "Specified_Client_Not_Found_In_Database";
		public const string Specified_Person_Was_Not_Found_In_Database  = "Specified_Person_Was_Not_Found_In_Database";
		public const string SSN  = "SSN";
		public const string Ssn_Is_Invalid  = "Ssn_Is_Invalid";
		public const string Ssn_Private_Person  = "Ssn_Private_Person";
		public const string Stardate_Can_Not_Be_Greater_Than_Enddate  = "Stardate_Can_Not_Be_Greater_Than_Enddate";
		public const string Start  = "Start";
		public const string Start_Page  = "Start_Page";
		public const string Startdate  = "Startdate";
		public const string Startdate_Enddate_012  = "Startdate_Enddate_012";
		public const string Startdate_Enddate_012_Lower_Case  = "Startdate_Enddate_012_Lower_Case";
		public const string Startdate_Enddate_345  = "Startdate_Enddate_345";
		public const string Startdate_Must_Not_Be_Earlier_Than_18_Months_Before_Enddate  = "Startdate_Must_Not_Be_Earlier_Than_18_Months_Before_Enddate";
		public const string Startdate_Should_Not_Be_Later_Than_Enddate  = "Startdate_Should_Not_Be_Later_Than_Enddate";
		public const string StartDate_With_Colon  = "StartDate_With_Colon";
		public const string Status  = "Status";
		public const string Stock_B_Count  = "Stock_B_Count";
		public const string Stock_B_Quote_Value  = "Stock_B_Quote_Value";
		public const string Stock_B_Votes  = "Stock_B_Votes";
		public const string Tax  = "Tax";
		public const string Tax_Office  = "Tax_Office";
		public const string Tax_Period_Type  = "Tax_Period_Type";
		public const string Telephone1  = "Telephone1";
		public const string Telephone2  = "Telephone2";
		public const string Text  = "Text";
		public const string The_Case_Has_Deleted  = "The_Case_Has_Deleted";
		public const string There_Are_Changes_Would_You_Like_To_Save_Before_Navigating_To_Detail_Page  = "There_Are_Changes_Would_You_Like_To_Save_Before_Navigating_To_Detail_Page";
		public const string There_Are_Errors  = "There_Are_Errors";
		public const string There_Are_Files_In_This_FiscalYear_Therefore_It_Can_Not_Removed  = "There_Are_Files_In_This_FiscalYear_Therefore_It_Can_Not_Removed";
		public const string There_Exists_WkFiles_Under_Folder_Cannot_Convert_Folder_To_SystemFolder  = "There_Exists_WkFiles_Under_Folder_Cannot_Convert_Folder_To_SystemFolder";
		public const string These_Files_Were_Not_Found_On_Disk_But_Are_Registered_In_System  = "These_Files_Were_Not_Found_On_Disk_But_Are_Registered_In_System";
		public const string This_Value_Can_Not_Be_Edited_In_Application_More  = "This_Value_Can_Not_Be_Edited_In_Application_More";
		public const string Time_Tracked  = "Time_Tracked";
		public const string Time_Tracked_With_Colon  = "Time_Tracked_With_Colon";
		public const string To  = "To";
		public const string To_Add_Operations_From_Template_Fiscal_Years_Have_To_Exist  = "To_Add_Operations_From_Template_Fiscal_Years_Have_To_Exist";
		public const string To_FiscalYear  = "To_FiscalYear";
		public const string Total  = "Total";
		public const string Transfer_Times_For_Planning  = "Transfer_Times_For_Planning";
		public const string Transfer_Times_For_Planning_In_BureauTime  = "Transfer_Times_For_Planning_In_BureauTime";
		public const string Turnover  = "Turnover";
		public const string Turnover_In_Local_Currency  = "Turnover_In_Local_Currency";
		public const string Type  = "Type";
		public const string Type_Of_Business  = "Type_Of_Business";
		public const string Unable_To_Open_Client_View  = "Unable_To_Open_Client_View";
		public const string Unauthorized  = "Unauthorized";
		public const string Undefined  = "Undefined";
		public const string Unexpected_Error_Occurred_Please_See_Log_File  = "Unexpected_Error_Occurred_Please_See_Log_File";
		public const string Unknown_Error  = "Unknown_Error";
		public const string Unknown_Error_When_Creating_Folder_Structure  = "Unknown_Error_When_Creating_Folder_Structure";
		public const string Update  = "Update";
		public const string Update_In_Progress  = "Update_In_Progress";
		public const string Updating_Client_Group  = "Updating_Client_Group";
		public const string UpwardRelation_HusbandAndWife  = "UpwardRelation_HusbandAndWife";
		public const string UpwardRelation_LivingTogether  = "UpwardRelation_LivingTogether";
		public const string UpwardRelation_MotherCompany  = "UpwardRelation_MotherCompany";
		public const string UpwardRelation_OtherFamilyRelation  = "UpwardRelation_OtherFamilyRelation";
		public const string UpwardRelation_OtherPairRelation  = "UpwardRelation_OtherPairRelation";
		public const string UpwardRelation_Owner  = "UpwardRelation_Owner";
		public const string UpwardRelation_Partner  = "UpwardRelation_Partner";
		public const string UserName  = "UserName";
		public const string Vale_X_Is_Missing_On_Custom_Field_Of_List_Type_Default_Value_Will_Be_Used  = "Vale_X_Is_Missing_On_Custom_Field_Of_List_Type_Default_Value_Will_Be_Used";
		public const string Validate  = "Validate";
		public const string Value  = "Value";
		public const string Value_Is_Missing_Custom_Defined_Fields_Of_List_Type  = "Value_Is_Missing_Custom_Defined_Fields_Of_List_Type";
		public const string View_Signers  = "View_Signers";
		public const string View_Templates  = "View_Templates";
		public const string Visit_Address_City  = "Visit_Address_City";
		public const string Visit_Address_Country  = "Visit_Address_Country";
		public const string Visit_Address_PostalCode  = "Visit_Address_PostalCode";
		public const string Visit_Address_Row1  = "Visit_Address_Row1";
		public const string Visit_Address_Row2  = "Visit_Address_Row2";
		public const string Visiting_Address  = "Visiting_Address";
		public const string Visiting_Address_1  = "Visiting_Address_1";
		public const string Visiting_Address_2  = "Visiting_Address_2";
		public const string Visiting_Address_City  = "Visiting_Address_City";
		public const string Visiting_Address_Country  = "Visiting_Address_Country";
		public const string Visiting_Address_Postal_Code  = "Visiting_Address_Postal_Code";
		public const string Want_To_Save_As_New_Template  = "Want_To_Save_As_New_Template";
		public const string Want_To_Set  = "Want_To_Set";
		public const string Want_To_Stop_Ongoing_Update  = "Want_To_Stop_Ongoing_Update";
		public const string Weekly  = "Weekly";
		public const string What_Do_You_Want_To_Do  = "What_Do_You_Want_To_Do";
		public const string What_Fields_Do_You_Want_To_Update  = "What_Fields_Do_You_Want_To_Update";
		public const string Will_You_Set_Client_Has_Sold_Or_Closed_To_Choose_FiscalYear_Enddate_Otherthan_Last_Day_Of_Month  = "Will_You_Set_Client_Has_Sold_Or_Closed_To_Choose_FiscalYear_Enddate_Otherthan_Last_Day_Of_Month";
		public const string Word_Document_From_Template  = "Word_Document_From_Template";
		public const string Wrong_Date  = "Wrong_Date";
		public const string Year  = "Year";
		public const string Year_Folder_Missing  = "Year_Folder_Missing";
		public const string Yearly  = "Yearly";
		public const string Yes  = "Yes";
		public const string You_Are_Authorized_And_Can__Delete_Template  = "You_Are_Authorized_And_Can__Delete_Template";
		public const string You_Are_Not_Authorized_To__Change_CompanyType  = "You_Are_Not_Authorized_To__Change_CompanyType";
		public const string You_Are_Not_Authorized_To_Administrate_Documents  = "You_Are_Not_Authorized_To_Administrate_Documents";
		public const string You_Are_Now_Set_Up_Task_Want_To_Leave_And_Choose_New_One  = "You_Are_Now_Set_Up_Task_Want_To_Leave_And_Choose_New_One";
		public const string You_can_Only_Attach_One_Document_Replace_Previously_Attached_Document  = "You_can_Only_Attach_One_Document_Replace_Previously_Attached_Document";
		public const string You_Have_No_Rights_To_Delete_Template  = "You_Have_No_Rights_To_Delete_Template";
		public const string You_Must_Create_Current_Year_First  = "You_Must_Create_Current_Year_First";
		public const string You_Must_Enter_StartDate  = "You_Must_Enter_StartDate";
		public const string Your_Choice_Means_The_FiscalYear_Breaks_Months_Rule  = "Your_Choice_Means_The_FiscalYear_Breaks_Months_Rule";

		public static PropertyPath ResourceManagerPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.ResourceManager); }
		}
		public static PropertyPath CulturePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Culture); }
		}
		public static PropertyPath A_SharesPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.A_Shares); }
		}
		public static PropertyPath A_Shares_RatioPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.A_Shares_Ratio); }
		}
		public static PropertyPath Access_All_ClientsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Access_All_Clients); }
		}
		public static PropertyPath Access_My_OfficesPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Access_My_Offices); }
		}
		public static PropertyPath Access_Office_ClientsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Access_Office_Clients); }
		}
		public static PropertyPath AccountingClassPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.AccountingClass); }
		}
		public static PropertyPath AccountingTypePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.AccountingType); }
		}
		public static PropertyPath ActivatePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Activate); }
		}
		public static PropertyPath Activate_Or_InActivate_Client_For_All_ClientsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Activate_Or_InActivate_Client_For_All_Clients); }
		}
		public static PropertyPath Activate_Or_InActivate_Client_For_Own_ClientsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Activate_Or_InActivate_Client_For_Own_Clients); }
		}
		public static PropertyPath Activate_Or_InActivate_TimeTracked_On_ClientPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Activate_Or_InActivate_TimeTracked_On_Client); }
		}
		public static PropertyPath ActivatedPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Activated); }
		}
		public static PropertyPath ActivateInactivate_Check_PointsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.ActivateInactivate_Check_Points); }
		}
		public static PropertyPath ActivePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Active); }
		}
		public static PropertyPath Activity_Within_BracketsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Activity_Within_Brackets); }
		}
		public static PropertyPath AddPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Add); }
		}
		public static PropertyPath Add_Fiscal_Year_With_End_YearPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Add_Fiscal_Year_With_End_Year); }
		}
		public static PropertyPath Add_FiscalYearPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Add_FiscalYear); }
		}
		public static PropertyPath Add_MaterialPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Add_Material); }
		}
		public static PropertyPath Add_New_Client_Partner_Member_AssociationPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Add_New_Client_Partner_Member_Association); }
		}
		public static PropertyPath Add_OfficialPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Add_Official); }
		}
		public static PropertyPath Add_OperationPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Add_Operation); }
		}
		public static PropertyPath Add_Or_Edit_SignersPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Add_Or_Edit_Signers); }
		}
		public static PropertyPath Add_PartnerPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Add_Partner); }
		}
		public static PropertyPath Add_SignersPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Add_Signers); }
		}
		public static PropertyPath Add_The_OperationPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Add_The_Operation); }
		}
		public static PropertyPath Add_ToPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Add_To); }
		}
		public static PropertyPath Administering_Agreement_For_All_ClientsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Administering_Agreement_For_All_Clients); }
		}
		public static PropertyPath Administering_Agreement_For_Own_ClientsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Administering_Agreement_For_Own_Clients); }
		}
		public static PropertyPath Administering_Change_PersonType_For_All_ClientsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Administering_Change_PersonType_For_All_Clients); }
		}
		public static PropertyPath Administering_Change_PersonType_For_Own_ClientsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Administering_Change_PersonType_For_Own_Clients); }
		}
		public static PropertyPath Administering_Client_AssignmentTaskPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Administering_Client_AssignmentTask); }
		}
		public static PropertyPath Administering_Client_TemplatesPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Administering_Client_Templates); }
		}
		public static PropertyPath Administering_FiscalYearPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Administering_FiscalYear); }
		}
		public static PropertyPath Administering_FiscalYear_For_All_ClientsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Administering_FiscalYear_For_All_Clients); }
		}
		public static PropertyPath Administering_FiscalYear_For_Own_ClientsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Administering_FiscalYear_For_Own_Clients); }
		}
		public static PropertyPath Administering_Folder_Templates_For_All_ClientsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Administering_Folder_Templates_For_All_Clients); }
		}
		public static PropertyPath Administering_Folder_Templates_For_Own_ClientsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Administering_Folder_Templates_For_Own_Clients); }
		}
		public static PropertyPath Administrate_FiscalYearPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Administrate_FiscalYear); }
		}
		public static PropertyPath Administrate_YearPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Administrate_Year); }
		}
		public static PropertyPath AdministratorPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Administrator); }
		}
		public static PropertyPath Administrator_Can_Administrate_Client_AssignmentTask_On_All_ClientsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Administrator_Can_Administrate_Client_AssignmentTask_On_All_Clients); }
		}
		public static PropertyPath Administrator_Can_Administrate_Client_AssignmentTask_On_Own_ClientsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Administrator_Can_Administrate_Client_AssignmentTask_On_Own_Clients); }
		}
		public static PropertyPath Administrator_Can_Administrate_Client_TemplatesPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Administrator_Can_Administrate_Client_Templates); }
		}
		public static PropertyPath Administrator_Has_Access_To_Activate_Or_Inactivate_All_ClientsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Administrator_Has_Access_To_Activate_Or_Inactivate_All_Clients); }
		}
		public static PropertyPath Administrator_Has_Access_To_Activate_Or_Inactivate_Ownl_ClientsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Administrator_Has_Access_To_Activate_Or_Inactivate_Ownl_Clients); }
		}
		public static PropertyPath Administrator_Has_Access_To_Activate_Or_Inactivate_TimeTracked_On_ClientPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Administrator_Has_Access_To_Activate_Or_Inactivate_TimeTracked_On_Client); }
		}
		public static PropertyPath Administrator_Has_Access_To_Administration_Of_Agreement_On_All_ClientsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Administrator_Has_Access_To_Administration_Of_Agreement_On_All_Clients); }
		}
		public static PropertyPath Administrator_Has_Access_To_Administration_Of_Agreement_On_Own_ClientsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Administrator_Has_Access_To_Administration_Of_Agreement_On_Own_Clients); }
		}
		public static PropertyPath Administrator_Has_Access_To_Administration_Of_Client_AssignmentTask_On_All_ClientsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Administrator_Has_Access_To_Administration_Of_Client_AssignmentTask_On_All_Clients); }
		}
		public static PropertyPath Administrator_Has_Access_To_Administration_Of_Client_AssignmentTask_On_Own_ClientsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Administrator_Has_Access_To_Administration_Of_Client_AssignmentTask_On_Own_Clients); }
		}
		public static PropertyPath Administrator_Has_Access_To_Administration_Of_FiscalYear_On_All_ClientsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Administrator_Has_Access_To_Administration_Of_FiscalYear_On_All_Clients); }
		}
		public static PropertyPath Administrator_Has_Access_To_Administration_Of_FiscalYear_On_Own_ClientsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Administrator_Has_Access_To_Administration_Of_FiscalYear_On_Own_Clients); }
		}
		public static PropertyPath Administrator_Has_Access_To_Administration_Of_Folder_Template_On_All_ClientsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Administrator_Has_Access_To_Administration_Of_Folder_Template_On_All_Clients); }
		}
		public static PropertyPath Administrator_Has_Access_To_Administration_Of_Folder_Template_On_Own_ClientsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Administrator_Has_Access_To_Administration_Of_Folder_Template_On_Own_Clients); }
		}
		public static PropertyPath Administrator_Has_Right_To_Change_Multiple_Clients_Simultaneously_In_Client_ListPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Administrator_Has_Right_To_Change_Multiple_Clients_Simultaneously_In_Client_List); }
		}
		public static PropertyPath Administrator_Has_Rights_To_Administrate_Client_Responsible_Administrator_All_ClientsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Administrator_Has_Rights_To_Administrate_Client_Responsible_Administrator_All_Clients); }
		}
		public static PropertyPath AgreementPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Agreement); }
		}
		public static PropertyPath AgreementTypePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.AgreementType); }
		}
		public static PropertyPath AllPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.All); }
		}
		public static PropertyPath All_In_ListPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.All_In_List); }
		}
		public static PropertyPath All_Operations_Of_TypePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.All_Operations_Of_Type); }
		}
		public static PropertyPath Already_Exists_File_With_This_FilenamePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Already_Exists_File_With_This_Filename); }
		}
		public static PropertyPath Already_Exits_FiscalYear_Ending_This_YearPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Already_Exits_FiscalYear_Ending_This_Year); }
		}
		public static PropertyPath Are_You_Sure_Want_To_Delete_Power_Of_AttorneyPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Are_You_Sure_Want_To_Delete_Power_Of_Attorney); }
		}
		public static PropertyPath Are_You_Sure_You_Want_To_Delete_Client_Partner_AssociationPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Are_You_Sure_You_Want_To_Delete_Client_Partner_Association); }
		}
		public static PropertyPath Are_You_Sure_You_Want_To_Delete_Client_Partner_Member_AssociationPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Are_You_Sure_You_Want_To_Delete_Client_Partner_Member_Association); }
		}
		public static PropertyPath Are_You_Sure_You_Want_To_Delete_CommunicationPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Are_You_Sure_You_Want_To_Delete_Communication); }
		}
		public static PropertyPath Are_You_Sure_You_Want_To_Remove_ActivityPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Are_You_Sure_You_Want_To_Remove_Activity); }
		}
		public static PropertyPath AsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.As); }
		}
		public static PropertyPath As_Responsible_AdministratorPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.As_Responsible_Administrator); }
		}
		public static PropertyPath As_Start_Date_On_AllPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.As_Start_Date_On_All); }
		}
		public static PropertyPath AssignmentAgreementPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.AssignmentAgreement); }
		}
		public static PropertyPath AssignmentAgreement_EndDatePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.AssignmentAgreement_EndDate); }
		}
		public static PropertyPath Attach_A_Dokument_FilePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Attach_A_Dokument_File); }
		}
		public static PropertyPath Attach_The_AttachmentPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Attach_The_Attachment); }
		}
		public static PropertyPath Attached_DocumentsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Attached_Documents); }
		}
		public static PropertyPath AttachmentPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Attachment); }
		}
		public static PropertyPath AuditorPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Auditor); }
		}
		public static PropertyPath B_SharesPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.B_Shares); }
		}
		public static PropertyPath Balance_Sheet_TotalPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Balance_Sheet_Total); }
		}
		public static PropertyPath Balance_Sheet_Total_In_Local_CurrencyPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Balance_Sheet_Total_In_Local_Currency); }
		}
		public static PropertyPath Base_InfoPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Base_Info); }
		}
		public static PropertyPath Basic_InformationPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Basic_Information); }
		}
		public static PropertyPath BccPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Bcc); }
		}
		public static PropertyPath Board_Of_DirectorsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Board_Of_Directors); }
		}
		public static PropertyPath Branch_Of_Trade_CodePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Branch_Of_Trade_Code); }
		}
		public static PropertyPath Bulk_Updating_Basic_DataPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Bulk_Updating_Basic_Data); }
		}
		public static PropertyPath Bulk_Updating_Of_Operation_Or_FiscalYearPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Bulk_Updating_Of_Operation_Or_FiscalYear); }
		}
		public static PropertyPath BusinessPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Business); }
		}
		public static PropertyPath Calendar_YearPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Calendar_Year); }
		}
		public static PropertyPath Can_Not_Change_To_Same_CompanytypePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Can_Not_Change_To_Same_Companytype); }
		}
		public static PropertyPath Can_Not_Find_Custom_Defined_Field_On_ClientsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Can_Not_Find_Custom_Defined_Field_On_Clients); }
		}
		public static PropertyPath Cannot_Open_Simplified_Statuslist_Because_There_Is_No_Periodbound_Operation_On_ClientPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Cannot_Open_Simplified_Statuslist_Because_There_Is_No_Periodbound_Operation_On_Client); }
		}
		public static PropertyPath CategoryPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Category); }
		}
		public static PropertyPath Category_TypePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Category_Type); }
		}
		public static PropertyPath Category_With_ColonPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Category_With_Colon); }
		}
		public static PropertyPath CcPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Cc); }
		}
		public static PropertyPath Change_ActivityPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Change_Activity); }
		}
		public static PropertyPath Change_Chosen_FieldsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Change_Chosen_Fields); }
		}
		public static PropertyPath Change_Client_Responsible_Adnministrator_For_All_ClientsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Change_Client_Responsible_Adnministrator_For_All_Clients); }
		}
		public static PropertyPath Change_Co_Worker_On_An_operationPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Change_Co_Worker_On_An_operation); }
		}
		public static PropertyPath Change_CommunicationPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Change_Communication); }
		}
		public static PropertyPath Change_Company_TypePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Change_Company_Type); }
		}
		public static PropertyPath Change_Coworker_For_A_OperationPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Change_Coworker_For_A_Operation); }
		}
		public static PropertyPath Change_Date_ToPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Change_Date_To); }
		}
		public static PropertyPath Change_FiscalYearPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Change_FiscalYear); }
		}
		public static PropertyPath Change_PersonType_Under_Coggle_WheelPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Change_PersonType_Under_Coggle_Wheel); }
		}
		public static PropertyPath Change_Responsible_AdministratorPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Change_Responsible_Administrator); }
		}
		public static PropertyPath Changed_The_Fiscal_Year_To_January_DecemberPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Changed_The_Fiscal_Year_To_January_December); }
		}
		public static PropertyPath ChangesPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Changes); }
		}
		public static PropertyPath Changes_The_Fiscal_Year_To_January_DecemberPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Changes_The_Fiscal_Year_To_January_December); }
		}
		public static PropertyPath CheckPointPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.CheckPoint); }
		}
		public static PropertyPath Choose_Among_All_ClientsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Choose_Among_All_Clients); }
		}
		public static PropertyPath Choose_Among_Matching_ClientsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Choose_Among_Matching_Clients); }
		}
		public static PropertyPath Choose_CheckPoint_To_Activate_InactivatePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Choose_CheckPoint_To_Activate_Inactivate); }
		}
		public static PropertyPath Choose_ClentPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Choose_Clent); }
		}
		public static PropertyPath Choose_Date_And_OperationPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Choose_Date_And_Operation); }
		}
		public static PropertyPath Choose_End_Year_For_The_New_Fiscal_YearPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Choose_End_Year_For_The_New_Fiscal_Year); }
		}
		public static PropertyPath Choose_Operation_And_New_ResponsiblePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Choose_Operation_And_New_Responsible); }
		}
		public static PropertyPath Choose_Operation_Checkpoint_And_StatusPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Choose_Operation_Checkpoint_And_Status); }
		}
		public static PropertyPath Choose_Operation_To_AddPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Choose_Operation_To_Add); }
		}
		public static PropertyPath Choose_operationTo_DeletePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Choose_operationTo_Delete); }
		}
		public static PropertyPath Choose_Planning_PeriodPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Choose_Planning_Period); }
		}
		public static PropertyPath Choose_YearPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Choose_Year); }
		}
		public static PropertyPath Choosen_ClientPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Choosen_Client); }
		}
		public static PropertyPath CityPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.City); }
		}
		public static PropertyPath ClientPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Client); }
		}
		public static PropertyPath Client_Already_Has_This_Operation_Can_Not_Have_MorePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Client_Already_Has_This_Operation_Can_Not_Have_More); }
		}
		public static PropertyPath Client_Already_Has_This_Operation_On_Selected_YearPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Client_Already_Has_This_Operation_On_Selected_Year); }
		}
		public static PropertyPath Client_Does_Not_ExistPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Client_Does_Not_Exist); }
		}
		public static PropertyPath Client_Does_Not_Exist1Path
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Client_Does_Not_Exist1); }
		}
		public static PropertyPath Client_HasPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Client_Has); }
		}
		public static PropertyPath Client_Has_Many_Matching_FiscalYearPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Client_Has_Many_Matching_FiscalYear); }
		}
		public static PropertyPath Client_Has_No_Matching_FiscalYearPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Client_Has_No_Matching_FiscalYear); }
		}
		public static PropertyPath Client_Is_Available_As_Administrator_In_ApplicationPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Client_Is_Available_As_Administrator_In_Application); }
		}
		public static PropertyPath Client_Is_Available_As_Official_In_ApplicationPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Client_Is_Available_As_Official_In_Application); }
		}
		public static PropertyPath Client_NamePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Client_Name); }
		}
		public static PropertyPath Client_NumberPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Client_Number); }
		}
		public static PropertyPath Client_Partner_Member_AssociationPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Client_Partner_Member_Association); }
		}
		public static PropertyPath Client_Partner_Member_Association_Already_ExistsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Client_Partner_Member_Association_Already_Exists); }
		}
		public static PropertyPath Client_Partner_Tab_NamePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Client_Partner_Tab_Name); }
		}
		public static PropertyPath Client_ResponsiblePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Client_Responsible); }
		}
		public static PropertyPath Client_Responsible_AdministratorPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Client_Responsible_Administrator); }
		}
		public static PropertyPath Client_With_BracketsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Client_With_Brackets); }
		}
		public static PropertyPath ClientsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Clients); }
		}
		public static PropertyPath ClosePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Close); }
		}
		public static PropertyPath Closed_Operation_StatusPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Closed_Operation_Status); }
		}
		public static PropertyPath Collide_WithPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Collide_With); }
		}
		public static PropertyPath Collide_With_Role_With_ColonPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Collide_With_Role_With_Colon); }
		}
		public static PropertyPath CommentPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Comment); }
		}
		public static PropertyPath CommunicationPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Communication); }
		}
		public static PropertyPath Communication_Problem_With_OutlookPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Communication_Problem_With_Outlook); }
		}
		public static PropertyPath Communication_Within_BracketsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Communication_Within_Brackets); }
		}
		public static PropertyPath Company_NamePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Company_Name); }
		}
		public static PropertyPath Company_TypePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Company_Type); }
		}
		public static PropertyPath Company_Type_Cant_Be_Changed_Has_Operations_Or_Functionaries_ConnectedPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Company_Type_Cant_Be_Changed_Has_Operations_Or_Functionaries_Connected); }
		}
		public static PropertyPath Company_Type_With_ColonPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Company_Type_With_Colon); }
		}
		public static PropertyPath CompanyNamePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.CompanyName); }
		}
		public static PropertyPath CompanyType_Can_Be_ChangedPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.CompanyType_Can_Be_Changed); }
		}
		public static PropertyPath CompanyType_Can_Not_Be_ChangedPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.CompanyType_Can_Not_Be_Changed); }
		}
		public static PropertyPath CompanyType_ChangedPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.CompanyType_Changed); }
		}
		public static PropertyPath CompanyType_Could_Not_Be_ChangedPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.CompanyType_Could_Not_Be_Changed); }
		}
		public static PropertyPath CompletedPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Completed); }
		}
		public static PropertyPath Connect_Attachment_To_Power_Of_AttorneyPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Connect_Attachment_To_Power_Of_Attorney); }
		}
		public static PropertyPath Contact_DetailsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Contact_Details); }
		}
		public static PropertyPath Contact_PersonPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Contact_Person); }
		}
		public static PropertyPath Convert_Previous_Agreement_Or_Create_New_AgreementPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Convert_Previous_Agreement_Or_Create_New_Agreement); }
		}
		public static PropertyPath Copy_ToPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Copy_To); }
		}
		public static PropertyPath Copy_To_Dialog_TitlePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Copy_To_Dialog_Title); }
		}
		public static PropertyPath Correct_Version_Of_Dokument_Is_Not_InstalledPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Correct_Version_Of_Dokument_Is_Not_Installed); }
		}
		public static PropertyPath CountPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Count); }
		}
		public static PropertyPath CountryPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Country); }
		}
		public static PropertyPath Create_ActivityPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Create_Activity); }
		}
		public static PropertyPath Create_AgreementPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Create_Agreement); }
		}
		public static PropertyPath Create_Client_From_TemplatePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Create_Client_From_Template); }
		}
		public static PropertyPath Create_New_OfficialPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Create_New_Official); }
		}
		public static PropertyPath Create_Template_From_Existing_ClientPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Create_Template_From_Existing_Client); }
		}
		public static PropertyPath CreatedByPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.CreatedBy); }
		}
		public static PropertyPath CreatedOnPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.CreatedOn); }
		}
		public static PropertyPath Current_Companytype_With_ColonPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Current_Companytype_With_Colon); }
		}
		public static PropertyPath Custom_Defined_Fields_Missing_On_ClientsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Custom_Defined_Fields_Missing_On_Clients); }
		}
		public static PropertyPath Custom_Defined_Fields_With_Client_As_Value_As_DefaultPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Custom_Defined_Fields_With_Client_As_Value_As_Default); }
		}
		public static PropertyPath Custom_FieldsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Custom_Fields); }
		}
		public static PropertyPath CVRPNumberPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.CVRPNumber); }
		}
		public static PropertyPath DailyPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Daily); }
		}
		public static PropertyPath Data_To_EnterPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Data_To_Enter); }
		}
		public static PropertyPath Database_IdPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Database_Id); }
		}
		public static PropertyPath DatePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Date); }
		}
		public static PropertyPath Date_Time_With_Hours_And_MinutesPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Date_Time_With_Hours_And_Minutes); }
		}
		public static PropertyPath Date_Time_With_Hours_Minutes_SecondsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Date_Time_With_Hours_Minutes_Seconds); }
		}
		public static PropertyPath DateTime_FormatPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.DateTime_Format); }
		}
		public static PropertyPath DeletePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Delete); }
		}
		public static PropertyPath Delete_ActivityPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Delete_Activity); }
		}
		public static PropertyPath Delete_ClientPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Delete_Client); }
		}
		public static PropertyPath Delete_Client_Partner_Member_AssociationPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Delete_Client_Partner_Member_Association); }
		}
		public static PropertyPath Delete_CommunicationPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Delete_Communication); }
		}
		public static PropertyPath Delete_Connected_AttachmentPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Delete_Connected_Attachment); }
		}
		public static PropertyPath Delete_Current_Client_Key_StrokePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Delete_Current_Client_Key_Stroke); }
		}
		public static PropertyPath Delete_FiscalYearPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Delete_FiscalYear); }
		}
		public static PropertyPath Delete_From_ListPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Delete_From_List); }
		}
		public static PropertyPath Delete_LowerCasePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Delete_LowerCase); }
		}
		public static PropertyPath Delete_MailPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Delete_Mail); }
		}
		public static PropertyPath Delete_OperationPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Delete_Operation); }
		}
		public static PropertyPath Delete_Power_Of_AttorneyPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Delete_Power_Of_Attorney); }
		}
		public static PropertyPath Delete_TemplatePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Delete_Template); }
		}
		public static PropertyPath DeletedPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Deleted); }
		}
		public static PropertyPath Deleted_FieldPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Deleted_Field); }
		}
		public static PropertyPath DescriptionPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Description); }
		}
		public static PropertyPath Digital_SignaturePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Digital_Signature); }
		}
		public static PropertyPath Do_Bulk_Update_Of_ClientsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Do_Bulk_Update_Of_Clients); }
		}
		public static PropertyPath Do_You_Really_Update_All_Selected_ClientsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Do_You_Really_Update_All_Selected_Clients); }
		}
		public static PropertyPath Do_You_Really_Want_To_Delete_ClientPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Do_You_Really_Want_To_Delete_Client); }
		}
		public static PropertyPath Do_You_Really_Want_To_Delete_FiscalyearPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Do_You_Really_Want_To_Delete_Fiscalyear); }
		}
		public static PropertyPath Do_You_Want_To_Delete_Email_With_Subject_ApplicationPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Do_You_Want_To_Delete_Email_With_Subject_Application); }
		}
		public static PropertyPath Do_You_Want_To_Delete_Field_From_ListPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Do_You_Want_To_Delete_Field_From_List); }
		}
		public static PropertyPath Do_You_Want_To_Delete_TemplatePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Do_You_Want_To_Delete_Template); }
		}
		public static PropertyPath Do_You_Want_To_Print_Receipt_For_Returned_MaterialPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Do_You_Want_To_Print_Receipt_For_Returned_Material); }
		}
		public static PropertyPath Do_You_Want_To_Print_Receipt_For_Returned_Material1Path
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Do_You_Want_To_Print_Receipt_For_Returned_Material1); }
		}
		public static PropertyPath Do_You_Want_To_Print_Receipt_Received_MaterialPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Do_You_Want_To_Print_Receipt_Received_Material); }
		}
		public static PropertyPath Do_You_Want_To_Remove_Connected_AttachmentPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Do_You_Want_To_Remove_Connected_Attachment); }
		}
		public static PropertyPath Do_You_Want_To_Replace_ExistingPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Do_You_Want_To_Replace_Existing); }
		}
		public static PropertyPath Do_You_Want_To_Replace_Existing_TemplatePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Do_You_Want_To_Replace_Existing_Template); }
		}
		public static PropertyPath Document_Is_Not_Linked_Go_To_Document_Tab_To_OpenPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Document_Is_Not_Linked_Go_To_Document_Tab_To_Open); }
		}
		public static PropertyPath DocumentTypePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.DocumentType); }
		}
		public static PropertyPath Double_Click_To_See_Client_In_Full_ScreenPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Double_Click_To_See_Client_In_Full_Screen); }
		}
		public static PropertyPath Edit_SignersPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Edit_Signers); }
		}
		public static PropertyPath Edit_Submitted_MaterialPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Edit_Submitted_Material); }
		}
		public static PropertyPath EinkPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Eink); }
		}
		public static PropertyPath Electronic_HandinPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Electronic_Handin); }
		}
		public static PropertyPath Electronic_InkPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Electronic_Ink); }
		}
		public static PropertyPath Electronic_Submission_Of_DeclarationPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Electronic_Submission_Of_Declaration); }
		}
		public static PropertyPath Electronic_Tax_Return_DescriptionPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Electronic_Tax_Return_Description); }
		}
		public static PropertyPath Electronic_Tax_Return_ShortPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Electronic_Tax_Return_Short); }
		}
		public static PropertyPath EmailPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Email); }
		}
		public static PropertyPath Email_TypePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Email_Type); }
		}
		public static PropertyPath Email2Path
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Email2); }
		}
		public static PropertyPath EmailInvoicePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.EmailInvoice); }
		}
		public static PropertyPath Employee_Count_FemalePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Employee_Count_Female); }
		}
		public static PropertyPath Employee_Count_MalePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Employee_Count_Male); }
		}
		public static PropertyPath EmployeesPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Employees); }
		}
		public static PropertyPath Employment_NumberPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Employment_Number); }
		}
		public static PropertyPath End_AfterPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.End_After); }
		}
		public static PropertyPath End_ByPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.End_By); }
		}
		public static PropertyPath EnddatePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Enddate); }
		}
		public static PropertyPath Enddate_Can_Not_Be_Earlier_Than_StartdatePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Enddate_Can_Not_Be_Earlier_Than_Startdate); }
		}
		public static PropertyPath Enddate_Can_Not_Be_Earlier_Than_Startdate1Path
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Enddate_Can_Not_Be_Earlier_Than_Startdate1); }
		}
		public static PropertyPath Enddate_Should_Not_Be_Earlier_Than_StartdatePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Enddate_Should_Not_Be_Earlier_Than_Startdate); }
		}
		public static PropertyPath Enddate_Should_Not_Be_Later_Than_18_Months_After_StartdatePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Enddate_Should_Not_Be_Later_Than_18_Months_After_Startdate); }
		}
		public static PropertyPath EndDate_With_ColonPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.EndDate_With_Colon); }
		}
		public static PropertyPath EndmonthPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Endmonth); }
		}
		public static PropertyPath Enter_AdministratorPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Enter_Administrator); }
		}
		public static PropertyPath Enter_ManagerPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Enter_Manager); }
		}
		public static PropertyPath Enter_Name_Of_New_Client_TemplatePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Enter_Name_Of_New_Client_Template); }
		}
		public static PropertyPath Enter_OfficialPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Enter_Official); }
		}
		public static PropertyPath Enter_Parent_ClientPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Enter_Parent_Client); }
		}
		public static PropertyPath Enter_Parent_CompanyPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Enter_Parent_Company); }
		}
		public static PropertyPath ERPSystemPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.ERPSystem); }
		}
		public static PropertyPath ErrorPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Error); }
		}
		public static PropertyPath Error_Client_Has_Null_AdministratorPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Error_Client_Has_Null_Administrator); }
		}
		public static PropertyPath Error_Client_Is_Null_In_ExecuteAddContactPerson_ClassPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Error_Client_Is_Null_In_ExecuteAddContactPerson_Class); }
		}
		public static PropertyPath Error_MessagePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Error_Message); }
		}
		public static PropertyPath Error_When_Moving_FiscalYear_FolderPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Error_When_Moving_FiscalYear_Folder); }
		}
		public static PropertyPath EstatePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Estate); }
		}
		public static PropertyPath ExpiredPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Expired); }
		}
		public static PropertyPath Expired_DatePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Expired_Date); }
		}
		public static PropertyPath Extension_Message_PatternPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Extension_Message_Pattern); }
		}
		public static PropertyPath Failed_To_Remove_ClientPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Failed_To_Remove_Client); }
		}
		public static PropertyPath FamilyPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Family); }
		}
		public static PropertyPath FavoritePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Favorite); }
		}
		public static PropertyPath Field_Is_Deleted_From_Database_And_Can_Not_Be_UpdatedPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Field_Is_Deleted_From_Database_And_Can_Not_Be_Updated); }
		}
		public static PropertyPath File_Exist_In_Another_Folder_Choose_The_Right_FolderPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.File_Exist_In_Another_Folder_Choose_The_Right_Folder); }
		}
		public static PropertyPath File_Is_CheckedoutPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.File_Is_Checkedout); }
		}
		public static PropertyPath File_Islocked_Or_Is_Already_Inuse_By_Another_ApplicationPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.File_Islocked_Or_Is_Already_Inuse_By_Another_Application); }
		}
		public static PropertyPath File_Missing_Must_Be_Corrected_In_Missing_DocumentsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.File_Missing_Must_Be_Corrected_In_Missing_Documents); }
		}
		public static PropertyPath File_Name_Is_Changed_Choose_The_Right_FilePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.File_Name_Is_Changed_Choose_The_Right_File); }
		}
		public static PropertyPath FilenamePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Filename); }
		}
		public static PropertyPath Filter_ExistsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Filter_Exists); }
		}
		public static PropertyPath FinishedPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Finished); }
		}
		public static PropertyPath Finns_rliggande_de_re_och_efterPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Finns_rliggande_de_re_och_efter); }
		}
		public static PropertyPath First_NamePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.First_Name); }
		}
		public static PropertyPath Fiscal_YearPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Fiscal_Year); }
		}
		public static PropertyPath Fiscal_Year_With_ColonPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Fiscal_Year_With_Colon); }
		}
		public static PropertyPath FiscalYearPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.FiscalYear); }
		}
		public static PropertyPath FiscalYear_End_MonthPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.FiscalYear_End_Month); }
		}
		public static PropertyPath FiscalYear_EndYearPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.FiscalYear_EndYear); }
		}
		public static PropertyPath FiscalYear_ForPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.FiscalYear_For); }
		}
		public static PropertyPath FiscalYear_TypePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.FiscalYear_Type); }
		}
		public static PropertyPath FiscalYear_Will_Be_Changed_From_To_01011231Path
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.FiscalYear_Will_Be_Changed_From_To_01011231); }
		}
		public static PropertyPath FiscalYearBond_Custom_Fields_TextPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.FiscalYearBond_Custom_Fields_Text); }
		}
		public static PropertyPath Folder_StructurePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Folder_Structure); }
		}
		public static PropertyPath Folder_Structure_With_ColonPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Folder_Structure_With_Colon); }
		}
		public static PropertyPath Following_Moments_Will_Be_DeletedPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Following_Moments_Will_Be_Deleted); }
		}
		public static PropertyPath For_Clients_In_ListPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.For_Clients_In_List); }
		}
		public static PropertyPath For_Period_Bound_Operations_The_Changes_Will_Be_For_FYs_That_EndsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.For_Period_Bound_Operations_The_Changes_Will_Be_For_FYs_That_Ends); }
		}
		public static PropertyPath For_The_Clients_In_The_ListPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.For_The_Clients_In_The_List); }
		}
		public static PropertyPath FromPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.From); }
		}
		public static PropertyPath From_FiscalYearPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.From_FiscalYear); }
		}
		public static PropertyPath From_TemplatePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.From_Template); }
		}
		public static PropertyPath FromFiscalYear_Must_Be_Earlier_Than_ToFiscalYearPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.FromFiscalYear_Must_Be_Earlier_Than_ToFiscalYear); }
		}
		public static PropertyPath Functions_On_X_That_Y_HasPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Functions_On_X_That_Y_Has); }
		}
		public static PropertyPath GenericPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Generic); }
		}
		public static PropertyPath Get_First_Free_Client_NumberPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Get_First_Free_Client_Number); }
		}
		public static PropertyPath GroupName_CopyTimeToPlanningPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.GroupName_CopyTimeToPlanning); }
		}
		public static PropertyPath Handin_ByPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Handin_By); }
		}
		public static PropertyPath Handin_DatePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Handin_Date); }
		}
		public static PropertyPath HeaderPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Header); }
		}
		public static PropertyPath Header_Multichange_Transfer_Times_To_PlanningPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Header_Multichange_Transfer_Times_To_Planning); }
		}
		public static PropertyPath Header2Path
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Header2); }
		}
		public static PropertyPath HeadQuarterPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.HeadQuarter); }
		}
		public static PropertyPath Home_CityPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Home_City); }
		}
		public static PropertyPath Home_PagePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Home_Page); }
		}
		public static PropertyPath Home_TownPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Home_Town); }
		}
		public static PropertyPath I_Want_ToPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.I_Want_To); }
		}
		public static PropertyPath I_Want_To_SetPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.I_Want_To_Set); }
		}
		public static PropertyPath I_Want_To_Set_All_Operations_Of_TypePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.I_Want_To_Set_All_Operations_Of_Type); }
		}
		public static PropertyPath I_Want_To_With_Ending_DotsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.I_Want_To_With_Ending_Dots); }
		}
		public static PropertyPath IgnoredPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Ignored); }
		}
		public static PropertyPath Ignored2Path
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Ignored2); }
		}
		public static PropertyPath Industry_SNIPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Industry_SNI); }
		}
		public static PropertyPath Info_About_TemplatePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Info_About_Template); }
		}
		public static PropertyPath InformationPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Information); }
		}
		public static PropertyPath Information_About_Application_Client_NumbersPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Information_About_Application_Client_Numbers); }
		}
		public static PropertyPath Information_About_Selected_TemplatePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Information_About_Selected_Template); }
		}
		public static PropertyPath Information_About_Tax_Office_Can_Not_ReadPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Information_About_Tax_Office_Can_Not_Read); }
		}
		public static PropertyPath Inherited_From_Operation_ResponsiblePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Inherited_From_Operation_Responsible); }
		}
		public static PropertyPath Invoice_AddressPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Invoice_Address); }
		}
		public static PropertyPath Invoice_Address_CityPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Invoice_Address_City); }
		}
		public static PropertyPath Invoice_Address_CountryPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Invoice_Address_Country); }
		}
		public static PropertyPath Invoice_Address_PostalCodePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Invoice_Address_PostalCode); }
		}
		public static PropertyPath Invoice_Address_Row1Path
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Invoice_Address_Row1); }
		}
		public static PropertyPath Invoice_Address_Row2Path
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Invoice_Address_Row2); }
		}
		public static PropertyPath Is_DeletedPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Is_Deleted); }
		}
		public static PropertyPath Is_SelectedPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Is_Selected); }
		}
		public static PropertyPath Issued_ByPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Issued_By); }
		}
		public static PropertyPath IsTimeTrackedPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.IsTimeTracked); }
		}
		public static PropertyPath It_Saved_In_TemplatePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.It_Saved_In_Template); }
		}
		public static PropertyPath Item_Not_Found_In_DatabasePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Item_Not_Found_In_Database); }
		}
		public static PropertyPath Last_ChangedPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Last_Changed); }
		}
		public static PropertyPath Last_NamePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Last_Name); }
		}
		public static PropertyPath Last_UpdatedPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Last_Updated); }
		}
		public static PropertyPath Last_UpdatedByPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Last_UpdatedBy); }
		}
		public static PropertyPath Latest_Finished_Date_On_AllPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Latest_Finished_Date_On_All); }
		}
		public static PropertyPath LiquidatedPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Liquidated); }
		}
		public static PropertyPath Liquidated_In_LowercasePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Liquidated_In_Lowercase); }
		}
		public static PropertyPath List_Of_OfficialsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.List_Of_Officials); }
		}
		public static PropertyPath List_Of_Officials1Path
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.List_Of_Officials1); }
		}
		public static PropertyPath ListsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Lists); }
		}
		public static PropertyPath LKFPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.LKF); }
		}
		public static PropertyPath LKF_CodePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.LKF_Code); }
		}
		public static PropertyPath Mail_Conflict_HandlerPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Mail_Conflict_Handler); }
		}
		public static PropertyPath Main_ClientPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Main_Client); }
		}
		public static PropertyPath Male_FemalePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Male_Female); }
		}
		public static PropertyPath ManagementPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Management); }
		}
		public static PropertyPath Management_And_OwnershipPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Management_And_Ownership); }
		}
		public static PropertyPath ManagerPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Manager); }
		}
		public static PropertyPath Material_At_SitePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Material_At_Site); }
		}
		public static PropertyPath MemberPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Member); }
		}
		public static PropertyPath MemberEmailPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.MemberEmail); }
		}
		public static PropertyPath MemberNamePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.MemberName); }
		}
		public static PropertyPath MemberPhonePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.MemberPhone); }
		}
		public static PropertyPath MemberTypePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.MemberType); }
		}
		public static PropertyPath MessagePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Message); }
		}
		public static PropertyPath Message_TemplatesPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Message_Templates); }
		}
		public static PropertyPath MissingPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Missing); }
		}
		public static PropertyPath Missing_AuthorizationPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Missing_Authorization); }
		}
		public static PropertyPath Missing_DocumentsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Missing_Documents); }
		}
		public static PropertyPath Missing_With_BracketsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Missing_With_Brackets); }
		}
		public static PropertyPath MobilePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Mobile); }
		}
		public static PropertyPath Moment_senast_upplagda_kenskapsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Moment_senast_upplagda_kenskaps); }
		}
		public static PropertyPath Month_AprilPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Month_April); }
		}
		public static PropertyPath Month_AugustPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Month_August); }
		}
		public static PropertyPath Month_DecemberPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Month_December); }
		}
		public static PropertyPath Month_FebruaryPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Month_February); }
		}
		public static PropertyPath Month_JanuaryPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Month_January); }
		}
		public static PropertyPath Month_JulyPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Month_July); }
		}
		public static PropertyPath Month_JunePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Month_June); }
		}
		public static PropertyPath Month_MarchPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Month_March); }
		}
		public static PropertyPath Month_MayPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Month_May); }
		}
		public static PropertyPath Month_NovemberPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Month_November); }
		}
		public static PropertyPath Month_OctoberPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Month_October); }
		}
		public static PropertyPath Month_SeptemberPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Month_September); }
		}
		public static PropertyPath MonthlyPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Monthly); }
		}
		public static PropertyPath Mother_CompanyPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Mother_Company); }
		}
		public static PropertyPath Move_BackwardPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Move_Backward); }
		}
		public static PropertyPath Move_FiscalYearsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Move_FiscalYears); }
		}
		public static PropertyPath Move_ForwardPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Move_Forward); }
		}
		public static PropertyPath Move_ToPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Move_To); }
		}
		public static PropertyPath Move_To_Dialog_TitlePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Move_To_Dialog_Title); }
		}
		public static PropertyPath Move_YearsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Move_Years); }
		}
		public static PropertyPath Multi_Change_Basic_InformationPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Multi_Change_Basic_Information); }
		}
		public static PropertyPath Multichange_Operation_Or_Fiscal_YearPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Multichange_Operation_Or_Fiscal_Year); }
		}
		public static PropertyPath MunicipalityPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Municipality); }
		}
		public static PropertyPath NamePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Name); }
		}
		public static PropertyPath Navigate_To_Person_Detail_PagePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Navigate_To_Person_Detail_Page); }
		}
		public static PropertyPath NewPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.New); }
		}
		public static PropertyPath New_ActivityPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.New_Activity); }
		}
		public static PropertyPath New_Activity_Within_BracketsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.New_Activity_Within_Brackets); }
		}
		public static PropertyPath New_AgreementPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.New_Agreement); }
		}
		public static PropertyPath New_Agreement_With_BracketsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.New_Agreement_With_Brackets); }
		}
		public static PropertyPath New_ClientPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.New_Client); }
		}
		public static PropertyPath New_Client_VisitPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.New_Client_Visit); }
		}
		public static PropertyPath New_CommunicationPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.New_Communication); }
		}
		public static PropertyPath New_DocumentPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.New_Document); }
		}
		public static PropertyPath New_EmailPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.New_Email); }
		}
		public static PropertyPath New_FunctionaryPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.New_Functionary); }
		}
		public static PropertyPath New_MemberPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.New_Member); }
		}
		public static PropertyPath New_NotePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.New_Note); }
		}
		public static PropertyPath New_PartnerPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.New_Partner); }
		}
		public static PropertyPath New_Partner_MemberPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.New_Partner_Member); }
		}
		public static PropertyPath New_Phone_CallPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.New_Phone_Call); }
		}
		public static PropertyPath New_Power_Of_AttorneyPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.New_Power_Of_Attorney); }
		}
		public static PropertyPath New_Power_Of_Attorney_Within_BracketsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.New_Power_Of_Attorney_Within_Brackets); }
		}
		public static PropertyPath New_SmsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.New_Sms); }
		}
		public static PropertyPath New_YearPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.New_Year); }
		}
		public static PropertyPath NoPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.No); }
		}
		public static PropertyPath No_Adjacent_Years_To_Fit_FiscalYear_TypePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.No_Adjacent_Years_To_Fit_FiscalYear_Type); }
		}
		public static PropertyPath No_End_DatePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.No_End_Date); }
		}
		public static PropertyPath No_FilterPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.No_Filter); }
		}
		public static PropertyPath No_Folder_StructurePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.No_Folder_Structure); }
		}
		public static PropertyPath No_Folder_Structure1Path
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.No_Folder_Structure1); }
		}
		public static PropertyPath No_Logged_In_AdministratorsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.No_Logged_In_Administrators); }
		}
		public static PropertyPath No_Logged_In_UsersPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.No_Logged_In_Users); }
		}
		public static PropertyPath No_Main_ClientPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.No_Main_Client); }
		}
		public static PropertyPath No_Matching_Control_Points_To_UpdatePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.No_Matching_Control_Points_To_Update); }
		}
		public static PropertyPath No_Matching_Operation_To_UpdatePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.No_Matching_Operation_To_Update); }
		}
		public static PropertyPath Not_Authorized_To_Save_Changes_To_This_ClientPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Not_Authorized_To_Save_Changes_To_This_Client); }
		}
		public static PropertyPath Not_Authorized_To_Save_Client_As_TemplatePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Not_Authorized_To_Save_Client_As_Template); }
		}
		public static PropertyPath Not_logged_inPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Not_logged_in); }
		}
		public static PropertyPath Not_SetPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Not_Set); }
		}
		public static PropertyPath Not_SpecifiedPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Not_Specified); }
		}
		public static PropertyPath NotesPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Notes); }
		}
		public static PropertyPath NumberPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Number); }
		}
		public static PropertyPath Number_Of_A_Stock_VotesPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Number_Of_A_Stock_Votes); }
		}
		public static PropertyPath Number_Of_A_Stock_Votes_Per_SharePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Number_Of_A_Stock_Votes_Per_Share); }
		}
		public static PropertyPath Number_Of_A_StocksPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Number_Of_A_Stocks); }
		}
		public static PropertyPath Number_Of_EmployeesPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Number_Of_Employees); }
		}
		public static PropertyPath Number_Of_Employees_FemalePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Number_Of_Employees_Female); }
		}
		public static PropertyPath Number_Of_Employees_MalePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Number_Of_Employees_Male); }
		}
		public static PropertyPath Number_Of_VotesPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Number_Of_Votes); }
		}
		public static PropertyPath O_ClockPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.O_Clock); }
		}
		public static PropertyPath OccurencesPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Occurences); }
		}
		public static PropertyPath OfficePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Office); }
		}
		public static PropertyPath Official_Removed_From_RolePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Official_Removed_From_Role); }
		}
		public static PropertyPath Official_Will_Be_Removed_From_RolePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Official_Will_Be_Removed_From_Role); }
		}
		public static PropertyPath OfficialsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Officials); }
		}
		public static PropertyPath OfficialTypeVM_SetControlVisibility_Not_implemented_PersonTypeEnumPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.OfficialTypeVM_SetControlVisibility_Not_implemented_PersonTypeEnum); }
		}
		public static PropertyPath OKPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.OK); }
		}
		public static PropertyPath Ok_UppercasePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Ok_Uppercase); }
		}
		public static PropertyPath On_AllPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.On_All); }
		}
		public static PropertyPath On_All_Lower_CasePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.On_All_Lower_Case); }
		}
		public static PropertyPath Open_A_Dokument_FilePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Open_A_Dokument_File); }
		}
		public static PropertyPath Open_And_ClosedPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Open_And_Closed); }
		}
		public static PropertyPath Open_DocumentPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Open_Document); }
		}
		public static PropertyPath Open_FilePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Open_File); }
		}
		public static PropertyPath Open_Operation_StatusPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Open_Operation_Status); }
		}
		public static PropertyPath Open1Path
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Open1); }
		}
		public static PropertyPath OperationPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Operation); }
		}
		public static PropertyPath Operation_Is_InactivePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Operation_Is_Inactive); }
		}
		public static PropertyPath Operation_MissingPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Operation_Missing); }
		}
		public static PropertyPath Operation_On_Template_Is_Not_Active_And_will_Not_Be_AddedPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Operation_On_Template_Is_Not_Active_And_will_Not_Be_Added); }
		}
		public static PropertyPath Operation_On_Template_Is_Not_Active_And_will_Not_Be_Added1Path
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Operation_On_Template_Is_Not_Active_And_will_Not_Be_Added1); }
		}
		public static PropertyPath Operation_X_Stored_In_Template_Does_Not_Exist_In_App_And_Can_Not_Be_AddedPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Operation_X_Stored_In_Template_Does_Not_Exist_In_App_And_Can_Not_Be_Added); }
		}
		public static PropertyPath OperationsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Operations); }
		}
		public static PropertyPath Operations_And_Checkpoints_Was_RemovedPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Operations_And_Checkpoints_Was_Removed); }
		}
		public static PropertyPath Operations_And_Checkpoints_Will_Be_RemovedPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Operations_And_Checkpoints_Will_Be_Removed); }
		}
		public static PropertyPath Operations_Of_TypePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Operations_Of_Type); }
		}
		public static PropertyPath Org_NoPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Org_No); }
		}
		public static PropertyPath OtherPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Other); }
		}
		public static PropertyPath OwnershipPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Ownership); }
		}
		public static PropertyPath Ownership_JointStockCompanyPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Ownership_JointStockCompany); }
		}
		public static PropertyPath Ownership_LimitedPartnershipPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Ownership_LimitedPartnership); }
		}
		public static PropertyPath Ownership_TradingCompanyAndEnkeltBolagPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Ownership_TradingCompanyAndEnkeltBolag); }
		}
		public static PropertyPath Parent_ClientPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Parent_Client); }
		}
		public static PropertyPath Parent_CompanyPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Parent_Company); }
		}
		public static PropertyPath ParentOfficial_or_FiscalYear_is_null_in_ExecuteAddOfficialPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.ParentOfficial_or_FiscalYear_is_null_in_ExecuteAddOfficial); }
		}
		public static PropertyPath ParishPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Parish); }
		}
		public static PropertyPath PartnerPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Partner); }
		}
		public static PropertyPath PartnerCityPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.PartnerCity); }
		}
		public static PropertyPath PartnerEmailPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.PartnerEmail); }
		}
		public static PropertyPath PartnerNamePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.PartnerName); }
		}
		public static PropertyPath PartnerPhonePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.PartnerPhone); }
		}
		public static PropertyPath PartnerTypePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.PartnerType); }
		}
		public static PropertyPath PasswordPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Password); }
		}
		public static PropertyPath PendingPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Pending); }
		}
		public static PropertyPath PeriodPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Period); }
		}
		public static PropertyPath Period_For_Following_Documents_Will_Be_AdjustedPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Period_For_Following_Documents_Will_Be_Adjusted); }
		}
		public static PropertyPath Person_Org_nrPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Person_Org_nr); }
		}
		public static PropertyPath Person_With_BracketsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Person_With_Brackets); }
		}
		public static PropertyPath Phone_1Path
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Phone_1); }
		}
		public static PropertyPath Phone_2Path
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Phone_2); }
		}
		public static PropertyPath Planning_LatestCopyDatePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Planning_LatestCopyDate); }
		}
		public static PropertyPath Planning_LatestCopyDate_NoParethesisPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Planning_LatestCopyDate_NoParethesis); }
		}
		public static PropertyPath Planning_LatestCopyEndDatePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Planning_LatestCopyEndDate); }
		}
		public static PropertyPath Planning_LatestCopyEndDate_NoParethesisPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Planning_LatestCopyEndDate_NoParethesis); }
		}
		public static PropertyPath Planning_LatestCopyStartDatePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Planning_LatestCopyStartDate); }
		}
		public static PropertyPath Planning_LatestCopyStartDate_NoParethesisPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Planning_LatestCopyStartDate_NoParethesis); }
		}
		public static PropertyPath Planning_LatestCopyTotalHoursPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Planning_LatestCopyTotalHours); }
		}
		public static PropertyPath Planning_LatestCopyTotalHours_NoParethesisPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Planning_LatestCopyTotalHours_NoParethesis); }
		}
		public static PropertyPath PLCPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.PLC); }
		}
		public static PropertyPath Please_Select_FolderPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Please_Select_Folder); }
		}
		public static PropertyPath Postal_AddressPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Postal_Address); }
		}
		public static PropertyPath Postal_Address_1Path
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Postal_Address_1); }
		}
		public static PropertyPath Postal_Address_2Path
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Postal_Address_2); }
		}
		public static PropertyPath Postal_Address_CityPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Postal_Address_City); }
		}
		public static PropertyPath Postal_Address_City1Path
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Postal_Address_City1); }
		}
		public static PropertyPath Postal_Address_CountryPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Postal_Address_Country); }
		}
		public static PropertyPath Postal_Address_Country1Path
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Postal_Address_Country1); }
		}
		public static PropertyPath Postal_Address_Postal_CodePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Postal_Address_Postal_Code); }
		}
		public static PropertyPath Postal_Address_PostalCodePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Postal_Address_PostalCode); }
		}
		public static PropertyPath Postal_Address_Row1Path
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Postal_Address_Row1); }
		}
		public static PropertyPath Postal_Address_Row2Path
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Postal_Address_Row2); }
		}
		public static PropertyPath PostalCodePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.PostalCode); }
		}
		public static PropertyPath Power_Of_AttorneyPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Power_Of_Attorney); }
		}
		public static PropertyPath Power_Of_Attorney_TypePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Power_Of_Attorney_Type); }
		}
		public static PropertyPath Previous_YearPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Previous_Year); }
		}
		public static PropertyPath Print_Address_LabelsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Print_Address_Labels); }
		}
		public static PropertyPath Print_Address_Labels_HeaderPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Print_Address_Labels_Header); }
		}
		public static PropertyPath Print_LabelsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Print_Labels); }
		}
		public static PropertyPath Printing_A_ReceiptPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Printing_A_Receipt); }
		}
		public static PropertyPath PriorityPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Priority); }
		}
		public static PropertyPath Public_Limited_Liablility_CompanyPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Public_Limited_Liablility_Company); }
		}
		public static PropertyPath QueuedPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Queued); }
		}
		public static PropertyPath Quota_ValuePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Quota_Value); }
		}
		public static PropertyPath Range_Of_RecurrencePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Range_Of_Recurrence); }
		}
		public static PropertyPath Received_EmailPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Received_Email); }
		}
		public static PropertyPath Recieved_ByPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Recieved_By); }
		}
		public static PropertyPath Refresh_kommunikationPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Refresh_kommunikation); }
		}
		public static PropertyPath Register_Return_Of_MaterialsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Register_Return_Of_Materials); }
		}
		public static PropertyPath Register_Submitted_MaterialPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Register_Submitted_Material); }
		}
		public static PropertyPath Registration_DatePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Registration_Date); }
		}
		public static PropertyPath RejectedPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Rejected); }
		}
		public static PropertyPath Remove_AllPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Remove_All); }
		}
		public static PropertyPath Remove_The_File_From_BureauPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Remove_The_File_From_Bureau); }
		}
		public static PropertyPath Replace_AttachmentPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Replace_Attachment); }
		}
		public static PropertyPath Replace_Attachment_Of_Power_Of_AttorneyPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Replace_Attachment_Of_Power_Of_Attorney); }
		}
		public static PropertyPath Replace_Existing_TemplatePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Replace_Existing_Template); }
		}
		public static PropertyPath Respite_TypePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Respite_Type); }
		}
		public static PropertyPath ResponsiblePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Responsible); }
		}
		public static PropertyPath Return_MaterialPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Return_Material); }
		}
		public static PropertyPath ReturnedPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Returned); }
		}
		public static PropertyPath Returned_ByPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Returned_By); }
		}
		public static PropertyPath Returned_DatePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Returned_Date); }
		}
		public static PropertyPath Returned_ToPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Returned_To); }
		}
		public static PropertyPath RolePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Role); }
		}
		public static PropertyPath Role_With_ColonPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Role_With_Colon); }
		}
		public static PropertyPath Row1Path
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Row1); }
		}
		public static PropertyPath Row2Path
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Row2); }
		}
		public static PropertyPath RunPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Run); }
		}
		public static PropertyPath Run_Update_Without_Saving_To_DatabasePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Run_Update_Without_Saving_To_Database); }
		}
		public static PropertyPath SavePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Save); }
		}
		public static PropertyPath Save_Client_As_TemplatePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Save_Client_As_Template); }
		}
		public static PropertyPath Save_Ctrl_SPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Save_Ctrl_S); }
		}
		public static PropertyPath Save_Current_Client_As_TemplatePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Save_Current_Client_As_Template); }
		}
		public static PropertyPath Save_Current_Client_KeyStrokePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Save_Current_Client_KeyStroke); }
		}
		public static PropertyPath SearchPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Search); }
		}
		public static PropertyPath SelectPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Select); }
		}
		public static PropertyPath Select_Agreement_File_NamePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Select_Agreement_File_Name); }
		}
		public static PropertyPath Select_Client_With_ColonPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Select_Client_With_Colon); }
		}
		public static PropertyPath Select_Company_Type_To_Change_To_With_ColonPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Select_Company_Type_To_Change_To_With_Colon); }
		}
		public static PropertyPath Select_FilePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Select_File); }
		}
		public static PropertyPath Select_FolderPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Select_Folder); }
		}
		public static PropertyPath Select_Member_With_ColonPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Select_Member_With_Colon); }
		}
		public static PropertyPath Select_Official_With_ColonPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Select_Official_With_Colon); }
		}
		public static PropertyPath Select_Partner_With_ColonPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Select_Partner_With_Colon); }
		}
		public static PropertyPath Select_Template_You_Want_To_ReplacePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Select_Template_You_Want_To_Replace); }
		}
		public static PropertyPath Select_Within_BracketsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Select_Within_Brackets); }
		}
		public static PropertyPath SelectedPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Selected); }
		}
		public static PropertyPath Selected_Date_Range_Changes_Nothing_In_Selected_FiscalYearsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Selected_Date_Range_Changes_Nothing_In_Selected_FiscalYears); }
		}
		public static PropertyPath Selected_Invalid_ClientPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Selected_Invalid_Client); }
		}
		public static PropertyPath Sent_EmailPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Sent_Email); }
		}
		public static PropertyPath Sent_onPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Sent_on); }
		}
		public static PropertyPath Set_A_StatusPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Set_A_Status); }
		}
		public static PropertyPath Set_Last_Finished_DatePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Set_Last_Finished_Date); }
		}
		public static PropertyPath Set_StartdatePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Set_Startdate); }
		}
		public static PropertyPath SharePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Share); }
		}
		public static PropertyPath Share_CapitalPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Share_Capital); }
		}
		public static PropertyPath SharesPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Shares); }
		}
		public static PropertyPath Show_All_Company_TypesPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Show_All_Company_Types); }
		}
		public static PropertyPath Show_Expired_AgreementsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Show_Expired_Agreements); }
		}
		public static PropertyPath Show_Handin_ReceiptPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Show_Handin_Receipt); }
		}
		public static PropertyPath Show_Not_Returned_MaterialPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Show_Not_Returned_Material); }
		}
		public static PropertyPath Show_Only_UnfinishedPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Show_Only_Unfinished); }
		}
		public static PropertyPath Show_Return_ReceiptPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Show_Return_Receipt); }
		}
		public static PropertyPath SignedPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Signed); }
		}
		public static PropertyPath SignerPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Signer); }
		}
		public static PropertyPath Signer_RolesPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Signer_Roles); }
		}
		public static PropertyPath SignersPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Signers); }
		}
		public static PropertyPath Simplified_status_listPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Simplified_status_list); }
		}
		public static PropertyPath Something_Went_Wrong_Selected_Check_Point_Type_Does_Not_ExistPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Something_Went_Wrong_Selected_Check_Point_Type_Does_Not_Exist); }
		}
		public static PropertyPath Something_Went_Wrong_Selected_Operation_Not_FoundPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Something_Went_Wrong_Selected_Operation_Not_Found); }
		}
		public static PropertyPath Something_Went_Wrong_When_Changing_CompanyType_Contact_SupportPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Something_Went_Wrong_When_Changing_CompanyType_Contact_Support); }
		}
		public static PropertyPath Something_Went_Wrong_While_Removing_Fiscalyear_And_Its_OperationsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Something_Went_Wrong_While_Removing_Fiscalyear_And_Its_Operations); }
		}
		public static PropertyPath Specified_Client_Not_Found_In_DatabasePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Specified_Client_Not_Found_In_Database); }
		}
		public static PropertyPath Specified_Person_Was_Not_Found_In_DatabasePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Specified_Person_Was_Not_Found_In_Database); }
		}
		public static PropertyPath SSNPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.SSN); }
		}
		public static PropertyPath Ssn_Is_InvalidPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Ssn_Is_Invalid); }
		}
		public static PropertyPath Ssn_Private_PersonPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Ssn_Private_Person); }
		}
		public static PropertyPath Stardate_Can_Not_Be_Greater_Than_EnddatePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Stardate_Can_Not_Be_Greater_Than_Enddate); }
		}
		public static PropertyPath StartPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Start); }
		}
		public static PropertyPath Start_PagePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Start_Page); }
		}
		public static PropertyPath StartdatePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Startdate); }
		}
		public static PropertyPath Startdate_Enddate_012Path
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Startdate_Enddate_012); }
		}
		public static PropertyPath Startdate_Enddate_012_Lower_CasePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Startdate_Enddate_012_Lower_Case); }
		}
		public static PropertyPath Startdate_Enddate_345Path
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Startdate_Enddate_345); }
		}
		public static PropertyPath Startdate_Must_Not_Be_Earlier_Than_18_Months_Before_EnddatePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Startdate_Must_Not_Be_Earlier_Than_18_Months_Before_Enddate); }
		}
		public static PropertyPath Startdate_Should_Not_Be_Later_Than_EnddatePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Startdate_Should_Not_Be_Later_Than_Enddate); }
		}
		public static PropertyPath StartDate_With_ColonPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.StartDate_With_Colon); }
		}
		public static PropertyPath StatusPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Status); }
		}
		public static PropertyPath Stock_B_CountPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Stock_B_Count); }
		}
		public static PropertyPath Stock_B_Quote_ValuePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Stock_B_Quote_Value); }
		}
		public static PropertyPath Stock_B_VotesPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Stock_B_Votes); }
		}
		public static PropertyPath TaxPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Tax); }
		}
		public static PropertyPath Tax_OfficePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Tax_Office); }
		}
		public static PropertyPath Tax_Period_TypePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Tax_Period_Type); }
		}
		public static PropertyPath Telephone1Path
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Telephone1); }
		}
		public static PropertyPath Telephone2Path
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Telephone2); }
		}
		public static PropertyPath TextPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Text); }
		}
		public static PropertyPath The_Case_Has_DeletedPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.The_Case_Has_Deleted); }
		}
		public static PropertyPath There_Are_Changes_Would_You_Like_To_Save_Before_Navigating_To_Detail_PagePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.There_Are_Changes_Would_You_Like_To_Save_Before_Navigating_To_Detail_Page); }
		}
		public static PropertyPath There_Are_ErrorsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.There_Are_Errors); }
		}
		public static PropertyPath There_Are_Files_In_This_FiscalYear_Therefore_It_Can_Not_RemovedPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.There_Are_Files_In_This_FiscalYear_Therefore_It_Can_Not_Removed); }
		}
		public static PropertyPath There_Exists_WkFiles_Under_Folder_Cannot_Convert_Folder_To_SystemFolderPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.There_Exists_WkFiles_Under_Folder_Cannot_Convert_Folder_To_SystemFolder); }
		}
		public static PropertyPath These_Files_Were_Not_Found_On_Disk_But_Are_Registered_In_SystemPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.These_Files_Were_Not_Found_On_Disk_But_Are_Registered_In_System); }
		}
		public static PropertyPath This_Value_Can_Not_Be_Edited_In_Application_MorePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.This_Value_Can_Not_Be_Edited_In_Application_More); }
		}
		public static PropertyPath Time_TrackedPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Time_Tracked); }
		}
		public static PropertyPath Time_Tracked_With_ColonPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Time_Tracked_With_Colon); }
		}
		public static PropertyPath ToPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.To); }
		}
		public static PropertyPath To_Add_Operations_From_Template_Fiscal_Years_Have_To_ExistPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.To_Add_Operations_From_Template_Fiscal_Years_Have_To_Exist); }
		}
		public static PropertyPath To_FiscalYearPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.To_FiscalYear); }
		}
		public static PropertyPath TotalPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Total); }
		}
		public static PropertyPath Transfer_Times_For_PlanningPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Transfer_Times_For_Planning); }
		}
		public static PropertyPath Transfer_Times_For_Planning_In_BureauTimePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Transfer_Times_For_Planning_In_BureauTime); }
		}
		public static PropertyPath TurnoverPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Turnover); }
		}
		public static PropertyPath Turnover_In_Local_CurrencyPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Turnover_In_Local_Currency); }
		}
		public static PropertyPath TypePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Type); }
		}
		public static PropertyPath Type_Of_BusinessPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Type_Of_Business); }
		}
		public static PropertyPath Unable_To_Open_Client_ViewPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Unable_To_Open_Client_View); }
		}
		public static PropertyPath UnauthorizedPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Unauthorized); }
		}
		public static PropertyPath UndefinedPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Undefined); }
		}
		public static PropertyPath Unexpected_Error_Occurred_Please_See_Log_FilePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Unexpected_Error_Occurred_Please_See_Log_File); }
		}
		public static PropertyPath Unknown_ErrorPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Unknown_Error); }
		}
		public static PropertyPath Unknown_Error_When_Creating_Folder_StructurePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Unknown_Error_When_Creating_Folder_Structure); }
		}
		public static PropertyPath UpdatePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Update); }
		}
		public static PropertyPath Update_In_ProgressPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Update_In_Progress); }
		}
		public static PropertyPath Updating_Client_GroupPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Updating_Client_Group); }
		}
		public static PropertyPath UpwardRelation_HusbandAndWifePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.UpwardRelation_HusbandAndWife); }
		}
		public static PropertyPath UpwardRelation_LivingTogetherPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.UpwardRelation_LivingTogether); }
		}
		public static PropertyPath UpwardRelation_MotherCompanyPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.UpwardRelation_MotherCompany); }
		}
		public static PropertyPath UpwardRelation_OtherFamilyRelationPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.UpwardRelation_OtherFamilyRelation); }
		}
		public static PropertyPath UpwardRelation_OtherPairRelationPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.UpwardRelation_OtherPairRelation); }
		}
		public static PropertyPath UpwardRelation_OwnerPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.UpwardRelation_Owner); }
		}
		public static PropertyPath UpwardRelation_PartnerPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.UpwardRelation_Partner); }
		}
		public static PropertyPath UserNamePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.UserName); }
		}
		public static PropertyPath Vale_X_Is_Missing_On_Custom_Field_Of_List_Type_Default_Value_Will_Be_UsedPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Vale_X_Is_Missing_On_Custom_Field_Of_List_Type_Default_Value_Will_Be_Used); }
		}
		public static PropertyPath ValidatePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Validate); }
		}
		public static PropertyPath ValuePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Value); }
		}
		public static PropertyPath Value_Is_Missing_Custom_Defined_Fields_Of_List_TypePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Value_Is_Missing_Custom_Defined_Fields_Of_List_Type); }
		}
		public static PropertyPath View_SignersPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.View_Signers); }
		}
		public static PropertyPath View_TemplatesPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.View_Templates); }
		}
		public static PropertyPath Visit_Address_CityPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Visit_Address_City); }
		}
		public static PropertyPath Visit_Address_CountryPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Visit_Address_Country); }
		}
		public static PropertyPath Visit_Address_PostalCodePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Visit_Address_PostalCode); }
		}
		public static PropertyPath Visit_Address_Row1Path
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Visit_Address_Row1); }
		}
		public static PropertyPath Visit_Address_Row2Path
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Visit_Address_Row2); }
		}
		public static PropertyPath Visiting_AddressPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Visiting_Address); }
		}
		public static PropertyPath Visiting_Address_1Path
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Visiting_Address_1); }
		}
		public static PropertyPath Visiting_Address_2Path
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Visiting_Address_2); }
		}
		public static PropertyPath Visiting_Address_CityPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Visiting_Address_City); }
		}
		public static PropertyPath Visiting_Address_CountryPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Visiting_Address_Country); }
		}
		public static PropertyPath Visiting_Address_Postal_CodePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Visiting_Address_Postal_Code); }
		}
		public static PropertyPath Want_To_Save_As_New_TemplatePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Want_To_Save_As_New_Template); }
		}
		public static PropertyPath Want_To_SetPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Want_To_Set); }
		}
		public static PropertyPath Want_To_Stop_Ongoing_UpdatePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Want_To_Stop_Ongoing_Update); }
		}
		public static PropertyPath WeeklyPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Weekly); }
		}
		public static PropertyPath What_Do_You_Want_To_DoPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.What_Do_You_Want_To_Do); }
		}
		public static PropertyPath What_Fields_Do_You_Want_To_UpdatePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.What_Fields_Do_You_Want_To_Update); }
		}
		public static PropertyPath Will_You_Set_Client_Has_Sold_Or_Closed_To_Choose_FiscalYear_Enddate_Otherthan_Last_Day_Of_MonthPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Will_You_Set_Client_Has_Sold_Or_Closed_To_Choose_FiscalYear_Enddate_Otherthan_Last_Day_Of_Month); }
		}
		public static PropertyPath Word_Document_From_TemplatePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Word_Document_From_Template); }
		}
		public static PropertyPath Wrong_DatePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Wrong_Date); }
		}
		public static PropertyPath YearPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Year); }
		}
		public static PropertyPath Year_Folder_MissingPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Year_Folder_Missing); }
		}
		public static PropertyPath YearlyPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Yearly); }
		}
		public static PropertyPath YesPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Yes); }
		}
		public static PropertyPath You_Are_Authorized_And_Can__Delete_TemplatePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.You_Are_Authorized_And_Can__Delete_Template); }
		}
		public static PropertyPath You_Are_Not_Authorized_To__Change_CompanyTypePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.You_Are_Not_Authorized_To__Change_CompanyType); }
		}
		public static PropertyPath You_Are_Not_Authorized_To_Administrate_DocumentsPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.You_Are_Not_Authorized_To_Administrate_Documents); }
		}
		public static PropertyPath You_Are_Now_Set_Up_Task_Want_To_Leave_And_Choose_New_OnePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.You_Are_Now_Set_Up_Task_Want_To_Leave_And_Choose_New_One); }
		}
		public static PropertyPath You_can_Only_Attach_One_Document_Replace_Previously_Attached_DocumentPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.You_can_Only_Attach_One_Document_Replace_Previously_Attached_Document); }
		}
		public static PropertyPath You_Have_No_Rights_To_Delete_TemplatePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.You_Have_No_Rights_To_Delete_Template); }
		}
		public static PropertyPath You_Must_Create_Current_Year_FirstPath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.You_Must_Create_Current_Year_First); }
		}
		public static PropertyPath You_Must_Enter_StartDatePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.You_Must_Enter_StartDate); }
		}
		public static PropertyPath Your_Choice_Means_The_FiscalYear_Breaks_Months_RulePath
		{
			 get { return new PropertyPath(ResourcesClientModuleMetadata.Your_Choice_Means_The_FiscalYear_Breaks_Months_Rule); }
		}


    }
}
