/*
 * Declares the data access contract for digital signature case files: list a client's case files,
 * save a new one, update its status or delete it. It also looks up the client's officials, signers
 * with roles, copy recipients, persons and official types.
 */
using Cyvevia.Bureau.Base.Services;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using System.Collections.Generic;
using System.Data.Entity;

namespace Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Data
{
    public interface IDigitalSignatureDataFacade
    {

        IEnumerable<DigitalSignatureCaseFile> GetClientCaseFiles(int clientId);

        void DeleteCaseFile(DigitalSignatureCaseFile caseFile);

        void UpdateCaseFileStatus(int caseFileId, int statusFk, int adminId);

        void SaveNewCaseFile(DigitalSignatureCaseFile caseFile, int adminId);

        List<Person> GetClientOfficials(int clientId);

        /// <summary>
        /// Takes the caller's IBureauDbContext and returns the email, handing the signer's name
        /// back through the out parameter.
        /// </summary>
        string GetSignerEmail(IBureauDbContext context, int personId, out string name);

        Person GetPerson(int personId);

        List<DigitalSignatureSigner> GetDigitalSignatureSignersWithRoles(int clientId);

        List<DigitalSignatureCopyRecipient> GetDigitalSignatureCopyRecipients(int caseFileId);

        /// <summary>
        /// Like GetSignerEmail, this runs against a context the caller supplies rather than one of
        /// its own.
        /// </summary>
        OfficialType GetOfficialType(IBureauDbContext context, int officialTypeId);
    }
}
