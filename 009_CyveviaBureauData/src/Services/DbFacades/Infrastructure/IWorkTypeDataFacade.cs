using System;
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Entities.Impl;


namespace Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure
{
    /// <summary>
    /// Data access for work types and their links to operation types; it is IDisposable, so callers
    /// must dispose it.
    /// </summary>
    public interface IWorkTypeDataFacade : IBaseModuleFacade, IDisposable
    {
        WorkType AddWorkType(WorkType workType);

        IEnumerable<WorkType> GetWorkTypes();

        WorkType GetWorkTypeById(int id);

        /// <summary>
        /// Delete work type based on <paramref name="workTypeId"/>.
        /// Every operation type that gets unset as time tracked as a side effect is added to <paramref name="operationTypesUnsetAsTimeTracked"/>
        /// </summary>
        bool DeleteWorkType(int workTypeId, out List<OperationType> operationTypesUnsetAsTimeTracked);

        /// <summary>
        /// Takes the same GUID string form as the ref-data constants.
        /// </summary>
        WorkType GetWorkTypeByGuid(string guid);

        bool DoesWorkTypeNameExist(string name);

        /// <summary>
        /// Remove every <see cref="OperationTypes_WorkTypes" /> entity with <see cref="OperationTypes_WorkTypes.WorkTypeId" /> that is contained in <paramref name="workTypeIds" />
        /// Every operation type that gets unset as time tracked as a side effect is added to <paramref name="operationTypesUnsetAsTimeTracked"/> 
        /// </summary>
        void RemoveWorkTypesFromOperationTypes(IEnumerable<int> workTypeIds, out List<OperationType> operationTypesUnsetAsTimeTracked);

        IEnumerable<OperationTypes_WorkTypes> GetWorkTypesLinkedToOperationType(int operationTypeId);

        /// <summary>
        /// Returns the new link entity; IsDefault is not a parameter here.
        /// </summary>
        OperationTypes_WorkTypes AddWorkTypeToOperationType(WorkType workType, OperationType operationType);

        /// <summary>
        /// Takes the link row, not the two entities, and returns it.
        /// </summary>
        OperationTypes_WorkTypes RemoveWorkTypeFromOperationType(OperationTypes_WorkTypes operationTypesWorkType);
    }
}
