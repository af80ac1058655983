namespace Cyvevia.Bureau.Data.Enums
{
    /// <summary>
    /// Ids of the ElectronicInkType rows; Manually is the one juridical persons may not have.
    /// </summary>
    public enum ElectronicInkTypeEnum : int
    {
        Electronic = 1,
        Manually = 2
    }
}
