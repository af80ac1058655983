/*
 * Holds one string constant equal to its own name, CreateBasicConfigurator.
 */
namespace Cyvevia.Bureau.Base.Services.SetupConfiguration.Metadata
{
    public static class BinderFactoryMetadata
    {
        public const string CreateBasicConfigurator = "CreateBasicConfigurator";
      

    }
}
