/*
 * Marks a client as running by holding a named mutex whose name joins a shared prefix and the
 * application name. Register takes the mutex, Unregister and Disconnect let it go, and the static
 * IsServerRunning lets any process test the name without taking it. A second Register on the same
 * instance does nothing, and a second instance registering the same name throws.
 */
using System;
using System.Threading;

namespace Cyvevia.AppLauncher.AppConnectionServer
{
    /// <summary>
    /// Registers the running client under a machine-wide name (a named mutex held while registered),
    /// so another program can ask IsServerRunning before it hands the client a request.
    /// </summary>
    public class ApplicationConnection : IApplicationConnection
    {
        private const string NamePrefix = "Cyvevia.AppConnectionServer.";
        private readonly string serverName;
        private Mutex registration;

        public ApplicationConnection(string applicationName)
        {
            if (string.IsNullOrEmpty(applicationName))
                throw new ArgumentNullException("applicationName");
            this.serverName = NamePrefix + applicationName;
        }

        public string ServerVersion
        {
            get { return typeof(ApplicationConnection).Assembly.GetName().Version.ToString(); }
        }

        public bool IsRegistered
        {
            get { return registration != null; }
        }

        public void Register()
        {
            if (registration != null)
                return;
            bool createdNew;
            // The mutex is created already owned by the calling thread. Unregister must therefore
            // run on the thread that called Register, because ReleaseMutex needs the owner.
            var mutex = new Mutex(true, serverName, out createdNew);
            if (!createdNew)
            {
                // The handle to the existing mutex is closed before throwing, so the failed
                // attempt keeps nothing open and the current holder keeps the name.
                mutex.Dispose();
                throw new InvalidOperationException("Another instance has registered " + serverName + ".");
            }
            registration = mutex;
        }

        public void Unregister()
        {
            if (registration == null)
                return;
            registration.ReleaseMutex();
            registration.Dispose();
            registration = null;
        }

        public void Disconnect()
        {
            Unregister();
        }

        public static bool IsServerRunning(string applicationName)
        {
            Mutex existing;
            // This only checks that the name exists. The handle is closed at once, so the check
            // never keeps the name alive on its own.
            if (!Mutex.TryOpenExisting(NamePrefix + applicationName, out existing))
                return false;
            existing.Dispose();
            return true;
        }
    }
}
