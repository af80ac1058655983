namespace Cyvevia.Bureau.Base.Services.Dto
{
    /// <summary>
    /// The period a register role or person is valid for; the register adapters hand out empty ones.
    /// </summary>
    public class CvrPeriod
    {
    }
}
