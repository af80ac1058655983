/*
 * Polls an import folder and hands its files to a resolved import facade, which moves each file to
 * a processed or error folder. The constructor sets the culture, builds the dependency container,
 * checks the database version and reads the settings; only if the check passes does it run one
 * import pass and wire the timer. OnStart stops the service when that check failed and otherwise
 * starts a one-shot timer. Each tick runs a pass and restarts the timer only while the shared
 * polling flag is set. OnStop, OnPause and OnContinue change that flag under the same lock.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.ServiceProcess;
using System.Threading;
using System.Timers;
using Cyvevia.Bureau.C5Integration.Setup;
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.C5Integration.IntegrationFacades;
using System.IO;
using Cyvevia.Bureau.Modules.VersionManagerModule.Source.Services.Impl;
using Cyvevia.Bureau.Integration.BureauMasterIntegration.Source;
using Cyvevia.Bureau.Integration.BureauMasterIntegration.Source.Impl;
using Cyvevia.Bureau.Integration.Common.Interfaces;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.TimeViewIntegration;
using Cyvevia.Bureau.TimeViewIntegration.Source;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Data.Contexts.Impl;
using Cyvevia.Bureau.C5Integration.Tasks.Impl;
using Cyvevia.Bureau.Base.Modules.UpdateModule.Model.Entities;
using Cyvevia.Bureau.Base.Modules.UpdateModule.Model.Tasks;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Base.Services;

namespace BureauXmlWindowsService.Source.Services
{
    public class BureauXmlService : ServiceBase
    {

        /// <summary>
        /// All setup runs here, during construction, so a failing database check or first import
        /// pass happens before OnStart is called.
        /// </summary>
        public BureauXmlService()
        {
            InitializeComponent();

            InitSettings();
        }

        protected override void OnStart(string[] args)
        {
            base.OnStart(args);
            L.Log.Info("In OnStart");
            // dbOk is false when the version check failed or when setup threw a configuration
            // error first; in both cases the timer was never created and the service stops.
            if (!dbOk)
            {
                L.Log.Fatal("Could not start service due to incorrect db version.");
                Stop();
            }
            else
            {
                // polling and timer.Enabled change together under timerLock, so timer_Tick never
                // restarts the timer after a stop or pause has cleared the flag.
                lock (timerLock)
                {
                    polling = true;
                    timer.Enabled = true;
                }
            }
        }

        protected override void OnStop()
        {
            // The timer is null when setup stopped early, which is the case that leads to Stop
            // being called from OnStart.
            if (timer != null)
            {
                lock (timerLock)
                {
                    polling = false;
                    timer.Enabled = false;
                }
            }
            L.Log.Info("In OnStop");
            base.OnStop();
        }

        protected override void OnPause()
        {
            L.Log.Info("In OnPause");
            // Clearing polling also keeps a pass that is running now from restarting the timer
            // when it ends.
            lock (timerLock)
            {
                polling = false;
                timer.Enabled = false;
            }
            base.OnPause();
        }

        protected override void OnContinue()
        {
            L.Log.Info("In OnContinue");
            base.OnContinue();
            lock (timerLock)
            {
                polling = true;
                timer.Enabled = true;
            }
        }

        private string EnsureValidPath(string path)
        {
            // The path always ends in exactly one separator: "C:\in\\" and "C:\in" both become
            // "C:\in\". A missing directory does not throw and is not created; the path is still
            // returned.
            path = path.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            if (!Directory.Exists(path))
            {
                L.Log.Error("Invalid path=" + path);
            }
            return path;
        }

        private void InitSettings()
        {
            // Only ConfigurationErrorsException is caught. A missing setting makes ToLower throw
            // NullReferenceException, and a non-numeric pollInterval makes Int32.Parse throw
            // FormatException; both leave the constructor.
            try
            {
                // Set cultures
                string currentCulture = string.Empty;
                // The culture is fixed to Danish whatever the machine is set to.
                currentCulture = "da-DK";
                ThreadCurrentCulturesHelper.SetCultures(currentCulture);

                //Set culture name in context
                BureauDbContext.CultureName = Thread.CurrentThread.CurrentCulture.Name;
                L.Log.Debug("Culture: " + Thread.CurrentThread.CurrentCulture.Name + ", UI Culture: " + Thread.CurrentThread.CurrentUICulture.Name);

                // The container must be built before CheckUpdateIfFaultyDbVersion, which resolves
                // every service it uses from it.
                this.rootContainer = UnityForC5Integration.Mgr.GetDecoratedContainer();
                UnityForTimeViewIntegration.Mgr.Decorate(this.rootContainer);

                // Because the service is starting up, some stored procedures may still be running (web may be starting up).
                // Then the service will throw a ProgEndException (with an InnerException of type SqlException) the first time
                // CheckUpdateIfFaultyDbVersion is called. Therefor we try it 5 times.
                dbOk = !CheckUpdateIfFaultyDbVersion();
                // Settings, extensions and the timer are set up only when the version check
                // passed.
                if (dbOk)
                {
                    NameValueCollection appSettings = ConfigurationManager.AppSettings;
                    L.Log.Debug("InitSettings");

                    this.impClientFolder = EnsureValidPath(appSettings["impClientFolder"]);
                    this.processedFolder = EnsureValidPath(appSettings["processedFolder"]);
                    this.errorFolder = EnsureValidPath(appSettings["errorFolder"]);
                    // The value is in milliseconds because it becomes the timer interval: 60000
                    // gives a pause of 60 seconds between passes.
                    this.pollInterval = Int32.Parse(appSettings["pollInterval"]);

                    this.processedFolderAppendDate = appSettings["processedFolderAppendDate"];
                    this.errorFolderAppendDate = appSettings["errorFolderAppendDate"];

                    // The match ignores case, so "True" and "TRUE" enable moving files; any other
                    // value disables it.
                    this.moveFilesToProcessedFolder = appSettings["moveFilesToProcessedFolder"].ToLower().Equals("true");

                    this.fileFilter = appSettings["fileFilter"];


                    VersionManagerService versionManagerService = new VersionManagerService();
                    // The setting facade has to come from the container built above.
                    versionManagerService.Init(this.rootContainer.Resolve<ISettingDbFacade>(), true);

                    BureauIntegrationManager bureauIntegrationManager = new BureauIntegrationManager(this.rootContainer);

                    // Only notify for Bureau users
                    bureauIntegrationManager.InitializeExtensions
                        (this.rootContainer.Resolve<IAdminDbFacade>().GetFirstSystemAdministrator().Signature);

                    // Extensions are notified only when the setting is true and the version
                    // settings also enable the extra integration.
                    this.notifyExtensions = appSettings["notifyExtensions"].ToLower().Equals("true")
                        && BureauGeneralVersionSettings.UseTimeView;
                    if (this.notifyExtensions)
                    {
                        ITimeViewIntegrationExtension timeViewIntegrationExtension =
                            this.rootContainer.Resolve<ITimeViewIntegrationExtension>();
                        bureauIntegrationManager.AddIntegrationExtension((IIntegrationExtension)timeViewIntegrationExtension);
                    }

                    // The manager is registered as an instance, so later resolves from this
                    // container, such as in the import facade, get this same object.
                    this.rootContainer.RegisterInstance<IBureauIntegrationManager>(bureauIntegrationManager);

                    // With AutoReset false the timer fires once per start. timer_Tick restarts it
                    // after each pass, so passes never overlap and the interval counts from the
                    // end of one pass to the start of the next.
                    timer = new System.Timers.Timer(pollInterval);
                    timer.AutoReset = false;
                    /* Handle the files once immediately; the timer hook is added below */
                    try
                    {
                        // This pass runs before the Elapsed handler is attached and before
                        // OnStart. An exception here is caught, so startup continues.
                        this.HandleXmlFiles();
                    }
                    catch (Exception ex)
                    {
                        L.Log.Error("Exception in first HandleXmlFiles pass", ex);
                    }

                    timer.Elapsed += new ElapsedEventHandler(this.timer_Tick);
                }
                else
                {
                    L.Log.Fatal("CheckUpdateIfFaultyDbVersion return true. Service will stop. Check database.");
                }
            }
            catch (ConfigurationErrorsException ex)
            {
                // After this exception dbOk may still be false and the timer null, so OnStart will
                // stop the service.
                L.Log.Error("Exception in InitSettings", ex);
            }
        }

        /// <summary>
        /// Determines whether [is db version faulty such that we need to stop service] [the specified db facade].
        /// </summary>
        /// <returns>true if there's anything wrong with the databse version, false otherwise</returns>
        private bool CheckUpdateIfFaultyDbVersion()
        {
            // Returns true when the service must not run. That happens when the version does not
            // match after up to five tries, when the country implementation of the application and
            // database differ, or when anything in the check throws.
            Cyvevia.Bureau.C5Integration.Tasks.Impl.L.LogMe();
            try
            {
                var versionTracker = this.rootContainer.Resolve<IVersionTracker>();
                L.Log.DebugFormat("CurrentModelVersionInDb={0} CurrentModelVersionInCode={1}", 
                                                    versionTracker.CurrentModelVersionInDb,
                                                    versionTracker.CurrentModelVersionInCode);
                bool dbVersionOk = false;
                 
                // Try up to 5 times with 10 sec delay between each try. 
                for (int i = 0; i < 5; i++)
                {
                    // Only the IsMatching read is retried: an exception waits 10 seconds and tries
                    // again. Five failures mean up to 50 seconds of delay, and dbVersionOk stays
                    // false, so they count as a mismatch.
                    try
                    {
                        L.Log.DebugFormat("CheckUpdateIfFaultyDbVersion: versionTracker.IsMatching i={0}",i);
                        dbVersionOk = versionTracker.IsMatching;
                        break;
                    }
                    catch (Exception ex)
                    {
                        L.Log.Warn("CheckUpdateIfFaultyDbVersion: Exception thrown: ", ex);
                        Thread.Sleep(10000);
                    }
                }

                // Both branches return true; the result of checkTask only chooses which message is
                // written.
                if (dbVersionOk == false)
                {
                    IAppServices appService = this.rootContainer.Resolve<IAppServices>();
                    BureauVersion bureauVersion = new BureauVersion();
                    ICheckIfNewVersionExistsTask checkTask = this.rootContainer.Resolve<ICheckIfNewVersionExistsTask>();
                    var result = checkTask.Do(this.rootContainer, out bureauVersion);
                    if (result && bureauVersion != null)
                    {
                        // Der findes en ny database version. Log en fejl og lad service stoppe.
                        L.Log.Error("CheckUpdateIfFaultyDbVersion: Bureau version and database version is not the same!");
                        return true;
                    }
                    else
                    {
                        L.Log.Error("CheckUpdateIfFaultyDbVersion: Bureau version and database version is not the same");
                        return true;
                    }
                }

                // Hvis database og applikation har samme version skal vi også kigge på om landet er korrekt 
                //  da vi har brug for et derfra specifikt datasæt.
                string errorMessage;
                
                // This check runs only when the versions already match.
                var hasMatchingCountryImplementationAppAndDbTask = this.rootContainer.Resolve<IHasMatchingCountryImplementationAppAndDbTask>();
                bool landeKodeKorrekt = hasMatchingCountryImplementationAppAndDbTask.Do(out errorMessage);
                if (landeKodeKorrekt == false)
                {
                    // Landekode matcher ikke database. Derfor kan C5 servicen ikke udføre sit arbejde korrekt.
                    L.Log.Debug(errorMessage);
                    // A country mismatch stops the service even though the versions matched.
                    return true;
                }

                L.LogMeEnd();
                return false;
            }
            catch (Exception ex)
            {
                // Any exception from resolving or checking counts as a faulty database, so the
                // service stops.
                L.Log.Error("Exception occured in CheckUpdateIfFaultyDbVersion!", ex);
                return true;
            }
        }

        /// <summary>
        /// Returns the base folder plus a subfolder named from today's date (made when missing), always
        /// ending in one directory separator. An invalid format is logged and the base folder is returned
        /// unchanged.
        /// </summary>
        private string AppendMonthToFolder(string folder, string dateFormat)
        {
            // With a null or empty format the folder is returned as given, with no trailing
            // separator added.
            string newFolder = folder;
            if (!string.IsNullOrEmpty(dateFormat))
            {
                try
                {
                    // A format of "MM" turns "C:\proc\" into "C:\proc\" followed by the two-digit
                    // month. An invalid format throws here and leaves newFolder equal to folder.
                    newFolder = folder.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar + DateTime.Today.ToString(dateFormat);
                    // This keeps a single trailing separator even if the formatted date ends with
                    // one.
                    newFolder = newFolder.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
                    // The reader only imports when the target folder exists.
                    Directory.CreateDirectory(newFolder);
                }
                catch (Exception ex)
                {
                    L.Log.Warn("AppendMonthToFolder raised an exception. folder="+folder+ " dateFormat="+dateFormat,ex);
                }
            }
            return newFolder;
        }

        /// <summary>
        /// The facade is resolved again on every pass with the current settings as constructor
        /// overrides. The dated target folders are rebuilt each time, so a change of date switches
        /// folders at the next pass.
        /// </summary>
        private void HandleXmlFiles()
        {
            var facade = this.rootContainer.Resolve<IC5ToBureauFacade>(new ParameterOverride("container", rootContainer), new ParameterOverride("fileExtension", fileFilter),
                                        new ParameterOverride("moveProcessedFiles", moveFilesToProcessedFolder), new ParameterOverride("notifyExtensions", this.notifyExtensions));
            // Files are read from the import folder, and the processed and error folders receive
            // them in their dated subfolders.
            facade.ProcessOneDirectory(this.impClientFolder,
                                        AppendMonthToFolder(processedFolder, processedFolderAppendDate),AppendMonthToFolder(errorFolder, errorFolderAppendDate));
        }




        /// <summary>
        /// Errors in a pass are caught, so one failing pass does not end polling.
        /// </summary>
        private void timer_Tick(object sender, System.EventArgs e)
        {
            L.Log.Debug("Start timer_Tick");
            try
            {
                HandleXmlFiles();
            }
            catch (Exception ex)
            {
                L.Log.Error("Exception in timer_Tick", ex);
            }
            finally
            {
                L.Log.Debug("Start timer in timer_Tick");
                // The restart is inside the lock, so it cannot race with OnStop or OnPause
                // clearing polling and disabling the timer.
                lock (timerLock)
                {
                    if (polling)
                    {
                        timer.Start();
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.AutoLog = false;
            this.ServiceName = "BureauXmlService";
        }

        /// <summary>
        /// Set in InitSettings and used by every later step to resolve services.
        /// </summary>
        private IUnityContainer rootContainer = null;

        private String impClientFolder = null;
        private String processedFolder = null;
        private String errorFolder = null;
        private String processedFolderAppendDate = null;
        private String errorFolderAppendDate = null;
        private string fileFilter;
        private bool moveFilesToProcessedFolder = false;
        /// <summary>
        /// Stays false unless CheckUpdateIfFaultyDbVersion returned false during construction.
        /// </summary>
        private bool dbOk = false;
        private int pollInterval;
        private bool notifyExtensions = false;


        /// <summary>
        /// The field is static, so it is shared by every instance of this class.
        /// </summary>
        static System.Timers.Timer timer;

        /// <summary>
        /// Guards polling together with the timer's enabled state.
        /// </summary>
        private readonly object timerLock = new object();
        /// <summary>
        /// Written under timerLock in the service callbacks and read under the same lock in
        /// timer_Tick; it is volatile as well.
        /// </summary>
        private volatile bool polling = false;

        private System.ComponentModel.IContainer components = null;
    }
}
