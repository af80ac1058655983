using RestSharp;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using log4net;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Properties;
using Cyvevia.Base.Services.DialogService;
using Cyvevia.Base.Services;

namespace Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Model.Services
{
    /// <summary>
    /// Holds the case file links and message template paths for the e-signature service; connection
    /// work is passed to PenneoServiceAdapter.
    /// </summary>
    public class PenneoService
    {
        #region Publics
        /// <summary>
        /// Results of a case file action; DeleteCaseFile only ever returns UnKnown.
        /// </summary>
        public enum CaseFileActionResultEnum
        {
            UnKnown,
            DeleteSuccess,
            CannotDeleteCompletedFile,
            PenneoError,
            CanDeleteNewFile,
            CannotDeletePendingFile,
            CanDeleteRejectedFile,
            IsDeletedAtPenneo,
            CannotDeleteSignedFile
        }
        #endregion

        #region Privates

        /// <summary>
        /// Public and static, so one logger is shared by all instances and can be reassigned from
        /// outside.
        /// </summary>
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private const string methodUriForCaseFileTemplates = "casefile/casefiletypes";
        private const string methodUriForMessageTemplates = "casefile/message/templates";
        /// <summary>
        /// The {0} is filled with the language code in the constructor.
        /// </summary>
        private const string methodUriForMessageTemplateDefault = "casefile/message/templates/default?language={0}";
        /// <summary>
        /// {0} is the case file id and {1} the signer id.
        /// </summary>
        private const string methodUriForSigningTypes = "casefiles/{0}/signers/{1}/signertypes";
        private const string methodUriForDocumentType = "documents/{0}/documenttype";
        private const string methodUriForCaseFileDocuments = "casefiles/{0}/documents";
        private const string methodUriForCopyRecipients = "casefiles/{0}/recipients";
        private readonly string endPoint;
        private readonly PenneoServiceAdapter _serviceAdapter;
        string language;
        string defaultMessageTemplateUri;

        string errorMsg = ResourcesDigitalSignature.Something_Unexpected_Error_While_Connecting_To_Penneo;
        string defaultMessageTemplateTitle = ResourcesDigitalSignature.DefaultMessageTemplateTitle;
        #endregion        
        #region Constructors

        /// <summary>
        /// Picks the template language from the current thread culture. Outside Sweden, Norway and
        /// Denmark the language stays null, and the default template path then ends in "language="
        /// with no value.
        /// </summary>
        public PenneoService()
        {
            if (ThreadCurrentCulturesHelper.IsSweden)
            {
                language = "sv";
            }
            else if (ThreadCurrentCulturesHelper.IsNorway)
            {
                language = "no";
            }
            else if (ThreadCurrentCulturesHelper.IsDenmark)
            {
                language = "da";
            }

            // Built once here, so a later change of thread culture does not affect this instance.
            defaultMessageTemplateUri = string.Format(methodUriForMessageTemplateDefault, language);
        }

        /// <summary>
        /// Runs the parameterless constructor first to set up the language. The user name and
        /// password are not stored; only the adapter and the server path are kept.
        /// </summary>
        public PenneoService(string userName, string password, string penneoServerPath, PenneoServiceAdapter penneoServiceAdapter) : this()
        {

            if (penneoServiceAdapter == null)
                throw new ArgumentNullException(nameof(penneoServiceAdapter));

            // The assignments below cannot throw, so the warning dialog in the catch is not
            // reached from them.
            try
            {
                _serviceAdapter = penneoServiceAdapter;

                endPoint = penneoServerPath;
            }

            catch (Exception ex)
            {
                DialogProvider.MessageBox.Ok.Show(errorMsg, ResourcesDigitalSignature.Connection_To_Penneo, DialogServiceIconEnum.Warning, false);
                Log.Debug("PenneoService :  ");
                // Logs the user name in plain text at debug level.
                Log.Debug($"UserName :  {userName}");
                Log.Debug(ExceptionHelper.GetExceptionInformation(ex, true));
            }
        }

        #endregion Constructors

        #region Private Methods

        /// <summary>
        /// Returns the raw response body only; the HTTP status is not checked, so a failed call
        /// hands back whatever body came with it.
        /// </summary>
        private string CallRestApi(IRestClient client, string methodUri)
        {
            var request = _serviceAdapter.CreateGetJsonRequest(methodUri);
            var response = client.Execute(request);
            return response.Content;
        }

        #endregion Private Methods

        #region Public Methods
        /// <summary>
        /// Any exception from the adapter is caught, shown as a warning and logged, never rethrown,
        /// so callers cannot tell whether setup worked. The endpoint argument is ignored.
        /// </summary>
        public void Init(string userName, string password, string endpoint = null)
        {
            try
            {
                _serviceAdapter.Initialize(userName, password);
            }
            catch (Exception ex)
            {
                DialogProvider.MessageBox.Ok.Show(errorMsg, ResourcesDigitalSignature.Connection_To_Penneo, DialogServiceIconEnum.Warning, false);
                Log.Debug("Init : ");
                Log.Debug(ExceptionHelper.GetExceptionInformation(ex, true));
            }
        }
        /// <summary>
        /// Always returns null; callers must handle null rather than an empty list.
        /// </summary>
        public List<IPenneoFolder> GetFolders()
        {
            return null;
        }

        public void CreateFolder()
        {
        }

        /// <summary>
        /// Virtual so it can be overridden; as written it always reports UnKnown.
        /// </summary>
        public virtual CaseFileActionResultEnum DeleteCaseFile(int caseFileId)
        {
            try
            {
                return CaseFileActionResultEnum.UnKnown;
            }
            catch (Exception ex)
            {
                DialogProvider.MessageBox.Ok.Show(errorMsg, ResourcesDigitalSignature.Connection_To_Penneo, DialogServiceIconEnum.Warning, false);
                Log.Debug("DeleteCaseFile : ");
                Log.Debug(ExceptionHelper.GetExceptionInformation(ex, true));
                return CaseFileActionResultEnum.UnKnown;
            }
        }

        public string GetCaseFileLink(int caseFileId)
        {
            try
            {
                // The invariant culture keeps the id free of culture-specific digits or signs.
                var caseFileUri = endPoint + $"casefile/show/{caseFileId.ToString(CultureInfo.InvariantCulture)}";

                return caseFileUri;
            }
            catch (Exception ex)
            {
                DialogProvider.MessageBox.Ok.Show(errorMsg, ResourcesDigitalSignature.Connection_To_Penneo, DialogServiceIconEnum.Warning, false);
                Log.Debug("GetCaseFileLink : ");
                Log.Debug(ExceptionHelper.GetExceptionInformation(ex, true));
            }
            return null;
        }

        public void CreateNewDocument(int caseFileId, string title, string filePath, string metaData)
        {
        }
        #endregion
    }

    public class PenneoServiceAdapter
    {
        #region Fields
        private readonly string _userName;
        private readonly string _password;
        private readonly string _endPointWithoutApiVersion;
        private readonly string _endPointApi;
        private Wktaasc.Common.SmartSign.Connection _con;
        #endregion Fields

        #region Constructors
        public PenneoServiceAdapter()
        {
            _con = null;
        }

        /// <summary>
        /// All three arguments must be non-null or ArgumentNullException is thrown; empty strings
        /// are accepted.
        /// </summary>
        public PenneoServiceAdapter(string userName, string password, string endPointWithoutApiVersion) : this()
        {
            if (userName == null)
                throw new ArgumentNullException(nameof(userName));

            if (password == null)
                throw new ArgumentNullException(nameof(password));

            if (endPointWithoutApiVersion == null)
                throw new ArgumentNullException(nameof(endPointWithoutApiVersion));

            _userName = userName;
            _password = password;
            _endPointWithoutApiVersion = endPointWithoutApiVersion;
            _endPointApi = System.IO.Path.Combine(_endPointWithoutApiVersion, "api/v1/");
        }
        #endregion Constructors

        #region Methods
        public void Initialize(string userName, string password)
        {
        }

        public virtual RestRequest CreateGetJsonRequest(string methodUri)
        {
            // A GET request whose body format is JSON; the uri is relative to the client's base
            // address.
            return new RestRequest(methodUri, Method.GET)
            {
                RequestFormat = DataFormat.Json
            };
        }

        #endregion Methods
    }
    #region Privates

    public partial class PenneoFolder : IPenneoFolder
    {
        #region Implementation of IPenneoFolder

        public string Title { get; set; }
        public int? Id { get; set; }
        /// <summary>
        /// The private setter leaves this false unless the class changes it.
        /// </summary>
        public bool IsNew { get; private set; }

        #endregion
    }

    public partial class PenneoCaseFile : ICaseFile
    {
        #region Implementation of ICaseFile

        public string Title { get; set; }
        public string MetaData { get; set; }
        public int? Status { get; set; }
        public int SignIteration { get; set; }
        public int? VisibilityMode { get; set; }
        public DateTime Created { get; set; }
        public DateTime? SendAt { get; set; }
        public DateTime? ExpireAt { get; set; }
       
        public int? Id { get; set; }
        public bool IsNew { get; private set; }
        #endregion
    }

    class PenneoWSSEAuthenticator : RestSharp.Authenticators.IAuthenticator
    {
        #region Implementation of IAuthenticator
        public void Authenticate(IRestClient client, IRestRequest request)
        {
        }
        #endregion
    }

    #endregion
}
