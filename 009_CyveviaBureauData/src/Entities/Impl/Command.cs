/*
 * Describes a runnable command: a command string, a command type key, a parameters string and a
 * concurrency token. It also holds collections of the CheckPointType and OperationType entities
 * tied to it. The constructor starts both collections empty so items can be added at once. Setters
 * store the field and then call RaisePropertyChanged.
 */
using System.Collections.ObjectModel;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    public class Command : BusinessObjectBase
    {
        #region Constructor
        public Command()
        {
            CheckPointTypes = new ObservableCollection<CheckPointType>();
            OperationTypes = new ObservableCollection<OperationType>();
        }
        #endregion

        #region Public Properties
        private int _id;
        public int Id
        {
            get { return _id; }
            set
            {
                _id = value;
                RaisePropertyChanged(() => this.Id);
            }
        }

        /// <summary>
        /// The program that must be triggered by this command. Must be unique.
        /// </summary>
        private string _commandString;
        /// <summary>
        /// Stored exactly as given, including null or empty text; this class does not compare it
        /// with other commands.
        /// </summary>
        public string CommandString
        {
            get { return _commandString; }
            set
            {
                _commandString = value;
                RaisePropertyChanged(() => this.CommandString);
            }
        }

        private int _commandTypeFk;
        public int CommandTypeFk
        {
            get { return _commandTypeFk; }
            set
            {
                _commandTypeFk = value;
                RaisePropertyChanged(() => this.CommandTypeFk);
            }
        }

        /// <summary>
        /// Free text kept unchanged; nothing in this class splits or parses it.
        /// </summary>
        private string _parametersString;
        public string ParametersString
        {
            get { return _parametersString; }
            set
            {
                _parametersString = value;
                RaisePropertyChanged(() => this.ParametersString);
            }
        }

        private byte[] _concurrencyTracking;
        public byte[] ConcurrencyTracking
        {
            // Internal getter, so the token is readable only inside this assembly while any caller
            // may set it.
            internal get { return _concurrencyTracking; }
            set
            {
                _concurrencyTracking = value;
                RaisePropertyChanged(() => this.ConcurrencyTracking);
            }
        }
        #endregion

        #region Navigation Properties
        public virtual CommandType CommandType { get; set; }
        public virtual ObservableCollection<CheckPointType> CheckPointTypes { get; set; }
        public virtual ObservableCollection<OperationType> OperationTypes { get; set; }
        #endregion
    }
}
