/*
 * Lets an entry report status through two strings, passed to SetStatus as blue and red.
 */
namespace Cyvevia.Base.Modules.AppFramework.Model.Services.AppWin.Model.Entities
{
    public interface IStatusIndicator
    {
        void SetStatus(string blue, string red);
    }
}
