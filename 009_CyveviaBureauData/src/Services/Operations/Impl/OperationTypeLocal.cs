/*
 * Holds an operation type's settings in memory together with its check point types, built either
 * from explicit values or copied from an OperationType entity plus separate KlientOmradeId and
 * KlientMomentId values. Both constructors start CheckPointLocalList empty and assign Name through
 * its setter, so the 50-character limit applies from construction on.
 */
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using System.Collections.Generic;

namespace Cyvevia.Bureau.Data.Services.Operations.Impl
{
    public class OperationTypeLocal
    {
        public OperationTypeLocal(bool isActive, string guidIdentifier, string name,
            OperationPeriodTypeEnum operationPeriodType,
            OperationAssignmentTypeEnum? operationAssignmentType,
            bool isSingular, bool isSystemDefined, bool isCalenderPeriodic,
            bool canUserChangeCommand,
            string description, int klientOmradeId, int klientMomentId, int order, bool isForOffice)
        {
            this.GuidIdentifier = guidIdentifier;
            this.Name = name;
            this.OperationPeriodType = operationPeriodType;
            this.OperationAssignmentType = operationAssignmentType;
            this.IsActive = isActive;
            this.IsSingular = isSingular;
            this.Description = description;
            this.KlientOmradeId = klientOmradeId;
            this.KlientMomentId = klientMomentId;
            this.IsSystemDefined = isSystemDefined;
            this.IsCalenderPeriodic = isCalenderPeriodic;
            this.CanUserChangeCommand = canUserChangeCommand;
            this.Order = order;
            this.IsForOffice = isForOffice;
            // Starting with an empty list lets callers add check point types without a null check.
            CheckPointLocalList = new List<CheckPointTypeLocal>();
        }

        /// <summary>
        /// Copies only some fields; OperationPeriodType, OperationAssignmentType, IsActive and
        /// IsForOffice keep default(OperationPeriodTypeEnum), null, false and false.
        /// </summary>
        public OperationTypeLocal(OperationType operationType, int omrade, int moment)
        {
            this.GuidIdentifier = operationType.GuidIdentifier;
            this.Name = operationType.Name;
            this.Description = operationType.Description;
            this.IsSingular = operationType.IsSingular;
            this.KlientOmradeId = omrade;
            this.KlientMomentId = moment;
            this.Order = operationType.Order;
            this.IsSystemDefined = operationType.IsSystemDefined;
            this.IsCalenderPeriodic = operationType.IsCalenderPeriodic;
            this.CanUserChangeCommand = operationType.CanUserChangeCommand;
            CheckPointLocalList = new List<CheckPointTypeLocal>();
        }

        /// <summary>
        /// The public setter means the list can still be replaced, including with null.
        /// </summary>
        public List<CheckPointTypeLocal> CheckPointLocalList { get; set; }
        public OperationPeriodTypeEnum OperationPeriodType { get; set; }
        public OperationAssignmentTypeEnum? OperationAssignmentType { get; set; }
        public string GuidIdentifier { get; set; }
        public bool IsActive { get; set; }
        public bool IsSingular { get; set; }
        public string Description { get; set; }
        public int KlientOmradeId { get; set; }
        public int KlientMomentId { get; set; }
        public bool IsSystemDefined { get; set; }
        public bool IsCalenderPeriodic { get; set; }
        public int Order { get; set; }
        public bool CanUserChangeCommand { get; set; }
        public bool IsForOffice { get; set; }

        /// <summary>
        /// Backing field for Name, written only through the setter below.
        /// </summary>
        private string name;
        public string Name
        {
            get => name;
            set
            {
                // A null value throws here because Length is read without a check.
                if (value.Length > 50)
                {
                    // Longer names keep their first 50 characters: a 60-character name is stored
                    // as characters 0 to 49.
                    value = value.Substring(0, 50);
                }
                name = value;
            }
        }
    }
}
