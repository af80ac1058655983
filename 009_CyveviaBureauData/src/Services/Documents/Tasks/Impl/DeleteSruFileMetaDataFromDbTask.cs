/*
 * Removes the SRU metadata row tied to a document from the database context, but only when the
 * current thread culture is Swedish and the file extension starts with ".t" in any letter case.
 */
namespace Cyvevia.Bureau.Data.Services.Documents.Tasks.Impl
{
    using System.Data.Entity;
    using System.Linq;

    using Cyvevia.Base.Services;
    using Cyvevia.Bureau.Data.Contexts;

    public class DeleteSruFileMetaDataFromDbTask : IDeleteSruFileMetaDataFromDbTask
    {
        public void Do(IBureauDbContext context, int documentId, string fileExtension, bool save)
        {
            if (!ThreadCurrentCulturesHelper.IsSweden)
            {
                return;
            }

            if (!string.IsNullOrEmpty(fileExtension) && fileExtension.StartsWith(".t", System.StringComparison.InvariantCultureIgnoreCase))
            {
                var sruMetaData = context.SruFileMetaDatas.FirstOrDefault(z => z.DocumentFk == documentId);
                if (sruMetaData != null)
                {
                    context.SruFileMetaDatas.Remove(sruMetaData);
                    // When save is false the removal stays pending in the context until the caller
                    // saves.
                    if (save)
                    {
                        context.SaveChanges();
                    }
                }
            }
        }
    }
}
