/*
 * Asks whether to save, calling onYes, onNo or onCancel; the second method has no yes callback and
 * covers closing an invalid subject.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using System;

namespace Cyvevia.Bureau.Base.Tasks
{
    public interface IAskIfUserWantsToSaveTask
    {  
        void Do(string title, Action onYes, Action onNo, Action onCancel, bool isValid, string subjectName);
        void InvalidSubjectAskIfClose(string title, Action onNo, Action onCancel, string subjectName);
    }
}
