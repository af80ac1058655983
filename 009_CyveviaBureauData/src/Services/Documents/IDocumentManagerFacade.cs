/*
 * Declares the document-manager contract, which resolves folder paths and records document
 * information. It offers an entity-based and a string-based overload for both.
 */
using System;
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Services.Documents
{
    public interface IDocumentManagerFacade
    {
        /// <summary>
        /// The entity overload: checkpoint and folderName are optional and default to null.
        /// </summary>
        string GetDocumentFolderPath(
            Person client, 
            FiscalYear fiscalYear, 
            OperationType operationType, 
            CheckPoint checkpoint = null, 
            string folderName = null);
        
        /// <summary>
        /// The string overload identifies the client by clientGuid and the period by
        /// periodDescription instead of by entities.
        /// </summary>
        string GetDocumentFolderPath(string clientGuid, string periodDescription, int operationTypeId);
        
        bool SetDocumentInfo
        (
        Person client,  
        string documentPath,
        string description, 
        int adminId, 
        int? operationEndMonth,
        bool isUpdateLastOpenedDocument
        );
        
        /// <summary>
        /// The two Func parameters give the implementation caller-supplied decisions: one takes a
        /// single Operation and the other takes two, and each returns a bool.
        /// </summary>
        bool SetDocumentInfo(
        string clientGuid,  
        string documentPath,
        string periodDescription,
        string documentDescription, 
        string adminGuid, 
        bool isUpdateLastOpenedDocument,
        int operationTypeId,
        string operationAdministratorGuid,
        bool overWriteOperationAdminId,
        bool closeOperationsAndCheckPointsAccordingToBusinessRules,
        bool isFileImport,
        Func<Operation, bool> checkIfOkToCloseOperationCallback,
        Func<Operation, Operation,bool> updateOperationCallback);
        
        List<string> GetDocumentNames(string extension, int clientFk,int fiscalYearFk, string periodDescription);

        string[] GetDocumentNames(string fileExtension, string clientGuid, string periodDescription, string documentFullPath);
        
        List<Document> GetNjFilesData( Cyvevia.Bureau.Data.Contexts.IBureauDbContext context, string fileExtension, string ssn, int clientId, int fiscalYearEndMonth);
    }
}
