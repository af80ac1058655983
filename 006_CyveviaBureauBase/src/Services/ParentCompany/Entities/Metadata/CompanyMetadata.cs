/*
 * Names the Id, Namn and Orgnr properties as string constants equal to their identifiers, and as
 * WPF PropertyPath objects built anew on each read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Services.ParentCompany.Entities.Metadata
{
    public static class CompanyMetadata
    {
        public const string Id = "Id";
        public const string Namn = "Namn";
        public const string Orgnr = "Orgnr";
        public static PropertyPath IdPath
        {
            get { return new PropertyPath(Id); }
        }
        public static PropertyPath NamnPath
        {
            get { return new PropertyPath(Namn); }
        }
        public static PropertyPath OrgnrPath
        {
            get { return new PropertyPath(Orgnr); }
        }
    }
}
