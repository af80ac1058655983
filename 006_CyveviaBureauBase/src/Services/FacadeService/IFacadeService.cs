/*
 * Disposable provider of typed module facades, optionally picked by context name; IsDisposed
 * reports whether disposal has happened.
 */
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using System;

namespace Cyvevia.Bureau.Base.Services.FacadeService
{
    public interface IFacadeService : IDisposable
    {
        bool IsDisposed { get; }

        T GetFacade<T>() where T : IBaseModuleFacade;

        T GetFacade<T>(string contextName) where T : IBaseModuleFacade;
    }
}
