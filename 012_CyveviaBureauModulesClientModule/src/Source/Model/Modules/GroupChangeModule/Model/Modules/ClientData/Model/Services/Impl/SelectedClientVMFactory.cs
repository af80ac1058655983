/*
 * Builds selected-client view models from Person records read through a client data facade and
 * appends them to a list the caller supplies. GetAllIdsInDatabase resolves its own facade for each
 * call and disposes it afterwards. Parse uses the facade resolved once in the constructor. Both
 * paths pass their Person sequences to ParseQuery, which copies a few fields into fresh Person
 * objects and hands each to GetVM. GetVM resolves a new view model from the container and fills
 * its bound properties.
 */
using Cyvevia.Bureau.Base.Services;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;
using Microsoft.Practices.Unity;
using System.Collections.Generic;
using System.Linq;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.Model.Services.Impl
{
    internal class SelectedClientVMFactory : ISelectedClientVMFactory
    {
        private readonly IUnityContainer container;
        private readonly IClientDataFacade dataFacade;

        public SelectedClientVMFactory( IUnityContainer container )
        {
            this.container = container;
                // This facade is kept for every later Parse call and is never disposed by this
                // class.
                dataFacade = container.Resolve<IClientDataFacade>();
        }

        public void GetAllIdsInDatabase( IList<ISelectedClientVM> clientVMs )
        {
            // ParseQuery materializes the query with ToList inside this using block, so all rows
            // are read before the facade is disposed.
            using ( var unityFacade = container.Resolve<IClientDataFacade>() )
            {
                ParseQuery( unityFacade.GetAllClients(), clientVMs );
            }
        }

        public void Parse( IList<ISelectedClientVM> clientVMs, IEnumerable<int> clientIds, bool keepSortOrderFromGrid )
        {
            IEnumerable<Person> clients = new List<Person>();

            // When true, clients are fetched one by one in clientIds order, so ids 7, 3, 5 yield
            // view models 7, 3, 5. Otherwise the order is whatever GetAllClientsByIdList returns.
            if( keepSortOrderFromGrid )
            { 
                foreach ( int id in clientIds)
                {
                    Person p = dataFacade.GetClientById( id );
                    ( (List<Person>)clients ).Add( p );
                }

              
                foreach ( Person client in clients)
                {
                    var clientEnum = new List<Person>();
                    clientEnum.Add( client );
                    ParseQuery( clientEnum, clientVMs );
                }
            }
            else
            {
                    clients = dataFacade.GetAllClientsByIdList( clientIds );
                    ParseQuery( clients, clientVMs );
            }
        }

        private void ParseQuery( IEnumerable<Person> queryable, ICollection<ISelectedClientVM> clientVMs )
        {
            // The first ToList runs the seven-field projection before new Person objects are
            // built. The copies carry only Id, type, company, names and both emails, and every
            // other Person field keeps its default.
            queryable.
                    Select( x => new { x.Id, x.PersonTypeFk, x.CompanyName, x.FirstName, x.LastName, x.Email, x.Email2 } ).ToList().
                    Select( x => new Person { Id = x.Id, PersonTypeFk = x.PersonTypeFk, CompanyName = x.CompanyName, FirstName = x.FirstName, LastName = x.LastName, Email = x.Email, Email2 = x.Email2 } ).ToList().
                    ForEach( x =>
                    {
                        clientVMs.Add( GetVM( x ) );
                    } );
        }

        private ISelectedClientVM GetVM( Person person )
        {
            var selectedClientVM = container.Resolve<ISelectedClientVM>();

            selectedClientVM.ClientIdB.Value = person.Id;
            selectedClientVM.NameB.Value = ClientFullNameParser.Parse( person );
            // A null email leaves the view model's bound value as the container created it, rather
            // than overwriting it with null.
            if( person.Email != null ) selectedClientVM.EmailB.Value = person.Email;
            if( person.Email2 != null ) selectedClientVM.Email2B.Value = person.Email2;

            return selectedClientVM;
        }
    }
}
