/*
 * Caches the enabled tokens and the tokens-in-use setting in static fields and loads both from the
 * database on first access. A null staticCollection is what triggers a load. Reload sets both
 * fields together, so AreTokensEnabled has a value after it. Reset clears both fields, so the next
 * read loads them again.
 */
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Data.Entities.Impl;
using static Cyvevia.Bureau.Data.UnityForData;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace Cyvevia.Bureau.Base.Services
{
    public static class TokenStaticService
    {
        private static Token[] staticCollection = null;
        private static bool? areTokensEnabled = null;

        public static bool AreTokensEnabled
        {
            get
            {
                if (staticCollection == null)
                {
                    Reload();
                }

                return areTokensEnabled.Value;
            }
        }

        public static void Reset()
        {
            staticCollection = null;
            areTokensEnabled = null;
        }

        public static void Reload()
        {
            using (var context = Mgr.Resolve<Cyvevia.Bureau.Data.Contexts.IBureauDbContext>())
            {
                // Tokens count as enabled only when the setting's value is exactly the string
                // "True"; a missing setting gives false.
                areTokensEnabled = context.Settings.Any(x => x.Key == SettingKeys.IsTokensBeingUsed && x.Value == "True");
                // Because of AsNoTracking, the cached tokens are not attached to the context,
                // which is disposed at the end of this block.
                staticCollection = context.Tokens.AsNoTracking()
                            .Where(x => x.IsEnabled == true)
                            .OrderBy(x => x.Order)
                            .ToArray();
            }
        }

        public static IEnumerable<Token> GetAllAvailableTokens()
        {
            if (staticCollection == null)
            {
                Reload();
            }

            return staticCollection;
        }

        public static IEnumerable<Token> GetAttchedTokens(int personTokenFlags)
        {
            if (staticCollection == null)
            {
                Reload();
            }

            // Where runs lazily over the array held when this method is called, so a later Reset
            // or Reload does not change a sequence already returned.
            return staticCollection.Where(x => x.IsTokenAttached(personTokenFlags));
        }
    }
}
