/*
 * Holds the names Id, Name and MaterialFileReceipt of the material-file receipt type entity, plus
 * OnInit. The two scalars have field constants; MaterialFileReceipt has only a name and a path.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Validation;
using Cyvevia.Base.Metadata;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
    public static class MaterialFileReceiptTypeMetadata
    {
        //OnInit
        public const string OnInit = "OnInit";
        public const string _id = "_id";
        public const string Id = "Id";
        public static System.Windows.PropertyPath IdPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.MaterialFileReceiptTypeMetadata.Id); }
        }

        //name
        public const string _name = "_name";
        public const string Name = "Name";
        public static System.Windows.PropertyPath NamePath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.MaterialFileReceiptTypeMetadata.Name); }
        }

        //materialFileReceipt
        public const string MaterialFileReceipt = "MaterialFileReceipt";
        /// <summary>
        /// Each read creates a new path object from the constant, and its text is exactly
        /// "MaterialFileReceipt".
        /// </summary>
        public static System.Windows.PropertyPath MaterialFileReceiptPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.MaterialFileReceiptTypeMetadata.MaterialFileReceipt); }
        }
    }
}
