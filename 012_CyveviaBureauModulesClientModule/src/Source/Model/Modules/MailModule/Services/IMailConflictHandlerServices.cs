/*
 * Returns a default view typed only as object.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.MailModule.Services
{
    public interface IMailConflictHandlerServices
    {
        object ReturnDefaultView();
    }
}
