/*
 * Defines string constants whose values repeat their identifiers exactly. Three lowercase-initial
 * names ending in Task come first, then capitalized names. Being static, the class cannot be
 * instantiated or inherited.
 */
namespace Cyvevia.Bureau.Data.Services.DbFacades.Impl.Metadata
{
public static class OperationDbFacadeMetadata
{
	/// <summary>
	/// deleteOperationTask has the same value as the constant of that name in
	/// PersonDbFacadeMetadata. A value shared this way cannot by itself show which class it came
	/// from.
	/// </summary>
	public const string getTopOperationsTask = "getTopOperationsTask";
	public const string addOperationTask = "addOperationTask";
	public const string deleteOperationTask = "deleteOperationTask";
	
	public const string GetTopOperations = "GetTopOperations";
	public const string AddOperation = "AddOperation";
	public const string AddChildOperation = "AddChildOperation";
	public const string DeleteOperationBase = "DeleteOperationBase";
	public const string GetOperationById = "GetOperationById";
	public const string GetOperationTypes = "GetOperationTypes";
	public const string OperationTypeExists = "OperationTypeExists";
	public const string CreateOperationType = "CreateOperationType";
	public const string AddOperationType = "AddOperationType";
	public const string GetOperationAssignmentTypes = "GetOperationAssignmentTypes";
	public const string AddOperationAssignmentType = "AddOperationAssignmentType";
	public const string RemoveOperationAssignmentType = "RemoveOperationAssignmentType";
	public const string GetPreviousFiscalYearTopOperation = "GetPreviousFiscalYearTopOperation";
	public const string GetNextFiscalYearTopOperation = "GetNextFiscalYearTopOperation";
	
	
}
}
