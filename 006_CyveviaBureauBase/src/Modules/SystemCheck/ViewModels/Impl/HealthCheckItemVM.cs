/*
 * Backs one row of the system check: a description, a pass/fail state, an error text and a help
 * icon that opens a documentation file. The owner sets the description, documentation path and
 * RunDelegate; Run then calls the delegate with the configurator and the error property, so the
 * check writes its own message. After each run the help icon is shown only for a failed check that
 * has documentation.
 */
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Input;
using Cyvevia.Base.Commands.Impl;
using Cyvevia.Base.Services.Impl;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.SystemCheck.ViewModels.Impl {
    internal class HealthCheckItemVM : NotificationObject, IHealthCheckItemVM {
        private readonly ISetupConfigurator setupConfigurator;

        public HealthCheckItemVM(ISetupConfigurator setupConfigurator) {
            this.setupConfigurator = setupConfigurator;

            // Bound properties come from the configurator; WasSuccessful starts as null meaning
            // not run, and Description shows the Not_Set text until the owner assigns it.
            DisplayHelpIconB = setupConfigurator.Create<Visibility>();
            WasSuccessfulB = setupConfigurator.Create<bool?>();
            DescriptionB = setupConfigurator.Create(ResourcesBureauBase.Not_Set);
            ErrorMessageB = setupConfigurator.Create<string>();
            DisplayDocumentationCommand = new DelegateCommand(DisplayDocumentationCommandExecute);
        }

        /// <summary>
        /// Must be set before Run; receives the configurator and the error property to write into,
        /// and returns whether the check passed.
        /// </summary>
        public Func<ISetupConfigurator, IBoundProperty<string>, bool> RunDelegate { get; set; }

        public ICommand DisplayDocumentationCommand { get; set; }

        public IBoundProperty<bool?> WasSuccessfulB {
            get { return wasSuccessfulB; }
            private set {
                wasSuccessfulB = value;
                RaisePropertyChanged(() => WasSuccessfulB);
            }
        }
        public IBoundProperty<Visibility> DisplayHelpIconB {
            get { return displayHelpIconB; }
            private set {
                displayHelpIconB = value;
                RaisePropertyChanged(() => DisplayHelpIconB);
            }
        }
        public IBoundProperty<string> DescriptionB {
            get { return descriptionB; }
            private set {
                descriptionB = value;
                RaisePropertyChanged(() => DescriptionB);
            }
        }
        public IBoundProperty<string> ErrorMessageB {
            get { return errorMessageB; }
            private set {
                errorMessageB = value;
                RaisePropertyChanged(() => ErrorMessageB);
            }
        }

        /// <summary>
        /// Shown only for a definite false, not null, with a non-empty path; true, null or no path
        /// collapse the icon.
        /// </summary>
        private void SetHelpIcon() {
            if (WasSuccessfulB.Value != null && !WasSuccessfulB.Value.Value &&
                !string.IsNullOrEmpty(DocumentationPath)) {
                DisplayHelpIconB.Value = Visibility.Visible;
            } else {
                DisplayHelpIconB.Value = Visibility.Collapsed;
            }
        }

        public string DocumentationPath {
            get { return documentationPath; }
            set {
                documentationPath = value;
                RaisePropertyChanged(() => DocumentationPath);
            }
        }

        public void Run() {
            if (RunDelegate == null) {
                // Throws rather than treating a missing delegate as a failed check.
                throw new InvalidOperationException("Cannot call run on a HealthCheckVM without giving it a delegate to run.");
            }
            try {
                WasSuccessfulB.Value = RunDelegate(setupConfigurator, ErrorMessageB);
            } catch (Exception ex) {
                // The exception text replaces whatever the delegate had already written to the
                // error property.
                ErrorMessageB.Value = ex.Message;
                WasSuccessfulB.Value = false;
            }
            // Runs after both outcomes so the icon always reflects the latest result.
            SetHelpIcon();
        }

        /// <summary>
        /// Process.Start hands the path to the shell, which opens it with its associated program;
        /// any failure shows a message box naming the path, and an empty path does nothing.
        /// </summary>
        public void DisplayDocumentationCommandExecute() {
            if (!string.IsNullOrEmpty(documentationPath)) {
                try {
                    Process.Start(documentationPath);
                }
                catch (Exception) {
                    MessageBox.Show($"Kunde inte hitta filen: {documentationPath}");
                }
            }
        }

        private IBoundProperty<bool?> wasSuccessfulB;
        private IBoundProperty<Visibility> displayHelpIconB;
        private IBoundProperty<string> descriptionB;
        private IBoundProperty<string> errorMessageB;
        private string documentationPath;
    }
}
