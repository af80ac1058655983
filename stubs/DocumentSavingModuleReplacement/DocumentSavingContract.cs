// Replacement for the DocumentSavingModule contract: the service interface, its constants, result enum and file models that 012 uses.
using System;
using Cyvevia.Bureau.Data.Entities.Impl;
using Studio.Base.DocumentSavingModule.Setup.Enums;
using Studio.Base.DocumentSavingModule.Source.Model;

namespace Studio.Base.DocumentSavingModule.Setup
{
    /// <summary>
    /// Keys under which the module keeps its own settings.
    /// </summary>
    public static class ConstantsForDocumentSavingModule
    {
        public const string LastCheckedDate = "DocumentSavingModule.LastCheckedDate";
    }
}

namespace Studio.Base.DocumentSavingModule.Setup.Enums
{
    /// <summary>
    /// Outcome of filing one transit-folder file into a client's storage.
    /// </summary>
    public enum SaveFileStateEnum
    {
        Success,
        CouldNotRenameFile,
        CouldNotMoveFileToStorage
    }
}

namespace Studio.Base.DocumentSavingModule.Source.Model
{
    /// <summary>
    /// A file lying in the transit folder.
    /// </summary>
    public class TransitFolderFileModel
    {
        public string ActualFileName { get; set; }
        public DateTime CreationTime { get; set; }
    }

    /// <summary>
    /// A transit-folder file together with the name it gets in the client's storage.
    /// </summary>
    public class TransitFolderMonitorFile
    {
        public TransitFolderFileModel TransitFolderFile { get; set; }
        public string FileNameInDbWithExtension { get; set; }
    }
}

namespace Studio.Base.DocumentSavingModule.Setup.Services
{
    /// <summary>
    /// What the module asks of the host program to watch the transit folder and file documents.
    /// </summary>
    public interface IDocumentSavingDataService
    {
        DateTime GetLastCheckedDateTime();
        void SetLastCheckedDateTime(DateTime lastCheckedTime);
        string GetTransitFolderPath();
        Person GetCurrentUser();
        Person GetUserBySignature(string signature);
        Office GetOfficeById(int id);
        SaveFileStateEnum SaveToStorage(Person client, DocumentNode documentNode, TransitFolderMonitorFile file);
    }
}
