namespace Cyvevia.Bureau.Base.Services.Dto
{
    /// <summary>
    /// A person's role in a company as the register names it (e.g. "formand", "styremedlem").
    /// </summary>
    public class CvrRole
    {
        public CvrPerson Person { get; set; }
        public string Role { get; set; }
        public CvrPeriod Period { get; set; }
    }
}
