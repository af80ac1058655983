/*
 * Defines the search pattern and search type enums; the patterns take the implicit values 0 to 2,
 * and the types the explicit values 5 and 6.
 */
namespace Cyvevia.Bureau.Base.Controls.PartnerMemberSearchControl.Common
{
    public enum PartnerMemberSearchPatternsEnum
    {
        StartWith,  
        EndWith,
        Contains
    }

    public enum PartnerMemberSearchTypes
    {
        Partner = 5,
        Member = 6,
    }
}
