/*
 * Builds the option lists for a deletion and runs the deletion. Functions turns the person's four
 * flags into PersonDeletionOptions bits. Delete removes the action log first if asked. Then, when
 * the options contain every bit the person holds, it hands the whole person to the client or
 * partner delete task and stops. Otherwise it removes documents if chosen, clears the chosen
 * client and partner flags itself, and calls the official and administrator tasks for those
 * functions. It returns false only when a task reports failure.
 */
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Base.Services.DialogService.Resources.ViewModels;
using Cyvevia.Base.Services.DialogService.Resources.ViewModels.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Services.Impl
{
    /// <summary>
    /// Deletes a person's functions (client, user, role, partner), its documents and its action
    /// log. When every function the person holds is chosen, the person itself is deleted; else only
    /// the chosen functions are taken away. Nothing is saved here: the caller saves the context.
    /// </summary>
    public class PersonDeletionService : IPersonDeletionService
    {
        /// <summary>
        /// This order is the order of the returned option lists.
        /// </summary>
        private static readonly PersonDeletionOptions[] Options =
        {
            PersonDeletionOptions.FuncClient, PersonDeletionOptions.FuncUser, PersonDeletionOptions.FuncRole,
            PersonDeletionOptions.FuncPartner, PersonDeletionOptions.AllFunctions, PersonDeletionOptions.Documents,
            PersonDeletionOptions.ActionLog
        };

        private readonly ISetupConfigurator configurator;

        public PersonDeletionService(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
        }

        /// <summary>
        /// Example: with defaultFunc left at its default, Holds is false for every option, so no
        /// option is checked or fixed.
        /// </summary>
        public IList<ICheckOption> GetCheckOptionList(IBureauDbContext context, PersonDeletionOptions defaultFunc = default(PersonDeletionOptions))
        {
            // The options of defaultFunc are checked and fixed.
            return Options.Select(x => (ICheckOption)new CheckOption(x.ToString(), (int)x, Holds(defaultFunc, x), true, Holds(defaultFunc, x))).ToList();
        }

        public IList<ICheckOption> GetCheckOptionList(Person person, IBureauDbContext context)
        {
            var held = Functions(person);
            // No option is checked; each option's availability comes from IsAvailable, which
            // queries the context for Documents and ActionLog.
            return Options.Select(x => (ICheckOption)new CheckOption(x.ToString(), (int)x, false, IsAvailable(person, held, x, context))).ToList();
        }

        public bool Delete(Person person, PersonDeletionOptions options, IBureauDbContext context, out string procedureDetails)
        {
            procedureDetails = string.Empty;
            var held = Functions(person);
            // With no active administrator, the tasks get 0 as the administrator id.
            int administratorId = configurator.Resolve<IAppServices>().ActiveAdministratorId ?? 0;

            // This runs before the whole-person branch, so the action log is removed on both
            // paths.
            if (options.HasFlag(PersonDeletionOptions.ActionLog))
            {
                foreach (var log in context.ActionLogs.Where(x => x.PersonId == person.Id).ToList())
                {
                    context.ActionLogs.Remove(log);
                }
            }

            // Deleting the person takes its documents, communications and roles with it.
            if (held != 0 && Holds(options, held))
            {
                // Example: a person who is both client and partner, with options FuncClient |
                // FuncPartner, is deleted whole by the client task, since IsClient is checked
                // first; with FuncClient alone this branch is skipped and only IsClient is cleared
                // below.
                if (person.IsClient)
                {
                    return configurator.Resolve<IDeleteClientTask>().Do(context, person, administratorId, out procedureDetails);
                }
                return configurator.Resolve<IDeletePartnerTask>().Do(context, person, administratorId, out procedureDetails);
            }

            if (options.HasFlag(PersonDeletionOptions.Documents))
            {
                foreach (var document in context.Documents.Where(x => x.ClientFk == person.Id).ToList())
                {
                    context.Documents.Remove(document);
                }
            }
            // Client and partner are only flags on the person, so clearing them needs no task.
            if (options.HasFlag(PersonDeletionOptions.FuncClient) && person.IsClient)
            {
                person.IsClient = false;
            }
            if (options.HasFlag(PersonDeletionOptions.FuncPartner) && person.IsPartner)
            {
                person.IsPartner = false;
            }
            // The official task runs only when its flag is set; if it fails, Delete returns false
            // before the administrator step.
            if (options.HasFlag(PersonDeletionOptions.FuncRole) && person.IsOfficial &&
                !configurator.Resolve<IDeleteOfficialTask>().Do(context, person, administratorId, out procedureDetails))
            {
                return false;
            }
            // This is the last step, so its result is Delete's result.
            if (options.HasFlag(PersonDeletionOptions.FuncUser) && person.IsAdministrator)
            {
                return configurator.Resolve<IDeleteAdminTask>().Do(context, person, administratorId, out procedureDetails);
            }
            return true;
        }

        private static bool Holds(PersonDeletionOptions options, PersonDeletionOptions wanted)
        {
            // A zero wanted never holds, and every bit of wanted must be in options; for example,
            // options FuncClient holds FuncClient but not FuncClient | FuncPartner.
            return wanted != 0 && (options & wanted) == wanted;
        }

        private static PersonDeletionOptions Functions(Person person)
        {
            return (person.IsClient ? PersonDeletionOptions.FuncClient : 0)
                   | (person.IsAdministrator ? PersonDeletionOptions.FuncUser : 0)
                   | (person.IsOfficial ? PersonDeletionOptions.FuncRole : 0)
                   | (person.IsPartner ? PersonDeletionOptions.FuncPartner : 0);
        }

        private static bool IsAvailable(Person person, PersonDeletionOptions held, PersonDeletionOptions option, IBureauDbContext context)
        {
            switch (option)
            {
                case PersonDeletionOptions.Documents:
                    return context.Documents.Any(x => x.ClientFk == person.Id);
                case PersonDeletionOptions.ActionLog:
                    return context.ActionLogs.Any(x => x.PersonId == person.Id);
                case PersonDeletionOptions.AllFunctions:
                    // AllFunctions is available as soon as the person holds any function.
                    return held != 0;
                default:
                    // Other options are available when they share a bit with the held functions,
                    // for example FuncUser for an administrator.
                    return (held & option) != 0;
            }
        }
    }
}
