/*
 * Connects the bureau's person records to the C5 integration, mostly by writing a person to an XML
 * file through a writer task and by checking persons around a save. The constructor builds a child
 * Unity container, reads the output folder from settings and then resolves the writer with that
 * folder, so every later write goes to the folder chosen at construction time. The before-save
 * snapshot comes from GetPersonBeforeChange, and C5FieldsOnPersonChanged compares it with the
 * saved person to decide whether C5-relevant data changed. AdminSignature is shared state that is
 * handed to the writer on each write.
 */
namespace Cyvevia.Bureau.C5Integration.IntegrationFacades.Impl
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using log4net.Appender;
    using log4net.Core;
    using Cyvevia.Bureau.C5Integration.Tasks;
    using Cyvevia.Bureau.C5Integration.Tasks.Impl;
    using Cyvevia.Bureau.Data.Constants;
    using Cyvevia.Bureau.Data.Contexts;
    using Cyvevia.Bureau.Data.Entities.Impl;
    using Cyvevia.Bureau.Data.Enums;
    using Cyvevia.Bureau.Data.Services.DbFacades;
    using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
    using Cyvevia.Bureau.Modules.VersionManagerModule.Source.Services.Impl;
    using Microsoft.Practices.Unity;
    using Properties;

    public class BureauToC5Facade : IBureauToC5Facade
    {
        private readonly IUnityContainer container;
        private readonly IC5XmlFileWriterTask c5XmlFileWriterTask;

        public BureauToC5Facade(IUnityContainer parentContainer)
        {
            L.LogMe();
            // The child container keeps whatever Decorate registers away from the parent
            // container. It has to be assigned before GetXmlFilePath runs, because that method
            // resolves its settings facade from this.container.
            this.container = Setup.UnityForC5Integration.Mgr.Decorate(parentContainer.CreateChildContainer());
            var filePath = this.GetXmlFilePath();
            L.LogMe("filePath="+filePath);
            // The ParameterOverride fills the writer's constructor parameter named
            // "outputFolderName", so the string must match that parameter's name exactly.
            this.c5XmlFileWriterTask = container.Resolve<IC5XmlFileWriterTask>(new ParameterOverride("outputFolderName", filePath));

            L.LogMeEnd();
        }

        public string GetLogFileName()
        {
            try
            {
                // Only the first appender is read. If there is none, the indexer throws; if it is
                // not a FileAppender, the cast yields null and reading File throws. Both cases are
                // caught and give an empty string.
                var x = L.Log.Logger.Repository.GetAppenders()[0] as FileAppender;
                return x.File;
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Passed unchanged to the writer on every CreateXmlFileForPerson call, so it stays null
        /// unless a caller sets it first.
        /// </summary>
        public string AdminSignature { get; set; }

        public bool IsC5IntegrationBeingUsed()
        {
            L.LogMe();
            // Reads the static version setting on each call, so a change to it takes effect on the
            // next check.
            return BureauGeneralVersionSettings.UseC5;
        }

        /// <summary>
        /// Returns true only when the writer reports success. Non-clients give false without
        /// writing. Any exception, including a null person failing at the log line, is swallowed
        /// and also gives false.
        /// </summary>
        public bool CreateXmlFileForPerson(string fileName, Person person)
        {
            bool result = false;
            try
            {
                L.LogMe("fileName=" + fileName + " Person.id="+person.Id);

                if (person.IsClient == false)
                {
                    L.Log.Debug("CreateXmlFileForPerson: person has isclient=false.");
                }
                else
                {
                    result = this.c5XmlFileWriterTask.CreateXmlFileForPerson(fileName, person, this.AdminSignature);
                }

                L.LogMeEnd();
            }
            catch (Exception xxx)
            {
                // The warning is wrapped in its own try so that a failure while logging cannot
                // escape a method that reports failure only through its return value.
                try
                {
                    L.Log.Warn("CreateXmlFileForPerson raised an exception! ", xxx);
                }
                catch (Exception)
                {
                }
            }       

            return result;
        }

        /// <summary>
        /// Returns true at the first differing field, so field order changes only how fast it
        /// answers. Strings go through CheckEqual, so a CompanyName that was null before and ""
        /// after counts as unchanged.
        /// </summary>
        public bool C5FieldsOnPersonChanged(Person beforeSave, Person afterSave)
        {
            L.LogMe();

            if (beforeSave == null || afterSave == null)
            {
                return true; // well, let's say changed in this case...
            }

            if (beforeSave.PersonTypeEnum != afterSave.PersonTypeEnum)
            {
                return true;
            }

            if (!this.CheckEqual(beforeSave.CompanyName, afterSave.CompanyName))
            {
                return true;
            }

            if (!this.CheckEqual(beforeSave.FirstName, afterSave.FirstName))
            {
                return true;
            }

            if (!this.CheckEqual(beforeSave.LastName, afterSave.LastName))
            {
                return true;
            }

            if (!this.CheckEqual(beforeSave.ClientNumber, afterSave.ClientNumber))
            {
                return true;
            }

            if (!this.CheckEqual(beforeSave.Ssn, afterSave.Ssn))
            {
                return true;
            }

            if (!this.CheckEqual(beforeSave.FiscalYearTypeFk, afterSave.FiscalYearTypeFk))
            {
                return true;
            }

            if (!this.CheckEqual(beforeSave.AdministratorFk, afterSave.AdministratorFk))
            {
                return true;
            }

            if (!this.CheckEqual(beforeSave.ManagerFk, afterSave.ManagerFk))
            {
                return true;
            }

            var addressBeforeSave = beforeSave.GetAddress(AddressTypeEnum.VisitingAdress);
            var addressAfterSave = afterSave.GetAddress(AddressTypeEnum.VisitingAdress);

            // A visiting address that exists on only one side counts as a change without comparing
            // any fields.
            if ((addressBeforeSave == null && addressAfterSave != null) || (addressBeforeSave != null && addressAfterSave == null))
            {
                return true;
            }

            if (addressBeforeSave != null && addressAfterSave != null)
            {
                if (!this.CheckEqual(addressBeforeSave.Address1, addressAfterSave.Address1))
                {
                    return true;
                }

                if (!this.CheckEqual(addressBeforeSave.Address2, addressAfterSave.Address2))
                {
                    return true;
                }

                if (!this.CheckEqual(addressBeforeSave.PostalCode, addressAfterSave.PostalCode))
                {
                    return true;
                }

                if (!this.CheckEqual(addressBeforeSave.City, addressAfterSave.City))
                {
                    return true;
                }

                if (!this.CheckEqual(addressBeforeSave.Country, addressAfterSave.Country))
                {
                    return true;
                }
            }

            if (!this.CheckEqual(beforeSave.Phone1, afterSave.Phone1))
            {
                return true;
            }

            if (!this.CheckEqual(beforeSave.Phone2, afterSave.Phone2))
            {
                return true;
            }

            if (!this.CheckEqual(beforeSave.Phone3, afterSave.Phone3))
            {
                return true;
            }

            if (!this.CheckEqual(beforeSave.Email, afterSave.Email))
            {
                return true;
            }

            if (!this.CheckEqual(beforeSave.Email2, afterSave.Email2))
            {
                return true;
            }

            if (!this.CheckEqual(beforeSave.Url, afterSave.Url))
            {
                return true;
            }

            // The flags are plain bools, so they are compared directly rather than through
            // CheckEqual.
            if (beforeSave.IsActiveClient != afterSave.IsActiveClient)
            {
                return true;
            }

            if (beforeSave.IsEstate != afterSave.IsEstate)
            {
                return true;
            }

            if (beforeSave.DK_IsLonmodtagerHovedaktionaer != afterSave.DK_IsLonmodtagerHovedaktionaer)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// The checks run only when the person is a client and C5 is in use; otherwise the method
        /// returns true with an empty message. Checks run in order, and the first failure sets the
        /// message and returns false.
        /// </summary>
        public bool IsClientNumberValidAndUnique(Person person, out string checkingResult)
        {
            checkingResult = string.Empty;
            if (person.IsClient && this.IsC5IntegrationBeingUsed())
            {
                if (string.IsNullOrEmpty(person.ClientNumber))
                {
                    checkingResult = ResourceC5Integration.Error_Client_Number_Mandatory;
                    return false;
                }

                // The limit is in characters: "12345678901" has 11 and fails, while a 10-character
                // number passes on to the uniqueness query.
                if (person.ClientNumber.Length > 10)
                {
                    checkingResult = string.Format(ResourceC5Integration.Error_Client_Number_Too_Long, person.ClientNumber);
                    return false;
                }

                // Each call resolves its own context, and the using block disposes it once the
                // query finishes.
                using (var dbContext = this.container.Resolve<IBureauDbContext>())
                {
                    // Excludes the person's own row so that re-saving an existing client does not
                    // flag its own number. Any other client sharing the number makes it not
                    // unique.
                    var client = dbContext.Clients.FirstOrDefault(x => x.Id != person.Id && x.ClientNumber == person.ClientNumber);
                    if (client != null)
                    {
                        checkingResult = string.Format(ResourceC5Integration.Error_Client_Number_Not_Unique, person.ClientNumber);
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// An id of 0 or less yields null without touching the database, and
        /// C5FieldsOnPersonChanged treats a null snapshot as a change.
        /// </summary>
        public Person GetPersonBeforeChange(int id)
        {
            L.LogMe();
            Person result = null;

            if (id > 0)
            {
                using (var dbHelper = this.container.Resolve<IClientDataFacade>())
                {
                    result = dbHelper.GetClientById(id);
                    if (result != null)
                    {
                        var addressBeforeChange = result.Addresses.Where(x => x.AddressTypeFk == (int)AddressTypeEnum.VisitingAdress).SingleOrDefault();
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Null and empty are treated as equal. Otherwise the comparison is ordinal and
        /// case-sensitive, so "abc" and "ABC" differ.
        /// </summary>
        private bool CheckEqual(string a, string b)
        {
            L.LogMe();
            if (!string.IsNullOrEmpty(a))
            {
                return string.Equals(a, b);
            }
            else
            {
                return string.IsNullOrEmpty(b);
            }
        }

        /// <summary>
        /// Both null counts as equal. The HasValue comparison is needed because GetValueOrDefault
        /// turns null into 0: with a = 0 and b = null the values match at 0, but HasValue differs,
        /// so the result is false.
        /// </summary>
        private bool CheckEqual(int? a, int? b)
        {
            L.LogMe();
            if (a.HasValue)
            {
                return a.GetValueOrDefault() == b.GetValueOrDefault() && a.HasValue == b.HasValue;
            }
            else
            {
                return !b.HasValue;
            }
        }

        /// <summary>
        /// Uses the C5XmlPath setting when it is non-empty. Otherwise it trims trailing backslashes
        /// from the root folder and appends "ToC5", for example "C:\Bureau\\" becomes
        /// "C:\Bureau\ToC5".
        /// </summary>
        private string GetXmlFilePath()
        {
            var settingDbFacade = this.container.Resolve<ISettingDbFacade>();
            var filePath = settingDbFacade.Get(null, SettingKeys.C5XmlPath);
            if (string.IsNullOrEmpty(filePath))
            {
                filePath = settingDbFacade.Get(null, SettingKeys.RootFolderPath);
                filePath = filePath.TrimEnd(new char[] { '\\' }) + "\\" + "ToC5"; 
            }

            return filePath;
        }
    }
}
