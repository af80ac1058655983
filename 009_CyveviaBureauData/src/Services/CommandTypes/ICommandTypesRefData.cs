namespace Cyvevia.Bureau.Data.Services.CommandTypes
{
    /// <summary>
    /// The built-in command type GUIDs (CommandTypesRefData); UnityForData registers it.
    /// </summary>
    public interface ICommandTypesRefData
    {
    }
}
