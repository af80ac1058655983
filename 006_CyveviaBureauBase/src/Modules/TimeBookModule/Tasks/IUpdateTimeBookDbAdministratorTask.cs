/*
 * Internal task for TimeBook administrators. It tests existence by TimeBook id and creates or
 * updates from a Person, and each call is given an OleDbConnection.
 */
using Cyvevia.Bureau.Data.Entities.Impl;
using System.Data.OleDb;

namespace Cyvevia.Bureau.Base.Modules.TimeBookModule.Tasks
{
    internal interface IUpdateTimeBookDbAdministratorTask
    {
        bool AdministratorExists(OleDbConnection dbConnection, string timeBookAdminId);
        void CreateNewAdministrator(OleDbConnection db, Person admin);
        void UpdateAdministrator(OleDbConnection dbConnection, Person admin);
    }
}
