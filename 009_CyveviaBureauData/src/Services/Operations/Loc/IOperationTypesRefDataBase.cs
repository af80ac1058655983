/*
 * Declares six read-only string arrays, a read-only string dictionary and a settable
 * OperationTypeLocalList, plus lookups that turn integer codes or a GUID string into results.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.Operations.Impl;

namespace Cyvevia.Bureau.Data.Services.Operations.Loc
{
	/// <summary>
	/// IOperationTypesRefDataBase
	/// </summary>
	public interface IOperationTypesRefDataBase
	{
		/// <summary>
		/// Get-only here only stops callers from reassigning the array; they can still overwrite
		/// its elements.
		/// </summary>
		string[] BokslutOperationTypeGuids { get; }
		string[] RevisionOperationTypeGuids { get; }
		string[] SkattOperationTypeGuids { get; }
		string[] DokumentOperationTypeGuids { get; }
		string[] TransaktionsanalysOperationTypeGuids { get; }
		string[] KoncernOperationTypeGuids { get; }
		Dictionary<string, string> InternalOperations { get; }
        List<OperationTypeLocal> OperationTypeLocalList { get; set; }

		/// <summary>
		/// The nullable result lets an implementation report no document type, so callers must
		/// handle null.
		/// </summary>
		DocumentTypeEnum? GetDocumentTypeEnumForOperationTypeGuid(string operationTypeGuid);

		/// <summary>
		/// GetBureauOperationTypeGuid
		/// </summary>
		string GetBureauOperationTypeGuid(int klientOmrade, int klientMoment, int periodsPerYear = 1);

		/// <summary>
		/// GetBureauCheckPointTypeGuid
		/// </summary>
		string GetBureauCheckPointTypeGuid(int klientOmrade, int klientMoment, int klientStatus);

		/// <summary>
		/// GetKlientIds
		/// </summary>
		/// <param name="documentTypeEnum"></param>
		/// <param name="serviceId"></param>
		/// <param name="stageId"></param>
		/// <returns></returns>
		bool GetKlientIds(DocumentTypeEnum? documentTypeEnum, out int serviceId, out int stageId);
	}
}
