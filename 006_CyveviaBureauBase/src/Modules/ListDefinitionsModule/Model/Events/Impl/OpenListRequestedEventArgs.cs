/*
 * Carries the id, name, definition text, optional subtype and immutability flag of a list that
 * someone asked to open.
 */
using System;

namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Events.Impl
{
    public class OpenListRequestedEventArgs : EventArgs
    {
        public OpenListRequestedEventArgs(int id, string name, string definition, byte? subType, bool isImmutable)
        {
            ListId = id;
            ListDefinition = definition;
            ListName = name;
            SubType = subType;
            IsImmutable = isImmutable;
        }

        public bool IsImmutable { get; private set; }

        public int ListId { get; private set; }

        public string ListDefinition { get; private set; }

        public string ListName { get; private set; }

        /// <summary>
        /// Unlike the other properties, SubType has a public setter, so a handler can change it
        /// after the object is built.
        /// </summary>
        public byte? SubType { get; set; }
    }
}
