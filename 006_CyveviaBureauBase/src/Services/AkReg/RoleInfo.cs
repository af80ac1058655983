using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Services.CVR
{
    /// <summary>
    /// One difference in a company's roles between the register and the stored officials: a role
    /// the register names that is not stored (IsNew), or a stored one the register no longer names.
    /// </summary>
    public class RoleInfo
    {
        public string Name { get; set; }
        public string Role { get; set; }
        public OfficialTypeEnum OfficialType { get; set; }
        public bool IsNew { get; set; }
    }
}
