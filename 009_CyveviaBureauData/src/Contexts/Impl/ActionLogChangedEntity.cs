using System;
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Data.Contexts.Impl
{
    /// <summary>
    /// One pending audit entry: who did what to which entity, and the before/after values of each
    /// changed property. It is written later by ChangedPropertiesLogger.SaveLogToDatabase.
    /// </summary>
    public class ActionLogChangedEntity
    {
        public ActionLogChangedEntity(int? loggedInAdministratorId, string administratorName, SystemTypeEnum systemTypeEnum, string tableName, ActionTypeEnum actionType, object entity)
        {
            // Starts as an empty list so callers can add changes at once. Callers often replace it
            // with their own list.
            PropertyChanges = new List<ActionLogDataPropertyChanges>();
            AdministratorId = loggedInAdministratorId;
            AdministratorName = administratorName;
            SystemType = systemTypeEnum;
            ActionType = actionType;
            Entity = entity;
            TableName = tableName;
        }

        /// <summary>
        /// EntitySet name. "OperationBase" is later mapped to Operation or CheckPoint before it is
        /// parsed as an EntityTypeEnum.
        /// </summary>
        public string TableName { get; set; }

        /// <summary>
        /// Will store the Original value and the new value of properties that have changed
        /// </summary>
        public List<ActionLogDataPropertyChanges> PropertyChanges { get; set; }

        /// <summary>
        /// Administrator who executed the process
        /// </summary>
        public int? AdministratorId { get; set; }

        /// <summary>
        /// Administrator who executed the process
        /// </summary>
        public string AdministratorName { get; set; }

        /// <summary>
        /// Entity that changed
        /// </summary>
        public object Entity { get; set; }

        /// <summary>
        /// Date when the log was completed
        /// </summary>
        public DateTime UpdatedOn { get; set; }

        public SystemTypeEnum SystemType { get; set; }
        public ActionTypeEnum ActionType { get; set; }
        /// <summary>
        /// Read from the shared logging source when accessed, not captured at construction, so it
        /// reflects the value current at save time.
        /// </summary>
        public SystemPartTypeEnum SystemPart { get { return PropertyLoggingSource.SystemPart; } }
    }
}
