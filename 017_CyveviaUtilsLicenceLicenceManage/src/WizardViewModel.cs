/*
 * Runs a licence-activation wizard for a WPF application. The constructor parses command-line
 * arguments, starts a connectivity check, and reads any existing certificate through the
 * certificate reader. It then picks an activity type and either builds wizard paths of page steps
 * or runs a one-shot flow such as a certificate update or auto-login. Button commands move through
 * the chosen path by sharing currentWizardPathIndex and currentWizardPathStep, and the
 * IDataErrorInfo indexer validates each page and sets its NextEnabled flag. Network work runs on
 * BackgroundWorker threads behind a counted wait message, and a successful activation broadcasts a
 * registered window message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Cyvevia.Utils.Licence.LicenceManager.Pages;
using Cyvevia.Utils.Licence.LicenceManagerUtils;
using Cyvevia.Utils.Licence.MithrandirCertificateReader;
using Cyvevia.Utils.Mithrandir;
using Microsoft.Win32;

namespace Cyvevia.Utils.Licence.LicenceManager
{
	/// <summary>
	/// View model bound to the wizard window. ProductNumber must be set by parseStartParameters
	/// before the certificate reader is created, and a wizard setup method must run before the
	/// first navigate, because navigation reads currentWizardPathStep.
	/// </summary>
	public class WizardViewModel : INotifyPropertyChanged, IDataErrorInfo
	{
		/// <summary>
		/// In the default setup, index 0 is the online path, 1 the have-file path and 2 the offline
		/// path; NextButtonClick maps the FirstPage radio buttons to these indexes.
		/// </summary>
		private List<WizardPath> wizardPaths = new List<WizardPath>();
		/// <summary>
		/// A value of -1 means no path has been chosen. With -1, the list lookup in nextStep and
		/// PreviousButtonClick throws and the call returns without moving.
		/// </summary>
		private int currentWizardPathIndex = -1;
		/// <summary>
		/// Step now shown. navigate, the validators and the Next/Previous handlers all read it, so
		/// it must be non-null whenever a page is on screen.
		/// </summary>
		private WizardPathStep currentWizardPathStep = null;

		/// <summary>
		/// The Windows broadcast handle value, used so that every top-level window receives the
		/// notify message.
		/// </summary>
		private const int HWND_BROADCAST = 0xffff;
		/// <summary>
		/// Message id returned by RegisterWindowMessage. The same string gives the same id in every
		/// process, so other programs can listen for the broadcast.
		/// </summary>
		private int notifyResultMessage;

		/// <summary>
		/// When this is null, navigate does nothing, the online check is skipped, and the shutdowns
		/// guarded by embedRootFrame are not run.
		/// </summary>
		private Frame embedRootFrame = null;

		private CustomerNumber customerNumber = new CustomerNumber();
		private string userEmail = string.Empty;
		private string userEmailDistributed = string.Empty;
		private string error = string.Empty;
		private string autoLoginEmail = string.Empty;
		private ActivityType currentActivityType;
		private string waitMessage = string.Empty;
		private MithrandirCertificateReader.MithrandirCertificateReader mithrandirCertificateReader = null;

		private Visibility finishButtonVisible = Visibility.Collapsed;
		private Visibility cancelButtonVisible = Visibility.Visible;

		/// <summary>
		/// Activation code computed from the customer number and a product number; in the offline
		/// path it also serves as the password for the licence file.
		/// </summary>
		private ActivationCode activationCode = new ActivationCode(string.Empty);
		/// <summary>
		/// Code typed by the user. On the activation-code page it is compared case-insensitively
		/// with activationCode.
		/// </summary>
		private ActivationCode returnedActivationCode = new ActivationCode(string.Empty);

		/// <summary>
		/// Default Finish action exits the application. doAutoLoginActivity replaces it in edit
		/// mode with a command that saves first.
		/// </summary>
		private ICommand finishButtonCommand = new LicenceCommand(
			p => true,
			p => Application.Current.Shutdown(0));

		/// <summary>
		/// isWizardDisabled and isWizardEnabled are kept as complements by both setters, and each
		/// setter raises both change notifications.
		/// </summary>
		private bool isWizardDisabled = false;
		private bool isWizardEnabled = true;
		private Visibility onlineSelectionRadioButtonsVisible = Visibility.Visible;
		private Visibility offlineSelectionRadioButtonsVisible = Visibility.Visible;
		/// <summary>
		/// isOnline and isOffline are likewise kept as complements by the IsOnline and IsOffline
		/// setters.
		/// </summary>
		private bool isOnline = true;
		private bool isOffline = false;
		private string productVersion = null;
		//detta för att kunna hålla reda på hur många meddelanden som visas, en startar, en stoppar
		private int showMessageCount = 0;
		/// <summary>
		/// Product numbers that passed the subscription check. It is cleared and refilled on a
		/// worker thread and then used by the later activation steps.
		/// </summary>
		private List<string> validatedProductNumbers = new List<string>();
		private CultureInfo cultureInfo = null;

		/// <summary>
		/// Konstruktor.
		/// </summary>
		/// <param name="args">Argument som ska anges vid start av programmet. ProductNumber ska anges först och kan anges i listform med "," som avskiljare.</param>
		/// <param name="embedRootFrame">Används för att länka i grafiken men används även för att se om applikationen körs "stand alone" eller "som embedded resource".</param>
		/// <param name="cultureInfo">Språk som grafiken ska visas på.</param>
		/// <param name="env">Anger vilken miljö man ska använda sig av vid aktiveringen.</param>
		/// <param name="mithrandirTestMock">Används endast för testning av applikationen.</param>
		public WizardViewModel(IEnumerable<string> args, Frame embedRootFrame, CultureInfo cultureInfo, DeployEnvironment env, ILicenseActivationManagement mithrandirTestMock = null)
		{
			// Registered first so that any later success path can broadcast with this id.
			this.notifyResultMessage = RegisterWindowMessage("CyveviaLicenseManagerD137F784-6A4C-43FD-8962-DDA417FB6C3A");

			foreach (string arg in args)
				Trace.WriteLine(arg, "Args");

			this.cultureInfo = cultureInfo;
			this.embedRootFrame = embedRootFrame;

			// Runs asynchronously when embedded. IsOnline keeps its initial true until the worker
			// completes, which may be after this constructor has returned.
			startIsOnlineCheck();

			var activityType = ActivityType.Default;
			// Must run before the reader is configured, because it sets ProductNumber and
			// productVersion.
			parseStartParameters(args, out activityType);

			try
			{
				// ProductNumber may still be null here when no product argument was given; the
				// trace line below handles that case.
				mithrandirCertificateReader = new MithrandirCertificateReader.MithrandirCertificateReader(this.cultureInfo, env, "");
				mithrandirCertificateReader.SetLicenseActivationManagement(mithrandirTestMock);
				mithrandirCertificateReader.ProductNumber = ProductNumber;
				mithrandirCertificateReader.LicenseActivationManagementInfo.ProductVersion = productVersion;
				Trace.WriteLine(ProductNumber != null ? string.Join(", ", ProductNumber) : string.Empty, "ProductNumber");
				mithrandirCertificateReader.ReadCertificate();
			}
			catch (Exception ex)
			{
				Trace.TraceError(ex.Message);
				Error = ex.Message;
			}

			// Both a thrown exception and a non-empty Error end startup. Shutdown does not stop
			// this constructor, so the return is needed to skip the setup below.
			if (mithrandirCertificateReader == null || !string.IsNullOrEmpty(Error))
			{
				MessageBox.Show(string.Format(LicenceManager.Properties.Resources.ErrorOccurredMessage, error), LicenceManager.Properties.Resources.Activationguid);
				Application.Current.Shutdown(0);
				return;
			}

			// Only a Default request asks the reader. parseStartParameters turns Default with no
			// product numbers into UpdateCertificate, so ProductNumber[0] exists when
			// getActivityType runs.
			if (activityType == ActivityType.Default)
				activityType = getActivityType();
			CurrentActivityType = activityType;

			// Prefills customer and user fields from the certificate or the registry, but only
			// when product numbers were given.
			if (ProductNumber != null && ProductNumber.Length > 0)
				initWizardData();

			// Sets the field rather than the property, so no PropertyChanged is raised for it.
			offlineSelectionRadioButtonsVisible = Visibility.Collapsed;

			// The single-page and one-shot flows hide Previous/Next/Help. The Reactivate and
			// Distributed flows use Yes/No instead, as set on the next statement.
			PreviousNextHelpButtonsVisible = activityType == ActivityType.UpdateCertificate ||
				activityType == ActivityType.EditAutoLogin ||
				activityType == ActivityType.Reactivate ||
				activityType == ActivityType.Distributed ||
				activityType == ActivityType.ReactivateDistributed ? Visibility.Collapsed : Visibility.Visible;

			YesNoButtonsVisible = activityType == ActivityType.Reactivate ||
				activityType == ActivityType.Distributed ||
				activityType == ActivityType.ReactivateDistributed ? Visibility.Visible : Visibility.Collapsed;

			// ChangeId uses the same three-path wizard as Default. UpdateCertificate and the two
			// auto-login cases run their own flows, and some of them shut the application down.
			switch (activityType)
			{
				case ActivityType.Default:
					defaultWizardSetup();
					break;

				case ActivityType.Distributed:
					distributedWizardSetup();
					break;

				case ActivityType.Reactivate:
					reactivateWizardSetup();
					break;

				case ActivityType.ReactivateDistributed:
					reactivateDistributedWizardSetup();
					break;

				case ActivityType.UpdateCertificate:
					doUpdateCertificateActivity();
					break;

				case ActivityType.ChangeId:
					defaultWizardSetup();
					break;

				case ActivityType.EditAutoLogin:
					doAutoLoginActivity(true);
					break;

				case ActivityType.AutoLogin:
					doAutoLoginActivity(false);
					break;
			}

			// The update and auto-login flows may leave no step or a step outside any path; the
			// null check covers a flow that sets no step.
			if (currentWizardPathStep != null)
				navigate(currentWizardPathStep.Page);
		}

		#region Properties
		public WizardPathStep CurrentWizardPathStep
		{
			get { return currentWizardPathStep; }
		}

		public string[] ProductNumber { get; set; }

		/// <summary>
		/// The setter also copies the code into the reader's activation info, so later reader calls
		/// use the same code.
		/// </summary>
		public string ActivationCode
		{
			get { return activationCode.Code; }

			set
			{
				activationCode.Code = value;
				MithrandirCertificateReader.LicenseActivationManagementInfo.ActivationCode = value;
				Trace.WriteLine("Set.", "ActivationCode");
				OnPropertyChanged("ActivationCode");
			}
		}

		public string WaitMessage
		{
			get { return waitMessage; }

			set
			{
				waitMessage = value;
				OnPropertyChanged("WaitMessage");
			}
		}

		public bool IsOnline
		{
			get { return isOnline; }

			set
			{
				Trace.WriteLine(string.Format("Set to {0}.", value), "IsOnline");
				isOnline = value;
				isOffline = !value;
				OnPropertyChanged("IsOnline");
				OnPropertyChanged("IsOffline");
			}
		}

		/// <summary>
		/// For a Danish UI culture ("dan") this always reports true, whatever the stored field
		/// holds.
		/// </summary>
		public bool IsOffline
		{
			get
			{
				switch (cultureInfo.ThreeLetterISOLanguageName)
				{
					case "dan":
						return true;
					default:
						return isOffline;
				}
			}

			set
			{
				Trace.WriteLine(string.Format("Set to {0}.", value), "IsOffline");
				isOffline = value;
				isOnline = !value;
				OnPropertyChanged("IsOffline");
				OnPropertyChanged("IsOnline");
			}
		}

		/// <summary>
		/// Parses the device id as hex, XORs it with a constant and formats the result in three
		/// digit groups. Example: device id "0" gives 268435455, which prints as "268-435-455".
		/// </summary>
		public string SupportCode
		{
			get
			{
				int productCode = int.Parse(activationCode.DeviceId.Value, System.Globalization.NumberStyles.HexNumber);
				return ((uint)(productCode ^ 268435455)).ToString("###-###-###");
			}
		}

		public string ReturnedActivationCode
		{
			get { return returnedActivationCode.Code; }

			set
			{
				returnedActivationCode.Code = value;
				OnPropertyChanged("ReturnedActivationCode");
			}
		}

		public string CustomerNumber
		{
			get { return customerNumber.Value; }

			set
			{
				Trace.WriteLine(string.Format("Updated to {0}.", value), "CustomerNumber");
				customerNumber.Value = value;
				OnPropertyChanged("CustomerNumber");
			}
		}

		public string UserEmail
		{
			get { return userEmail; }

			set
			{
				userEmail = value;
				OnPropertyChanged("UserEmail");
			}
		}

		public string UserEmailDistributed
		{
			get { return userEmailDistributed; }

			set
			{
				userEmailDistributed = value;
				OnPropertyChanged("UserEmailDistributed");
			}
		}

		public MithrandirCertificateReader.MithrandirCertificateReader MithrandirCertificateReader
		{
			get { return mithrandirCertificateReader; }
		}

		/// <summary>
		/// Each read returns a new command whose CanExecute reads the current step's
		/// PreviousEnabled. Raising PropertyChanged for this name makes bindings fetch a fresh
		/// command.
		/// </summary>
		public ICommand PreviousButtonCommand
		{
			get
			{
				return new LicenceCommand(p => currentWizardPathStep != null ? currentWizardPathStep.PreviousEnabled : true, PreviousButtonClick);
			}
		}

		/// <summary>
		/// CanExecute follows the current step's NextEnabled, which the validators update; with no
		/// step the command stays enabled.
		/// </summary>
		public ICommand NextButtonCommand
		{
			get
			{
				return new LicenceCommand(p => currentWizardPathStep != null ? currentWizardPathStep.NextEnabled : true, NextButtonClick);
			}
		}

		/// <summary>
		/// Uses the same NextEnabled flag as Next, so the validator of a single-page flow also
		/// controls Yes.
		/// </summary>
		public ICommand YesButtonCommand
		{
			get
			{
				return new LicenceCommand(p => currentWizardPathStep != null ? currentWizardPathStep.NextEnabled : true, YesButtonClick);
			}
		}

		public ICommand NoButtonCommand
		{
			get
			{
				return new LicenceCommand(p => true, NoButtonClick);
			}
		}

		public ICommand HelpButtonCommand
		{
			get
			{
				return new LicenceCommand(
					p => true,
					p => MessageBox.Show(LicenceManager.Properties.Resources.HeltNotImplementedMessage));
			}
		}

		/// <summary>
		/// Asks for confirmation and exits only on Yes.
		/// </summary>
		public ICommand CancelButtonCommand
		{
			get
			{
				return new LicenceCommand(
					p => true,
					p =>
					{
						var result = MessageBox.Show(LicenceManager.Properties.Resources.CancelMessage,
							LicenceManager.Properties.Resources.ConfirmButtonCaption,
							MessageBoxButton.YesNo, MessageBoxImage.Question);
						if (result == MessageBoxResult.Yes)
							Application.Current.Shutdown(0);
					});
			}
		}

		public ICommand FinishButtonCommand
		{
			get { return finishButtonCommand; }
		}

		public ICommand BrowseForCertificateCommand
		{
			get
			{
				return new LicenceCommand(p => true, BrowseForCertificateExecute);
			}
		}

		public string Error
		{
			get { return error; }

			set
			{
				error = value;
				OnPropertyChanged("Error");
			}
		}

		/// <summary>
		/// Plain auto-property: changing it raises no notification, so NoButtonClick raises one
		/// explicitly.
		/// </summary>
		public Visibility PreviousNextHelpButtonsVisible { get; set; }

		public Visibility YesNoButtonsVisible { get; set; }

		public Visibility FinishButtonVisible
		{
			get { return finishButtonVisible; }

			set
			{
				finishButtonVisible = value;
				OnPropertyChanged("FinishButtonVisible");
			}
		}

		public Visibility CancelButtonVisible
		{
			get { return cancelButtonVisible; }

			set
			{
				cancelButtonVisible = value;
				OnPropertyChanged("CancelButtonVisible");
			}
		}

		public Visibility OnlineSelectionRadioButtonsVisible
		{
			get { return onlineSelectionRadioButtonsVisible; }

			set
			{
				onlineSelectionRadioButtonsVisible = value;
				OnPropertyChanged("OnlineSelectionRadioButtonsVisible");
			}
		}

		public Visibility OfflineSelectionRadioButtonsVisible
		{
			get { return offlineSelectionRadioButtonsVisible; }

			set
			{
				offlineSelectionRadioButtonsVisible = value;
				OnPropertyChanged("OfflineSelectionRadioButtonsVisible");
			}
		}

		public Visibility HaveFileActivationOptionVisible { get { return Visibility.Visible; } }

		public string LicenceFilePath { get; set; }

		public string AutoLoginEmail
		{
			get { return autoLoginEmail; }

			// In edit auto-login mode the Finish command's CanExecute depends on this value, so
			// the command is refreshed and re-announced on every change.
			set
			{
				autoLoginEmail = value;
				OnPropertyChanged("AutoLoginEmail");
				((LicenceCommand)FinishButtonCommand).UpdateCanExecuteState();
				OnPropertyChanged("FinishButtonCommand");
			}
		}

		public string SavedValue { get; set; }

		public string AutoLoginPasswordConfirmation { get; set; }

		/// <summary>
		/// Replaced with a new collection by readActiveModules without a change notification.
		/// </summary>
		public ObservableCollection<string> ActiveModules { get; set; }

		public string UserFirstName { get; set; }

		public string UserLastName { get; set; }

		public string UserFullName { get { return UserFirstName + " " + UserLastName; } }

		public string UserFirstNameDistributed { get; set; }

		public string UserLastNameDistributed { get; set; }

		public string UserFullNameDistributed { get { return UserFirstNameDistributed + " " + UserLastNameDistributed; } }

		public bool IsWizardEnabled
		{
			get { return isWizardEnabled; }

			set
			{
				isWizardEnabled = value;
				isWizardDisabled = !value;

				OnPropertyChanged("IsWizardEnabled");
				OnPropertyChanged("IsWizardDisabled");
			}
		}

		public bool IsWizardDisabled
		{
			get { return isWizardDisabled; }

			set
			{
				isWizardEnabled = !value;
				isWizardDisabled = value;

				OnPropertyChanged("IsWizardEnabled");
				OnPropertyChanged("IsWizardDisabled");
			}
		}

		public ActivityType CurrentActivityType
		{
			get { return currentActivityType; }

			set
			{
				currentActivityType = value;
				Trace.WriteLine(string.Format("Is set to {0}.", value), "CurrentActivityType");
			}
		}

		/// <summary>
		/// En av de vanligaste formerna av "style" av en cell är felmeddelande,
		/// som i huvudsak är uppvisat med en röd kant som gör vad det heter,
		/// larmar om ett fel.
		/// 
		/// Nedan ser du koden som imlementerar felmeddelandet sin funktionalitet.
		/// </summary>
		public string this[string columnName]
		{
			// Validation depends on the page type of the current step. Each validator returns null
			// when the column is valid and also recomputes NextEnabled over all of the page's
			// fields.
			get
			{
				string result = null;

				var pathStep = currentWizardPathStep;
				if (currentWizardPathStep.Page is OfflineInputLicenseOwnerIdPage)
				{
					result = validateOfflineInputLicenseOwnerIdPage(columnName, pathStep);
				}
				else if (currentWizardPathStep.Page is OfflineInputUserPage)
				{
					// The offline user page is checked by the same rules as the online user page.
					result = validateOnlineInputUserPage(columnName, pathStep);
				}
				else if (currentWizardPathStep.Page is OfflineInputLicencefilePage)
				{
					result = validateOfflineInputLicencefilePage(columnName, pathStep);
				}
				else if (currentWizardPathStep.Page is BrowseForCertificatePage)
				{
					result = validateBrowseForCertificatePage(columnName, pathStep);
				}
				else if (currentWizardPathStep.Page is OnlineInputActivationCodePage)
				{
					result = validateOnlineInputActivationCodePage(columnName, pathStep);
				}
				else if (currentWizardPathStep.Page is OnlineInputUserPage)
				{
					result = validateOnlineInputUserPage(columnName, pathStep);
				}
				else if (currentWizardPathStep.Page is OnlineInputUserDistributedPage)
				{
					result = validateOnlineInputUserDistributedPage(columnName, pathStep);
				}

				// NextEnabled may just have changed, so the Next and Yes commands are re-announced
				// for the bindings to query again.
				OnPropertyChanged("NextButtonCommand");
				OnPropertyChanged("YesButtonCommand");

				return result;
			}
		}

		#endregion

		#region Events
		public event PropertyChangedEventHandler PropertyChanged;

		#endregion

		#region Commands
		/// <summary>
		/// The path is set only when the dialog returns true. The notification then re-runs
		/// validation for LicenceFilePath.
		/// </summary>
		public void BrowseForCertificateExecute(object value)
		{
			var dialog = new OpenFileDialog();
			dialog.DefaultExt = ".dat";
			dialog.Filter = "Aktiveringsfil (.dat)|*.dat";

			var result = dialog.ShowDialog();
			if (result == true)
			{
				LicenceFilePath = dialog.FileName;
				OnPropertyChanged("LicenceFilePath");
			}
		}

		/// <summary>
		/// Works on the page of the current step. Pages that do network work return early and
		/// advance later from their completion handlers; the others fall through to nextStep at the
		/// end.
		/// </summary>
		public void NextButtonClick(object value)
		{
			// Captured on the UI thread so the worker threads below can adopt the same UI culture
			// before using resource strings.
			var currentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;

			// Choosing a path here and then calling nextStep moves from the shared step 0 to step
			// 1 of that path. With no radio button checked, nothing happens.
			if (currentWizardPathStep.Page is FirstPage)
			{
				var page = currentWizardPathStep.Page as FirstPage;
				if (page.onlineRadioButton.IsChecked == true)
				{
					currentWizardPathIndex = 0;
					Trace.WriteLine(string.Format("Was set to {0}", currentWizardPathIndex), "currentWizardPathIndex");
				}
				else if (page.haveFileRadioButton.IsChecked == true)
				{
					currentWizardPathIndex = 1;
					Trace.WriteLine(string.Format("Was set to {0}", currentWizardPathIndex), "currentWizardPathIndex");
				}
				else if (page.offlineRadioButton.IsChecked == true)
				{
					currentWizardPathIndex = 2;
					Trace.WriteLine(string.Format("Was set to {0}", currentWizardPathIndex), "currentWizardPathIndex");
				}
				else
					return;
			}
			else if (currentWizardPathStep.Page is OnlineInputUserPage)
			{
				var page = currentWizardPathStep.Page as OnlineInputUserPage;

				// Subscription checks run off the UI thread. The wait message is counted, so it
				// stays visible until every matching hide has run.
				var worker = new BackgroundWorker();

				showWaitMessage(LicenceManager.Properties.Resources.WaitWhileContactMessage);

				worker.DoWork += (s, ee) =>
				{
					//Workaround, vet inte hur PresentationTraceSources ska användas...
					if (System.Threading.Thread.CurrentThread.CurrentUICulture != currentUICulture)
					{
						Trace.WriteLine(string.Format("CurrentUICulture changed from {0} to {1}", System.Threading.Thread.CurrentThread.CurrentUICulture, currentUICulture));
						System.Threading.Thread.CurrentThread.CurrentUICulture = currentUICulture;
					}

					// Each product number is checked on its own. Only the ones the customer number
					// is subscribed to are kept, and an exception from any check is shown as a
					// no-contact error.
					validatedProductNumbers.Clear();

					try
					{
						foreach (var item in ProductNumber)
						{
							Trace.WriteLine(string.Format("Checking product number {0}...", item));
							if (mithrandirCertificateReader.ValidCustomerSubscription(customerNumber.Value, item))
							{
								validatedProductNumbers.Add(item);
								Trace.WriteLine(string.Format("Product number {0} is valid.", item));
							}
						}

						if (validatedProductNumbers.Count == 0)
						{
							Error = string.Format(LicenceManager.Properties.Resources.SpecifiCustomreNoErrorMessage1 + " {0} " + LicenceManager.Properties.Resources.SpecifiCustomreNoErrorMessage2, customerNumber.Value);
							return;
						}
					}
					catch (Exception ex)
					{
						Trace.WriteLine(ex.Message);
						Error = LicenceManager.Properties.Resources.ErrorNoContact;
						return;
					}

					// Success is marked by null rather than an empty string, because the
					// completion handler tests Error against null.
					Error = null;

					// The code is built from the first validated product number and is later
					// compared with what the user types on the activation-code page.
					ActivationCode = new ActivationCode(customerNumber, validatedProductNumbers[0]).Code;
					try
					{
						mithrandirCertificateReader.ConfirmEmail(userEmail, activationCode.Code);
					}
					catch (Exception ex)
					{
						Trace.WriteLine(ex.Message);
						Error = LicenceManager.Properties.Resources.NoContactErrorMessage;
					}
				};

				worker.RunWorkerCompleted += (s, ee) =>
				{
					// On error the user stays on this page. The customer number text is selected
					// only when running embedded.
					if (Error != null)
					{
						if (embedRootFrame != null)
							page.customerNumberTextBox.SelectAll();
					}
					else
						nextStep();

					hideWaitMessage();
				};

				worker.RunWorkerAsync();

				return;
			}

			else if (currentWizardPathStep.Page is OnlineInputActivationCodePage)
			{
				var page = currentWizardPathStep.Page as OnlineInputActivationCodePage;
				string certificate = null;
				var worker = new BackgroundWorker();

				showWaitMessage(LicenceManager.Properties.Resources.WaitWhileContactMessage);

				// Activates every validated product, fetches the certificate, saves it with the
				// product list, and records the current user. Any exception leaves certificate
				// null, which the completion handler reports as no contact.
				worker.DoWork += (s, ee) =>
				{
					try
					{
						//Workaround, vet inte hur PresentationTraceSources ska användas...
						if (System.Threading.Thread.CurrentThread.CurrentUICulture != currentUICulture)
						{
							Trace.WriteLine(string.Format("CurrentUICulture changed from {0} to {1}", System.Threading.Thread.CurrentThread.CurrentUICulture, currentUICulture));
							System.Threading.Thread.CurrentThread.CurrentUICulture = currentUICulture;
						}

						foreach (var productNumber in validatedProductNumbers)
						{
							mithrandirCertificateReader.ActivateSubscription(productNumber,
								customerNumber.Value, userEmail, UserFirstName, UserLastName);
						}
						certificate = mithrandirCertificateReader.GetCertificate(customerNumber.Value, userEmail);
						if (certificate != null)
						{
							mithrandirCertificateReader.SaveCertificate(CustomerNumber, UserEmail, certificate, true, validatedProductNumbers.ToArray());
							Trace.WriteLine("The certificate was saved.", "NextButtonClick");
							mithrandirCertificateReader.ActivateCurrentUser(customerNumber.Value, userEmail, UserFirstName, UserLastName, false, validatedProductNumbers.ToArray());
							Trace.WriteLine(string.Format("The user was activated with the following data: {0}, {1}, {2}, {3}, {4}.", ProductNumber, customerNumber.Value, userEmail, UserFirstName, UserLastName), "NextButtonClick");
						}
					}
					catch (Exception ex)
					{
						Trace.WriteLine(ex.Message);
					}
				};

				worker.RunWorkerCompleted += (s, ee) =>
				{
					try
					{
						if (certificate == null)
						{
							Error = LicenceManager.Properties.Resources.NoContactErrorMessage;
							page.activationCodeTextBox.SelectAll();
						}
						else
						{
							// Broadcasts the result, lists the active modules, and swaps Cancel
							// for Finish before moving to the last step.
							NotifyResult();

							readActiveModules();

							CancelButtonVisible = Visibility.Collapsed;
							FinishButtonVisible = Visibility.Visible;

							nextStep();
						}
					}
					finally
					{
						hideWaitMessage();
					}
				};

				// The worker runs only when the typed code matches the computed one, ignoring
				// case.
				if (string.Compare(activationCode.Code, returnedActivationCode.Code, true) == 0) //Kolla att aktiveringskoden som är beräknad överensstämmer med den som är angiven
					worker.RunWorkerAsync();
				else
				{
					Error = LicenceManager.Properties.Resources.PasswordIncorrectMessage;
					// showWaitMessage was already called above, so this hide keeps the counter
					// balanced when the worker never starts.
					hideWaitMessage();
				}

				return;
			}

			else if (currentWizardPathStep.Page is OfflineInputLicenseOwnerIdPage)
			{
				// With several product numbers a fixed product string is used; otherwise the
				// single product number is used. The resulting code becomes the decryption
				// password in processLicenseFile.
				if (ProductNumber.Length > 1)
					activationCode = new ActivationCode(new CustomerNumber(customerNumber.Value), "*00000");
				else
					activationCode = new ActivationCode(new CustomerNumber(customerNumber.Value), ProductNumber[0]);
			}
			else if (currentWizardPathStep.Page is OfflineInputUserPage)
			{ }
			else if (currentWizardPathStep.Page is OfflineInputLicencefilePage)
			{
				// A false result leaves the user on this page with Error already set by
				// processLicenseFile.
				if (!processLicenseFile())
					return;

				CancelButtonVisible = Visibility.Collapsed;
				FinishButtonVisible = Visibility.Visible;
			}
			else if (currentWizardPathStep.Page is BrowseForCertificatePage)
			{
				if (!processLicenseFile())
					return;

				CancelButtonVisible = Visibility.Collapsed;
				FinishButtonVisible = Visibility.Visible;
			}
			else if (currentWizardPathStep.Page is ActivationFinishedPage)
			{ }

			// Advances to the next step of the chosen path. On the last step of a path the lookup
			// inside nextStep fails and nothing moves.
			nextStep();
		}

		private void NotifyResult()
		{
			// SendNotifyMessage to the broadcast handle returns without waiting for windows on
			// other threads to handle the message.
			SendNotifyMessage(HWND_BROADCAST, notifyResultMessage, 0, 0);
		}

		public void PreviousButtonClick(object value)
		{
			// Any error from the page being left is cleared first.
			Error = null;

			// Leaving FirstPage resets the path choice to -1. The lookup below then fails, so
			// Previous on the first page only clears the choice.
			if (currentWizardPathStep.Page is FirstPage)
				currentWizardPathIndex = -1;
			else if (currentWizardPathStep.Page is ActivationFinishedPage)
			{
				CancelButtonVisible = Visibility.Visible;
				FinishButtonVisible = Visibility.Collapsed;
			}

			WizardPath wizardPath;

			try { wizardPath = wizardPaths[currentWizardPathIndex]; }
			catch { return; }

			if (wizardPath != null)
			{
				// FirstPage is step 0 of every path, so going back from step 1 of any path lands
				// on the same page. If the lookup throws, the call ends without moving.
				try { currentWizardPathStep = wizardPath[currentWizardPathStep.PathIndex - 1]; }
				catch { return; }

				if (currentWizardPathStep != null)
					navigate(currentWizardPathStep.Page);
			}

			((LicenceCommand)NextButtonCommand).UpdateCanExecuteState();
			OnPropertyChanged("NextButtonCommand");
			((LicenceCommand)PreviousButtonCommand).UpdateCanExecuteState();
			OnPropertyChanged("PreviousButtonCommand");
		}

		public void YesButtonClick(object value)
		{
			// Offline distributed activation bypasses the worker: the browser page handles
			// activation, and the distributed user is recorded locally at once.
			if (!isOnline && (CurrentActivityType == ActivityType.Distributed || CurrentActivityType == ActivityType.ReactivateDistributed))
			{
				autoActivateUsingWebBrowser();

				//Registrera inloggad användare som aktiverat
				mithrandirCertificateReader.ActivateCurrentUser(customerNumber.Value, userEmailDistributed, UserFirstNameDistributed, UserLastNameDistributed, true, ProductNumber);

				if (embedRootFrame != null)
					Application.Current.Shutdown(0);
				return;
			}

			var worker = new BackgroundWorker();

			showWaitMessage(LicenceManager.Properties.Resources.WaitWhileContactMessage);

			string certificate = null;
			var currentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;

			// Clears Error, revalidates the product numbers, then activates each one. The
			// distributed flows use the distributed user's details; both branches fetch the
			// certificate with userEmail.
			worker.DoWork += (s, ee) =>
			{
				//Workaround, vet inte hur PresentationTraceSources ska används...
				if (System.Threading.Thread.CurrentThread.CurrentUICulture != currentUICulture)
				{
					Trace.WriteLine(string.Format("CurrentUICulture changed from {0} to {1}", System.Threading.Thread.CurrentThread.CurrentUICulture, currentUICulture));
					System.Threading.Thread.CurrentThread.CurrentUICulture = currentUICulture;
				}

				Error = null;

				validatedProductNumbers.Clear();

				foreach (var item in ProductNumber)
				{
					Trace.WriteLine(string.Format("Checking product number {0}...", item));
					if (mithrandirCertificateReader.ValidCustomerSubscription(customerNumber.Value, item))
					{
						Trace.WriteLine(string.Format("Product number {0} is valid.", item));
						validatedProductNumbers.Add(item);
					}
				}

				try
				{
					// Records the activation method on the reader's info before any activation
					// call.
					mithrandirCertificateReader.LicenseActivationManagementInfo.ActivationMethod = LicenseActivationMethod.MithrandirUserInterface;
					if (validatedProductNumbers.Count > 0)
					{
						ActivationCode = new ActivationCode(customerNumber, validatedProductNumbers[0]).Code;
						try
						{
							switch (CurrentActivityType)
							{
								case ActivityType.Distributed:
								case ActivityType.ReactivateDistributed:
									foreach (var productNumber in validatedProductNumbers)
									{
										mithrandirCertificateReader.ActivateSubscription(productNumber,
											customerNumber.Value, userEmailDistributed, UserFirstNameDistributed, UserLastNameDistributed);
									}
									certificate = mithrandirCertificateReader.GetCertificate(customerNumber.Value, userEmail);
									break;

								default:
									foreach (var productNumber in validatedProductNumbers)
									{
										mithrandirCertificateReader.ActivateSubscription(productNumber,
											customerNumber.Value, userEmail, UserFirstName, UserLastName);
									}
									certificate = mithrandirCertificateReader.GetCertificate(customerNumber.Value, userEmail);
									break;
							}
							if (certificate == null)
								Error = LicenceManager.Properties.Resources.ActivationErrorMessage;
							else
							{
								mithrandirCertificateReader.SaveCertificate(CustomerNumber, UserEmail, certificate, true, validatedProductNumbers.ToArray());

								// The flag passed to ActivateCurrentUser is true only for the
								// distributed flows.
								switch (CurrentActivityType)
								{
									case ActivityType.Distributed:
									case ActivityType.ReactivateDistributed:
										mithrandirCertificateReader.ActivateCurrentUser(customerNumber.Value, userEmailDistributed, UserFirstNameDistributed, UserLastNameDistributed, true, validatedProductNumbers.ToArray());
										break;

									default:
										mithrandirCertificateReader.ActivateCurrentUser(customerNumber.Value, userEmail, UserFirstName, UserLastName, false, validatedProductNumbers.ToArray());
										break;
								}
							}
						}
						catch (Exception ex)
						{
							Trace.WriteLine(ex.Message);
							Error = LicenceManager.Properties.Resources.NoContactErrorMessage;
						}
					}
					else
					{
						Error = LicenceManager.Properties.Resources.ActivationErrorChangeCustomernoMessage;
					}
				}
				catch (Exception ex)
				{
					Trace.WriteLine(ex.Message);
					Error = LicenceManager.Properties.Resources.NoContactErrorMessage;
				}
			};

			// The wait message is always hidden. Only success broadcasts the result, and the
			// application shuts down only when embedded.
			worker.RunWorkerCompleted += (s, ee) =>
			{
				hideWaitMessage();
				if (Error != null)
				{
				}
				else
				{
					NotifyResult();

					if (embedRootFrame != null)
						Application.Current.Shutdown(0);
				}
			};

			worker.RunWorkerAsync();
		}

		public void NoButtonClick(object value)
		{
			Error = null;

			// Reactivate and Distributed fall back to the full default wizard.
			// ReactivateDistributed falls back to the single distributed-user page and keeps
			// Yes/No; any other type ignores No.
			switch (CurrentActivityType)
			{
				case ActivityType.Reactivate:
				case ActivityType.Distributed:
					defaultWizardSetup();
					CurrentActivityType = ActivityType.Default;
					YesNoButtonsVisible = Visibility.Collapsed;
					PreviousNextHelpButtonsVisible = Visibility.Visible;
					break;

				case ActivityType.ReactivateDistributed:
					distributedWizardSetup();
					CurrentActivityType = ActivityType.Distributed;
					YesNoButtonsVisible = Visibility.Visible;
					PreviousNextHelpButtonsVisible = Visibility.Collapsed;
					break;

				default:
					return;
			}

			if (currentWizardPathStep != null)
				navigate(currentWizardPathStep.Page);
			// These properties have no notifying setters, so their changes are announced here by
			// hand.
			OnPropertyChanged("PreviousNextHelpButtonsVisible");
			OnPropertyChanged("YesNoButtonsVisible");
			OnPropertyChanged("NextButtonCommand");
			OnPropertyChanged("PreviousButtonCommand");
		}
		#endregion

		#region Methods
		protected virtual void OnPropertyChanged(string propertyName)
		{
			OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
		}

		protected virtual void OnPropertyChanged(PropertyChangedEventArgs args)
		{
			// The handler is copied to a local so that a handler removed between the null check
			// and the call cannot cause a null invocation.
			var h = PropertyChanged;
			if (h != null)
				h(this, args);
		}

		private string validateOfflineInputLicenseOwnerIdPage(string columnName, WizardPathStep wizardPathStep)
		{
			string result = null;

			if (columnName == "CustomerNumber")
			{
				if (customerNumber.Value == null || customerNumber.Value == string.Empty) //Om inget kundnr angivits ska det vara ett felmeddelande
				{
					result = LicenceManager.Properties.Resources.CustomernoRequiredMessage;
				}
				else //Om kundnr angivits kollar vi så att talet är på formen 1xxxxxx, dvs ett 7-siffrigt tal med "1" i början
				{
					result = customerNumber.IsValid() ? null : LicenceManager.Properties.Resources.ValidCustomernrMessage;
				}
			}

			// Next depends only on the customer number being valid, whichever column was asked
			// about.
			wizardPathStep.NextEnabled = customerNumber.IsValid();

			return result;
		}

		private string validateOfflineInputLicencefilePage(string columnName, WizardPathStep wizardPathStep)
		{
			string result = null;

			if (columnName == "LicenceFilePath") //För valet "Jag har redan aktiveringsfilen sparad på datorn"
			{
				result = LicenceFilePath != null && File.Exists(LicenceFilePath) && !LicenceFilePath.Equals(string.Empty) ? null : LicenceManager.Properties.Resources.ActivationFileMessage;
			}

			// File.Exists returns false for a null or empty path, so Next stays off until a real
			// file is chosen.
			wizardPathStep.NextEnabled = File.Exists(LicenceFilePath);

			return result;
		}

		private string validateBrowseForCertificatePage(string columnName, WizardPathStep wizardPathStep)
		{
			string result = null;

			if (columnName == "LicenceFilePath") //För valet "Jag har redan aktiveringsfilen sparad på datorn"
			{
				result = LicenceFilePath != null && File.Exists(LicenceFilePath) && !LicenceFilePath.Equals(string.Empty) ? null : LicenceManager.Properties.Resources.ActivationFileMessage;
			}
			else if (columnName == "CustomerNumber")
			{
				result = (customerNumber != null && customerNumber.IsValid()) ? null : LicenceManager.Properties.Resources.ValidCustomernrMessage2;
			}

			// Both a file and a valid customer number are needed, because processLicenseFile uses
			// the customer number as the password for this page.
			wizardPathStep.NextEnabled = LicenceFilePath != null && File.Exists(LicenceFilePath) &&
				customerNumber != null && customerNumber.IsValid();

			return result;
		}

		private string validateOnlineInputActivationCodePage(string columnName, WizardPathStep wizardPathStep)
		{
			string result = null;

			if (columnName == "ReturnedActivationCode")
			{
				result = (returnedActivationCode != null && returnedActivationCode.Code != string.Empty) ? null : LicenceManager.Properties.Resources.ActivationcodeMassage;
			}

			// Only requires a non-empty code here; the match with the computed code is checked
			// when Next is pressed.
			wizardPathStep.NextEnabled = returnedActivationCode.Code != string.Empty;

			return result;
		}

		private string validateOnlineInputUserPage(string columnName, WizardPathStep wizardPathStep)
		{
			string result = null;

			if (columnName == "CustomerNumber") //Ska vara formatet 1xxxxxx (början med "1" eller "5" och sedan 6 heltal)
			{
				result = (customerNumber != null && customerNumber.IsValid()) ? null : LicenceManager.Properties.Resources.ValidCustomernrMessage2;
			}
			else if (columnName == "UserEmail")
			{
				if (UserEmail == null || UserEmail == string.Empty)
				{
					result = LicenceManager.Properties.Resources.FieldRequiredMessage;
				}
				else
				{
					result = EmailAddress.IsFormatValid(UserEmail) ? null : LicenceManager.Properties.Resources.EmailErrorMessage;
				}
			}
			else if (columnName == "UserFirstName")
			{
				result = (UserFirstName != null && UserFirstName != string.Empty) ? null : LicenceManager.Properties.Resources.FieldRequiredMessage;
			}
			else if (columnName == "UserLastName")
			{
				result = (UserLastName != null && UserLastName != string.Empty) ? null : LicenceManager.Properties.Resources.FieldRequiredMessage;
			}

			// Next requires a valid customer number, a well-formed email and non-empty first and
			// last names.
			wizardPathStep.NextEnabled = UserEmail != null && customerNumber != null && customerNumber.IsValid() &&
				EmailAddress.IsFormatValid(UserEmail) && UserFirstName != null && UserFirstName != string.Empty &&
				UserLastName != null && UserLastName != string.Empty;

			return result;
		}

		private string validateOnlineInputUserDistributedPage(string columnName, WizardPathStep wizardPathStep)
		{
			string result = null;

			if (columnName == "UserEmailDistributed")
			{
				if (UserEmailDistributed == null || UserEmailDistributed == string.Empty)
				{
					result = LicenceManager.Properties.Resources.FieldRequiredMessage;
				}
				else
				{
					result = EmailAddress.IsFormatValid(UserEmailDistributed) ? null : LicenceManager.Properties.Resources.EmailErrorMessage;
				}
			}
			else if (columnName == "UserFirstNameDistributed")
			{
				result = (UserFirstNameDistributed != null && UserFirstNameDistributed != string.Empty) ? null : LicenceManager.Properties.Resources.FirstNameRequiredMessage;
			}
			else if (columnName == "UserLastNameDistributed")
			{
				result = (UserLastNameDistributed != null && UserLastNameDistributed != string.Empty) ? null : LicenceManager.Properties.Resources.LastNameRequiredMessage;
			}

			// The distributed page does not check the customer number.
			wizardPathStep.NextEnabled = UserEmailDistributed != null && EmailAddress.IsFormatValid(UserEmailDistributed) &&
				UserLastNameDistributed != null && UserLastNameDistributed != string.Empty &&
				UserFirstNameDistributed != null && UserFirstNameDistributed != string.Empty;

			return result;
		}

		private void readActiveModules()
		{
			// Rebuilt from scratch on every call: each licence entry index is mapped to its
			// product number and then to a display name.
			ActiveModules = new ObservableCollection<string>();
			var count = mithrandirCertificateReader.GetLicenceEntryCount();
			for (int i = 0; i < count; i++)
			{
				ActiveModules.Add(mithrandirCertificateReader.GetLicenceEntryName(mithrandirCertificateReader.GetLicenceEntryProductNumber(i)));
			}
		}

		private void reactivateWizardSetup()
		{
			// Single-step path. currentWizardPathIndex is not changed here, so navigation is
			// driven by the Yes/No buttons rather than by Next.
			currentWizardPathStep = new WizardPathStep(new ReactivatePage(), false, true, 0);

			var wizardPath = new WizardPath();
			wizardPath.Add(currentWizardPathStep);

			wizardPaths.Add(wizardPath);
		}

		private void distributedWizardSetup()
		{
			currentWizardPathStep = new WizardPathStep(new OnlineInputUserDistributedPage(), false, false, 0);

			var wizardPath = new WizardPath();
			wizardPath.Add(currentWizardPathStep);

			wizardPaths.Add(wizardPath);
		}

		private void reactivateDistributedWizardSetup()
		{
			currentWizardPathStep = new WizardPathStep(new ReactivateDistributedPage(), false, true, 0);

			var wizardPath = new WizardPath();
			wizardPath.Add(currentWizardPathStep);

			wizardPaths.Add(wizardPath);
		}

		private void changeIdWizardSetup()
		{
			// Three-step path that sets currentWizardPathIndex to 0, so Next can advance without a
			// FirstPage choice.
			currentWizardPathStep = new WizardPathStep(new OnlineInputUserPage(), false, true, 0);

			var wizardPath = new WizardPath();
			wizardPath.Add(currentWizardPathStep);
			wizardPath.Add(new WizardPathStep(new OnlineInputActivationCodePage(), true, true, 1));
			wizardPath.Add(new WizardPathStep(new ActivationFinishedPage(), true, false, 2));

			wizardPaths.Add(wizardPath);

			currentWizardPathIndex = 0;
		}

		private void defaultWizardSetup()
		{
			// Clearing first lets NoButtonClick call this again without adding duplicate paths.
			wizardPaths.Clear();
			// This one step object is added as step 0 of all three paths, so FirstPage is shared.
			currentWizardPathStep = new WizardPathStep(new FirstPage(), false, true, 0);

			WizardPath wizardPath = new WizardPath();
			wizardPath.Add(currentWizardPathStep); //Index 0
			wizardPath.Add(new WizardPathStep(new OnlineInputUserPage(), true, true, 1)); //Index 1
			wizardPath.Add(new WizardPathStep(new OnlineInputActivationCodePage(), true, true, 2)); //Index 2
			wizardPath.Add(new WizardPathStep(new ActivationFinishedPage(), false, false, 3)); //Index 3

			wizardPaths.Add(wizardPath);

			wizardPath = new WizardPath();
			wizardPath.Add(currentWizardPathStep); //Index 0 
			wizardPath.Add(new WizardPathStep(new BrowseForCertificatePage(), true, true, 1)); //Index 1
			wizardPath.Add(new WizardPathStep(new ActivationFinishedPage(), false, false, 2)); //Index 2

			wizardPaths.Add(wizardPath);

			wizardPath = new WizardPath();
			wizardPath.Add(currentWizardPathStep); //Index 0
			wizardPath.Add(new WizardPathStep(new OfflineFirstPage(), true, true, 1)); //Index 1
			wizardPath.Add(new WizardPathStep(new OfflineInputLicenseOwnerIdPage(), true, false, 2)); //Index 2
			wizardPath.Add(new WizardPathStep(new OfflineInputUserPage(), true, true, 3)); //Index 3
			wizardPath.Add(new WizardPathStep(new OfflineInputLicencefilePage(), true, false, 4)); //Index 4
			wizardPath.Add(new WizardPathStep(new ActivationFinishedPage(), false, false, 5)); //Index 5

			wizardPaths.Add(wizardPath);
		}

		private void initWizardData()
		{
			// Customer number comes from the certificate for the first product, or from the
			// registry when the certificate has none; with no product numbers it is null.
			if (ProductNumber != null && ProductNumber.Length > 0)
				customerNumber = new CustomerNumber(mithrandirCertificateReader.GetCustomerNumber(ProductNumber[0]) ?? RegistryManager.Instance.GetCustomerNumber());
			else
				customerNumber = new CustomerNumber((string)null);

			// Each user field falls back to the registry when the certificate gives null.
			UserFirstName = mithrandirCertificateReader.GetLicenceEntryFirstName() ?? RegistryManager.Instance.GetFirstName();
			UserLastName = mithrandirCertificateReader.GetLicenceEntryLastName() ?? RegistryManager.Instance.GetLastName();
			UserEmail = mithrandirCertificateReader.GetLicenceEntryEmail() ?? RegistryManager.Instance.GetEmail();

			// The distributed user fields are taken only from the registry.
			UserFirstNameDistributed = RegistryManager.Instance.GetFirstName();
			UserLastNameDistributed = RegistryManager.Instance.GetLastName();
			UserEmailDistributed = RegistryManager.Instance.GetEmail();
		}

		/// <summary>
		/// Certificate activation types without a case here map to Default.
		/// </summary>
		private ActivityType getActivityType()
		{
			var activationType = mithrandirCertificateReader.GetActivationType(ProductNumber[0]);
			switch (activationType)
			{
				case ActivationType.Distributed:
					return ActivityType.Distributed;

				case ActivationType.Reactivation:
					return ActivityType.Reactivate;

				case ActivationType.ReactivationDistributed:
					return ActivityType.ReactivateDistributed;
			}

			return ActivityType.Default;
		}

		private void nextStep()
		{
			WizardPath wizardPath;

			// With index -1, or any index that fails the lookup, the call returns before the
			// command refresh below.
			try { wizardPath = wizardPaths[currentWizardPathIndex]; }
			catch { return; }

			if (wizardPath != null)
			{
				// If the lookup past the current step throws, the call returns without moving.
				try { currentWizardPathStep = wizardPath[currentWizardPathStep.PathIndex + 1]; }
				catch { return; }

				if (currentWizardPathStep != null)
					navigate(currentWizardPathStep.Page);
			}

			Trace.WriteLine(string.Format("Current step {0}", currentWizardPathStep.PathIndex), "nextStep");

			((LicenceCommand)NextButtonCommand).UpdateCanExecuteState();
			OnPropertyChanged("NextButtonCommand");
			((LicenceCommand)PreviousButtonCommand).UpdateCanExecuteState();
			OnPropertyChanged("PreviousButtonCommand");
		}

		private void navigate(object content)
		{
			// Navigates to the current step's page; every caller passes that same page. Nothing
			// happens when not embedded.
			if (embedRootFrame != null)
				embedRootFrame.Navigate(currentWizardPathStep.Page);
		}

		private bool processLicenseFile()
		{
			string certificateFile;
			string[] findStrOut = null;

			var password = string.Empty;
			var certificateIsOffline = false;

			// The offline path decrypts with the computed activation code and saves the
			// certificate as offline. The have-file path decrypts with the customer number.
			if (currentWizardPathStep.Page is OfflineInputLicencefilePage)
			{
				password = activationCode.Code;
				certificateIsOffline = true;
			}
			else
			{
				password = CustomerNumber;
				certificateIsOffline = false;
			}

			// On success DecryptCertificate gives a path to the decrypted file and the product
			// numbers found in it, which are used below.
			if (mithrandirCertificateReader.DecryptCertificate(LicenceFilePath, password, out certificateFile, out findStrOut))
			{
				try
				{
					if (!mithrandirCertificateReader.ValidCertificate(certificateFile))
					{
						Error = LicenceManager.Properties.Resources.ActivationFileNotValidMessage;
						return false;
					}

					var textReader = new StreamReader(certificateFile);
					var certificateText = textReader.ReadToEnd();
					textReader.Dispose();

					mithrandirCertificateReader.SaveCertificate(CustomerNumber, null, certificateText, certificateIsOffline, certificateIsOffline ? findStrOut : null);
					// Re-reads the customer and user fields, now from the certificate that was
					// just saved, before the user is recorded.
					initWizardData();

					mithrandirCertificateReader.ActivateCurrentUser(customerNumber.Value, UserEmail, UserFirstName, UserLastName, false, findStrOut);
				}
				finally
				{
					// The decrypted file is deleted on every exit from the try, including the
					// invalid-certificate return and any exception.
					if (File.Exists(certificateFile))
						File.Delete(certificateFile);
				}
			}
			else
			{
				Error = LicenceManager.Properties.Resources.ActivationFileNotValidMessage;
				return false;
			}

			readActiveModules();

			return true;
		}

		private void doAutoLoginActivity(bool editMode)
		{
			// Looks up the entry stored for the current Windows user name.
			var autoLogin = mithrandirCertificateReader.GetAutoLoginEntry(Environment.UserName);
			if (autoLogin != null)
				autoLoginEmail = autoLogin.AutoLoginUserName;

			if (editMode)
			{
				currentWizardPathStep = new WizardPathStep(new EditAutoLoginPage());
				// Fields are set directly because this runs from the constructor, before bindings
				// read them.
				finishButtonVisible = Visibility.Visible;
				// Finish is enabled only while an auto-login email is present, and it exits only
				// after a successful save when embedded.
				finishButtonCommand = new LicenceCommand(p => !string.IsNullOrEmpty(AutoLoginEmail), p =>
				{
					if (SaveAutoLogin() && embedRootFrame != null)
						Application.Current.Shutdown(0);
				});
			}
			else
			{
				if (autoLogin != null)
				{
					// Both values are URL-escaped, and null becomes empty, before being placed in
					// the query string.
					var uri = string.Format("https://www.portal.example/autologin/home=ssohome&uname={0}&upassword={1}",
						Uri.EscapeDataString(autoLogin.AutoLoginUserName ?? string.Empty),
						Uri.EscapeDataString(autoLogin.SavedValue ?? string.Empty));
					// Opens the URL through the shell so the default browser handles it.
					Process.Start(uri);
					if (embedRootFrame != null)
						Application.Current.Shutdown(0);
				}
				else
				{
					if (embedRootFrame != null)
						Application.Current.Shutdown(0);
				}
			}
		}

		/// <summary>
		/// Finish on the auto-login page: the entry is stored for the Windows user only when both
		/// password boxes hold the same password; otherwise PasswordRepeatErrorMessage is shown.
		/// </summary>
		public bool SaveAutoLogin()
		{
			Error = null;

			// Both boxes must be filled and equal by ordinal string comparison.
			if (SavedValue != null && AutoLoginPasswordConfirmation != null && SavedValue.Equals(AutoLoginPasswordConfirmation))
			{
				mithrandirCertificateReader.SetAutoLogin(Environment.UserName, AutoLoginEmail, SavedValue);
				return true;
			}

			Error = LicenceManager.Properties.Resources.PasswordRepeatErrorMessage;
			return false;
		}

		private void doUpdateCertificateActivity()
		{
			// This step belongs to no path; it only gives navigate a page to show while the update
			// runs.
			currentWizardPathStep = new WizardPathStep(new UpdatePage());
			var worker = new BackgroundWorker();

			showWaitMessage(LicenceManager.Properties.Resources.ContactFirmMessage);

			worker.DoWork += (s, ee) =>
			{
				mithrandirCertificateReader.UpdateAllCertificates();
			};

			worker.RunWorkerCompleted += (s, ee) =>
			{
				hideWaitMessage();
				worker.Dispose();

				// The confirmation box is skipped for a Danish UI culture, but the application
				// shuts down in every case.
				if (cultureInfo.ThreeLetterISOLanguageName != "dan")
					MessageBox.Show(LicenceManager.Properties.Resources.LicenseinfoUpdatedMessage, LicenceManager.Properties.Resources.Activationguid);

				Application.Current.Shutdown(0);
			};

			worker.RunWorkerAsync();
		}

		/// <summary>
		/// Denna kod läser in "commandline"-argument.
		/// </summary>
		private void parseStartParameters(IEnumerable<string> args, out ActivityType activityType)
		{
			activityType = ActivityType.Default;

			foreach (string arg in args)
			{
				// Any argument not starting with "-" replaces ProductNumber, so the last one wins.
				// Example: "P1,P2" gives ["P1", "P2"].
				if (!arg.StartsWith("-"))
					ProductNumber = arg.Split(',');
				else if (arg.ToLower().StartsWith("-productversion:"))
				{
					productVersion = arg.Substring(arg.IndexOf(':') + 1);
					Trace.WriteLine("Product version: " + productVersion);
				}
				else if (string.Compare(arg, "-changeid", true) == 0)
					activityType = ActivityType.ChangeId;
				else if (string.Compare(arg, "-ui", true) == 0)
					activityType = ActivityType.UpdateCertificate;
				else if (string.Compare(arg, "-al", true) == 0)
					activityType = ActivityType.AutoLogin;
				else if (string.Compare(arg, "-eal", true) == 0)
					activityType = ActivityType.EditAutoLogin;
			}

			// Without product numbers, a plain start becomes a certificate update.
			if (activityType == ActivityType.Default && (ProductNumber == null || ProductNumber.Length == 0))
				activityType = ActivityType.UpdateCertificate;
		}

		private void autoActivateUsingWebBrowser()
		{
			var stringToEncrypt = "CustomerNumber={0}&FirstName={1}&LastName={2}&Email={3}&ProductNumber={4}";
			// Only the first product number is included. The string uses the distributed user's
			// details and is encrypted before being added to the URL.
			stringToEncrypt = string.Format(stringToEncrypt, CustomerNumber, UserFirstNameDistributed, UserLastNameDistributed, UserEmailDistributed, ProductNumber[0]);
			var encryptedBase64 = Crypt.EncryptString(stringToEncrypt);
			var uri = "https://activation.example/AutoActivate.aspx?ActivationString=" + encryptedBase64;

			Process.Start(uri);
		}

		[System.Runtime.InteropServices.DllImport("user32.dll", SetLastError = true, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
		private static extern int RegisterWindowMessage(string lpString);

		[System.Runtime.InteropServices.DllImport("user32.dll", SetLastError = true, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
		private static extern bool SendNotifyMessage(int hWnd, int Msg, int wParam, int lParam);

		private void showWaitMessage(string message)
		{
			// Each call disables the wizard and increments the counter. Every call must be matched
			// by one hideWaitMessage.
			WaitMessage = message;
			IsWizardEnabled = false;
			showMessageCount++;
		}

		private void hideWaitMessage()
		{
			// The wizard is re-enabled only when the counter is back to zero. Example: the online
			// check and an activation are both pending (count 2), so the first hide leaves the
			// wizard disabled.
			showMessageCount--;
			if (showMessageCount == 0)
			{
				IsWizardEnabled = true;
				WaitMessage = string.Empty;
			}
		}

		private void startIsOnlineCheck()
		{
			// When not embedded, the client is assumed online without any check.
			if (embedRootFrame == null)
				isOnline = true;
			else
			{
				bool localIsOnline = false;
				var worker = new BackgroundWorker();
				var startTime = DateTime.Now;

				showWaitMessage(LicenceManager.Properties.Resources.CheckInternetConnectionMessage);

				worker.DoWork += (s, ee) =>
				{
					try
					{
						using (var tcpClient = new TcpClient())
						{
							var result = tcpClient.BeginConnect("www.portal.example", 80, null, null);

							// Waits up to 4000 ms for the connection to port 80 and counts as
							// online only if the socket is then connected.
							if (result.AsyncWaitHandle.WaitOne(4000) && tcpClient.Connected)
							{
								Trace.WriteLine("IsOnline: true in " + (DateTime.Now - startTime).Milliseconds.ToString() + " milliseconds");
								localIsOnline = true;
							}
							else
							{
								Trace.WriteLine("IsOnline: false in " + (DateTime.Now - startTime).Milliseconds.ToString() + " milliseconds");
								localIsOnline = false;
							}
						}
					}
					catch (WebException ex)
					{
						Trace.TraceError(ex.Message);
						Trace.WriteLine("IsOnline: false in " + (DateTime.Now - startTime).Milliseconds.ToString() + " milliseconds");
						localIsOnline = false;
					}
				};

				// Runs on the UI thread. Setting IsOnline through the property notifies both the
				// online and offline bindings.
				worker.RunWorkerCompleted += (s, ee) =>
				{
					if (ee.Error != null)
					{
						MessageBox.Show("startIsOnlineCheck: " + ee.Error.Message);
						localIsOnline = false;
					}
					else
					{
						hideWaitMessage();
						IsOnline = localIsOnline;
					}
				};

				worker.RunWorkerAsync();
			}
		}
		#endregion
	}
}
