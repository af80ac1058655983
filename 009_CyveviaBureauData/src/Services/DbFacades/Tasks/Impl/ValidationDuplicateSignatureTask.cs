/*
 * Reports whether any administrator other than the given Id already uses the same signature,
 * querying a context resolved from UnityForData.Mgr and disposed afterwards.
 */
using System.Linq;
using Cyvevia.Bureau.Data.Contexts;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Tasks.Impl
{
    public class ValidationDuplicateSignatureTask : IValidationDuplicateSignatureTask
    {
        public bool Do(int administratorId, string signature)
        {
            using (var context = UnityForData.Mgr.Resolve<IBureauDbContext>())
            {
                if (context != null)
                {
                    // Excluding the caller's own Id lets an administrator keep an unchanged
                    // signature.
                    return context.Administrators.Any(x => x.Id != administratorId && x.Signature == signature);
                }

                else return false;
            }
        }
    }
}
