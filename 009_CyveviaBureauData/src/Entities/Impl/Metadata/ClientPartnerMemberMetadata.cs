/*
 * Names ClientPartnerMember's members as strings: the underscore constants match its private field
 * names and the others match its public property names. PropertyPath getters exist only for the
 * public properties, and each returns a new path built from its constant.
 */
namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata {
    using System.Windows;
    public static class ClientPartnerMemberMetadata {
        public const string _id = "_id";
        public const string Id = "Id";
        public const string _clientFk = "_clientFk";
        public const string ClientFk = "ClientFk";
        public const string _partnerMemberFk = "_partnerMemberFk";
        public const string PartnerMemberFk = "PartnerMemberFk";
        public const string Person = "Person";
        public const string PartnerMember = "PartnerMember";

        public static PropertyPath IdPath {
            get { return new PropertyPath( Id ); }
        }

        public static PropertyPath ClientFkPath {
            get { return new PropertyPath( ClientFk ); }
        }

        public static PropertyPath PartnerMemberFkPath {
            get { return new PropertyPath( PartnerMemberFk ); }
        }

        public static PropertyPath PersonPath {
            // Built from the relation name, so the path points at the Person reference itself
            // rather than at one of its properties.
            get { return new PropertyPath( ClientPartnerMemberMetadata.Person ); }
        }

        public static PropertyPath PartnerMemberPath {
            get { return new PropertyPath( ClientPartnerMemberMetadata.PartnerMember ); }
        }
    }
}
