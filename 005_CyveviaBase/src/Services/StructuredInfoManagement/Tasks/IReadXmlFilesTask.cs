/*
 * Declares three Do overloads that return record lists, each with its header string, through out
 * parameters; the out arguments passed choose the overload.
 */
using System.Collections.Generic;
using System.Security.Cryptography;
using Cyvevia.Base.Services.StructuredInfoManagement.Model;

namespace Cyvevia.Base.Services.StructuredInfoManagement.Tasks
{
	interface IReadXmlFilesTask
	{
		void Do(out List<Lkf> Lkfs,
				out List<TaxOffice> TaxOffices, out List<RespiteTaxOffice> RespiteTaxOffices, out List<SniGroup> SniCodes,
				out string LkfHeader, out string TaxOfficeHeader, out string RespiteTaxOfficeHeader, out string SniHeader);

		void Do(out List<NO_Municipality> NorwayMunicipalities, out string header);

		/// <summary>
		/// Gives the tax office and SNI data of the first overload, without the Lkf and respite tax
		/// office lists.
		/// </summary>
		void Do(out List<TaxOffice> taxOffices, out string taxOfficeHeader, out List<SniGroup> sniCodes, out string sniHeader);
	}
}
