using System.Linq;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Tasks.Impl
{
    /// <summary>
    /// A subject may keep its SSN when no other person holds the same valid number; in Denmark a
    /// match must also share the CVRP number, null and empty counted as the same.
    /// </summary>
    public class CanSaveSsnAsNewSubjectTask : ICanSaveSsnAsNewSubjectTask
    {
        private readonly ISetupConfigurator configurator;

        public CanSaveSsnAsNewSubjectTask(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
        }

        public bool Do(Person subject, IBureauDbContext context = null)
        {
            string formattedSsn;
            // An empty or invalid number cannot clash with anyone.
            if (subject == null || !SsnUtil.IsValidSsn(subject.Ssn, out formattedSsn))
            {
                return true;
            }

            return Do(subject, formattedSsn, context);
        }

        public bool Do(Person subject, string validFormattedSsn, IBureauDbContext context = null)
        {
            if (context != null)
            {
                return !SsnOwners.Others(context, subject, validFormattedSsn).Any();
            }

            using (var db = configurator.Resolve<IBureauDbContext>())
            {
                return !SsnOwners.Others(db, subject, validFormattedSsn).Any();
            }
        }
    }

    /// <summary>
    /// The other people that hold an SSN, as the monitor agents match them.
    /// </summary>
    internal static class SsnOwners
    {
        public static IQueryable<Person> Others(IBureauDbContext db, Person subject, string ssn)
        {
            var id = subject.Id;
            var others = db.People.Where(x => x.Ssn == ssn && x.Id != id);
            if (ThreadCurrentCulturesHelper.IsDenmark)
            {
                var cvrp = subject.CVRPNumber;
                others = string.IsNullOrEmpty(cvrp)
                    ? others.Where(x => x.CVRPNumber == string.Empty || x.CVRPNumber == null)
                    : others.Where(x => x.CVRPNumber == cvrp);
            }
            return others;
        }

        /// <summary>
        /// Runs query on the subject's valid number; an empty or invalid number matches nobody.
        /// </summary>
        public static bool AnyOther(ISetupConfigurator configurator, Person subject, System.Func<IQueryable<Person>, bool> query)
        {
            string ssn;
            if (subject == null || !SsnUtil.IsValidSsn(subject.Ssn, out ssn))
            {
                return false;
            }

            using (var db = configurator.Resolve<IBureauDbContext>())
            {
                return query(Others(db, subject, ssn));
            }
        }
    }
}
