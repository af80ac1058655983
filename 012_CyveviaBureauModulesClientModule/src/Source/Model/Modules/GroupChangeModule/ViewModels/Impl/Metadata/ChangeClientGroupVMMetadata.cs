using System.Windows;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels.Impl.Metadata
{
    /// <summary>
    /// Provides compile-time safe definitions of dependency properties defined by the ChangeClientGroupVM class.
    /// </summary>
    public static class ChangeClientGroupVMMetadata
    {
        #region Feilt

        /// <summary>
        /// Lowercase entries such as bw, openDialogTask and canRun name private members. Entries
        /// such as BwDoWork or IntegrateClient name methods. Neither group gets a PropertyPath.
        /// </summary>
        public const string bw                        = "bw";
        public const string openDialogTask            = "openDialogTask";
        public const string canRun                    = "canRun";
        public const string configurator              = "configurator";
        public const string appServices               = "appServices";
        public const string ItemsB                    = "ItemsB";
        public const string SplitterVMB               = "SplitterVMB";
        public const string ClientsB                  = "ClientsB";
        public const string ChangeManagerVMB          = "ChangeManagerVMB";
        public const string RunButtonTextB            = "RunButtonTextB";
        /// <summary>
        /// The counter properties ClientToUpdateCountB, CurrentClientIndexB, IgnoreCountB and
        /// ErrorCountB are bound by name from the view. Renaming one in the view model requires
        /// renaming it here too.
        /// </summary>
        public const string ClientToUpdateCountB      = "ClientToUpdateCountB";
        public const string CurrentClientIndexB       = "CurrentClientIndexB";
        public const string IgnoreCountB              = "IgnoreCountB";
        public const string ErrorCountB               = "ErrorCountB";
        /// <summary>
        /// The command properties are bound as paths, so these strings must match the ICommand
        /// property names exactly.
        /// </summary>
        public const string RunCommand                = "RunCommand";
        public const string TestRunCommand            = "TestRunCommand";
        public const string CancelCommand             = "CancelCommand";
        public const string ShowDialog                = "ShowDialog";
        public const string CanClose                  = "CanClose";
        public const string CanApplyChanges           = "CanApplyChanges";
        public const string TestRun                   = "TestRun";
        public const string Run                       = "Run";
        public const string CanCancel                 = "CanCancel";
        public const string Cancel                    = "Cancel";
        public const string CloseWindow               = "CloseWindow";
        public const string ResetStatus               = "ResetStatus";
        public const string BwDoWork                  = "BwDoWork";
        public const string RefreshTimeRegistrationCache = "RefreshTimeRegistrationCache";
        public const string CallIntegrationExtensions = "CallIntegrationExtensions";
        public const string IntegrateClient           = "IntegrateClient";
        public const string IntegrateOperation        = "IntegrateOperation";
        public const string ResetCounters             = "ResetCounters";
        public const string BwRunWorkerCompleted      = "BwRunWorkerCompleted";
        /// <summary>
        /// CanRun differs from the private field canRun only in case. WPF binding paths are
        /// case-sensitive, so choosing the wrong one binds nothing.
        /// </summary>
        public const string CanRun                    = "CanRun";
        public const string CanBeClosed               = "CanBeClosed";
        public const string PerformOnClose            = "PerformOnClose";
        public const string ReturnedOnClose           = "ReturnedOnClose";

        #endregion

        #region Egenskaper

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the ItemsB property.
        /// </summary>
        public static PropertyPath ItemsBPath
        {
            get
            {
                return new PropertyPath(ItemsB);
            }
        }

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the SplitterVMB property.
        /// </summary>
        public static PropertyPath SplitterVMBPath
        {
            get
            {
                return new PropertyPath(SplitterVMB);
            }
        }

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the ClientsB property.
        /// </summary>
        public static PropertyPath ClientsBPath
        {
            get
            {
                return new PropertyPath(ClientsB);
            }
        }

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the ChangeManagerVMB property.
        /// </summary>
        public static PropertyPath ChangeManagerVMBPath
        {
            get
            {
                return new PropertyPath(ChangeManagerVMB);
            }
        }

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the RunButtonTextB property.
        /// </summary>
        public static PropertyPath RunButtonTextBPath
        {
            get
            {
                return new PropertyPath(RunButtonTextB);
            }
        }

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the ClientToUpdateCountB property.
        /// </summary>
        public static PropertyPath ClientToUpdateCountBPath
        {
            get
            {
                return new PropertyPath(ClientToUpdateCountB);
            }
        }

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the CurrentClientIndexB property.
        /// </summary>
        public static PropertyPath CurrentClientIndexBPath
        {
            get
            {
                return new PropertyPath(CurrentClientIndexB);
            }
        }

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the IgnoreCountB property.
        /// </summary>
        public static PropertyPath IgnoreCountBPath
        {
            get
            {
                return new PropertyPath(IgnoreCountB);
            }
        }

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the ErrorCountB property.
        /// </summary>
        public static PropertyPath ErrorCountBPath
        {
            get
            {
                return new PropertyPath(ErrorCountB);
            }
        }

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the RunCommand property.
        /// </summary>
        public static PropertyPath RunCommandPath
        {
            get
            {
                return new PropertyPath(RunCommand);
            }
        }

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the TestRunCommand property.
        /// </summary>
        public static PropertyPath TestRunCommandPath
        {
            get
            {
                return new PropertyPath(TestRunCommand);
            }
        }

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the CancelCommand property.
        /// </summary>
        public static PropertyPath CancelCommandPath
        {
            get
            {
                return new PropertyPath(CancelCommand);
            }
        }

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the CanRun property.
        /// </summary>
        public static PropertyPath CanRunPath
        {
            // This path points at the capitalised CanRun member, not the lowercase field.
            get
            {
                return new PropertyPath(CanRun);
            }
        }

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the CanBeClosed property.
        /// </summary>
        public static PropertyPath CanBeClosedPath
        {
            get
            {
                return new PropertyPath(CanBeClosed);
            }
        }

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the PerformOnClose property.
        /// </summary>
        public static PropertyPath PerformOnClosePath
        {
            get
            {
                return new PropertyPath(PerformOnClose);
            }
        }

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the ReturnedOnClose property.
        /// </summary>
        public static PropertyPath ReturnedOnClosePath
        {
            get
            {
                return new PropertyPath(ReturnedOnClose);
            }
        }

        #endregion
    }
}
