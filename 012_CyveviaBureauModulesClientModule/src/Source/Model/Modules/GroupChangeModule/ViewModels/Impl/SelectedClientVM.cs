/*
 * Holds the bound state of one client row in a group change: its id, selection, name, e-mail
 * addresses and the outcome of the change. The Tag methods move a row between pending, succeeded,
 * failed and ignored. Each one sets the localized status text, the status enum and the comment
 * together so that they agree.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Enums;
using System;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.ViewModels.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels.Impl {
   public class SelectedClientVM : ISelectedClientVM {

      public SelectedClientVM(ISetupConfigurator configurator) {
         // The id starts at -1 until a real client id is assigned, and rows start out selected.
         ClientIdB = configurator.Create(-1);
         IsSelectedB = configurator.Create(true);
         NameB = configurator.Create<string>();
         StatusB = configurator.Create<string>();

         LastUpdatedB = configurator.Create<DateTime?>();
         CommentB = configurator.Create<string>();

         EmailB = configurator.Create<string>();
         Email2B = configurator.Create<string>();

         MultiChangeStatusB = configurator.Create<ClientMultiChangeStatusEnum>();
      }

      public IBoundProperty<DateTime?> LastUpdatedB { get; private set; }
      public IBoundProperty<string> CommentB { get; private set; }
      public IBoundProperty<bool> IsSelectedB { get; private set; }
      public IBoundProperty<int> ClientIdB { get; private set; }
      public IBoundProperty<string> NameB { get; private set; }
      public IBoundProperty<string> StatusB { get; private set; }


      public IBoundProperty<string> EmailB { get; private set; }
      public IBoundProperty<string> Email2B { get; private set; }

      public IBoundProperty<ClientMultiChangeStatusEnum> MultiChangeStatusB { get; private set; }

      /// <summary>
      /// Uses local time; info defaults to null, which clears any earlier comment such as a failure
      /// message.
      /// </summary>
      public void TagAsSucceeded(string info = null) {
         LastUpdatedB.Value = DateTime.Now;
         StatusB.Value = ResourcesClientModule.OK;
         MultiChangeStatusB.Value = ClientMultiChangeStatusEnum.Succeeded;
         CommentB.Value = info;
      }
      /// <summary>
      /// The message is shown as the row's comment next to the localized error status.
      /// </summary>
      public void TagAsFailed(string message) {
         LastUpdatedB.Value = DateTime.Now;
         StatusB.Value = ResourcesClientModule.Error;
         MultiChangeStatusB.Value = ClientMultiChangeStatusEnum.Failed;
         CommentB.Value = message;
      }
      /// <summary>
      /// The comment is cleared so that text from an earlier run does not stay on a queued row.
      /// </summary>
      public void TagAsPending() {
         LastUpdatedB.Value = DateTime.Now;
         StatusB.Value = ResourcesClientModule.Queued;
         MultiChangeStatusB.Value = ClientMultiChangeStatusEnum.Pending;
         CommentB.Value = null;
      }
      /// <summary>
      /// Unlike the other Tag methods, this leaves LastUpdatedB unchanged, so it still shows the
      /// time of the last status change that set it.
      /// </summary>
      public void TagAsIgnored() {
         StatusB.Value = ResourcesClientModule.Ignored;
         MultiChangeStatusB.Value = ClientMultiChangeStatusEnum.Ignored;
         CommentB.Value = null;
      }
   }
}
