/*
 * Describes a folder of case files, with the same Id, IsNew, GetRequestData, Persist and Delete
 * shape as ICaseFile; RemoveCaseFile returns a bool.
 */
using System;
using System.Collections.Generic;

namespace Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Model
{
    public interface IPenneoFolder
    {
        IEnumerable<ICaseFile> GetCaseFiles();

        bool RemoveCaseFile(ICaseFile caseFile);

        String Title { get; set; }

        Nullable<int> Id { get; set; }

        Boolean IsNew { get; }

        Dictionary<String, Object> GetRequestData();

        void Persist();

        void Delete();
    }
}
