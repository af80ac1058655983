/*
 * Loads, from the database context, the operation type or check point type chosen for a group
 * change, together with the client named by the selected row. Each method looks up the type first
 * and the client second, and stops at the first miss. On a miss it tags the row as failed with a
 * resource message and returns false.
 */
using System.Data.Entity;
using System.Linq;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Tasks.Impl
{
    public class GetOperationBaseTypeTask : IGetOperationBaseTypeTask
    {
        /// <summary>
        /// The operation type is loaded with its CheckPointTypes eagerly included, and
        /// SingleOrDefault throws if more than one row shares the id. On false, client is null, but
        /// operationType stays set when only the client was missing.
        /// </summary>
        public bool GetOperationType(
            IBureauDbContext dbContext, int operationTypeId,
            ISelectedClientVM selectedClient,
            out OperationType operationType,
            out Person client)
        {
            operationType = dbContext.ClientOperationTypes
                .Include(x => x.CheckPointTypes)
                .SingleOrDefault(x => x.Id == operationTypeId);

            if (operationType == null)
            {
                selectedClient.TagAsFailed(
                    ResourcesClientModule.Something_Went_Wrong_Selected_Operation_Not_Found);

                client = null;
                return false;
            }

            // The client key comes from ClientIdB on the view model, and this lookup is reached
            // only after the type was found.
            client = dbContext.People.SingleOrDefault(x => x.Id == selectedClient.ClientIdB.Value);

            if (client == null)
            {
                selectedClient.TagAsFailed(
                    ResourcesClientModule.Client_Does_Not_Exist);

                return false;
            }

            return true;
        }

        /// <summary>
        /// operationTypeId is matched here against the Id of CheckPointTypes, and nothing related
        /// is included. The rest of the flow and its outcomes mirror GetOperationType.
        /// </summary>
        public bool GetCheckPointType(
            IBureauDbContext dbContext, int operationTypeId,
            ISelectedClientVM selectedClient,
            out CheckPointType checkPointType,
            out Person client)
        {
            checkPointType = dbContext.CheckPointTypes.SingleOrDefault(x => x.Id == operationTypeId);

            if (checkPointType == null)
            {
                selectedClient.TagAsFailed(
                    ResourcesClientModule.Something_Went_Wrong_Selected_Check_Point_Type_Does_Not_Exist);

                client = null;
                return false;
            }

            client = dbContext.People.SingleOrDefault(x => x.Id == selectedClient.ClientIdB.Value);

            if (client == null)
            {
                selectedClient.TagAsFailed(
                    ResourcesClientModule.Client_Does_Not_Exist);

                return false;
            }

            return true;
        }
    }
}
