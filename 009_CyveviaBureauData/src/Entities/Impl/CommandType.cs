
/*
 * Reference entity for a type of command. It holds a name, program, directive, parameter text and
 * parameter name. It also has flags for an optional parameter and for system-defined entries, and
 * an optional recorded document template given by key and display name. FullParameterPath builds a
 * display path from Name and ParameterName on each read. Stored properties raise change
 * notifications through their setters.
 */
namespace Cyvevia.Bureau.Data.Entities.Impl
{
    public class CommandType : BusinessObjectBase, IBasicReferenceType
    {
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

        private string _name;
        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                RaisePropertyChanged(() => this.Name);
            }
        }

        private byte[] _concurrencyTracking;
        public byte[] ConcurrencyTracking
        {
            // Internal getter: only this assembly can read the concurrency token.
            internal get { return _concurrencyTracking; }
            set
            {
                _concurrencyTracking = value;
                RaisePropertyChanged(() => this.ConcurrencyTracking);
            }
        }

        private string _program;
        public string Program
        {
            get { return _program; }
            set
            {
                _program = value;
                RaisePropertyChanged(() => this.Program);
            }
        }

        private string _directive;
        public string Directive
        {
            get { return _directive; }
            set
            {
                _directive = value;
                RaisePropertyChanged(() => this.Directive);
            }
        }

        private string _parameter;
        public string Parameter
        {
            get { return _parameter; }
            set
            {
                _parameter = value;
                RaisePropertyChanged(() => this.Parameter);
            }
        }

        /// <summary>
        /// Only stored; this class does not use it to check Parameter or to change
        /// FullParameterPath.
        /// </summary>
        private bool _isParameterOptional;
        public bool IsParameterOptional
        {
            get { return _isParameterOptional; }
            set
            {
                _isParameterOptional = value;
                RaisePropertyChanged(() => this.IsParameterOptional);
            }
        }

        private bool _isSystemDefined;
        public bool IsSystemDefined
        {
            get { return _isSystemDefined; }
            set
            {
                _isSystemDefined = value;
                RaisePropertyChanged(() => this.IsSystemDefined);
            }
        }

        private string _parameterName;
        public string ParameterName
        {
            get { return _parameterName; }
            set
            {
                _parameterName = value;
                RaisePropertyChanged(() => this.ParameterName);
            }
        }

        private int? _documentTypeFk;
        /// <summary>
        /// Fk for the recorded document template
        /// </summary>
        public int? DocumentTypeFk
        {
            get { return _documentTypeFk; }
            set
            {
                _documentTypeFk = value;
                RaisePropertyChanged(() => this.DocumentTypeFk);
            }
        }

        /// <summary>
        /// Computed on each read. If ParameterName is null or empty, the result is Name alone;
        /// otherwise it is Name + "-&gt;" + ParameterName. Example: Name "Print" and ParameterName
        /// "Invoice" give "Print-&gt;Invoice", and ParameterName "" gives "Print". The Name and
        /// ParameterName setters notify only their own names, so a listener on FullParameterPath
        /// gets no change event.
        /// </summary>
        public string FullParameterPath
        {
            get { return string.IsNullOrEmpty(ParameterName) ? Name : Name + "->"+ParameterName; }
        }

        /// <summary>
        /// Setting DocumentTypeFk does not change this name, and setting the name does not change
        /// the key.
        /// </summary>
        private string _documentTypeName;
        /// <summary>
        /// Name of the recorded document template. Used in the gui.
        /// </summary>
        public string DocumentTypeName
        {
            get { return _documentTypeName; }
            set
            {
                _documentTypeName = value;
                RaisePropertyChanged(() => this.DocumentTypeName);
            }
        }

        /// <summary>
        /// Stored as given; no GUID is generated or checked here.
        /// </summary>
        private string _guidIdentifier;

        public string GuidIdentifier
        {
            get { return _guidIdentifier; }
            set
            {
                _guidIdentifier = value;
                RaisePropertyChanged(() => this.GuidIdentifier);
            }
        }
        #endregion

        #region Navigation Properties
        #endregion
    }
}
