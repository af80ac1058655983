/*
 * Defines a combo box view model with settable untyped Items and a read-only UpdateCommand.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Input;

namespace Cyvevia.Bureau.Base.Controls.ViewModels
{
    public interface INjComboVM 
    {
        IEnumerable Items { get; set; }

        ICommand UpdateCommand { get; }
    }
}
