/*
 * Wraps a TimeView service client that is set up for an admin signature through one of the Init
 * methods. The signature can come alone, with a password, or with a password and a server name.
 * IsDisposed lets holders check whether the wrapper can still be used, and ServerName shows which
 * server it points at.
 */
using System;
using PRILANO.TimeView.Integration.ElriTra.ServiceProxy;

namespace Cyvevia.Bureau.TimeViewIntegration.Source
{
    public interface ITimeViewIntegrationProxy : IDisposable
    {
        void InitServiceClientForAdmin(string signature);
        void InitServiceClientForAdmin(string signature, string password);
        void InitServiceClientForAdminAndServer(string signature, string password, string serverName);
        SyverexIntegrationServiceContractClient ServiceClient { get; }
        bool IsDisposed { get; }
        string ServerName { get; }
    }
}
