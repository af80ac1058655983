/*
 * Holds five facade-service member names as constants, including the lowercase cachedContexts and
 * localConfigurator, with a PropertyPath only for IsDisposed.
 */
using System;
using System.Windows;

namespace Cyvevia.Bureau.Base.Services.FacadeService.Impl.Metadata
{
    public static class FacadeServiceMetadata
    {
        public const String cachedContexts = "cachedContexts";
        public const String localConfigurator = "localConfigurator";
        public const String Dispose = "Dispose";
        public const String GetFacade = "GetFacade";
        public const String IsDisposed = "IsDisposed";

        public static PropertyPath IsDisposedPath { get { return new PropertyPath(FacadeServiceMetadata.IsDisposed); } }
    }
}
