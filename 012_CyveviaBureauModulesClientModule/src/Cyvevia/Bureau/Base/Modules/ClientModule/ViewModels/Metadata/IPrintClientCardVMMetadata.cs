/*
 * Holds the SetData member name of IPrintClientCardVM as a string constant.
 */
namespace Cyvevia.Bureau.Base.Modules.ClientModule.ViewModels.Metadata
{
    public static class IPrintClientCardVMMetadata
    {
        public const string SetData = "SetData";
    }
}
