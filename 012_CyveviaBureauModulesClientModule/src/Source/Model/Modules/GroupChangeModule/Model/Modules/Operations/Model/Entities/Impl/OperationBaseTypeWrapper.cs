/*
 * Wraps either an operation type or a checkpoint type in one shape, so both can be shown as nodes
 * of a tree and handled alike. The constructor that is called fixes Type, and only the matching
 * entity property is set while the other stays null. OperationPeriodTypeId is copied at
 * construction; for a checkpoint it comes from the checkpoint's parent operation type. Name and
 * ClearName both switch on Type and differ only in that Name puts the prefix before a checkpoint's
 * name.
 */
using System;
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Enums;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities.Impl
{
    public class OperationBaseTypeWrapper
    {
        /// <summary>
        /// Set only by the checkpoint constructor; operation wrappers never read it.
        /// </summary>
        private string prefix;

        public OperationBaseTypeWrapper(OperationType operationType)
        {
            Type = OperationBaseTypeEnum.Operation;
            OperationPeriodTypeId = operationType.OperationPeriodTypeFk;
            OperationType = operationType;
            TreeViewChilds = new List<OperationBaseTypeWrapper>();
        }

        public OperationBaseTypeWrapper(CheckPointType checkPointType, string prefix = " -> ")
        {
            Type = OperationBaseTypeEnum.CheckPoint;
            // Reads through checkPointType.OperationType, so that navigation must be non-null when
            // the wrapper is built.
            OperationPeriodTypeId = checkPointType.OperationType.OperationPeriodTypeFk;
            CheckPointType = checkPointType;
            this.prefix = prefix;
            TreeViewChilds = new List<OperationBaseTypeWrapper>();
        }

        public OperationBaseTypeEnum Type { get; private set; }
        public int OperationPeriodTypeId { get; private set; }
        public OperationType OperationType { get; private set; }
        public CheckPointType CheckPointType { get; private set; }
        /// <summary>
        /// Starts empty in both constructors; callers fill it to link a parent operation to its
        /// checkpoint wrappers.
        /// </summary>
        public List<OperationBaseTypeWrapper> TreeViewChilds { get; private set; }

        public string ClearName
        {
            get
            {
                switch (Type)
                {
                    case OperationBaseTypeEnum.Operation:
                        return OperationType.Name;
                    case OperationBaseTypeEnum.CheckPoint:
                        return CheckPointType.Name;
                    default:
                        // Reachable only for a Type value other than the two that the constructors
                        // set.
                        throw new ArgumentOutOfRangeException();
                }
            }
        }

        public string Name
        {
            get
            {
                switch (Type)
                {
                    case OperationBaseTypeEnum.Operation:
                        return OperationType.Name;
                    case OperationBaseTypeEnum.CheckPoint:
                        // With the default prefix, a checkpoint named Review gives " -> Review"
                        // here, while ClearName gives just Review.
                        return prefix + CheckPointType.Name;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
        }
    }
}
