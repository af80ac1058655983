/*
 * Name constants configurator and GetListInfo. A single GetListInfo name stands for every
 * overload, since nameof yields only the bare identifier.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Cyvevia.Bureau.Base.Modules.PersonListManagerModule.Model.Services.Impl.Metadata
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public static class ListInfoConverterMetadata
    {
        public const String configurator = nameof(configurator);
        public const String GetListInfo = nameof(GetListInfo);
    }
}
