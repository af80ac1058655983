using System;
using System.Linq;
using Cyvevia.Bureau.Data;
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Integration.Common.Enums;
using Cyvevia.Bureau.Integration.Common.Interfaces.IntegrationFacades;
using Cyvevia.Bureau.TimeViewIntegration.Source;
using PRILANO.TimeView.Integration.ElriTra.ServiceProxy;
using Cyvevia.Bureau.TimeViewIntegration.Converters;
using Cyvevia.Bureau.TimeViewIntegration.Enums;
using System.Collections.Generic;

namespace Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades.Impl
{
    /// <summary>
    /// Bridges Bureau operation types and TimeView task types, keyed by the same Guid on both
    /// sides.
    /// </summary>
    public class TimeViewOperationTypeIntegrationFacade : TimeViewBaseIntegrationFacade, ITimeViewOperationTypeIntegrationFacade, IOperationTypeIntegrationFacade
    {
        public TimeViewOperationTypeIntegrationFacade(IUnityContainer container, ITimeViewIntegrationProxy timeViewIntegrationProxy) :
            base(container, timeViewIntegrationProxy) { }

        private String NoTaskTypeWithSuppliedIdErrorMessage = "";

        /// <summary>
        /// Add new Operation Type to TV, first checks if Operation Type already exists and then adds if it doesn't exists.
        /// Returns Success even if the OperationType didn't exists but now does
        /// </summary>
        /// <param name="guid">GuidIdentifier for the OperationType to add</param>
        /// <param name="name">OperationType name</param>
        /// <param name="description">OperationType name</param>
        /// <param name="isSystemDefined">Boolean whether this is a system defined OperationType or not</param>
        /// <returns>Success of failuire</returns>
        public BureauIntegrationResultEnum AddOperationTypeWithCheck(string guid, string name, string description, bool isSystemDefined)
        {
            // An existing task type counts as success, so calling this twice has the same effect
            // as calling it once.
            bool operationTypeExists = OperationTypeExistsInTimeView(guid);
            if (operationTypeExists) //Cant add if it already exists
                return BureauIntegrationResultEnum.Ok;

            TimeViewTaskType tvTask = new TimeViewTaskType();
            tvTask.Description = description;
            // new Guid throws FormatException on a malformed string and ArgumentNullException on
            // null, before any service call is made.
            tvTask.TypeId = new Guid(guid);
            tvTask.TypeName = name;
            // The isSystemDefined argument is not used here; the task type is always saved as not
            // system-defined.
            tvTask.IsSystemType = false;

            // The SaveTaskType result is logged through CheckAndLogError and then mapped to the
            // Bureau result enum.
            var result = CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.SaveTaskType(tvTask));
            return ServiceResultConverter.ToBureauIntegrationResult(result.Result);
        }

        /// <summary>
        /// Add new Operation Type to TV, adds it even if it already exists
        /// </summary>
        /// <param name="operationTypeGuid">GuidIdentifier for the OperationType to add</param>
        /// <returns>Success of failuire</returns>
        public BureauIntegrationResultEnum AddOperationType(string operationTypeGuid)
        {
            IOperationDataFacade dataFacade = Container.Resolve<IOperationDataFacade>();
            // The lookup is by exact string match on GuidIdentifier, so a Guid written in a
            // different case or format will not match.
            Cyvevia.Bureau.Data.Entities.Impl.OperationType bureauOperationType = dataFacade.GetOperationTypes().FirstOrDefault(x => x.GuidIdentifier == operationTypeGuid);

            if (bureauOperationType != null)
            {
                TimeViewTaskType tvTask = new TimeViewTaskType();
                // A fresh task type is filled from Bureau and saved with no existence check,
                // unlike AddOperationTypeWithCheck.
                if (!UpdateOperationTypeTvWithBureau(tvTask, bureauOperationType))
                    return BureauIntegrationResultEnum.Error;

                var result = CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.SaveTaskType(tvTask));
                return ServiceResultConverter.ToBureauIntegrationResult(result.Result);
            }
            else
            {
                return BureauIntegrationResultEnum.Error;
            }
            
        }

        /// <summary>
        /// Update the TV Operation Type with the supplied Guid, uses the Guid to find the corresponding Bureau OperationType
        /// </summary>
        /// <param name="operationTypeGuid">The Guid for the Operation Type we want to update in TV</param>
        /// <returns>Success or failure</returns>
        public BureauIntegrationResultEnum UpdateOperationType(string operationTypeGuid)
        {
            IOperationDataFacade dataFacade = Container.Resolve<IOperationDataFacade>();
            Cyvevia.Bureau.Data.Entities.Impl.OperationType bureauTaskType = dataFacade.GetOperationTypes().FirstOrDefault(x => x.GuidIdentifier == operationTypeGuid);

            TimeViewTaskType tvTaskType;
            if (bureauTaskType != null && bureauTaskType.GuidIdentifier != null)
            {
                // GetTaskType can leave tvTaskType null when TimeView has no such type;
                // UpdateOperationTypeTvWithBureau then returns false and this returns Failure.
                CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.GetTaskType(new Guid(bureauTaskType.GuidIdentifier), out tvTaskType));

                if (!UpdateOperationTypeTvWithBureau(tvTaskType, bureauTaskType))
                    return BureauIntegrationResultEnum.Error;

                // This check is reached only when tvTaskType is non-null, because a null value has
                // already returned Failure above.
                if (tvTaskType != null)
                {
                    var result = CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.SaveTaskType(tvTaskType));
                    return ServiceResultConverter.ToBureauIntegrationResult(result.Result);
                }
            }
            return BureauIntegrationResultEnum.Error;
        }
        /// <summary>
        /// Update the TV Operation Type with the Bureau Operation Type
        /// </summary>
        /// <param name="operationType">The Bureau Operation Type we want to update in TV</param>
        /// <returns>Success or failure</returns>
        public BureauIntegrationResultEnum UpdateOperationType(Cyvevia.Bureau.Data.Entities.Impl.OperationType operationType)
        {
            if (operationType != null && operationType.GuidIdentifier != null)
            {
                TimeViewTaskType tvTaskType;
                CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.GetTaskType(new Guid(operationType.GuidIdentifier), out tvTaskType));

                // synchAllProperties is passed, but the helper copies the same four fields whether
                // it is true or false.
                if (!UpdateOperationTypeTvWithBureau(tvTaskType, operationType, synchAllProperties: true))
                    return BureauIntegrationResultEnum.Error;

                if (tvTaskType != null)
                {
                    var result = CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.SaveTaskType(tvTaskType));
                    return ServiceResultConverter.ToBureauIntegrationResult(result.Result);
                }
            }
            return BureauIntegrationResultEnum.Error;
        }

        /// <summary>
        /// Activate, inactivate and delete do nothing and always report success.
        /// </summary>
        public BureauIntegrationResultEnum ActivateOperationType(string operationTypeGuid)
        {
            return BureauIntegrationResultEnum.Ok;
        }

        public BureauIntegrationResultEnum InactivateOperationType(string operationTypeGuid)
        {
            return BureauIntegrationResultEnum.Ok;
        }

        public BureauIntegrationResultEnum DeleteOperationType(string operationTypeGuid)
        {
            return BureauIntegrationResultEnum.Ok;
        }

        /// <summary>
        /// The lookups by id and name always return null with a Success result.
        /// </summary>
        public Cyvevia.Bureau.Data.Entities.Impl.OperationType GetOperationTypeById(string guid, out BureauIntegrationResultEnum result)
        {
            result = BureauIntegrationResultEnum.Ok;
            return null;
        }

        public Cyvevia.Bureau.Data.Entities.Impl.OperationType GetOperationTypeByName(string name, out BureauIntegrationResultEnum result)
        {
            result = BureauIntegrationResultEnum.Ok;
            return null;
        }

        /// <summary>
        /// Gets the TvEntityState for the corresponding operationType
        /// </summary>
        /// <param name="operationTypeGuid">The guid for the Operation Type</param>
        /// <returns>TEnum from the bitwise comparison of states</returns>
        public TimeViewEntityState GetOperationTypeEntityState(string operationTypeGuid)
        {
            // A task type missing from TimeView short-circuits here, so no totals call is made for
            // it.
            if (!OperationTypeExistsInTimeView(operationTypeGuid))
                return TimeViewEntityState.DoesNotExist;

            TimeViewTimeForEntity timeViewEntity;
            CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.GetTimeRegistrationTotalsForTaskType(new Guid(operationTypeGuid), out timeViewEntity));

            return GetEntityState(timeViewEntity);
        }

        /// <summary>
        /// Checks if there exists an operationtype in TV with the supplied guid
        /// </summary>
        /// <param name="operationTypeGuid">Guid of the OperationType that we want to check</param>
        /// <returns>True or false</returns>
        public bool OperationTypeExistsInTimeView(string operationTypeGuid)
        {
            TimeViewTaskType tvOperationType = null;
            // A null or empty Guid skips the service call and yields false. The "no task type"
            // error is excluded from logging, because a missing type is the expected answer here.
            if(!String.IsNullOrEmpty(operationTypeGuid))
                CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.GetTaskType(new Guid(operationTypeGuid), out tvOperationType), okErrorMessages: new List<string>{NoTaskTypeWithSuppliedIdErrorMessage}, noEntityFoundIsAlsoError:false);
            return tvOperationType != null;
        }

        /// <summary>
        /// Returns all TimeView Operation Types
        /// </summary>
        /// <param name="operationTypes">Return value in as parameter to be able to return operation type if there was an error</param> 
        /// <returns>TimeView Operation Types</returns>
        public BureauIntegrationResultEnum GetAllOperationTypes(out List<Cyvevia.Bureau.Data.Entities.Impl.OperationType> operationTypes)
        {
            operationTypes = new List<Cyvevia.Bureau.Data.Entities.Impl.OperationType>();
            List<TimeViewTaskType> tvTaskTypes;
            // If the call fails and tvTaskTypes comes back null, Error is returned.
            var result = CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.GetTaskTypes(out tvTaskTypes));
            if (tvTaskTypes == null)
                return BureauIntegrationResultEnum.Error;

            // A single type that cannot be converted aborts the loop with Failure, leaving the
            // earlier conversions in the partly filled out list.
            foreach (TimeViewTaskType tvTaskType in tvTaskTypes)
            {
                var bureauOperationType = new Cyvevia.Bureau.Data.Entities.Impl.OperationType();
                bool successUpdate = UpdateOperationTypeBureauWithTv(bureauOperationType, tvTaskType);
                if (!successUpdate)
                    return BureauIntegrationResultEnum.Error;
                operationTypes.Add(bureauOperationType);
            }

            return ServiceResultConverter.ToBureauIntegrationResult(result.Result);
        }

        /// <summary>
        /// Copies Guid, name and description into an existing TimeView object. It returns false
        /// when either side is null or the Guid is empty, and throws if the Guid cannot be parsed.
        /// </summary>
        private bool UpdateOperationTypeTvWithBureau(TimeViewTaskType timeViewTaskType, Cyvevia.Bureau.Data.Entities.Impl.OperationType operationType, bool synchAllProperties = false)
        {
            if (operationType == null || String.IsNullOrEmpty(operationType.GuidIdentifier) || timeViewTaskType == null) //operationtype and property guidIdentifier needed for TV lookup
                return false;

            //Guid,Name, Description and isSystemType needed to create an new TimeViewTaskType
            timeViewTaskType.Description = operationType.Description;
            timeViewTaskType.TypeId = new Guid(operationType.GuidIdentifier);
            timeViewTaskType.TypeName = operationType.Name;     
            // Types pushed from Bureau are never marked as system types in TimeView.
            timeViewTaskType.IsSystemType = false;
            return true;
        }

        private bool UpdateOperationTypeBureauWithTv(Cyvevia.Bureau.Data.Entities.Impl.OperationType operationType, TimeViewTaskType tvTaskType)
        {
            if (tvTaskType == null || tvTaskType.TypeId == null || operationType == null)
                return false;

            //Id and Name needed to be able to create an new OperationType
            operationType.GuidIdentifier = tvTaskType.TypeId.ToString("B").ToUpper();
            operationType.Description = tvTaskType.Description;
            operationType.IsSystemDefined = tvTaskType.IsSystemType;
            operationType.Name = tvTaskType.TypeName;
            // TimeView's Number becomes the Bureau ordering.
            operationType.Order = tvTaskType.Number;
            return true;
        }
    }
}
