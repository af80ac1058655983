/*
 * An empty class holding no settings and no behaviour.
 */
namespace Cyvevia.Bureau.Modules.VersionManagerModule.Source.Services.Impl
{
    public class ToDoModuleGeneralVersionSettings
    {
    }
}
