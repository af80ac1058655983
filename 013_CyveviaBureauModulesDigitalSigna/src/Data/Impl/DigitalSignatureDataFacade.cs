/*
 * Reads and writes digital-signature case files, their signers and copy recipients, and the client
 * officials they are drawn from, through the Bureau database context. Most methods resolve a fresh
 * IBureauDbContext from the setup configurator and dispose it before returning, so the entities
 * they return are no longer tracked. GetCaseFile, GetSignerEmail and GetOfficialType instead take
 * the caller's context. That lets UpdateCaseFileStatus load and change a case file within one
 * context before saving.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Wktaasc.Common.SmartSign.Model.v1.Enums;

namespace Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Data.Impl
{
    public class DigitalSignatureDataFacade : IDigitalSignatureDataFacade
    {
        #region Members

        /// <summary>
        /// Supplies a new database context for each operation; no context is kept between calls.
        /// </summary>
        private readonly ISetupConfigurator configurator;

        #endregion

        #region Constructors

        public DigitalSignatureDataFacade ( ISetupConfigurator configurator )
        {
            this.configurator = configurator;
        }

        #endregion

        #region Public methods

        public IEnumerable<DigitalSignatureCaseFile> GetClientCaseFiles ( int clientId )
        {
            using ( var context = this.configurator.Resolve<IBureauDbContext>() )
            {
                // Documents, signers and the administrators who created and last changed the case
                // are loaded eagerly because the context is gone once the list is returned.
                return context.DigitalSignatureCaseFiles
                              .Include ( "DigitalSignatureDocuments" )
                              .Include ( "DigitalSignatureSigners" )
                              .Include ( "PersonCreated" )
                              .Include ( "PersonUpdated" )
                              .Where ( x => x.ClientFk == clientId ).ToList();
            }
        }

        /// <summary>
        /// The passed instance may belong to a disposed context, so the row is looked up again by
        /// Id in this context before removal. An Id with no row is silently ignored, and
        /// SingleOrDefault throws if the Id matches more than one row.
        /// </summary>
        public void DeleteCaseFile ( DigitalSignatureCaseFile caseFile )
        {
            using ( var context = this.configurator.Resolve<IBureauDbContext>() )
            {
                var deletingItem = context.DigitalSignatureCaseFiles.SingleOrDefault ( x => x.Id == caseFile.Id );

                if ( deletingItem != null )
                {
                    context.DigitalSignatureCaseFiles.Remove ( deletingItem );
                    context.SaveChanges();
                }
            }
        }

        public DigitalSignatureCaseFile GetCaseFile ( IBureauDbContext context, int caseFileId )
        {
            return context.DigitalSignatureCaseFiles
                          .FirstOrDefault ( x => x.Id == caseFileId );
        }

        public void UpdateCaseFileStatus ( int caseFileId, int statusFk, int adminId )
        {
            using ( var context = this.configurator.Resolve<IBureauDbContext>() )
            {
                // Loading through this same context keeps the entity tracked, so SaveChanges
                // writes the three assignments below. A missing Id leaves the database unchanged.
                var caseFileForUpdate = GetCaseFile ( context, caseFileId );

                if ( caseFileForUpdate != null )
                {
                    caseFileForUpdate.StatusFk = statusFk;
                    caseFileForUpdate.UpdatedBy = adminId;
                    caseFileForUpdate.UpdatedOn = DateTime.Now;
                    context.SaveChanges();
                }
            }
        }
        public void SaveNewCaseFile ( DigitalSignatureCaseFile caseFile, int adminId )
        {
            using ( var context = this.configurator.Resolve<IBureauDbContext>() )
            {
                // All four stamps use the same admin. DateTime.Now is local time and is read
                // twice, so CreatedOn and UpdatedOn can differ by a few ticks.
                caseFile.CreatedOn = DateTime.Now;
                caseFile.CreatedBy = adminId;
                caseFile.UpdatedOn = DateTime.Now;
                caseFile.UpdatedBy = adminId;

                context.DigitalSignatureCaseFiles.Add ( caseFile );
                context.SaveChanges();
            }
        }

        public Person GetPerson ( int personId )
        {
            using ( var context = this.configurator.Resolve<IBureauDbContext>() )
            {
                return context.People.SingleOrDefault ( x => x.Id == personId );
            }
        }

        public List<Person> GetClientOfficials ( int clientId )
        {
            using ( var context = this.configurator.Resolve<IBureauDbContext>() )
            {
                // Distinct collapses a person who holds several official rows for the client into
                // one entry.
                var official = context.ClientOfficials.Where ( x => x.OfficialParentFk == clientId ).Select ( x => x.Official ).Distinct().ToList();
                return official;
            }
        }

        public List<DigitalSignatureSigner> GetDigitalSignatureSignersWithRoles ( int clientId )
        {
            using ( var context = this.configurator.Resolve<IBureauDbContext>() )
            {
                var result = new List<DigitalSignatureSigner>();

                // Groups the client's official rows by person, so two rows for person 7 yield one
                // signer with PersonFk 7 and both OfficialType values in Roles.
                foreach ( var official in context.ClientOfficials.Where ( x => x.OfficialParentFk == clientId ).GroupBy ( p => p.OfficialFk ) )
                {
                    // People with a company name are skipped, leaving only individuals. A separate
                    // People query runs for each group, and Single throws if the person row is
                    // missing.
                    if ( String.IsNullOrEmpty ( context.People.Single ( x => x.Id == official.Key ).CompanyName ) )
                    {
                        result.Add ( new DigitalSignatureSigner() { PersonFk = official.Key, Person = official.FirstOrDefault().Official, Roles = official.Select ( m => m.OfficialType ).ToList() } );
                    }
                }

                return result;
            }
        }

        public List<DigitalSignatureCopyRecipient> GetDigitalSignatureCopyRecipients ( int caseFileId )
        {
            using ( var context = this.configurator.Resolve<IBureauDbContext>() )
            {
                return context.DigitalSignatureCopyRecipients.Where ( x => x.CaseFileFk == caseFileId ).ToList();
            }
        }

        public string GetSignerEmail(IBureauDbContext context, int personId, out string name)
        {
            // The out parameter is reset first so it is always assigned; it stays empty only when
            // no person matches.
            name = string.Empty;
            var person = context.People.FirstOrDefault(x => x.Id == personId);
            if (person != null)
            {
                // The name is set even when the person has no address at all. Addresses are tried
                // in the order Email, Email2, EmailInvoice, and the first non-empty one is
                // returned.
                name = person.PersonFullNameWithCompanyFallback;
                if (!String.IsNullOrEmpty(person.Email))
                {
                    return person.Email;
                }
                if (!String.IsNullOrEmpty(person.Email2))
                {
                    return person.Email2;
                }
                if (!String.IsNullOrEmpty(person.EmailInvoice))
                {
                    return person.EmailInvoice;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns null when no official type has this Id, and throws if several do.
        /// </summary>
        public OfficialType GetOfficialType ( IBureauDbContext context, int officialTypeId )
        {
            return context.OfficialTypes.Where ( x => x.Id == officialTypeId ).SingleOrDefault();
        }

        #endregion
    }
}
