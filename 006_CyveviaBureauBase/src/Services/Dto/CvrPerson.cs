namespace Cyvevia.Bureau.Base.Services.Dto
{
    /// <summary>
    /// A person named in a company register record.
    /// </summary>
    public class CvrPerson
    {
        public string Name { get; set; }
        public CvrPeriod Period { get; set; }
    }
}
