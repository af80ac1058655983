/*
 * Tracks the main window's state and gives the menu bar its close, maximize, minimize and restore
 * commands plus the visibility of the maximize and restore buttons. The constructor subscribes to
 * the window's StateChanged event and then sets the visibilities once, so the two buttons swap
 * whenever the state changes. Each command only closes the window or sets its WindowState, and
 * that change comes back through the event.
 */
using System;
using Cyvevia.Base.Services.Impl;
using System.Windows.Input;
using Cyvevia.Base.Commands.Impl;
using System.Windows;

namespace Cyvevia.Base.Modules.AppFramework.Model.Services.AppMenu.ViewModels.Impl {
	internal class ApplicationMenuButtonsViewModel : CyveviaViewModelBase, IApplicationMenuButtonsViewModel {
		private readonly System.Windows.Window mainWindow;
		private System.Windows.Visibility restoreButtonVisibility;

		private System.Windows.Visibility maximizeButtonVisibility;

		#region ctor
		public ApplicationMenuButtonsViewModel() {
			// With no MainWindow yet, a fresh Window is used so later calls never meet null; the
			// commands then act on that window.
			this.mainWindow = System.Windows.Application.Current.MainWindow ?? new Window();

			this.mainWindow.StateChanged += StateChanged;

			// Runs after the subscription so the initial visibilities match the window's current
			// state.
			this.FilterButtonsOnState();

			this.CloseAppCommand = new DelegateCommand(() => {
				this.mainWindow.Close();
			});

			this.MaximizeAppCommand = new DelegateCommand(() => {
				this.SetState(WindowState.Maximized);
			});

			this.MinimizeAppCommand = new DelegateCommand(() => {
				this.SetState(WindowState.Minimized);
			});

			this.RestoreAppCommand = new DelegateCommand(() => {
				this.SetState(WindowState.Normal);
			});
		}

		#endregion

		#region Properties
		public System.Windows.Visibility RestoreButtonVisibility {
			get { return this.restoreButtonVisibility; }
			set {
				this.restoreButtonVisibility = value;

				this.RaisePropertyChanged(() => this.RestoreButtonVisibility);
			}
		}

		public System.Windows.Visibility MaximizeButtonVisibility {
			get { return this.maximizeButtonVisibility; }
			set {
				this.maximizeButtonVisibility = value;

				this.RaisePropertyChanged(() => this.MaximizeButtonVisibility);
			}
		}
		#endregion

		#region Methods

		private void SetState(System.Windows.WindowState state) {
			this.mainWindow.WindowState = state;
		}

		/// <summary>
		/// Minimized has no case, so both visibilities keep their last values; minimizing from
		/// Maximized leaves Restore visible.
		/// </summary>
		private void FilterButtonsOnState() {
			switch (this.mainWindow.WindowState) {
				case WindowState.Normal:
					this.MaximizeButtonVisibility = System.Windows.Visibility.Visible;
					this.RestoreButtonVisibility = System.Windows.Visibility.Collapsed;
					break;

				case WindowState.Maximized:
					this.MaximizeButtonVisibility = System.Windows.Visibility.Collapsed;
					this.RestoreButtonVisibility = System.Windows.Visibility.Visible;
					break;
			}
		}

		private void StateChanged(object sender, EventArgs e) {
			this.FilterButtonsOnState();
		}

		#endregion

		#region IApplicationMenuButtonsViewModel Members

		public ICommand CloseAppCommand { get; set; }

		public ICommand MaximizeAppCommand { get; set; }

		public ICommand MinimizeAppCommand { get; set; }

		public ICommand RestoreAppCommand { get; set; }

		#endregion

	}
}
