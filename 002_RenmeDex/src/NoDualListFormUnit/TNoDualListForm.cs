/*
 * Dialog form with left and right group boxes divided by a splitter, a central tool bar and
 * OK/Cancel buttons. On creation it restores its position and left pane width from TMEPSettings,
 * and on destruction it writes them back. Both steps use the section name from GetRegSection,
 * which subclasses may override so that each dialog keeps its own settings.
 */
using System;
using System.ComponentModel;
using Borland.Delphi;
using Borland.Vcl;
using WelveLio;

namespace NoDualListFormUnit
{
    [TUnitName("NoDualListFormUnit")]
    public class TNoDualListForm: TForm
    {
      public TPanel DialogButtonPanel;
      public TButton OkButton;
      public TButton CancelButton;
      public TImageList ImageList;
      public TGroupBox LeftGroupBox;
      public TSplitter Splitter;
      public TGroupBox RightGroupBox;
      public TPanel ButtonPanel;
      public TToolBar HorzToolBar;
      public TToolButton AddButton;
      public TToolButton RemoveButton;
      public TActionList ActionList;
      public TAction MoveLeftAction;
      public TAction MoveUpAction;
      public TAction MoveDownAction;
      public TPopupMenu PopupMenu;
      public TMenuItem MoveUpMenuItem;
      public TMenuItem MoveDownMenuItem;
      public TToolBar RightToolBar;
      public TToolButton MoveUp2Button;
      public TToolButton MoveDown2Button;
      public TAction MoveRightAction;
      public TToolBar LeftToolBar;
      public TToolButton MoveUp1Button;
      public TToolButton MoveDown1Button;

      public TNoDualListForm(Component AOwner): base(AOwner)
      {
      }

      public void ButtonPanelResize(Object Sender)
      {
        // Keeps the tool bar vertically centred in the button panel; for example, a 100-pixel
        // client height with a 22-pixel bar gives Top = 39 by integer division.
        HorzToolBar.Top = (ButtonPanel.ClientHeight - HorzToolBar.Height) / 2;
      }

      public void FormCreate(Object Sender)
      {
        LoadSettings();
      }

      public void FormDestroy(Object Sender)
      {
        SaveSettings();
      }

      protected internal virtual String GetRegSection()
      {
        String Result = "DualListForm";
        return Result;
      }

      protected internal virtual void LoadSettings()
      {
        TMEPSettings.GetInstance().ReadFormPosition(GetRegSection(), this, false);
        // LeftPartWidth must match the key written by SaveSettings, or the saved width is never
        // read back.
        LeftGroupBox.Width = TMEPSettings.GetInstance().ReadInteger(GetRegSection(), "LeftPartWidth", 320, false);
      }

      protected internal virtual void SaveSettings()
      {
        TMEPSettings.GetInstance().WriteFormPosition(GetRegSection(), this, false);
        TMEPSettings.GetInstance().WriteInteger(GetRegSection(), "LeftPartWidth", LeftGroupBox.Width, false);
      }

    }
}
