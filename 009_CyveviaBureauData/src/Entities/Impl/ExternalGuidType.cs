/*
 * Minimal reference row for the kinds an ExternalGuid can point at: only Id and Name through
 * IBasicReferenceType, with no concurrency bytes or back collection, and setters that store then
 * notify.
 */
using System;
using System.Collections.ObjectModel;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// Kind of row an ExternalGuid points at; the rows follow ExternalGuidTypeEnum.
    /// </summary>
    public class ExternalGuidType : BusinessObjectBase, IBasicReferenceType
    {
        private int _id;
        private string _name;

        public int Id
        {
            get { return _id; }
            set
            {
                _id = value;
                RaisePropertyChanged(() => Id);
            }
        }

        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                RaisePropertyChanged(() => Name);
            }
        }
    }
}
