/*
 * Person kind passed to the go-to dialogs: Official, Client or Administrator.
 */
namespace Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Agents
{
    public enum TypeOfPersonBeingProcessedEnum
    {
        Official,
        Client,
        Administrator

    }
}
