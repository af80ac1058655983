/*
 * Supplies the official types that count as upward relations for the current country, together
 * with the subset that reads the same from both sides. Both public methods start from the enum
 * list returned by a task resolved from the configurator on each call. One method loads the
 * matching OfficialType rows from a freshly resolved database context. The other filters the enums
 * to the pair relations and returns them as int ids.
 */
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.ClientOfficials.Tasks;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.Model.Officials.Impl
{
    /// <summary>
    /// The upward relation types are those of the current country (IGetOfficialTypeEnumTask); the
    /// equal relations among them are the pair relations, which read the same from either side.
    /// </summary>
    public class OfficialTypeRelationsService : IOfficialTypeRelationsService
    {
        private readonly ISetupConfigurator configurator;

        /// <summary>
        /// The nine pair-relation types, three per country. Membership is checked with a linear
        /// Contains.
        /// </summary>
        private static readonly OfficialTypeEnum[] EqualRelationTypes =
        {
            OfficialTypeEnum.SE_HusbandAndWife, OfficialTypeEnum.NO_HusbandAndWife, OfficialTypeEnum.DK_HusbandAndWife,
            OfficialTypeEnum.SE_LivingTogether, OfficialTypeEnum.NO_LivingTogether, OfficialTypeEnum.DK_LivingTogether,
            OfficialTypeEnum.SE_OtherPairRelation, OfficialTypeEnum.NO_OtherPairRelation, OfficialTypeEnum.DK_OtherPairRelation
        };

        public OfficialTypeRelationsService(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
        }

        public IEnumerable<OfficialType> GetUpwardRelationOfficialTypes()
        {
            // The ids are turned into a plain int list before the context opens, so the query
            // filters against a fixed list.
            var ids = UpwardRelationTypes().Select(x => (int)x).ToList();
            using (var context = configurator.Resolve<IBureauDbContext>())
            {
                // ToList runs inside the using block, so the rows are read while the context is
                // still open.
                return context.OfficialTypes.Where(x => ids.Contains(x.Id)).ToList();
            }
        }

        public IEnumerable<int> GetEqualRelationOfficialTypeIds()
        {
            // For example, if the current list holds NO_HusbandAndWife and NO_DaughterCompany,
            // only the first one's id is returned.
            return UpwardRelationTypes().Where(x => EqualRelationTypes.Contains(x)).Select(x => (int)x).ToList();
        }

        private IEnumerable<OfficialTypeEnum> UpwardRelationTypes()
        {
            return configurator.Resolve<IGetOfficialTypeEnumTask>().GetUpwardOfficialTypeEnums();
        }
    }
}
