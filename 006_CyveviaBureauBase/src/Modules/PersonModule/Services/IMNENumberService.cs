/*
 * Contract to read, validate and update a person's MNE number and to look a person up by it.
 * Duplicates are reported through an out flag.
 */
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.PersonModule.Services
{
    public interface IMNENumberService
    {
        string MNEConstantString { get; set; }
        string GetMNENumberFromPerson(Person person);
        void UpdatePersonMNENumber(Person person, string mneNumber, out bool isDuplicateExists);
        string ValidateMNENumber(string mneNumber);

        Person GetPersonOnMNENumber(string mneNumber);
    }
}
