/*
 * View model for one administrator row in a selectable list, holding the id, names, signature,
 * selection state and linked CoWorker. Each setter stores the value and then raises a change
 * notification through the base class, with no equality check, so bindings refresh on every
 * assignment. The delete command deletes nothing itself: it raises DeleteCoWorkerEvent, leaving
 * the code that owns the list to act on the row.
 */
using Cyvevia.Base.Commands.Impl;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;
using System;
using System.Windows.Input;

namespace Cyvevia.Bureau.Base.Entities.Impl
{
    public class SelectableAdministrator : ViewModelBase
    {
        public ICommand DeleteCoWorkerCommand { get; set; }
        
        /// <summary>
        /// When nobody subscribes, executing the command has no effect.
        /// </summary>
        public event EventHandler<EventArgs> DeleteCoWorkerEvent;

        public SelectableAdministrator()
        {
            this.DeleteCoWorkerCommand = new DelegateCommand(this.DeleteCoWorkerCommandExecute);
        }

        /// <summary>
        /// The sender is this row and the arguments are empty, so handlers identify the row to
        /// delete by the sender.
        /// </summary>
        private void DeleteCoWorkerCommandExecute()
        {
            this.DeleteCoWorkerEvent?.Invoke(this, new EventArgs());
        }

        private bool isSelected;
        public bool IsSelected
        {
            get
            {
                return this.isSelected;
            }
            set
            {
                this.isSelected = value;
                this.RaisePropertyChanged(() => this.IsSelected);
            }
        }

        private string signature;
        public string Signature
        {
            get
            {
                return this.signature;
            }
            set
            {
                this.signature = value;
                this.RaisePropertyChanged(() => this.Signature);
            }
        }

        private string firstName;
        public string FirstName
        {
            get
            {
                return this.firstName;
            }
            set
            {
                this.firstName = value;
                this.RaisePropertyChanged(() => this.FirstName);
            }
        }

        private string lastName;
        public string LastName
        {
            get
            {
                return this.lastName;
            }
            set
            {
                this.lastName = value;
                this.RaisePropertyChanged(() => this.LastName);
            }
        }

        private int id;
        public int Id
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
                this.RaisePropertyChanged(() => this.Id);
            }
        }

        private CoWorker coWorker;
        public CoWorker CoWorker
        {
            get
            {
                return this.coWorker;
            }
            set
            {
                this.coWorker = value;
                this.RaisePropertyChanged(() => this.CoWorker);
            }
        }
    }
}
