/*
 * Checks before saving whether a person's client number is already used and returns whether to
 * continue. An empty number passes as Yes. An existing record whose number is unchanged also
 * passes as Yes. When any stored person already holds the number, a Danish-culture client with C5
 * enabled gets an OK-only notice and No. Otherwise the user chooses, with Yes preselected.
 */
using System.Linq;
using Cyvevia.Base.Services;
using Cyvevia.Base.Services.DialogService;
using static Cyvevia.Base.Services.DialogService.DialogProvider.MessageBox;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.VersionManagerModule.Source.Services.Impl;

namespace Cyvevia.Bureau.Base.Tasks.Impl
{
    public class CheckIfNonUniqueClientNumberTask : ICheckIfNonUniqueClientNumberTask
    {
        public YesNoDialogResult AskIfUserWantToSaveIfNonUnique(ISetupConfigurator configurator, Person client)
        {
            var result = YesNoDialogResult.Yes;

            if (string.IsNullOrEmpty(client.ClientNumber))
                return result;

            using (var db = configurator.Resolve<IBureauDbContext>())
            {
                // Id above zero marks a stored record. Comparing against its stored number lets an
                // unchanged number skip the duplicate query, which would otherwise match the
                // record itself.
                if (client.Id > 0)
                {
                    var p = db.People.SingleOrDefault(x => x.Id == client.Id);
                    if (client.ClientNumber == p.ClientNumber)
                        return result;
                }

                // The match covers every person row, not only clients.
                if (db.People.Any(x => x.ClientNumber == client.ClientNumber))
                {
                    if (ThreadCurrentCulturesHelper.IsDenmark && client.IsClient && BureauGeneralVersionSettings.UseC5)
                    {
                        // Under C5 the duplicate cannot be accepted, so the user only acknowledges
                        // it and the method returns No.
                        Ok.Show(
                            $"{ResourcesBureauBase.Client_Number} {client.ClientNumber} {ResourcesBureauBase.C5_ClientId_Must_Be_Unique}",
                            null, DialogServiceIconEnum.None, false);
                        return YesNoDialogResult.No;
                    }
                    else
                    {
                        result =
                            YesNo.Show($"{ResourcesBureauBase.Client_Number} {client.ClientNumber} {ResourcesBureauBase.Already_Exists_A_Client_With_The_Same_Client_Number_Continue_To_Save}",
                                null, YesNoDialogResult.Yes, DialogServiceIconEnum.Warning);
                    }
                }
            }
            // Yes here means no conflict was found or the user agreed to save anyway.
            return result;
        }
    }
}
