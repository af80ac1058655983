/*
 * Base for combo box view models: the constructor fills Items from the abstract GetItems, and
 * UpdateCommand reloads them. GetItems runs from the base constructor, so it runs before any
 * derived constructor body has set its fields.
 */
using System.Collections;
using System.Windows.Input;
using Cyvevia.Base.Commands.Impl;

namespace Cyvevia.Bureau.Base.Controls.ViewModels
{
    public abstract class NjComboVM : INjComboVM
    {
        public IEnumerable Items { get; set; }
        public ICommand UpdateCommand { get; private set; }

        protected NjComboVM()
        {
            Items = GetItems();
            UpdateCommand = new DelegateCommand(Update, CanUpdate);
        }

        protected abstract IEnumerable GetItems();

        protected virtual void Update()
        {
            Items = GetItems();
        }

        protected virtual bool CanUpdate()
        {
            return UpdateCommand != null;
        }
    }
}
