/*
 * Declares string parsing from either an Entity Framework DbContext or an IBaseDataContext.
 */
using System.Data.Entity;
using Cyvevia.Bureau.Data.Contexts;

namespace Cyvevia.Bureau.Data.Services
{
    public interface IContextConnectionParser
    {
        string Parse(DbContext context);
        string Parse(IBaseDataContext context);
    }
}
