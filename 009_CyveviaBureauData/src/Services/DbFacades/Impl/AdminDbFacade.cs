/*
 * Reads and saves administrator records through an IBureauDbContext: lookups by id, signature and
 * access level, password and signature projections, and admin-to-client favourites. Most public
 * methods work on a context the caller supplies and only change tracked state, so the caller
 * decides when SaveChanges runs. GetFirstSystemAdministrator and the update guard instead resolve
 * their own short-lived context from the Unity container and dispose it before returning. Saving
 * first runs a guard that blocks removing the last active member of the system-administrator
 * access group, showing a dialog when it does. Private helpers repoint administrator foreign keys
 * from one admin to another across several tables, and Messages supplies the resource texts for
 * dialogs.
 */
using Microsoft.Practices.Unity;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Transactions;
using Cyvevia.Base.Services.DialogService;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Properties;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Impl
{
    /// <summary>
    /// Holds no per-call state besides its resolved dependencies; every query or change goes
    /// through whichever context the method uses.
    /// </summary>
    public class AdminDbFacade : IAdminDbFacade
    {
        #region Private fields

        /// <summary>
        /// Used both as the AccessLevelFk value that marks a system administrator and as the Id of
        /// that row in AccessLevelTypes.
        /// </summary>
        private const int SystemAdministratorId = 1;

        /// <summary>
        /// Kept so methods can resolve a fresh IBureauDbContext of their own when no caller context
        /// is passed in.
        /// </summary>
        private readonly IUnityContainer container;

        private readonly IPersonDbFacade personDbFacade;

        private readonly IEntityFactory entityFactory;

        #endregion

        #region Constructors

        public AdminDbFacade(IUnityContainer container)
        {
            this.container = container;
            this.personDbFacade = container.Resolve<IPersonDbFacade>();
            // Resolved from the static UnityForData.Mgr container, not from the container passed
            // to the constructor.
            this.entityFactory = UnityForData.Mgr.Resolve<IEntityFactory>();
        }

        #endregion

        /// <summary>
        /// First throws when no administrator has access level 1. The context is disposed before
        /// the entity is returned, so the caller gets it detached from any context.
        /// </summary>
        public Person GetFirstSystemAdministrator()
        {
            using (var context = this.container.Resolve<IBureauDbContext>())
            {
                return context.Administrators.First(x => x.AccessLevelFk == SystemAdministratorId);
            }
        }

        #region Public methods

        /// <summary>
        /// Returns false without saving when the guard refuses the change; the guard has already
        /// shown the user a dialog by then. Otherwise the result comes from SavePerson on the
        /// caller's context.
        /// </summary>
        public bool SaveAdministrator(IBureauDbContext context, Person person)
        {
            if (this.CannotBeUpdated(person))
            {
                return false;
            }

            // Keeps the main office inside the office set: with Office X and Offices {Y}, X is
            // added so Offices becomes {Y, X}. When X is already there nothing changes.
            if (!person.Offices.Contains(person.Office))
            {
                this.AddMainOfficeToAdminOfficies(person);
            }

            return this.personDbFacade.SavePerson(context, person, null, false);
        }

        /// <summary>
        /// ids.Contains becomes an IN filter in the query. Ids with no matching admin are skipped,
        /// and the order follows the database rather than ids. ToArray runs the query now, so the
        /// result stays usable after the context is gone.
        /// </summary>
        public IEnumerable<string> GetAdminsSignatures(IBureauDbContext context, IEnumerable<int> ids)
        {
            return context.Administrators.Where(x => ids.Contains(x.Id)).Select(x => x.Signature).ToArray();
        }

        public IEnumerable<Person> GetAllAdmins(IBureauDbContext context)
        {
            return context.Administrators.ToList();
        }

        /// <summary>
        /// The Include paths eager-load each custom field's definition, its type and its values in
        /// the same query. Returns null when no admin has the id.
        /// </summary>
        public Person GetAdminWithCustomFields(IBureauDbContext context, int id)
        {
            return context.Administrators
                .Include("CustomFields.CustomFieldDefinition")
                .Include("CustomFields.CustomFieldDefinition.CustomFieldType")
                .Include("CustomFields.CustomFieldDefinition.Values")
                .SingleOrDefault(x => x.Id == id);
        }

        /// <summary>
        /// isDeleted picks between the deleted and the current administrator sets; each lookup
        /// returns null when the id is absent.
        /// </summary>
        public Person GetAdminById(IBureauDbContext context, int id, bool isDeleted)
        {
            if (isDeleted)
            {
                return context.DeletedAdministrators.SingleOrDefault(x => x.Id == id);
            }

            return context.Administrators.SingleOrDefault(x => x.Id == id);
        }

        /// <summary>
        /// Returns null when no active admin has the signature; SingleOrDefault throws if two
        /// active admins share it.
        /// </summary>
        public Person GetActiveAdminBySignature(IBureauDbContext context, string signature)
        {
            return context.Administrators.SingleOrDefault(x => x.IsActiveAdministrator && x.Signature == signature);
        }

        public string GetAdminPasswordBySignature(IBureauDbContext context, string signature)
        {
            // When no administrator has this signature, null is returned; duplicate signatures
            // throw in SingleOrDefault.
            return context.Administrators.Where(x => x.Signature == signature).Select(x => x.Password).SingleOrDefault();
        }


        /// <summary>
        /// Returns null when the admin has no favourite for this client, and throws if the pair
        /// occurs more than once.
        /// </summary>
        public AdminFavorite GetAdminFavorite(IBureauDbContext context, int? adminId, int clientId)
        {
            return context.AdminFavorites.SingleOrDefault(x => x.AdminFk == adminId && x.ClientFk == clientId);
        }

        /// <summary>
        /// Only marks the item for deletion in the context; the row disappears on the caller's
        /// SaveChanges.
        /// </summary>
        public void RemoveAdminFavorite(IBureauDbContext context, AdminFavorite item)
        {
            context.AdminFavorites.Remove(item);
        }

        /// <summary>
        /// Queues the item for insert; nothing is written until the caller saves.
        /// </summary>
        public void AddAdminFavorite(IBureauDbContext context, AdminFavorite item)
        {
            context.AdminFavorites.Add(item);
        }

        public void UpdateAdminFavorite(IBureauDbContext context, AdminFavorite item)
        {
            // Marks the favourite Modified, so any edits made to it are written on the next
            // SaveChanges.
            context.ObjectContext.ObjectStateManager.ChangeObjectState(item, System.Data.Entity.EntityState.Modified);
        }

        #endregion

        #region Private members

        /// <summary>
        /// Moves every reference held by adminId over to defaultAdminId, one table at a time. All
        /// changes stay tracked in the context until the caller saves, so the whole reassignment is
        /// written in one SaveChanges.
        /// </summary>
        private void SetDefaultAdmin(IBureauDbContext context, int adminId, int defaultAdminId)
        {
            this.SetDefaultAdminOnClientAdmins(context, adminId, defaultAdminId);
            this.SetDefaultAdminOnActivities(context, adminId, defaultAdminId);
            this.SetDefaultAdminOnCommunications(context, adminId, defaultAdminId);
            this.SetDefaultAdminOnDocuments(context, adminId, defaultAdminId);
            this.SetDefaultAdminOnMaterials(context, adminId, defaultAdminId);
            this.SetDefaultAdminOnOperationAssignments(context, adminId, defaultAdminId);
            this.SetDefaultAdminOnOperations(context, adminId, defaultAdminId);
            this.SetDefaultAdminOnRespiteDeliveryPlans(context, adminId, defaultAdminId);
            this.SetDefaultAdminOnRespiteRequests(context, adminId, defaultAdminId);
        }

        private void SetDefaultAdminOnClientAdmins(IBureauDbContext context, int adminId, int defaultAdminId)
        {
            // ToList runs the query and gives List.ForEach a list; the entities it loads are
            // tracked, so setting the key is enough to update them.
            context.People.Where(x => x.AdministratorFk == adminId).ToList().ForEach(x =>
            {
                x.AdministratorFk = defaultAdminId;

            });
        }

        private void SetDefaultAdminOnActivities(IBureauDbContext context, int adminId, int defaultAdminId)
        {
            // Activity links are pairs of activity and admin. Where the default admin is already
            // linked to the same activity, the row is removed so no duplicate pair appears.
            // Example: admin 7 and default 1 both on activity 20, so row (20,7) is removed; admin
            // 7 alone on activity 21, so that row becomes (21,1).
            var activityAdministrators = context.ActivityAdministrators.Where(x => x.AdministratorFk == adminId).ToList();
            foreach (var aa in activityAdministrators)
            {
                if (context.ActivityAdministrators.Any(x => x.ActivityFk == aa.ActivityFk && x.AdministratorFk == defaultAdminId))
                {
                    context.ActivityAdministrators.Remove(aa);
                }
                else
                {
                    aa.AdministratorFk = defaultAdminId;
                }
            }
        }

        private void SetDefaultAdminOnCommunications(IBureauDbContext context, int adminId, int defaultAdminId)
        {
            context.Communications.Where(x => x.AdministratorFk == adminId).ToList().ForEach(x =>
            {
                x.AdministratorFk = defaultAdminId;
            });
        }

        private void SetDefaultAdminOnDocuments(IBureauDbContext context, int adminId, int defaultAdminId)
        {
            // Documents record the admin in LastUpdatedBy rather than an AdministratorFk column.
            context.Documents.Where(x => x.LastUpdatedBy == adminId).ToList().ForEach(x =>
            {
                x.LastUpdatedBy = defaultAdminId;
            });
        }

        private void SetDefaultAdminOnMaterials(IBureauDbContext context, int adminId, int defaultAdminId)
        {
            // Received and returned are separate columns, so a file both received and returned by
            // the admin is changed in both passes.
            context.MaterialFiles.Where(x => x.ReceivedByAdministratorFk == adminId).ToList().ForEach(x =>
            {
                x.ReceivedByAdministratorFk = defaultAdminId;
            });

            context.MaterialFiles.Where(x => x.ReturnedByAdministratorFk == adminId).ToList().ForEach(x =>
            {
                x.ReturnedByAdministratorFk = defaultAdminId;
            });
        }

        private void SetDefaultAdminOnOperationAssignments(IBureauDbContext context, int adminId, int defaultAdminId)
        {
            context.OperationAssignments.Where(x => x.AdministratorFk == adminId).ToList().ForEach(x =>
            {
                x.AdministratorFk = defaultAdminId;
            });
        }

        private void SetDefaultAdminOnOperations(IBureauDbContext context, int adminId, int defaultAdminId)
        {
            context.OperationBases.Where(x => x.AdministratorFk == adminId).ToList().ForEach(x =>
            {
                x.AdministratorFk = defaultAdminId;
            });
        }

        private void SetDefaultAdminOnRespiteDeliveryPlans(IBureauDbContext context, int adminId, int defaultAdminId)
        {
            // Delivery plans keep the admin in UpdatedBy.
            context.RespiteDeliveryPlans.Where(x => x.UpdatedBy == adminId).ToList().ForEach(x =>
            {
                x.UpdatedBy = defaultAdminId;
            });
        }

        private void SetDefaultAdminOnRespiteRequests(IBureauDbContext context, int adminId, int defaultAdminId)
        {
            context.RespiteRequests.Where(x => x.RespiteRequestByAdminFk == adminId).ToList().ForEach(x =>
            {
                x.RespiteRequestByAdminFk = defaultAdminId;
            });
        }

        private void DeleteLastOpenedDocuments(IBureauDbContext context, Person person)
        {
            // ToList takes a copy first, because removing from the collection while iterating it
            // directly would throw. Only the link from the person is removed.
            foreach (var doc in person.LastOpenedDocument.ToList())
            {
                person.LastOpenedDocument.Remove(doc);
            }
        }

        private void AddMainOfficeToAdminOfficies(Person admin)
        {
            // Adds the main office as is; the caller checks Contains first, so it is not added
            // twice.
            admin.Offices.Add(admin.Office);
        }

        private void DeleteClientViews(IBureauDbContext context, Person person)
        {
            // Iterates a copy of the person's views. Each view's children are removed before the
            // view itself, followed by the person's last-run records.
            foreach (var view in person.ListViews.ToList())
            {
                foreach (var child in view.AllChildren)
                {
                    context.ListViews.Remove(child);
                }

                context.ListViews.Remove(view);
            }

            foreach (var run in person.LastListViewRun.ToList())
            {
                context.LastListViewRuns.Remove(run);
            }
        }

        #endregion

        #region Validation methods

        /// <summary>
        /// Reads the access group through a fresh context, so membership and active flags come from
        /// the stored data, not from unsaved edits on admin. Returns true, after showing a dialog,
        /// when the change would leave the group with no active member.
        /// </summary>
        private bool CannotBeUpdated(Person admin)
        {
            using (var context = this.container.Resolve<IBureauDbContext>())
            {
                // Deactivation check: if the stored group holds this admin as active and has exactly
                // one active member, that member is this admin, so deactivating would leave zero.
                // With two active members, count is 2 and the save proceeds.
                if (!admin.IsActiveAdministrator)
                {
                    var accessGroup = context.AccessLevelTypes.Single(x => x.Id == SystemAdministratorId);
                    if (accessGroup.Person.Where(x => x.IsActiveAdministrator).Select(x => x.Id).Contains(admin.Id))
                    {
                        var count = accessGroup.Person.Count(x => x.IsActiveAdministrator);
                        if (count == 1)
                        {
                            DialogProvider.MessageBox.Ok.Show(AdminDbFacade.Messages.DeActivateLastSystemAdministrator, AdminDbFacade.Messages.LastSystemAdministratorHeader);
                            return true;
                        }
                    }
                }

                // Same count rule for leaving the group: with active members 3 and 5, moving admin
                // 5 to another level gives count 2 and the save goes ahead. If an admin is both
                // deactivated and moved, the deactivation check answers first.
                if (admin.AccessLevelFk != SystemAdministratorId)
                {
                    var accessGroup = context.AccessLevelTypes.Single(x => x.Id == SystemAdministratorId);
                    if (accessGroup.Person.Where(x => x.IsActiveAdministrator).Select(x => x.Id).Contains(admin.Id))
                    {
                        var count = accessGroup.Person.Count(x => x.IsActiveAdministrator);
                        if (count == 1)
                        {
                            DialogProvider.MessageBox.Ok.Show(AdminDbFacade.Messages.ChangeUserTypeLastSystemAdministrator, AdminDbFacade.Messages.LastSystemAdministratorHeader);
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        #endregion

        #region View messages

        /// <summary>
        /// Static field initializers read the resources once, when the class is first used, so
        /// later culture changes do not update those texts.
        /// </summary>
        internal static class Messages
        {
            #region Public members

            /// <summary>
            /// Inserts the number of clients into the resource text's format placeholder.
            /// </summary>
            public static string StillHasClientWarning(int clientCount)
            {
                return string.Format(ResourceBureauData.Administrator_Can_Not_Be_Removed_Has_Responsibility_For_Clients, clientCount);
            }

            /// <summary>
            /// Formats the removal header with the admin's AdministratorFullName.
            /// </summary>
            public static string Header(Person admin)
            {
                return string.Format(ResourceBureauData.Removal_Of_Administrator_Name, admin.AdministratorFullName);
            }

            public static string VerifyDeletion = ResourceBureauData.Are_You_Sure_You_Want_To_remove_This_Item;

            public static string RemoveLastSystemAdministrator = ResourceBureauData.Can_Not_Remove_Admin_It_Is_The_Only_System_Admin;

            public static string DeActivateLastSystemAdministrator = ResourceBureauData.Can_Not_Disable_Admin_Since_It_Is_The_Only_One;

            public static string ChangeUserTypeLastSystemAdministrator = ResourceBureauData.Admin_Can_Not_Change_Access_Group_It_Is_The_Only_Admin;

            public static string LastSystemAdministratorHeader = ResourceBureauData.The_Only_System_Admin_In_System;

            #endregion
        }

        #endregion
    }
}
