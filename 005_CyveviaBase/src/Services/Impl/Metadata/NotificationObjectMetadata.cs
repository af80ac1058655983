/*
 * Lists four notification member names as constants matching their identifiers; only IsNotifying
 * is also offered as a PropertyPath, which is rebuilt on every read.
 */
namespace Cyvevia.Base.Services.Impl.Metadata
{
    using System.Windows;
    
    public static class NotificationObjectMetadata
    {
        
        public const string IsNotifying = "IsNotifying";

        public const string RefreshAllBindings = "RefreshAllBindings";

        public const string RaisePropertyChanged = "RaisePropertyChanged";

        public const string RaisePropertyChangedEventCore = "RaisePropertyChangedEventCore";
        
        public static PropertyPath IsNotifyingPath
        {
            get
            {
                return new PropertyPath(IsNotifying);
            }
        }
    }
}
