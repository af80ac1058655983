/*
 * Declares reading and writing of file metadata keyed by file path. Eleven of the twelve methods
 * report problems through an out string. ReadSruMetaData is the only one without it.
 */
using System;
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Services.Documents
{
    public interface IGetNjFileMetaData
    {
        /// <summary>
        /// The result is a string-to-string dictionary. isReadPeriodDates controls whether period
        /// dates are included in the read.
        /// </summary>
        Dictionary<string, string> ReadCommentMetaData(string fileFullPath, bool isReadPeriodDates, out string errors);
        
        Dictionary<string, string> ReadSruMetaData(string fileFullPath);
        
        void AddMetaData(string fileFullPath, string key, string value, out string errors);
        
        int GetDocumentType(string fileFullPath, out string errors);
        
        string GetDescription(string fileFullPath, out string errors);
             
        string GetDocumentId(string fileFullPath, out string errors);
        
        /// <summary>
        /// Takes a dictionary of the same shape the two read methods return, plus the path. It
        /// passes start and end dates out as nullable values, which may be null.
        /// </summary>
        string GetFiscalYear(Dictionary<string,string> metaDataDictionary, string fileFullPath, out DateTime? startDate, out DateTime? endDate, out string errors);
       
        DateTime? GetFiscalYearEndDate(string fileFullPath, out string errors);
       
        void GetCreatedAndUpdatedDate(string fileFullPath, out DateTime? createdDate, out DateTime? updatedOn, out string errors);
       
        string GetSharedGuid(string filePath, out string errros);
        
        /// <summary>
        /// The checked-out time is a non-nullable DateTime, so the caller must always supply a
        /// value.
        /// </summary>
        void AddCheckedOutMetaData(string fileFullPath, DateTime checkedOutTime, string administratorSignature, out string errors);
        
        void RemoveCheckedOutMetadata(string sourcePath, out string errors);
    }
}
