/*
 * Name constants ShowAsDialog, CanClose and ListNameDialogView_OnLoaded, each valued through
 * nameof as its own identifier, so renames change the values.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Cyvevia.Bureau.Base.Modules.PersonListManagerModule.Views.Metadata
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public static class ListNameDialogViewMetadata
    {
        public const String ShowAsDialog = nameof(ShowAsDialog);
        public const String CanClose = nameof(CanClose);
        public const String ListNameDialogView_OnLoaded = nameof(ListNameDialogView_OnLoaded);
    }
}
