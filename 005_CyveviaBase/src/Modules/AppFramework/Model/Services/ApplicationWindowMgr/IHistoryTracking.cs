namespace Cyvevia.Base.Modules.AppFramework.Model.Services.ApplicationWindowMgr
{
    /// <summary>
    /// Moving back and forth through the content shown in the main window.
    /// </summary>
    public interface IHistoryTracking
    {
        bool IsHistoryTrackingEnabled { get; set; }
        bool UseHistoryTrackingButtons { get; set; }
        void MoveNextHistory();
        void MovePreviousHistory();
    }
}
