/*
 * Represents one client row in a group change. It has get-only bound properties for identity,
 * contact, comment, selection and multi-change status, plus four calls that tag the row's outcome.
 */
using System;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Enums;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels
{
    public interface ISelectedClientVM
    {
        IBoundProperty<DateTime?> LastUpdatedB { get; }
        IBoundProperty<string> CommentB { get; }
        IBoundProperty<bool> IsSelectedB { get; }
        IBoundProperty<int> ClientIdB { get; }
        IBoundProperty<string> NameB { get; }
        IBoundProperty<string> StatusB { get; }
        IBoundProperty<string> EmailB { get; }
        IBoundProperty<string> Email2B { get; }
        IBoundProperty<ClientMultiChangeStatusEnum> MultiChangeStatusB { get; }

        /// <summary>
        /// info is optional and defaults to null, whereas TagAsFailed requires a message.
        /// </summary>
        void TagAsSucceeded(string info = null);
        void TagAsFailed(string message);
        void TagAsPending();
        void TagAsIgnored();
    }
}
