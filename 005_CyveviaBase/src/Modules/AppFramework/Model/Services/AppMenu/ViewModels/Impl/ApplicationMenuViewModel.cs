/*
 * Gathers what the application menu binds to: the root menu items, the four right-hand pane
 * controls, the nested window-buttons view model and a window-size toggle command. The constructor
 * resolves everything from the Unity container, and MenuList is replaced whenever the menu tree
 * storage service raises MenuItemTreeChanged. The three enable flags start true and raise change
 * notifications, so bindings see them at once.
 */
using Cyvevia.Base.Modules.AppFramework.Model.Services.AppMenu.Model.Entities;
using Cyvevia.Base.Services.Impl;
using System.Collections.ObjectModel;
using Microsoft.Practices.Unity;
using Cyvevia.Base.Modules.AppFramework.Model.Services.AppMenu.Model.Services.MenuItemTreeStorageService;
using System.Windows.Input;
using Cyvevia.Base.Modules.AppFramework.Model.Commands;
using System;
using Cyvevia.Base.Modules.AppFramework.Model.Services.ApplicationWindowMgr;
using System.Windows;

namespace Cyvevia.Base.Modules.AppFramework.Model.Services.AppMenu.ViewModels.Impl {
	internal class ApplicationMenuViewModel : CyveviaViewModelBase, IApplicationMenuViewModel {
		private readonly IUnityContainer container;
		private ObservableCollection<object> rightHandPaneItemsList;
		private object systemFilterControl;
		private object speedSearchControl;
		private object documentSearchControl;
		private object userEditLinkControl;
		private ObservableCollection<IAppMenuItem> menuList;
		private IApplicationMenuButtonsViewModel applicationMenuButtonsVM;
		private bool isMenuEnable;
		private bool isSpeedSearchEnable;
		private bool isSystemFilterEnable;

		#region ctor

		public ApplicationMenuViewModel(IUnityContainer unityContainer) {
			this.container = unityContainer;

			this.RightHandPaneItemsList = this.container.Resolve<IApplicationWindowMgr>().RightHandMenuPaneItems;
			this.ApplicationMenuButtonsVM = this.container.Resolve<IApplicationMenuButtonsViewModel>();

			// Needs at least four pane items in this order: system filter, document search, speed
			// search, user edit link; fewer throw ArgumentOutOfRangeException. The values are read
			// once, so later changes to the collection do not update these properties.
			this.SystemFilterControl = this.RightHandPaneItemsList[0];
			this.DocumentSearchControl = this.RightHandPaneItemsList[1];
			this.SpeedSearchControl = this.RightHandPaneItemsList[2];
			this.UserEditLinkControl = this.RightHandPaneItemsList[3];

			this.MenuList = this.container.Resolve<IMenuItemTreeStorageService>().RootMenuItemsList;

			// Keeps MenuList in step when the tree is rebuilt; the handler reads the new list from
			// the sender.
			this.container.Resolve<IMenuItemTreeStorageService>().MenuItemTreeChanged += ApplicationMenuViewModelMenuItemTreeChanged;

			// Created directly rather than resolved from the container.
			this.SetAppWindowSizeCommand = new ToggleCurrentAppWindowCommand();

			this.IsMenuEnable = true;
			this.IsSpeedSearchEnable = true;
			this.IsSystemFilterEnable = true;
		}

		/// <summary>
		/// Events from a sender that is not an IMenuItemTreeStorageService leave MenuList
		/// unchanged.
		/// </summary>
		private void ApplicationMenuViewModelMenuItemTreeChanged(object sender, EventArgs e) {
			var service = sender as IMenuItemTreeStorageService;
			if (service != null) {
				this.MenuList = service.RootMenuItemsList;
			}
		}

		#endregion

		#region Properties

		public ICommand SetAppWindowSizeCommand { get; set; }

		public ObservableCollection<IAppMenuItem> MenuList {
			get { return this.menuList; }
			// Only the constructor and the tree-change handler replace the list; each replacement
			// notifies bindings.
			private set {
				this.menuList = value;

				this.RaisePropertyChanged(() => this.MenuList);
			}
		}

		public IApplicationMenuButtonsViewModel ApplicationMenuButtonsVM {
			get { return this.applicationMenuButtonsVM; }
			private set {
				this.applicationMenuButtonsVM = value;
				this.RaisePropertyChanged(() => this.ApplicationMenuButtonsVM);
			}
		}

		public object UserEditLinkControl {
			get { return this.userEditLinkControl; }
			set {
				this.userEditLinkControl = value;

				this.RaisePropertyChanged(() => this.UserEditLinkControl);
			}
		}

		public object SystemFilterControl {
			get { return this.systemFilterControl; }
			set {
				this.systemFilterControl = value;

				this.RaisePropertyChanged(() => this.SystemFilterControl);
			}
		}

		public object DocumentSearchControl {
			get { return this.documentSearchControl; }
			set {
				this.documentSearchControl = value;

				this.RaisePropertyChanged(() => this.DocumentSearchControl);
			}
		}

		public object SpeedSearchControl {
			get { return this.speedSearchControl; }
			set {
				this.speedSearchControl = value;

				this.RaisePropertyChanged(() => this.SpeedSearchControl);
			}
		}

		public ObservableCollection<object> RightHandPaneItemsList {
			get { return this.rightHandPaneItemsList; }
			private set {
				this.rightHandPaneItemsList = value;

				this.RaisePropertyChanged(() => this.RightHandPaneItemsList);
			}
		}

		public bool IsMenuEnable {
			get { return this.isMenuEnable; }
			set {
				this.isMenuEnable = value;
				this.RaisePropertyChanged(() => this.IsMenuEnable);
			}
		}

		public bool IsSpeedSearchEnable {
			get { return this.isSpeedSearchEnable; }
			set {
				this.isSpeedSearchEnable = value;
				this.RaisePropertyChanged(() => this.IsSpeedSearchEnable);
			}
		}

		public bool IsSystemFilterEnable {
			get { return this.isSystemFilterEnable; }
			set {
				this.isSystemFilterEnable = value;
				this.RaisePropertyChanged(() => this.IsSystemFilterEnable);
			}
		}

		/// <summary>
		/// Plain auto-property with no change notification, so bound views do not see later
		/// assignments.
		/// </summary>
		public Visibility SystemFilterVisible { get; set; }

		#endregion
	}
}
