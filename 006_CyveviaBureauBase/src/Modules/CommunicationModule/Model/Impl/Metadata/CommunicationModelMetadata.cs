/*
 * Lists fifteen names as string constants equal to their identifiers, and gives every one except
 * DeleteCommunicationCommandExecute a PropertyPath getter. Each getter wraps its constant in a new
 * PropertyPath per read, so the getters are cheap to call but their results are not cached.
 */
namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.Model.Impl.Metadata
{
public static class CommunicationModelMetadata
{
/// <summary>
/// Being const, these values are baked into every assembly that compiles against them.
/// </summary>
public const System.String CommunicationObject="CommunicationObject";
public const System.String Administrator="Administrator";
public const System.String Client="Client";
public const System.String ClientFullNameWithCompanyFallback="ClientFullNameWithCompanyFallback";
public const System.String EditCommunication="EditCommunication";
public const System.String DeleteCommunicationCommand="DeleteCommunicationCommand";
public const System.String CommunicationTypeName="CommunicationTypeName";
/// <summary>
/// Must stay letter-for-letter identical to the name it stands for, because its path getter below
/// is built from this exact text.
/// </summary>
public const System.String IsFilesAttched="IsFilesAttched";
/// <summary>
/// This is the only name in this class without a PropertyPath getter.
/// </summary>
public const System.String DeleteCommunicationCommandExecute="DeleteCommunicationCommandExecute";
public const System.String EmailSentOrGetString="EmailSentOrGetString";
public const System.String EmailSentOrGetIconPath="EmailSentOrGetIconPath";
public const System.String ContactPersonsNames="ContactPersonsNames";
public const System.String IsMassMail="IsMassMail";
public const System.String ToEmailAddresses="ToEmailAddresses";
public const System.String FromEmailAddresses="FromEmailAddresses";
/// <summary>
/// For example, CommunicationObjectPath yields a path whose single step is "CommunicationObject".
/// </summary>
public static System.Windows.PropertyPath CommunicationObjectPath {get{return new System.Windows.PropertyPath(CommunicationObject);}}
public static System.Windows.PropertyPath AdministratorPath {get{return new System.Windows.PropertyPath(Administrator);}}
public static System.Windows.PropertyPath ClientPath {get{return new System.Windows.PropertyPath(Client);}}
public static System.Windows.PropertyPath ClientFullNameWithCompanyFallbackPath {get{return new System.Windows.PropertyPath(ClientFullNameWithCompanyFallback);}}
public static System.Windows.PropertyPath EditCommunicationPath {get{return new System.Windows.PropertyPath(EditCommunication);}}
public static System.Windows.PropertyPath DeleteCommunicationCommandPath {get{return new System.Windows.PropertyPath(DeleteCommunicationCommand);}}
public static System.Windows.PropertyPath CommunicationTypeNamePath {get{return new System.Windows.PropertyPath(CommunicationTypeName);}}
public static System.Windows.PropertyPath IsFilesAttchedPath {get{return new System.Windows.PropertyPath(IsFilesAttched);}}
public static System.Windows.PropertyPath EmailSentOrGetStringPath {get{return new System.Windows.PropertyPath(EmailSentOrGetString);}}
/// <summary>
/// The getter name ends in PathPath because the constant's own name already ends in Path; it still
/// returns the path for "EmailSentOrGetIconPath".
/// </summary>
public static System.Windows.PropertyPath EmailSentOrGetIconPathPath {get{return new System.Windows.PropertyPath(EmailSentOrGetIconPath);}}
public static System.Windows.PropertyPath ContactPersonsNamesPath {get{return new System.Windows.PropertyPath(ContactPersonsNames);}}
public static System.Windows.PropertyPath IsMassMailPath {get{return new System.Windows.PropertyPath(IsMassMail);}}
public static System.Windows.PropertyPath ToEmailAddressesPath {get{return new System.Windows.PropertyPath(ToEmailAddresses);}}
public static System.Windows.PropertyPath FromEmailAddressesPath {get{return new System.Windows.PropertyPath(FromEmailAddresses);}}
}
}
