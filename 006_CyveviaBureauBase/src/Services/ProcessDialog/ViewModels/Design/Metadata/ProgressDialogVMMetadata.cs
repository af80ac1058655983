/*
 * Names the members of the progress dialog view model in the Design namespace as constants equal
 * to their identifiers. Its class name matches the one in the Impl namespace, so a file importing
 * both namespaces must qualify the name; this set is smaller, with PropertyPath getters for
 * Action, SubAction, ErrorMessages, HasErrorMessages and CancelCommand.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Services.ProcessDialog.ViewModels.Design.Metadata
{
    public static class ProgressDialogVMMetadata
    {
        public const string action = "action";
        public const string subAction = "subAction";
        public const string errorMessages = "errorMessages";
        public const string Action = "Action";
        public const string SubAction = "SubAction";
        public const string ErrorMessages = "ErrorMessages";
        public const string HasErrorMessages = "HasErrorMessages";
        public const string CancelCommand = "CancelCommand";

        public static PropertyPath ActionPath { get { return new PropertyPath(Action); } }
        public static PropertyPath SubActionPath { get { return new PropertyPath(SubAction); } }
        public static PropertyPath ErrorMessagesPath { get { return new PropertyPath(ErrorMessages); } }
        public static PropertyPath HasErrorMessagesPath { get { return new PropertyPath(HasErrorMessages); } }
        public static PropertyPath CancelCommandPath { get { return new PropertyPath(CancelCommand); } }
    }
}
