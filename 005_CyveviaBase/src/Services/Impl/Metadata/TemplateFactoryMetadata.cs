/*
 * Two constants, each storing its identifier text unchanged.
 */
namespace Cyvevia.Base.Services.Impl.Metadata
{
	public static class TemplateFactoryMetadata
	{
		public const string CreateDataTemplate = "CreateDataTemplate";
		public const string CreateControlTemplate = "CreateControlTemplate";
	}
}
