/*
 * Byte-backed identifiers of list views and saved layout states. NotDefined is 0 and the default,
 * and PartnerListView ends the implicit run at 7.
 */
namespace Cyvevia.Bureau.Data.Enums
{
    public enum ListViewTypeEnum : byte
    {
        NotDefined = 0,
        ClientListView,
        StatusListView,
        AdminListView,
        PersonListView,
        SimpleFilterEditorClientListView,
        SimpleFilterEditorStatusListView,
        PartnerListView,
        /// <summary>
        /// The explicit 9 follows PartnerListView 7, so no member has the value 8. Explicit values
        /// from here on keep each number fixed.
        /// </summary>
        ToDoListView = 9,
        ScanningListView = 10,
        SearchForDocumentsListView = 11,
        ClientCommunicationGridLayout = 12,
        SubjectCommunicationGridLayout = 13,
        AdminCommunicationGridLayout = 14,
        SmartSignAdvancedExpanderState = 15,
        SmartSignCopyRecipientsExpanderState = 16,
        DocumentGrid_Documents = 17,
        Communication = 18,
        DocumentManager = 19,
        ListView = 20
    }
}
