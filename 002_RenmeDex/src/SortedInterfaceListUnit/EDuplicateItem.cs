/*
 * Exception class derived from EListError for duplicate items; its three constructors only pass
 * the message and inner exception to the base.
 */
using System;
using Borland.Delphi;
using Borland.Vcl;
using SortedInterfaceListUnit.Units;

namespace SortedInterfaceListUnit
{
    [TUnitName("SortedInterfaceListUnit")]
    public class EDuplicateItem : EListError
    {
        public EDuplicateItem() : base()
        {
        }

        public EDuplicateItem(string message) : base(message)
        {
        }

        public EDuplicateItem(string message, Exception innerException) : base(message,
            innerException)
        {
        }
    }
}
