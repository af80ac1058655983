/*
 * Mirrors Bureau work types into TimeView through the proxy's ServiceClient. The add paths build a
 * TimeViewWorkType from arguments or from the Bureau record found by GUID through
 * IWorkTypeDataFacade, then save it. Each service OperationResult goes through CheckAndLogError
 * and is converted with ToBureauIntegrationResult. Existence is judged by whether GetWorkType
 * fills its out value. Activate, inactivate, delete and the two getters answer Ok without calling
 * the service.
 */
using log4net;
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Integration.Common.Enums;
using Cyvevia.Bureau.TimeViewIntegration.Converters;
using Cyvevia.Bureau.TimeViewIntegration.Enums;
using Cyvevia.Bureau.TimeViewIntegration.Helpers;
using Cyvevia.Bureau.TimeViewIntegration.Source;
using System;
using System.Collections.Generic;
using PRILANO.TimeView.Integration.ElriTra.ServiceProxy;

namespace Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades.Impl
{
    public class TimeViewWorkTypeIntegrationFacade : TimeViewBaseIntegrationFacade, Integration.Common.Interfaces.IntegrationFacades.IWorkTypeIntegrationFacade, ITimeViewWorkTypeIntegrationFacade
    {
        /// <summary>
        /// Sent as the only entry of the message list that WorkTypeExistsInTimeView passes to
        /// CheckAndLogError.
        /// </summary>
        private string NoWorkTypeWithSuppliedIdErrorMessage = "";
        
        public TimeViewWorkTypeIntegrationFacade(IUnityContainer container, ITimeViewIntegrationProxy timeViewIntegrationProxy)
            : base(container, timeViewIntegrationProxy)
        {
        }

        /// <summary>
        /// Any exception, including a workTypeGuid that new Guid cannot parse, is turned into Error
        /// rather than thrown.
        /// </summary>
        public BureauIntegrationResultEnum AddWorkTypeWithCheck(string workTypeGuid, string name, string description, bool isInternal = true)
        {
            try
            {
                var workTypeGuidExists = this.WorkTypeExistsInTimeView(workTypeGuid);

                if (workTypeGuidExists)
                {
                    // Det finns redan
                    return BureauIntegrationResultEnum.Ok;
                }

                TimeViewWorkType timeViewWorkType = new TimeViewWorkType();
                timeViewWorkType.Description = description;
                timeViewWorkType.Identification = new Guid(workTypeGuid);
                timeViewWorkType.IsInternal = isInternal;
                timeViewWorkType.Name = name;
                // Number is always 1 for work types saved by this class, here and in
                // UpdateWorkTypeTvWithBureau.
                timeViewWorkType.Number = 1;
                OperationResult opResult = CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.SaveWorkType(timeViewWorkType));
                return opResult.Result.ToBureauIntegrationResult();
            }
            catch (Exception)
            {
                return BureauIntegrationResultEnum.Error;
            }
        }

        public BureauIntegrationResultEnum AddWorkTypeToOperationType(string operationTypeGuid, string workTypeGuid)
        {
            // The service takes the work type GUID first and the operation type second, the
            // reverse of this method's parameters. Malformed GUID strings throw here, since
            // nothing catches them.
            OperationResult opResult = CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.AssociateWorktypeWithTasktype(new Guid(workTypeGuid), new Guid(operationTypeGuid)));
            return opResult.Result.ToBureauIntegrationResult();
        }

        /// <summary>
        /// Same as the string overload, but takes the operation type GUID from
        /// operationType.GuidIdentifier.
        /// </summary>
        public BureauIntegrationResultEnum AddWorkTypeToOperationType(OperationType operationType, string workTypeGuid)
        {
            OperationResult opResult = CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.AssociateWorktypeWithTasktype(new Guid(workTypeGuid), new Guid(operationType.GuidIdentifier)));
            return opResult.Result.ToBureauIntegrationResult();
        }

        public BureauIntegrationResultEnum RemoveWorkTypeFromOperationType(string operationTypeGuid, string workTypeGuid)
        {
            OperationResult opResult = CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.DisassociateWorktypeWithTasktype(new Guid(workTypeGuid), new Guid(operationTypeGuid)));
            return opResult.Result.ToBureauIntegrationResult();
        }

        public BureauIntegrationResultEnum RemoveWorkTypeFromOperationType(OperationType operationType, string workTypeGuid)
        {
            OperationResult opResult = CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.DisassociateWorktypeWithTasktype(new Guid(workTypeGuid), new Guid(operationType.GuidIdentifier)));
            return opResult.Result.ToBureauIntegrationResult();
        }

        /// <summary>
        /// Builds the TimeView record from the Bureau work type. A GUID unknown to Bureau returns
        /// Error without any service call.
        /// </summary>
        public BureauIntegrationResultEnum AddWorkType(string workTypeGuid)
        {
            var workTypeDataFacade = this.Container.Resolve<Data.Services.DbFacades.Infrastructure.IWorkTypeDataFacade>();
            var workType = workTypeDataFacade.GetWorkTypeByGuid(workTypeGuid);

            if (workType != null)
            {
                TimeViewWorkType timeViewWorkType = new TimeViewWorkType();
                if (!this.UpdateWorkTypeTvWithBureau(workType, timeViewWorkType))
                {
                    return BureauIntegrationResultEnum.Error;
                }

                OperationResult opResult = CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.SaveWorkType(timeViewWorkType));
                return opResult.Result.ToBureauIntegrationResult();
            }

            return BureauIntegrationResultEnum.Error;
        }

        /// <summary>
        /// Fetches the existing TimeView record, overwrites its fields from Bureau and saves it. If
        /// TimeView has no such record, the out value is null, UpdateWorkTypeTvWithBureau rejects
        /// it and Error is returned.
        /// </summary>
        public BureauIntegrationResultEnum UpdateWorkType(string workTypeGuid)
        {
            var workTypeDataFacade = this.Container.Resolve<Data.Services.DbFacades.Infrastructure.IWorkTypeDataFacade>();
            var workType = workTypeDataFacade.GetWorkTypeByGuid(workTypeGuid);

            if (workType != null && workType.GuidIdentifier != null)
            {
                TimeViewWorkType timeViewWorkType;
                CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.GetWorkType(new Guid(workTypeGuid), out timeViewWorkType));
                if (!this.UpdateWorkTypeTvWithBureau(workType, timeViewWorkType))
                {
                    return BureauIntegrationResultEnum.Error;
                }

                if (timeViewWorkType != null)
                {
                    OperationResult opResult = CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.SaveWorkType(timeViewWorkType));
                    return opResult.Result.ToBureauIntegrationResult();
                }
            }

            return BureauIntegrationResultEnum.Error;
        }

        /// <summary>
        /// Reports Ok without any service call; InactivateWorkType and DeleteWorkType do the same.
        /// </summary>
        public BureauIntegrationResultEnum ActivateWorkType(string workTypeGuid)
        {
            return BureauIntegrationResultEnum.Ok;
        }

        public BureauIntegrationResultEnum InactivateWorkType(string workTypeGuid)
        {
            return BureauIntegrationResultEnum.Ok;
        }

        public BureauIntegrationResultEnum DeleteWorkType(string workTypeGuid)
        {
            return BureauIntegrationResultEnum.Ok;
        }

        /// <summary>
        /// Returns a new, empty WorkType with Ok whatever the id; GetWorkTypeByName behaves the
        /// same way for any name.
        /// </summary>
        public WorkType GetWorkTypeById(Guid id, out BureauIntegrationResultEnum result)
        {
            result = BureauIntegrationResultEnum.Ok;
            return new WorkType();
        }

        public WorkType GetWorkTypeByName(string name, out BureauIntegrationResultEnum result)
        {
            result = BureauIntegrationResultEnum.Ok;
            return new WorkType();
        }

        /// <summary>
        /// Makes two service calls: one to check existence and, if the work type exists, one to
        /// fetch its time-registration totals. GetEntityState derives the state from those totals.
        /// </summary>
        public TimeViewEntityState GetWorkTypeEntityState(string workTypeGuid)
        {
            var workTypeDoesNotExists = !WorkTypeExistsInTimeView(workTypeGuid);
            
            if (workTypeDoesNotExists)
            {
                return TimeViewEntityState.DoesNotExist;
            }

            TimeViewTimeForEntity timeViewTimeForEntity;
            CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.GetTimeRegistrationTotalsForWorkType(new Guid(workTypeGuid), out timeViewTimeForEntity));
            return this.GetEntityState(timeViewTimeForEntity);
        }

        /// <summary>
        /// A null or empty GUID gives false without contacting the service.
        /// </summary>
        public bool WorkTypeExistsInTimeView(string workTypeGuid)
        {
            TimeViewWorkType workType = null;
            if (!string.IsNullOrEmpty(workTypeGuid))
            {
                CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.GetWorkType(new Guid(workTypeGuid), out workType), new List<string>() { NoWorkTypeWithSuppliedIdErrorMessage }, false);
            }

            return workType != null;
        }

        /// <summary>
        /// Returns false on a missing Bureau record, a missing Bureau GUID or a null TimeView
        /// object, so callers can treat all three as Error. IsInternal is left untouched here,
        /// unlike in AddWorkTypeWithCheck.
        /// </summary>
        private bool UpdateWorkTypeTvWithBureau(WorkType workType, TimeViewWorkType timeViewWorkType)
        {
            if (workType == null || string.IsNullOrEmpty(workType.GuidIdentifier) || timeViewWorkType == null)
            {
                return false;
            }

            timeViewWorkType.Description = workType.Description;
            timeViewWorkType.Identification = new Guid(workType.GuidIdentifier);
            timeViewWorkType.Name = workType.Name;
            timeViewWorkType.Number = 1;
            return true;
        }
    }
}
