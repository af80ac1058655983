/*
 * A list of per-extension action results whose Result is true only when every entry is Ok, so an
 * empty list also counts as success.
 */
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Integration.Common.Enums;

namespace Cyvevia.Bureau.Integration.Common.Entities
{
    public class IntegrationActionResultEntities : List<IntegrationActionResultEntity>
    {
        public bool Result
        {
            get
            {
                return this.All(x => x.Result == BureauIntegrationResultEnum.Ok);
            }
        }
    }
}
