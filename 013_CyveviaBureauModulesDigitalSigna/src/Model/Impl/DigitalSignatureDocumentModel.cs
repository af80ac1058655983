using System.ComponentModel;
using System.IO;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Wktaasc.Common.SmartSign.Model.v1.Enums;

namespace Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Model.Impl
{
    /// <summary>
    /// One document row of the signing dialogs over its DigitalSignatureDocument entity (a new, empty one until
    /// the dialog sets another): the name and path are the entity's, the file name is taken from the path.
    /// </summary>
    public class DigitalSignatureDocumentModel : IDigitalSignatureDocumentModel, INotifyPropertyChanged
    {
        public DigitalSignatureDocumentModel(ISetupConfigurator configurator)
        {
            this.DigitalSignatureDocument = new DigitalSignatureDocument();
            this.SelectedSmartSignDocumentTypeB = configurator.Create<DocumentType>();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public string DocumentName
        {
            get { return this.DigitalSignatureDocument == null ? null : this.DigitalSignatureDocument.Name; }
            set { this.DigitalSignatureDocument.Name = value; }
        }

        public string FileName
        {
            get { return string.IsNullOrEmpty(this.FullDocumentPath) ? null : Path.GetFileName(this.FullDocumentPath); }
        }

        public string FullDocumentPath
        {
            get { return this.DigitalSignatureDocument == null ? null : this.DigitalSignatureDocument.DocumentFullPath; }
            set { this.DigitalSignatureDocument.DocumentFullPath = value; }
        }

        public DigitalSignatureDocument DigitalSignatureDocument { get; set; }

        public IBoundProperty<DocumentType> SelectedSmartSignDocumentTypeB { get; set; }

        /// <summary>
        /// Tells the view that every shown value may have changed (e.g. the document was downloaded and now has
        /// its DocumentFk, which turns its name into a link).
        /// </summary>
        public void RefreshView()
        {
            var handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(string.Empty));
            }
        }
    }
}
