using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Cyvevia.Base.Commands.Impl;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Enums;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.SystemFilter;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Client.Controls
{
    /// <summary>
    /// The quick search of the menu pane: the clients, active or not, that the database's
    /// SpeedSearchClients procedure finds for the words of the text (each word in a name, the
    /// company name, the client number, the personal ID, the signature or the e-mail), within the
    /// system filter chosen in the menu pane; opening one shows its detail tab.
    /// </summary>
    public class SpeedSearchVM : SearchVM<Person>
    {
        public const int MaxResults = 20;

        public SpeedSearchVM(IUnityContainer container, Action<Person> open) : base(text => Search(container, text))
        {
            OpenCommand = new DelegateCommand<Person>(open, client => client != null);
        }

        public ICommand OpenCommand { get; private set; }

        private static IEnumerable<Person> Search(IUnityContainer container, string text)
        {
            var appServices = container.Resolve<IAppServices>();
            var systemFilterDataProvider = container.Resolve<ISystemFilterDataProvider>();
            var adminId = appServices.ActiveAdministratorId;
            var filter = appServices.GetCurrentSystemFilter();
            // The procedure narrows by the client ids for my clients and by the office ids for my
            // offices and my main office; an empty list narrows by nothing, so no ids give id 0.
            var clientIds = string.Empty;
            var officeIds = string.Empty;
            switch (filter)
            {
                case SystemFilterEnum.MyClients:
                    clientIds = IdList(adminId.HasValue ? systemFilterDataProvider.GetClientIds(adminId.Value) : null);
                    break;
                case SystemFilterEnum.MyMainOffice:
                    var officeId = appServices.ActiveAdministratorOfficeId;
                    officeIds = IdList(officeId.HasValue ? new[] { officeId.Value } : null);
                    break;
                case SystemFilterEnum.MyOffices:
                    officeIds = IdList(adminId.HasValue ? systemFilterDataProvider.GetAdministratorOffices(adminId.Value) : null);
                    break;
            }

            using (var context = container.Resolve<IBureauDbContext>())
            {
                var ids = context.SpeedSearchClients(clientIds, (int)filter, officeIds, true,
                    text.Split((char[])null, StringSplitOptions.RemoveEmptyEntries)).Take(MaxResults).ToList();
                var clients = context.Clients.Where(c => ids.Contains(c.Id)).ToList();
                return ids.Select(id => clients.Single(c => c.Id == id)).ToList();
            }
        }

        private static string IdList(IEnumerable<int> ids)
        {
            return string.Join(",", (ids ?? Enumerable.Empty<int>()).DefaultIfEmpty(0));
        }
    }
}
