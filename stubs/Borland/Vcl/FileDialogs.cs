// Stand-in for the VCL Dialogs unit's file dialogs (TOpenDialog, TSaveDialog) over Windows Forms.
using System;

namespace Borland.Vcl
{
    [Flags]
    public enum TOpenOptions
    {
        ofReadOnly = 0x1, ofOverwritePrompt = 0x2, ofHideReadOnly = 0x4, ofNoChangeDir = 0x8, ofShowHelp = 0x10,
        ofNoValidate = 0x20, ofAllowMultiSelect = 0x40, ofExtensionDifferent = 0x80, ofPathMustExist = 0x100,
        ofFileMustExist = 0x200, ofCreatePrompt = 0x400, ofShareAware = 0x800, ofNoReadOnlyReturn = 0x1000,
        ofNoTestFileCreate = 0x2000, ofNoNetworkButton = 0x4000, ofNoLongNames = 0x8000, ofOldStyleDialog = 0x10000,
        ofNoDereferenceLinks = 0x20000, ofEnableIncludeNotify = 0x40000, ofEnableSizing = 0x80000
    }

    /// <summary>The common file-open dialog: the VCL properties are handed to a Windows Forms dialog on Execute.</summary>
    public class TOpenDialog : TComponent
    {
        public string InitialDir = "";
        public string Filter = "";
        public int FilterIndex = 1;
        public string DefaultExt = "";
        public string FileName = "";
        public string Title = "";
        public int HelpContext;
        public TOpenOptions Options = TOpenOptions.ofHideReadOnly | TOpenOptions.ofEnableSizing;

        public TOpenDialog(TComponent AOwner) : base(AOwner) { }

        protected virtual System.Windows.Forms.FileDialog CreateDialog()
        {
            // No read-only check box is ever shown, ofReadOnly is neither read nor set, and there
            // is no Files list for a multiple selection. VCL shows the box unless ofHideReadOnly
            // is set and fills Files with every chosen name.
            return new System.Windows.Forms.OpenFileDialog
            {
                CheckFileExists = (Options & TOpenOptions.ofFileMustExist) != 0,
                Multiselect = (Options & TOpenOptions.ofAllowMultiSelect) != 0
            };
        }

        /// <summary>Shows the dialog; true (and FileName set) when the user chose a file.</summary>
        public bool Execute()
        {
            using (System.Windows.Forms.FileDialog Dialog = CreateDialog())
            {
                Dialog.InitialDirectory = InitialDir;
                Dialog.Filter = Filter;
                Dialog.FilterIndex = FilterIndex;
                Dialog.DefaultExt = (DefaultExt ?? "").TrimStart('.');
                Dialog.AddExtension = !string.IsNullOrEmpty(DefaultExt);
                Dialog.FileName = FileName;
                Dialog.Title = Title;
                Dialog.RestoreDirectory = (Options & TOpenOptions.ofNoChangeDir) != 0;
                Dialog.CheckPathExists = (Options & TOpenOptions.ofPathMustExist) != 0;
                Dialog.ShowHelp = (Options & TOpenOptions.ofShowHelp) != 0;
                if (Dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return false;

                FileName = Dialog.FileName;
                FilterIndex = Dialog.FilterIndex;
                return true;
            }
        }
    }

    /// <summary>The common file-save dialog.</summary>
    public class TSaveDialog : TOpenDialog
    {
        public TSaveDialog(TComponent AOwner) : base(AOwner) { }

        protected override System.Windows.Forms.FileDialog CreateDialog()
        {
            return new System.Windows.Forms.SaveFileDialog
            {
                OverwritePrompt = (Options & TOpenOptions.ofOverwritePrompt) != 0,
                CreatePrompt = (Options & TOpenOptions.ofCreatePrompt) != 0
            };
        }
    }
}
