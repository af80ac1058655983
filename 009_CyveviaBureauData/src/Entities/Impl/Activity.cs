/*
 * Models a scheduled activity for a client: its subject, text, start date, optional end and
 * completion dates, status, priority, optional document, and who created or last updated it. Each
 * backed setter stores the value and then calls RaisePropertyChanged with a lambda naming the
 * property. It does this on every assignment, even one that repeats the current value.
 * ActivityAdministrator rows link one activity to administrator keys and carry a ViewedAt time,
 * and AdminIds turns those rows into a cached list of keys. ActivityPriority and ActivityStatus
 * are lookup rows, and each holds a collection of activities.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Cyvevia.Bureau.Data.Entities.Impl {

    /// <summary>
    /// Implements IEntityWithUpdatedAndCreatedInfo partly through its public properties and partly
    /// through the explicit CreatedOn and CreatedBy members further down, which adapt nullable
    /// values to the non-nullable fields here.
    /// </summary>
    public class Activity : BusinessObjectBase, IEntityWithUpdatedAndCreatedInfo {

        private int _id;
        private int _clientFk;
        private string _subject;
        private string _text;
        private DateTime _startDate;
        /// <summary>
        /// The start date is required, while the end date, completion time, update time and updater
        /// stay null until they are assigned.
        /// </summary>
        private DateTime? _endDate;
        private int _statusFk;
        private int _priorityFk;
        private int? _documentFk;
        private int _createdBy;
        private DateTime _createdOn;
        private int? _updatedBy;
        private DateTime? _updatedOn;
        private DateTime? _completedOn;
        /// <summary>
        /// Cache behind AdminIds; null means the list has not been built yet, or was cleared by
        /// assigning null.
        /// </summary>
        List<Int32> _adminIds;

        /// <summary>
        /// Seeds an empty administrator collection so AdminIds can enumerate it on a fresh instance
        /// without a null check.
        /// </summary>
        public Activity() {
            ActivityAdministrator = new ObservableCollection<ActivityAdministrator>();
        }

        public int Id {
            get {
                return _id;
            }
            set {
                _id = value;
                RaisePropertyChanged(() => Id);
            }
        }

        public int ClientFk {
            get {
                return _clientFk;
            }
            set {
                _clientFk = value;
                RaisePropertyChanged(() => ClientFk);
            }
        }

        public string Subject {
            get {
                return _subject;
            }
            set {
                _subject = value;
                RaisePropertyChanged(() => Subject);
            }
        }

        public string Text {
            get {
                return _text;
            }
            set {
                _text = value;
                RaisePropertyChanged(() => Text);
            }
        }

        public DateTime StartDate {
            get {
                return _startDate;
            }
            set {
                _startDate = value;
                RaisePropertyChanged(() => StartDate);
            }
        }

        public DateTime? EndDate {
            get {
                return _endDate;
            }
            set {
                _endDate = value;
                RaisePropertyChanged(() => EndDate);
            }
        }

        public int StatusFk {
            get {
                return _statusFk;
            }
            set {
                _statusFk = value;
                RaisePropertyChanged(() => StatusFk);
            }
        }

        public int PriorityFk {
            get {
                return _priorityFk;
            }
            set {
                _priorityFk = value;
                RaisePropertyChanged(() => PriorityFk);
            }
        }

        public int? DocumentFk {
            get {
                return _documentFk;
            }
            set {
                _documentFk = value;
                RaisePropertyChanged(() => DocumentFk);
            }
        }

        public int CreatedBy {
            get {
                return _createdBy;
            }
            set {
                _createdBy = value;
                RaisePropertyChanged(() => CreatedBy);
            }
        }

        public DateTime CreatedOn {
            get {
                return _createdOn;
            }
            set {
                _createdOn = value;
                RaisePropertyChanged(() => CreatedOn);
            }
        }

        public int? UpdatedBy {
            get {
                return _updatedBy;
            }
            set {
                _updatedBy = value;
                RaisePropertyChanged(() => UpdatedBy);
            }
        }

        public DateTime? UpdatedOn {
            get {
                return _updatedOn;
            }
            set {
                _updatedOn = value;
                RaisePropertyChanged(() => UpdatedOn);
            }
        }

        public DateTime? CompletedOn {
            get {
                return _completedOn;
            }
            set {
                _completedOn = value;
                RaisePropertyChanged(() => CompletedOn);
            }
        }

        public virtual ActivityStatus ActivityStatus {
            get;
            set;
        }

        public virtual Person Client {
            get;
            set;
        }

        public virtual ActivityPriority ActivityPriority {
            get;
            set;
        }

        public virtual Document Document {
            get;
            set;
        }

        public virtual Person CreatedByPerson {
            get;
            set;
        }

        public virtual Person UpdatedByPerson {
            get;
            set;
        }

        /// <summary>
        /// Link rows to administrators; AdminIds reads AdministratorFk from each of these when it
        /// builds its cache.
        /// </summary>
        public virtual ObservableCollection<ActivityAdministrator> ActivityAdministrator {
            get;
            set;
        }

        /// <summary>
        /// NotMapped, from the data annotations schema namespace, tells Entity Framework not to map
        /// this list to a column.
        /// </summary>
        [NotMapped]
        public List<Int32> AdminIds {
            get {
                // The list is built only on the first read and then reused, so later edits to
                // ActivityAdministrator are not seen until null is assigned here. Example: with
                // rows for administrators 4 and 9, the first read returns [4, 9]; adding a row for
                // 12 afterwards still returns [4, 9]. If ActivityAdministrator itself is null, the
                // foreach throws.
                if(_adminIds == null) {
                    _adminIds = new List<int>();
                    foreach(var a in ActivityAdministrator) {
                        _adminIds.Add(a.AdministratorFk);
                    }
                }
                return _adminIds;
            }
            // Replaces the cache directly and raises no notification; the given list is returned
            // as is, and null makes the next read rebuild from ActivityAdministrator.
            set {
                _adminIds = value;
            }
        }

        /// <summary>
        /// Explicit interface view of CreatedOn: the getter widens to nullable, so through the
        /// interface it never reads null.
        /// </summary>
        DateTime? IEntityWithUpdatedAndCreatedInfo.CreatedOn {
            get {
                return CreatedOn;
            }
            set {
                // Assigning null through the interface is ignored and keeps the current creation
                // time, because the backing field cannot hold null; a real value is forwarded to
                // CreatedOn, which raises its notification.
                if(value.HasValue) {
                    CreatedOn = value.Value;
                }
            }
        }

        int? IEntityWithUpdatedAndCreatedInfo.CreatedBy {
            get {
                return CreatedBy;
            }
            set {
                // Same rule as for CreatedOn: null leaves CreatedBy unchanged, and any value is
                // stored and raises the change.
                if(value.HasValue) {
                    CreatedBy = value.Value;
                }
            }
        }


    }

    /// <summary>
    /// Join row between an activity and an administrator person, identified by ActivityFk and
    /// AdministratorFk; ViewedAt stays null until a time is assigned.
    /// </summary>
    public class ActivityAdministrator : BusinessObjectBase {

        private int _id;
        private int _activityFk;
        private int _administratorFk;
        private DateTime? _viewedAt;

        public int Id {
            get {
                return _id;
            }
            set {
                _id = value;
                RaisePropertyChanged(() => Id);
            }
        }

        public int ActivityFk {
            get {
                return _activityFk;
            }
            set {
                _activityFk = value;
                RaisePropertyChanged(() => ActivityFk);
            }
        }

        public int AdministratorFk {
            get {
                return _administratorFk;
            }
            set {
                _administratorFk = value;
                RaisePropertyChanged(() => AdministratorFk);
            }
        }

        public DateTime? ViewedAt {
            get {
                return _viewedAt;
            }
            set {
                _viewedAt = value;
                RaisePropertyChanged(() => ViewedAt);
            }
        }

        public virtual Activity Activity {
            get;
            set;
        }

        public virtual Person Person {
            get;
            set;
        }
    }

    /// <summary>
    /// Priority lookup row with a culture name alongside its name; the constructor starts its
    /// Activity collection empty.
    /// </summary>
    public class ActivityPriority : BusinessObjectBase, IBasicReferenceTypeWithCultureName {
        private int _id;
        private string _name;
        private string _cultureName;

        public ActivityPriority() {
            Activity = new ObservableCollection<Activity>();
        }

        public int Id {
            get {
                return _id;
            }
            set {
                _id = value;
                RaisePropertyChanged(() => Id);
            }
        }

        public string Name {
            get {
                return _name;
            }
            set {
                _name = value;
                RaisePropertyChanged(() => Name);
            }
        }

        public string CultureName {
            get {
                return _cultureName;
            }
            set {
                _cultureName = value;
                RaisePropertyChanged(() => CultureName);
            }
        }

        public virtual ObservableCollection<Activity> Activity {
            get;
            set;
        }
    }

    /// <summary>
    /// Status lookup row holding only an id and a name, with an Activity collection the constructor
    /// starts empty.
    /// </summary>
    public class ActivityStatus : BusinessObjectBase, IBasicReferenceType {
		private int _id;
        private string _name;

        public ActivityStatus() {
            Activity = new ObservableCollection<Activity>();
        }

        public int Id {
            get {
                return _id;
            }
            set {
                _id = value;
                RaisePropertyChanged(() => Id);
            }
        }

        public string Name {
            get {
                return _name;
            }
            set {
                _name = value;
                RaisePropertyChanged(() => Name);
            }
        }

        public virtual ObservableCollection<Activity> Activity {
            get;
            set;
        }
    }       
}
