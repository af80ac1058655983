/*
 * Holds the interface member name Do as a string constant built with nameof.
 */
namespace Cyvevia.Bureau.Base.Controls.SingleCommandVM.Model.Tasks.Metadata
{
    public static class IGetSingleCommandVMMetadata
    {
        public const string Do = nameof(Do);
    }
}
