/*
 * Declares the shared shape of client template editors: a client, a database context, a template
 * name, the person template and a delete command.
 */
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Contexts;
using System.Windows.Input;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels
{
    public interface IClientTemplateEditorBaseVM
    {
        Person Client { get; set; }
        IBureauDbContext Context { get; set; }
        ICommand DeleteTemplateCommand { get; set; }
        string ClientTemplateName { get; set; }
        PersonTemplate PersonTemplate { get; set; }

    }
}
