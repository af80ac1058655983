using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.PartnerModule.ViewModels
{
    /// <summary>
    /// Basic data part of the add partner company dialog: edits the partner company's own fields.
    /// </summary>
    public interface IAddPartnerCompanyBasicDataVM
    {
        Person Subject { get; set; }
    }
}
