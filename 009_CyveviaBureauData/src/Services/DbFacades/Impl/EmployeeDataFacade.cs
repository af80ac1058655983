/*
 * Creates and saves employee Person rows by handing this facade's Context to the IPersonDbFacade
 * resolved once in the constructor, so both calls work in the same unit of work as the rest of the
 * facade.
 */
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Impl
{
    /// <summary>
    /// The bureau's employees are its administrators; they are created and saved through
    /// PersonDbFacade on the facade's context.
    /// </summary>
    public class EmployeeDataFacade : BaseModuleFacade, IEmployeeDataFacade
    {
        private readonly IPersonDbFacade personDbFacade;

        public EmployeeDataFacade(IUnityContainer container, IBureauDbContext context)
            : base(container, context)
        {
            this.personDbFacade = container.Resolve<IPersonDbFacade>();
        }

        /// <summary>
        /// Forwards guid and inBatch unchanged to SavePerson; when the caller omits them they
        /// arrive as null and false.
        /// </summary>
        public bool SaveEmployee(Person person, string guid = null, bool inBatch = false)
        {
            return personDbFacade.SavePerson(Context, person, guid, inBatch);
        }

        public Person CreateEmployee(PersonTypeEnum personTypeId)
        {
            // Of the five positional flags only the second is true; CreateOfficial in
            // ClientDataFacade passes the same call with only the third set.
            return personDbFacade.CreatePerson(Context, personTypeId, false, true, false, false, false);
        }
    }
}
