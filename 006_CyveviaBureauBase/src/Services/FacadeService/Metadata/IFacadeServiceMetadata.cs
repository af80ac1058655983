/*
 * Constants for GetFacade and IsDisposed, with a PropertyPath for IsDisposed; both values match
 * FacadeServiceMetadata's.
 */
using System;
using System.Windows;

namespace Cyvevia.Bureau.Base.Services.FacadeService.Metadata
{
    public static class IFacadeServiceMetadata
    {
        public const String GetFacade = "GetFacade";
        public const String IsDisposed = "IsDisposed";

        public static PropertyPath IsDisposedPath { get { return new PropertyPath(IFacadeServiceMetadata.IsDisposed); } }
    }
}
