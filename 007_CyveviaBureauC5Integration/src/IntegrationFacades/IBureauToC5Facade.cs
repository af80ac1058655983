using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.C5Integration.IntegrationFacades
{
    /// <summary>
    /// Exports bureau clients to C5 and checks the fields C5 needs.
    /// </summary>
    public interface IBureauToC5Facade
    {
        string AdminSignature { get; set; }

        string GetLogFileName();

        bool IsC5IntegrationBeingUsed();

        bool CreateXmlFileForPerson(string fileName, Person person);

        bool C5FieldsOnPersonChanged(Person beforeSave, Person afterSave);

        bool IsClientNumberValidAndUnique(Person person, out string checkingResult);

        Person GetPersonBeforeChange(int id);
    }
}
