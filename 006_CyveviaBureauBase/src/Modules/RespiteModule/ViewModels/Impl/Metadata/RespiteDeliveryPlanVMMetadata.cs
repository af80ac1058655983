/*
 * Holds a large set of names as string constants, each equal to its identifier, and for the
 * bindable subset a getter that wraps the name in a new WPF PropertyPath on every call. Const text
 * is compiled into each caller, so changing a value requires rebuilding them. Several names differ
 * from another entry only in letter case. Because C# identifiers and ordinal string comparison are
 * both case-sensitive, each such pair stays two distinct values. No state is kept anywhere in the
 * class.
 */
using System;
using System.CodeDom.Compiler;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.RespiteModule.ViewModels.Impl.Metadata
{
    public static class RespiteDeliveryPlanVMMetadata
    {
        /// <summary>
        /// The names from here through currentTaxYear are text only; none has a PropertyPath
        /// getter.
        /// </summary>
        public const String Log = "Log";
        
        public const String configurator = "configurator";
        
        public const String respiteDbfacade = "respiteDbfacade";
        
        public const String createRespiteDeliveryPlanTask = "createRespiteDeliveryPlanTask";
        
        public const String Init = "Init";
        
        /// <summary>
        /// This and CurrentTaxYear below differ only in the case of the first letter; only the
        /// capitalised one has a path getter.
        /// </summary>
        public const String currentTaxYear = "currentTaxYear";
        
        public const String CurrentTaxYear = "CurrentTaxYear";
        /// <summary>
        /// Like every getter here, it returns a new PropertyPath over the constant, so path and
        /// text always agree.
        /// </summary>
        public static PropertyPath CurrentTaxYearPath
        {
            get
            {
                return new PropertyPath(CurrentTaxYear);
            }
        }
        
        /// <summary>
        /// OkCommand and CancelCommand use the spelling Ok, while OKCommandCanExecute and
        /// OKCommandExecute further down use OK; any code matching on these texts must follow each
        /// spelling exactly.
        /// </summary>
        public const String OkCommand = "OkCommand";
        public static PropertyPath OkCommandPath
        {
            get
            {
                return new PropertyPath(OkCommand);
            }
        }
        
        public const String CancelCommand = "CancelCommand";
        public static PropertyPath CancelCommandPath
        {
            get
            {
                return new PropertyPath(CancelCommand);
            }
        }
        
        /// <summary>
        /// CanBeClosed, PerformOnClose and ReturnedOnClose have the same text as their counterparts
        /// in the person multi-select metadata classes, but are separate constants.
        /// </summary>
        public const String CanBeClosed = "CanBeClosed";
        public static PropertyPath CanBeClosedPath
        {
            get
            {
                return new PropertyPath(CanBeClosed);
            }
        }
        
        public const String PerformOnClose = "PerformOnClose";
        public static PropertyPath PerformOnClosePath
        {
            get
            {
                return new PropertyPath(PerformOnClose);
            }
        }
        
        public const String ReturnedOnClose = "ReturnedOnClose";
        public static PropertyPath ReturnedOnClosePath
        {
            get
            {
                return new PropertyPath(ReturnedOnClose);
            }
        }
        
        /// <summary>
        /// OkClicked, SelectedOfficeIdB and CurrentTaxYear are also declared, with identical text
        /// and getters, in IRespiteDeliveryPlanVMMetadata.
        /// </summary>
        public const String OkClicked = "OkClicked";
        public static PropertyPath OkClickedPath
        {
            get
            {
                return new PropertyPath(OkClicked);
            }
        }
        
        public const String RespiteDeliveryPlanB = "RespiteDeliveryPlanB";
        public static PropertyPath RespiteDeliveryPlanBPath
        {
            get
            {
                return new PropertyPath(RespiteDeliveryPlanB);
            }
        }
        
        public const String CalculateCommand = "CalculateCommand";
        public static PropertyPath CalculateCommandPath
        {
            get
            {
                return new PropertyPath(CalculateCommand);
            }
        }
        
        /// <summary>
        /// TotalB and the later ManualRespiteTotalSum are different names with different text;
        /// nothing here links the two.
        /// </summary>
        public const String TotalB = "TotalB";
        public static PropertyPath TotalBPath
        {
            get
            {
                return new PropertyPath(TotalB);
            }
        }
        
        public const String SelectedOfficeIdB = "SelectedOfficeIdB";
        public static PropertyPath SelectedOfficeIdBPath
        {
            get
            {
                return new PropertyPath(SelectedOfficeIdB);
            }
        }
        
        public const String CanChangeCountsForDatesB = "CanChangeCountsForDatesB";
        public static PropertyPath CanChangeCountsForDatesBPath
        {
            get
            {
                return new PropertyPath(CanChangeCountsForDatesB);
            }
        }
        
        /// <summary>
        /// From CloseWindow through GetFlagPath, every entry is text only, with no PropertyPath
        /// getter.
        /// </summary>
        public const String CloseWindow = "CloseWindow";
        
        public const String OKCommandCanExecute = "OKCommandCanExecute";
        
        public const String CancelCommandCanExecute = "CancelCommandCanExecute";
        
        public const String OKCommandExecute = "OKCommandExecute";
        
        public const String CancelCommandExecute = "CancelCommandExecute";
        
        public const String GetCurrentRespiteDeliveryPlanOrCreateNew = "GetCurrentRespiteDeliveryPlanOrCreateNew";
        
        public const String totalRespiteClients = "totalRespiteClients";
        
        public const String Refresh = "Refresh";
        
        /// <summary>
        /// Calculate is text only, whereas CalculateCommand above has a path getter; the two are
        /// distinct strings.
        /// </summary>
        public const String Calculate = "Calculate";
        
        public const String CanCalculateExecute = "CanCalculateExecute";
        
        /// <summary>
        /// respiteCountDate2 and respiteCountDate3 start in lower case, unlike the RespiteCountDate
        /// names ending in IsValid further down, so the two groups never share a value.
        /// </summary>
        public const String respiteCountDate2 = "respiteCountDate2";
        
        public const String respiteCountDate3 = "respiteCountDate3";
        
        public const String GetTotals = "GetTotals";
        
        public const String QuerySums = "QuerySums";
        
        public const String GetNumberOfSentInTaxDeclarations = "GetNumberOfSentInTaxDeclarations";
        
        public const String GetFlagPath = "GetFlagPath";
        
        /// <summary>
        /// Error and the later ErrorMessage are separate names, each with its own path getter.
        /// </summary>
        public const String Error = "Error";
        public static PropertyPath ErrorPath
        {
            get
            {
                return new PropertyPath(Error);
            }
        }
        
        /// <summary>
        /// The three manual counts differ only in their final digit, and each has a matching path
        /// getter; code that selects one by number must pair the digit with the right constant.
        /// </summary>
        public const String ManualRespiteCount1 = "ManualRespiteCount1";
        public static PropertyPath ManualRespiteCount1Path
        {
            get
            {
                return new PropertyPath(ManualRespiteCount1);
            }
        }
        
        public const String ManualRespiteCount2 = "ManualRespiteCount2";
        public static PropertyPath ManualRespiteCount2Path
        {
            get
            {
                return new PropertyPath(ManualRespiteCount2);
            }
        }
        
        public const String ManualRespiteCount3 = "ManualRespiteCount3";
        public static PropertyPath ManualRespiteCount3Path
        {
            get
            {
                return new PropertyPath(ManualRespiteCount3);
            }
        }
        
        /// <summary>
        /// ManualRespiteTotalSum, ManualRespiteTotalSumErrorVisible and ManualRespiteTotalSumError
        /// share a prefix, so a prefix match on the text would hit all three.
        /// </summary>
        public const String ManualRespiteTotalSum = "ManualRespiteTotalSum";
        public static PropertyPath ManualRespiteTotalSumPath
        {
            get
            {
                return new PropertyPath(ManualRespiteTotalSum);
            }
        }
        
        public const String ManualRespiteTotalSumErrorVisible = "ManualRespiteTotalSumErrorVisible";
        public static PropertyPath ManualRespiteTotalSumErrorVisiblePath
        {
            get
            {
                return new PropertyPath(ManualRespiteTotalSumErrorVisible);
            }
        }
        
        public const String ManualRespiteTotalSumError = "ManualRespiteTotalSumError";
        public static PropertyPath ManualRespiteTotalSumErrorPath
        {
            get
            {
                return new PropertyPath(ManualRespiteTotalSumError);
            }
        }
        
        /// <summary>
        /// errorMessage and ErrorMessage differ only in the case of the first letter; only the
        /// capitalised one has a path getter.
        /// </summary>
        public const String errorMessage = "errorMessage";
        
        public const String ErrorMessage = "ErrorMessage";
        public static PropertyPath ErrorMessagePath
        {
            get
            {
                return new PropertyPath(ErrorMessage);
            }
        }
        
        /// <summary>
        /// This is the last path getter in the class; every name after it is text only.
        /// </summary>
        public const String ErrorMeessageVisibility = "ErrorMeessageVisibility";
        public static PropertyPath ErrorMeessageVisibilityPath
        {
            get
            {
                return new PropertyPath(ErrorMeessageVisibility);
            }
        }
        
        public const String UpdateSumAndErrorVisibility = "UpdateSumAndErrorVisibility";
        
        public const String UpdateRespiteCounts = "UpdateRespiteCounts";
        
        /// <summary>
        /// The three date-validity names differ only in the digit 1, 2 or 3, as do the three
        /// GetValidationErrorMessageForDate names at the end.
        /// </summary>
        public const String RespiteCountDate1IsValid = "RespiteCountDate1IsValid";
        
        public const String RespiteCountDate2IsValid = "RespiteCountDate2IsValid";
        
        public const String RespiteCountDate3IsValid = "RespiteCountDate3IsValid";
        
        public const String CommonValidation = "CommonValidation";
        
        public const String AllPercentageAndTotalValuesAreValid = "AllPercentageAndTotalValuesAreValid";
        
        public const String AllManualCountsAreValid = "AllManualCountsAreValid";
        
        public const String GetTotalRespiteSum = "GetTotalRespiteSum";
        
        /// <summary>
        /// MaxRespiteErrorMessage and DateErrorMessage are text-only names, distinct from the
        /// bindable ErrorMessage above.
        /// </summary>
        public const String MaxRespiteErrorMessage = "MaxRespiteErrorMessage";
        
        public const String DateErrorMessage = "DateErrorMessage";
        
        public const String GetValidationErrorMessageForDate1 = "GetValidationErrorMessageForDate1";
        
        public const String GetValidationErrorMessageForDate2 = "GetValidationErrorMessageForDate2";
        
        public const String GetValidationErrorMessageForDate3 = "GetValidationErrorMessageForDate3";
    }
}
