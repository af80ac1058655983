// Replacement for DevExpress.Xpf.Editors.ValidationEventArgs (DevExpress, which no registry serves).
using System;

namespace DevExpress.Xpf.Editors
{
    /// <summary>
    /// An editor's value to be checked: a handler sets IsValid (true until it says otherwise).
    /// </summary>
    public class ValidationEventArgs : EventArgs
    {
        public ValidationEventArgs(object value)
        {
            Value = value;
            IsValid = true;
        }

        public object Value { get; private set; }

        public bool IsValid { get; set; }
    }
}
