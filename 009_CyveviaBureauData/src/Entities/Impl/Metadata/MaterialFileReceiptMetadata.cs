/*
 * Holds the member names of the material-file receipt entity. Id, Comment, ReceiptTypeFk and
 * ReceiptId are field and property constants with PropertyPath getters. MaterialFile,
 * MaterialFile1 and MaterialFileReceiptType are names with paths only, and OnInit is a method
 * name.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Validation;
using Cyvevia.Base.Metadata;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
    public static class MaterialFileReceiptMetadata
    {
        //OnInit
        public const string OnInit = "OnInit";
        public const string _id = "_id";
        public const string Id = "Id";
        public static System.Windows.PropertyPath IdPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.MaterialFileReceiptMetadata.Id); }
        }

        //comment
        public const string _comment = "_comment";
        public const string Comment = "Comment";
        public static System.Windows.PropertyPath CommentPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.MaterialFileReceiptMetadata.Comment); }
        }

        //receiptTypeFk
        public const string _receiptTypeFk = "_receiptTypeFk";
        public const string ReceiptTypeFk = "ReceiptTypeFk";
        public static System.Windows.PropertyPath ReceiptTypeFkPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.MaterialFileReceiptMetadata.ReceiptTypeFk); }
        }

        //receiptId
        public const string _receiptId = "_receiptId";
        /// <summary>
        /// ReceiptId is separate from Id. Each has its own constant and path, so a binding built
        /// from one never reads the other.
        /// </summary>
        public const string ReceiptId = "ReceiptId";
        public static System.Windows.PropertyPath ReceiptIdPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.MaterialFileReceiptMetadata.ReceiptId); }
        }

        //materialFile
        public const string MaterialFile = "MaterialFile";
        public static System.Windows.PropertyPath MaterialFilePath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.MaterialFileReceiptMetadata.MaterialFile); }
        }

        //materialFile1
        public const string MaterialFile1 = "MaterialFile1";
        /// <summary>
        /// MaterialFile and MaterialFile1 are two distinct names. These constants do not say which
        /// receipt key on the material file each one matches.
        /// </summary>
        public static System.Windows.PropertyPath MaterialFile1Path
        {
            // Returns a new PropertyPath whose text is "MaterialFile1" on every read, so the digit
            // is part of the name being looked up.
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.MaterialFileReceiptMetadata.MaterialFile1); }
        }

        //materialFileReceiptType
        public const string MaterialFileReceiptType = "MaterialFileReceiptType";
        public static System.Windows.PropertyPath MaterialFileReceiptTypePath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.MaterialFileReceiptMetadata.MaterialFileReceiptType); }
        }
    }
}
