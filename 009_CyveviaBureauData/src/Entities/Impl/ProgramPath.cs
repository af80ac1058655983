/*
 * Records a program entry for one person: a display name, a path and two independent flags. Each
 * setter stores its value and then raises change notification through the base class. The Person
 * object is held alongside the plain PersonId.
 */
using System;
using System.Collections.ObjectModel;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// A program an administrator starts from the client card, with its path.
    /// </summary>
    public class ProgramPath : BusinessObjectBase
    {
        private int _id;
        /// <summary>
        /// Not nullable, unlike the keys on PersonTemplate, so an entry made without setting it
        /// holds 0.
        /// </summary>
        private int _personId;
        private string _appName;
        private string _applicationPath;
        /// <summary>
        /// The two flags are independent booleans, and nothing stops both being true at once.
        /// </summary>
        private bool _isNjApp;
        private bool _isERPSystem;

        public int Id
        {
            get { return _id; }
            set
            {
                _id = value;
                RaisePropertyChanged(() => Id);
            }
        }

        public int PersonId
        {
            get { return _personId; }
            set
            {
                _personId = value;
                RaisePropertyChanged(() => PersonId);
            }
        }

        public string AppName
        {
            get { return _appName; }
            set
            {
                _appName = value;
                RaisePropertyChanged(() => AppName);
            }
        }

        public string ApplicationPath
        {
            get { return _applicationPath; }
            set
            {
                _applicationPath = value;
                RaisePropertyChanged(() => ApplicationPath);
            }
        }

        public bool IsNjApp
        {
            get { return _isNjApp; }
            set
            {
                _isNjApp = value;
                RaisePropertyChanged(() => IsNjApp);
            }
        }

        public bool IsERPSystem
        {
            get { return _isERPSystem; }
            set
            {
                _isERPSystem = value;
                RaisePropertyChanged(() => IsERPSystem);
            }
        }

        /// <summary>
        /// Auto-property with no notification. Setting it does not change PersonId, and setting
        /// PersonId does not fill it.
        /// </summary>
        public virtual Person Person { get; set; }
    }
}
