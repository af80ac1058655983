namespace Cyvevia.AppLauncher.AppConnectionServer
{
    /// <summary>
    /// The running client's connection server: while registered, the other programs of the suite on
    /// this machine (launcher, add-ins) find the client through it. IAppServices hands it out as
    /// AppConnection and registers, checks and drops it through its *AppConnectionServer members.
    /// </summary>
    public interface IApplicationConnection
    {
        string ServerVersion { get; }
        bool IsRegistered { get; }
        void Register();
        void Unregister();
        void Disconnect();
    }
}
