namespace Cyvevia.Bureau.Data.Services.Documents.Impl
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Text;

    using Borland.Delphi;

    using Ionic.Zip;

    using Cyvevia.Base.Services;

    using CYVEVIACryptUnit;

    using Microsoft.Practices.Unity;

    using Cyvevia.Bureau.Data.Properties;

    using StorageManagerUnit;

    using StorageTypes;

    /// <summary>
    /// Method to read metadata and set metadata to a NJ-file
    /// </summary>
    public class GetNjFileMetaData : IGetNjFileMetaData
    {
        /// <summary>
        /// The FinancialYear value must be exactly this long once spaces, dashes and dots are
        /// stripped, e.g. "2016-06-01 - 2017-05-31" becomes "2016060120170531" (16 characters); any
        /// other length yields an empty short description and null dates.
        /// </summary>
        private const int cPeriodDescriptionLength = 16;
        private static readonly string cShortDateFormat = ResourceBureauData.Date_Time_Without_Delimiters;
        /// <summary>
        /// Created and LastModified are parsed with this format after dashes are removed, so
        /// "2016-06-01 14:30" is read as "20160601 14:30".
        /// </summary>
        private static readonly string cDateTimeFormat = "yyyyMMdd HH:mm";
        private static readonly string cMetaDataCheckedOutDateTimeFormat = ResourceBureauData.Date_Time_With_Hours_Minutes_Seconds;
        private const string cMetaDataCheckedOut = "CheckedOut";
        private const string cMetaDataCheckedOutDateTime = "CheckedOutTime";
        private const string cMetaDataCheckedOutByAdmin = "Handläggare";

        /// <summary>
        /// Initializes a new instance of the <see cref="GetNjFileMetaData"/> class.
        /// </summary>
        /// <param name="container">
        /// The container.
        /// </param>
        public GetNjFileMetaData(IUnityContainer container)
        {
        }

        /// <summary>
        /// Method to read metadata from file and set meta data
        /// </summary>
        /// <param name="fileFullPath"> The full path. </param>
        /// <param name="isReadPeriodDates">
        /// If true, then set ShortPeriodDescription, PeriodStartdate, PeriodEnddate in the dictionary
        /// </param>
        /// <param name="errors"> Any error(s) </param>
        /// <returns> The dictionary with the metadata in key-value form </returns>
        public Dictionary<string, string> ReadCommentMetaData(string fileFullPath, bool isReadPeriodDates, out string errors)
        {
            // Callers get whatever was collected before a failure, so a partial dictionary can
            // come back together with a non-empty error text.
            var metadataDictionary = new Dictionary<string, string>();
            errors = string.Empty;
            try
            {
                using (ZipFile zipFile = ZipFile.Read(fileFullPath))
                {
                    string comment = zipFile.Comment ?? string.Empty;

                    // A file with no comment is treated as having no metadata rather than as an
                    // error.
                    string[] records = new string[0];
                    if (comment.Length > 0)
                    {
                        string s = TCrypt.SimpleDecrypt(comment);
                        // Records are separated by CRLF only; a record holding a bare LF stays
                        // part of the previous value.
                        records = s.Split(new[] { "\r\n" }, StringSplitOptions.None);
                    }

                    foreach (string record in records)
                    {
                        int indexOf = record.IndexOf('=');
                        // Records without '=' or with an empty key are skipped silently.
                        if (indexOf > 0)
                        {
                            // Locate the first equal sign to allow for a possible on in the value
                            string key = record.Substring(0, indexOf);
                            string value = record.Substring(indexOf + 1);
                            // A key that appears twice in the comment makes Add throw, so the
                            // whole read ends in the error branch.
                            metadataDictionary.Add(key, value);

                            // The derived period keys are added right after FinancialYear, so a
                            // stored key with the same name as a derived one also makes Add throw.
                            if (isReadPeriodDates && key == "FinancialYear" && !string.IsNullOrEmpty(value))
                            {
                                string shortPeriod = value.Replace(" ", string.Empty).Replace("-", string.Empty).Replace(".", string.Empty);
                                DateTime? periodStartDate;
                                DateTime? periodEndDate;
                                // A parse failure here leaves errors set but the loop continues,
                                // so later records are still read while the two dates stay null.
                                string shortPeriodDesc = this.ConvertToShortPeriodDesc(shortPeriod, out periodStartDate, out periodEndDate, out errors);
                                metadataDictionary.Add("ShortPeriodDescription", shortPeriodDesc);
                                // A null DateTime? formats as an empty string, which is why
                                // readers of these keys test for empty before converting.
                                metadataDictionary.Add("PeriodStartdate", periodStartDate.ToString());
                                metadataDictionary.Add("PeriodEnddate", periodEndDate.ToString());
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Error text is appended, not assigned, so a conversion error from the period
                // parse is kept ahead of this message.
                errors += string.Format("Error while reading the metadata to file : {0}", fileFullPath) + "\n";
                errors += ExceptionHelper.GetExceptionInformation(exception, true);
            }

            return metadataDictionary;
        }

        /// <summary>
        /// Method to read SRU metadata from file and set meta data
        /// </summary>
        /// <param name="fileFullPath"> The full path. </param>
        /// <returns> The dictionary with the metadata in key-value form </returns>
        public Dictionary<string, string> ReadSruMetaData(string fileFullPath)
        {
            var metadataDictionary = new Dictionary<string, string>();

            try
            {
                var storageMetaData = new TStorageMetaData();
                // Reads through the storage layer, not the zip comment, so these keys are
                // independent of the encrypted comment metadata.
                TStorageManager.GetFileMetaData(fileFullPath, storageMetaData, (IMetaDataUtils)null);

                metadataDictionary.Add("ByraSruOk", storageMetaData.get_MetaData("ByraSruOk"));
                metadataDictionary.Add("ByraSruErr", storageMetaData.get_MetaData("ByraSruErr"));
                metadataDictionary.Add("ByraSruExpDate", storageMetaData.get_MetaData("ByraSruExpDate"));
                metadataDictionary.Add("FileVersion", storageMetaData.get_MetaData("FileVersion"));
                metadataDictionary.Add("SruPeriod", storageMetaData.get_MetaData("SruPeriod"));
                metadataDictionary.Add("ByraSruDeliveryDate", storageMetaData.get_MetaData("ByraSruDeliveryDate"));
            }
            catch (Exception ex)
            {
                // On failure the partial result is discarded and replaced by exactly two keys, so
                // callers must not expect FileVersion or the dates to be present.
                metadataDictionary.Clear();
                metadataDictionary.Add("ByraSruOk", bool.FalseString);
                metadataDictionary.Add("ByraSruErr", ex.Message);
            }

            return metadataDictionary;
        }

        /// <summary>
        /// Method to add meta data
        /// </summary>
        /// <param name="fileFullPath"> The file full path. </param>
        /// <param name="key"> The key. </param>
        /// <param name="value"> The value. </param>
        /// <param name="errors"> Any error(s) </param>
        public void AddMetaData(string fileFullPath, string key, string value, out string errors)
        {
            var newMetaData = new Dictionary<string, string>() { { key, value } };

            this.AddMetaData(fileFullPath, newMetaData, out errors);
        }

        /// <summary>
        /// Merges the given keys into the existing comment: existing keys are overwritten, new keys
        /// added, others kept. The whole comment is re-encrypted and the archive saved in place.
        /// </summary>
        private void AddMetaData(string fileFullPath, Dictionary<string, string> metadataDictionary, out string errors)
        {
            errors = string.Empty;
            try
            {
                using (ZipFile zipFile = ZipFile.Read(fileFullPath))
                {
                    string comment = zipFile.Comment ?? string.Empty;

                    // Read current metadata into a Dictionary
                    var currenMetadata = new Dictionary<string, string>();
                    string[] records = new string[0];
                    if (comment.Length > 0)
                    {
                        string s = TCrypt.SimpleDecrypt(comment);
                        records = s.Split(new[] { "\r\n" }, StringSplitOptions.None);
                    }

                    foreach (string record in records)
                    {
                        int indexOf = record.IndexOf('=');
                        if (indexOf > 0)
                        {
                            // Locate the first equal sign to allow for a possible on in the value
                            string key = record.Substring(0, indexOf);
                            string value = record.Substring(indexOf + 1);
                            // Duplicate keys in the stored comment make this throw, and then
                            // nothing is written.
                            currenMetadata.Add(key, value);
                        }
                    }

                    // Get current meta data keys and overwrite if current key exist in new meta data
                    foreach (KeyValuePair<string, string> item in metadataDictionary)
                    {
                        // Search if current key exist - overwrite
                        if (currenMetadata.ContainsKey(item.Key))
                        {
                            currenMetadata[item.Key] = item.Value;
                        }
                        else  // Add new key/value to dictioary
                        {
                            currenMetadata.Add(item.Key, item.Value);
                        }
                    }

                    // Write back the current meta file
                    var metadataBuilder = new StringBuilder();
                    foreach (var item in currenMetadata)
                    {
                        metadataBuilder.Append(string.Format("{0}={1}\r\n", item.Key, item.Value));
                    }

                    // Strips the final CRLF, so "a=1\r\nb=2\r\n" is written as "a=1\r\nb=2",
                    // matching what the reader splits on.
                    string dataDictionaryText = metadataBuilder.ToString().TrimEnd('\n');
                    string toWrite = dataDictionaryText.TrimEnd('\r');
                    string comentToWrite = TCrypt.SimpleEncrypt(toWrite);

                    zipFile.Comment = comentToWrite;
                    zipFile.Save();
                }
            }
            catch (Exception exception)
            {
                errors += string.Format("Error adding metadata to file: {0}", fileFullPath);
                errors += ExceptionHelper.GetExceptionInformation(exception, true);
            }
        }

        /// <summary>
        /// Method to get the document type in a NJ-file from meta data
        /// </summary>
        /// <param name="fileFullPath"> The file Full Path </param>
        /// <param name="errors"> Any error(s) </param>
        /// <returns> The document type. 0 if error or document type do not exist</returns>
        public int GetDocumentType(string fileFullPath, out string errors)
        {
            errors = string.Empty;
            try
            {
                var metadataDictionary = this.ReadCommentMetaData(fileFullPath, false, out errors);

                // Check if key "DocumentType" exist in dictionary
                if (metadataDictionary.ContainsKey("DocumentType"))
                {
                    // A non-numeric value throws and is reported through errors with a 0 result; a
                    // missing key also gives 0 without an error.
                    int documentType = Convert.ToInt32(metadataDictionary["DocumentType"]);
                    return documentType;
                }
                return 0;
            }
            catch (Exception exception)
            {
                errors += string.Format("Error GetDocumentType of file: {0}", fileFullPath);
                errors += ExceptionHelper.GetExceptionInformation(exception, true);
                return 0;
            }
        }

        /// <summary>
        /// Method to get the description in a NJ-file from meta data
        /// </summary>
        /// <param name="fileFullPath"> The file Full Path </param>
        /// <param name="errors"> Any error(s) </param>
        /// <returns> The description as a string. Empty string if error or description do not exist.</returns>
        public string GetDescription(string fileFullPath, out string errors)
        {
            errors = string.Empty;
            // Errors from the read are passed through; a failed read just yields an empty
            // description.
            var metadataDictionary = this.ReadCommentMetaData(fileFullPath, false, out errors);

            // Check if key "Description" exist in dictionary
            if (metadataDictionary.ContainsKey("Description"))
            {
                return metadataDictionary["Description"];
            }
            return string.Empty;
        }

        /// <summary>
        /// Method to get Created and Last updated date in a NJ-file from meta data
        /// </summary>
        /// <param name="fileFullPath"> The file Full Path </param>
        /// <param name="createdDate">
        /// The function set this out parameter: DateTime parameter to hold the created date
        /// </param>
        /// <param name="lastModifiedOn">
        /// The function set this out parameter: DateTime parameter to hold the last updated date
        /// </param>
        /// <param name="errors">  Any error(s) </param>
        public void GetCreatedAndUpdatedDate(string fileFullPath, out DateTime? createdDate, out DateTime? lastModifiedOn, out string errors)
        {
            // Parse failures in ParseDate are not caught here, so a malformed Created or
            // LastModified value throws to the caller.
            var metaData = this.ReadCommentMetaData(fileFullPath, true, out errors);

            DateTime? created = null;
            /* If key 'Created' exist in dictionary and created date when string was written YYYY-MM-DD then first replace '-' */
            if (metaData.ContainsKey("Created"))
            {
                created = this.ParseDate(metaData["Created"].Replace("-", string.Empty), cDateTimeFormat);
            }

            DateTime? lastModified = null;
            /* If key 'LastModified' exist in dictionary and date when string was written YYYY-MM-DD then first replace '-' */
            if (metaData.ContainsKey("LastModified"))
            {
                lastModified = this.ParseDate(metaData["LastModified"].Replace("-", string.Empty), cDateTimeFormat);
            }

            createdDate = created;
            lastModifiedOn = lastModified;
        }

        /// <summary>
        /// Method to get the fiscal year in a NJ-file from meta data
        /// </summary>
        /// <param name="metadatDictionary">  The dictionary with meta data </param>
        /// <param name="fileFullPath"> The file Full Path </param>
        /// <param name="startDate">
        /// The function set this out parameter: DateTime parameter to hold the start date for the fiscal year.
        /// </param>
        /// <param name="endDate">
        /// The function set this out parameter: DateTime parameter to hold the end date for the fiscal year.
        /// </param>
        /// <param name="errors"> The function set this out parameter: Any error(s) </param>
        /// <returns> The fiscal year as a string. Empty string if error or fiscal year could not found </returns>
        public string GetFiscalYear(Dictionary<string, string> metadatDictionary, string fileFullPath, out DateTime? startDate, out DateTime? endDate, out string errors)
        {
            startDate = null;
            endDate = null;
            string fiscalYear = string.Empty;
            errors = string.Empty;

            // An empty dictionary means "read it from the file"; a non-empty one is used as given,
            // so it must already contain the derived period keys to return dates.
            if (!metadatDictionary.Any())
            {
                metadatDictionary = this.ReadCommentMetaData(fileFullPath, true, out errors);
            }

            // Check if key "FinancialYear" exist in dictionary
            if (metadatDictionary.ContainsKey("FinancialYear"))
            {
                fiscalYear = metadatDictionary["FinancialYear"];
            }

            if (metadatDictionary.ContainsKey("PeriodStartdate"))
            {
                string periodStartDateString = metadatDictionary["PeriodStartdate"];
                if (!string.IsNullOrEmpty(periodStartDateString))
                {
                    // Convert.ToDateTime uses the current culture, matching how the value was
                    // written by DateTime.ToString in ReadCommentMetaData; reading under another
                    // culture can fail.
                    startDate = Convert.ToDateTime(metadatDictionary["PeriodStartdate"]);
                }
            }

            if (metadatDictionary.ContainsKey("PeriodEnddate"))
            {
                string periodEndDateString = metadatDictionary["PeriodEnddate"];
                if (!string.IsNullOrEmpty(periodEndDateString))
                {
                    endDate = Convert.ToDateTime(metadatDictionary["PeriodEnddate"]);
                }
            }

            return fiscalYear;
        }

        /// <summary>
        /// Method to get the ending date of the fiscal year in a NJ-file from meta data
        /// </summary>
        /// <param name="fileFullPath"> The file Full Path </param>
        /// <param name="errors"> The function set this out parameter: Any error(s) </param>
        /// <returns> The ending date of the fiscal year. Null if error or fiscal year could not be found </returns>
        public DateTime? GetFiscalYearEndDate(string fileFullPath, out string errors)
        {
            var metadataDictionary = this.ReadCommentMetaData(fileFullPath, true, out errors);

            DateTime? endDate = null;
            if (metadataDictionary.ContainsKey("PeriodEnddate") && !string.IsNullOrEmpty(metadataDictionary["PeriodEnddate"]))
            {
                return Convert.ToDateTime(metadataDictionary["PeriodEnddate"]);
            }

            return endDate;
        }

        public string GetDocumentId(string fileFullPath, out string errors)
        {
            var metadataDictionary = this.ReadCommentMetaData(fileFullPath, false, out errors);
            if (metadataDictionary.ContainsKey("DocumentId"))
            {
                return metadataDictionary["DocumentId"];
            }

            return string.Empty;
        }

        public string GetSharedGuid(string filePath, out string errros)
        {
            var metadataDictionary = this.ReadCommentMetaData(filePath, false, out errros);
            if (metadataDictionary.ContainsKey("shareguid"))
            {
                return metadataDictionary["shareguid"];
            }

            return string.Empty;
        }


        /// <summary>
        /// Method to convert period description to short period description
        /// </summary>
        /// <param name="periodDescription">
        /// In the format "YYYYMMDDYYYYMMDD" exempel 20160601 - 20170531
        /// </param>
        /// <param name="startDate">
        /// The fuction sets this out parameter: The function set this out parameter: DateTime parameter to hold the start date
        /// </param>
        /// <param name="endDate">
        /// The fuction sets this out parameter: DateTime parameter to hold the end date
        /// </param>
        /// <param name="errors"> The fuction sets this out parameter: string variable to hold any error(s) </param>
        /// <returns> The SHORT PERIOD DESCRIPTION (exempel 2011 - 2012). Empty if number of characters are not 16</returns>
        private string ConvertToShortPeriodDesc(string periodDescription, out DateTime? startDate, out DateTime? endDate, out string errors)
        {
            startDate = null;
            endDate = null;
            errors = string.Empty;

            var shortPerioddDesc = string.Empty;

            // Any length other than 16 is not an error: the description stays empty and no error
            // text is set.
            if (!string.IsNullOrEmpty(periodDescription) && (periodDescription.Length) == cPeriodDescriptionLength)
            {
                //// Period format: YYYYMMDDYYYYMMDD
                try
                {
                    //// Convert string to DateTime(s)
                    startDate = this.ParseDate(periodDescription.Substring(0, 8), cShortDateFormat);
                    endDate = this.ParseDate(periodDescription.Substring(8), cShortDateFormat);

                    //// Concatinate start and end date to get the short period description
                    shortPerioddDesc = string.Format("{0}-{1}", ((DateTime)startDate).ToString(ResourceBureauData.Date_Time_Short_Year_Month_Day), ((DateTime)endDate).ToString(ResourceBureauData.Date_Time_Short_Year_Month_Day));
                }
                catch (Exception exception)
                {
                    //// Could not parse or convert string to date time
                    errors += string.Format("Error while converting period description {0} with dateformat {1}", periodDescription, cShortDateFormat);
                    errors += ExceptionHelper.GetExceptionInformation(exception, true);
                    return string.Empty;
                }
            }

            return shortPerioddDesc;
        }

        private DateTime? ParseDate(string dateString, string format)
        {
            try
            {
                var convertedDateTime = DateTime.ParseExact(dateString, format, CultureInfo.InvariantCulture, DateTimeStyles.None);
                return convertedDateTime;
            }
            catch (Exception exception)
            {
                // Wraps the failure so the message names the input and the format that was tried.
                throw new Exception(string.Format("Error Parse date: {0}, format:{1}", dateString, format), exception);
            }
        }

        public void AddCheckedOutMetaData(string fileFullPath, DateTime checkedOutTime, string administratorSignature, out string errors)
        {
            var metadata = new Dictionary<string, string>();

            metadata.Add(cMetaDataCheckedOut, "True");
            // Written with a resource-defined format, so reading it back has to use the same
            // format.
            metadata.Add(cMetaDataCheckedOutDateTime, checkedOutTime.ToString(cMetaDataCheckedOutDateTimeFormat));
            metadata.Add(cMetaDataCheckedOutByAdmin, administratorSignature);

            this.AddMetaData(fileFullPath, metadata, out errors);
        }

        public void RemoveCheckedOutMetadata(string fileFullPath, out string errors)
        {
            // The file is read twice, here and in DeleteMetadata; the rewrite happens only when at
            // least one checked-out key is present.
            var metadataDictionary = this.ReadCommentMetaData(fileFullPath, false, out errors);

            var removeKeys = new List<string>();
            if (metadataDictionary.ContainsKey(cMetaDataCheckedOut))
            {
                removeKeys.Add(cMetaDataCheckedOut);
            }
            if (metadataDictionary.ContainsKey(cMetaDataCheckedOutDateTime))
            {
                removeKeys.Add(cMetaDataCheckedOutDateTime);
            }
            if (metadataDictionary.ContainsKey(cMetaDataCheckedOutByAdmin))
            {
                removeKeys.Add(cMetaDataCheckedOutByAdmin);
            }

            if (removeKeys.Any())
            {
                DeleteMetadata(fileFullPath, removeKeys, out errors);
            }
        }

        private static void DeleteMetadata(string fileFullPath, IEnumerable<string> removeMetadataKeys, out string errors)
        {
            errors = string.Empty;
            try
            {
                using (ZipFile zipFile = ZipFile.Read(fileFullPath))
                {
                    // Unlike the other readers, a missing comment is not defaulted to empty here;
                    // this path is only reached after keys were found in the comment.
                    string comment = zipFile.Comment;

                    string dataDictionaryString = TCrypt.SimpleDecrypt(comment);
                    // Read metadata from file
                    var currentMetadata = new Dictionary<string, string>();
                    string[] records = dataDictionaryString.Split(new[] { "\r\n" }, StringSplitOptions.None);
                    foreach (string record in records)
                    {
                        int indexOf = record.IndexOf('=');
                        if (indexOf > 0)
                        {
                            // Locate the first equal sign to allow for a possible on in the value
                            string key = record.Substring(0, indexOf);
                            string value = record.Substring(indexOf + 1);
                            currentMetadata.Add(key, value);
                        }
                    }

                    // Remove meta data keys
                    foreach (var key in removeMetadataKeys)
                    {
                        if (currentMetadata.ContainsKey(key))
                        {
                            // Keys not present are ignored, so removing an absent key is a no-op.
                            currentMetadata.Remove(key);
                        }
                    }

                    // Write back the current meta file
                    var metadataBuilder = new StringBuilder();
                    foreach (var item in currentMetadata)
                    {
                        metadataBuilder.Append(string.Format("{0}={1}\r\n", item.Key, item.Value));
                    }

                    string dataDictionaryText = metadataBuilder.ToString().TrimEnd('\n');
                    string toWrite = dataDictionaryText.TrimEnd('\r');
                    string comentToWrite = TCrypt.SimpleEncrypt(toWrite);

                    zipFile.Comment = comentToWrite;
                    zipFile.Save();
                }
            }
            catch (Exception exception)
            {
                errors += string.Format("Error deleting metadata from file : {0}", fileFullPath);
                errors += ExceptionHelper.GetExceptionInformation(exception, true);
            }
        }
    }
}
