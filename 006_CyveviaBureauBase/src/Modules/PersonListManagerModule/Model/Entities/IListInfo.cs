/*
 * Describes one list: read-only id, name and definition, plus settable subtype and immutability.
 * Init takes values for all five members and returns an IListInfo.
 */
using System;

namespace Cyvevia.Bureau.Base.Modules.PersonListManagerModule.Model.Entities
{
    public interface IListInfo
    {
        int Id { get; }
        string Name { get; }
        string Definition { get; }
        byte? SubType { get; set; }
        bool IsImmutable { get; set; }

        IListInfo Init(Int32 id, String name, String definition, byte? subType, bool isImmutable);
    }
}
