/*
 * A view model for one communication record holds the communication entity, the administrator and
 * client persons, and display strings, flags and icon paths that outside code assigns. The delete
 * command only raises an event for the owner to handle. The show-email command resolves a task
 * from the Unity container and passes it the communication. AttachedTags builds a sorted,
 * semicolon-separated list of tag names and reads them from a database context when any tag link
 * lacks its loaded tag.
 */
namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.Model.Impl
{
    using System.Linq;
    using Commands.Impl;
    using Cyvevia.Bureau.Data.Contexts;
    using Cyvevia.Bureau.Data.Entities.Impl;
    using Microsoft.Practices.Unity;
    using Services.Impl;
    using Tasks;
    using DelegateCommand = Cyvevia.Base.Commands.Impl.DelegateCommand;
    using System;
    using System.Windows.Input;

    public class CommunicationModel : ViewModelBase
    {
        /// <summary>
        /// Used both to resolve the email task and to create a short-lived database context for tag
        /// names.
        /// </summary>
        private readonly IUnityContainer container;

        // ReSharper disable once RedundantNameQualifier
        public CommunicationModel(IUnityContainer container)
        {
            this.container = container;
            this.DeleteCommunicationCommand = new DelegateCommand(this.DeleteCommunicationCommandExecute);
            this.ShowOriginalEmailCommand = new DelegateCommand(this.ShowOriginalEmailCommandExecute);

            // Both icons start as a transparent pixel, so the image has a valid source before a
            // real icon path is assigned.
            this.EmailSentOrGetIconPath = "/Cyvevia.Bureau.Base;component/Resources/Images/transparent_pixel.png";
            this.AttachmentIconPath = "/Cyvevia.Bureau.Base;component/Resources/Images/transparent_pixel.png";
        }


        public Communication CommunicationObject { get; set; }

        public Person Administrator { get; set; }

        public Person Client { get; set; }

        public string ClientFullNameWithCompanyFallback
        {
            get
            {
                // With no client set, the name is empty rather than throwing.
                if (this.Client == null)
                    return string.Empty;

                return Client.PersonFullNameWithCompanyFallback;
            }
        }

        public ICommand EditCommunication { get; set; }

        public ICommand DeleteCommunicationCommand { get; set; }

        public ICommand ShowOriginalEmailCommand { get; set; }

        public event EventHandler<EventArgs> DeleteCommunicationEvent;

        public string CommunicationTypeName { get; set; }

        public string OriginalEmailFileName { get; set; }

        public bool IsFilesAttched { get; set; }

        private void DeleteCommunicationCommandExecute()
        {
            // The sender is this model, and nothing happens without subscribers, so removing the
            // record is up to the handler.
            if (DeleteCommunicationEvent != null)
                DeleteCommunicationEvent(this, new EventArgs());
        }

        private void ShowOriginalEmailCommandExecute()
        {
            // With no communication assigned, the task is never resolved.
            if (this.CommunicationObject != null)
                this.container.Resolve<IShowOriginalEmailTask>().Do(this.CommunicationObject);
        }

        public string EmailSentOrGetString { get; set; }

        public string EmailSentOrGetIconPath { get; set; }

        public bool HasAttachment { get; set; }

        public string AttachmentIconPath { get; set; }

        public string ContactPersonsNames { get; set; }

        public bool IsMassMail { get; set; }

        public string ToEmailAddresses { get; set; }

        public string FromEmailAddresses { get; set; }

        public string AttachedTags
        {
            get
            {
                // CommunicationObject must be set. If even one link has no loaded ItemTag, every
                // name is queried by foreign key in a context disposed afterwards. For example,
                // tags "B" and "A" give "A; B".
                if (this.CommunicationObject.CommunicationItemTag.Any(x => x.ItemTag == null))
                    using (IBureauDbContext dbContext = this.container.Resolve<IBureauDbContext>())
                    {
                        int[] ids = this.CommunicationObject.CommunicationItemTag.Select(x => x.ItemTagFk).ToArray();
                        return string.Join("; ",
                            dbContext.ItemTags.Where(x => ids.Contains(x.Id)).Select(x => x.Name).OrderBy(x => x).ToArray());
                    }
                else
                    return
                        string.Join("; ",
                            this.CommunicationObject.CommunicationItemTag.Where(x => x.ItemTag != null).Select(x => x.ItemTag.Name)
                                .OrderBy(x => x));
            }
        }
    }
}
