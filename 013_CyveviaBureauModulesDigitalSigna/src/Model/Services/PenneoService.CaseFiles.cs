using System;
using System.Collections.Generic;
using System.Globalization;

namespace Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Model.Services
{
    /// <summary>
    /// The request data and the local life cycle of the legacy service's folders. The legacy service keeps
    /// nothing itself (PenneoService makes no calls; signing goes through ISmartSignService), so a folder holds
    /// its case files here: Persist marks it stored, Delete marks it new again.
    /// </summary>
    public partial class PenneoFolder
    {
        private readonly List<ICaseFile> caseFiles = new List<ICaseFile>();

        public PenneoFolder()
        {
            this.IsNew = true;
        }

        public IEnumerable<ICaseFile> GetCaseFiles()
        {
            return this.caseFiles.AsReadOnly();
        }

        public void AddCaseFile(ICaseFile caseFile)
        {
            if (caseFile == null)
                throw new ArgumentNullException(nameof(caseFile));
            if (!this.caseFiles.Contains(caseFile))
                this.caseFiles.Add(caseFile);
        }

        public bool RemoveCaseFile(ICaseFile caseFile)
        {
            return this.caseFiles.Remove(caseFile);
        }

        public Dictionary<string, object> GetRequestData()
        {
            return new Dictionary<string, object> { { "title", this.Title } };
        }

        public void Persist()
        {
            this.IsNew = false;
        }

        public void Delete()
        {
            this.caseFiles.Clear();
            this.Id = null;
            this.IsNew = true;
        }
    }

    /// <summary>
    /// The request data and the local life cycle of a legacy case file (see PenneoFolder). Send and Activate
    /// report false: the legacy service takes no case files any more.
    /// </summary>
    public partial class PenneoCaseFile
    {
        public PenneoCaseFile()
        {
            this.IsNew = true;
            this.Created = DateTime.Now;
        }

        public Dictionary<string, object> GetRequestData()
        {
            var data = new Dictionary<string, object>
            {
                { "title", this.Title },
                { "metaData", this.MetaData },
                { "signIteration", this.SignIteration },
            };
            if (this.VisibilityMode.HasValue)
                data.Add("visibilityMode", this.VisibilityMode.Value);
            if (this.SendAt.HasValue)
                data.Add("sendAt", this.SendAt.Value.ToString("s", CultureInfo.InvariantCulture));
            if (this.ExpireAt.HasValue)
                data.Add("expireAt", this.ExpireAt.Value.ToString("s", CultureInfo.InvariantCulture));
            return data;
        }

        public void Persist()
        {
            this.IsNew = false;
        }

        public void Delete()
        {
            this.Id = null;
            this.IsNew = true;
        }

        public bool Send()
        {
            return false;
        }

        public bool Activate()
        {
            return false;
        }
    }
}
