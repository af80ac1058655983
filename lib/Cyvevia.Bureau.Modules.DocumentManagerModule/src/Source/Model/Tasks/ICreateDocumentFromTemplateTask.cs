using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.DocumentManagerModule.Source.Model.Tasks
{
    /// <summary>
    /// Creates a document file from a template, filling the template's fields from the client, the
    /// user and the office.
    /// </summary>
    public interface ICreateDocumentFromTemplateTask
    {
        void Do(Person client, Person user, Office company, string customText, bool extendedReplace, string templatePath, string targetFilePath);
    }
}
