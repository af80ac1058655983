/*
 * Holds one constant, Do, whose value is its own name.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.AddNewOperation.Model.Tasks.Metadata 
{
    public static class IAddNewOperationTaskMetadata 
	{
		public const string Do = "Do";
	}
}
