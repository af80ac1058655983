/*
 * Tells whether an operation type, or the operation type behind a checkpoint, is tied to a period,
 * meaning its period type is not the no-period value. The id overload reads the type from a fresh
 * context. The wrapper overload uses the entities already held in the wrapper and runs no query of
 * its own.
 */
using System;
using System.Linq;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Services.Operations;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Services.Operations.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Enums;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Tasks.Impl
{
    internal class TypeIsPeriodBoundTask : ITypeIsPeriodBoundTask
    {
        private ISetupConfigurator configurator;

        public TypeIsPeriodBoundTask(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
        }

        public bool Get(int operationTypeId)
        {
            using (var dbContext = configurator.Resolve<IBureauDbContext>())
            {
                var operationType =
                    dbContext.ClientOperationTypes.SingleOrDefault(x => x.Id == operationTypeId);

                // An id that is not found counts as period-bound, because only a found no-period
                // type returns false.
                if (operationType != null)
                {
                    if (operationType.OperationPeriodTypeFk == (int)configurator.Resolve<IGetOperationPeriodTypeEnumTask>().GetPeriodTypeNoPeriodEnum())
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        public bool Get(OperationBaseTypeWrapper operationTypeWrapper)
        {
            switch (operationTypeWrapper.Type)
            {
               case OperationBaseTypeEnum.Operation: return operationTypeWrapper.OperationType.OperationPeriodTypeFk != (int)configurator.Resolve<IGetOperationPeriodTypeEnumTask>().GetPeriodTypeNoPeriodEnum();
               // A checkpoint takes the period of its parent operation type, so its OperationType
               // must be set.
               case OperationBaseTypeEnum.CheckPoint: return operationTypeWrapper.CheckPointType.OperationType.OperationPeriodTypeFk != (int)configurator.Resolve<IGetOperationPeriodTypeEnumTask>().GetPeriodTypeNoPeriodEnum();

                // Reached only for a Type outside the two wrapper kinds.
                default: throw new ArgumentOutOfRangeException();
            }
        }
    }
}
