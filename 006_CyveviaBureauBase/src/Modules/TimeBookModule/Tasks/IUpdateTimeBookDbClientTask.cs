/*
 * Client counterpart of the administrator task. It tests existence by TimeBook client id and
 * creates or updates, each over a supplied OleDbConnection.
 */
using Cyvevia.Bureau.Data.Entities.Impl;
using System.Data.OleDb;

namespace Cyvevia.Bureau.Base.Modules.TimeBookModule.Tasks
{
    internal interface IUpdateTimeBookDbClientTask
    {
        bool ClientExists(OleDbConnection dbConnection, string timeBookClientId);
        void CreateNewClient(OleDbConnection db, Person client);
        void UpdateClient(OleDbConnection dbConnection, Person client);
    }
}
