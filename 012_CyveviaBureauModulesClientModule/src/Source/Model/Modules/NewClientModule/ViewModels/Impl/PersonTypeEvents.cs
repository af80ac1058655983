/*
 * Defines the handler signature for PersonTypeSelected, which takes a sender and
 * PersonTypeSelectedEventArgs.
 */
using System;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.NewClientModule.ViewModels.Impl
{
    public delegate void PersonTypeSelectedEventHandler(Object sender, PersonTypeSelectedEventArgs args);
}
