// ReSharper disable InconsistentNaming

using System.Diagnostics.CodeAnalysis;

using Cyvevia.Bureau.Data.Services.Operations.Impl;

namespace Cyvevia.Bureau.Data.Services.Operations.Loc.Impl
{
	/// <summary>
	/// Operation type ref data class
	/// </summary>

	public partial class DK_OperationTypesRefData : OperationTypeBase, IDKOperationTypesRefData
	{
		#region Methods

		[SuppressMessage("ReSharper", "FormatStringProblem")]
		private void Revision_UdvidetGennemgang()
		{
			// Builds the operation from the constant Revision_UdvidetGennemgangGuid with the same
			// text for both name arguments, period type DK_Year, null as the fifth argument, and
			// the flags active, singular, system-defined, not calendar-periodic and
			// user-changeable. The trailing -3, -6 and false match the call in Revision, so the
			// two operations differ only in id, names and checkpoints.
			var operation = CreateOperation(Revision_UdvidetGennemgangGuid, "Udvidet gennemgang", "Udvidet gennemgang", 
				Enums.OperationPeriodTypeEnum.DK_Year, null, OperationTypeBase.IsActive.True, OperationTypeBase.IsSingular.True, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.IsCalenderPeriodic.False, 
				OperationTypeBase.CanUserChangeCommand.True, -3, -6, false);

			CreateCheckPoint("{6495C827-DF9D-4A1B-B2A4-AC82D7B5245F}", operation.CheckPointLocalList, "Planlægning udført", 
				"Planlægningen er gennemført.", 
				OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, 
				OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);

			// The calls run in this order; it is the order in which checkpoints are handed to the
			// list, so moving a call changes where that checkpoint sits relative to the others.
			CreateCheckPoint("{067BE2F9-E8EF-47B5-96A9-E750AD14909B}", operation.CheckPointLocalList, "Planlægning godkendt", "Planlægningen er godkendt.",
				OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, 
				OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);

			// Each id literal here is a braced GUID, and no literal repeats within this method or
			// in Revision, even where title and text are the same.
			CreateCheckPoint("{3D710A59-3762-4576-8328-3DC1CDAB1E0B}", operation.CheckPointLocalList, "Engagement forespøgsler", "Underskrevne Engagement brev er sendt til kunden.",
				OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, 
				OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);

			// Same title and text as the checkpoint at the matching spot in Revision, but with its
			// own id literal.
			CreateCheckPoint("{523526DD-B343-4084-BBC2-324D516D764E}", operation.CheckPointLocalList, "Engagement besvarelser", "Engagement besvarelser modtaget.",
				OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True,
				OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);

			// This checkpoint and the next form a sent and received pair, placed one after the
			// other.
			CreateCheckPoint("{ADE97EBF-40E7-4527-9734-D7921FE83A80}", operation.CheckPointLocalList, "Advokatbrev sendt", "Forespørgsel til advokat afsendt.",
				OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True,
				OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);

			// Shares its title and text with a checkpoint in Revision; only the id literal
			// differs.
			CreateCheckPoint("{C2CE3E47-62F7-4861-A1B7-9512358973DE}", operation.CheckPointLocalList, "Advokatbrev modtaget", "Forespørgsel til advokat modtaget.",
				OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True,
				OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);

			// In this method this checkpoint comes before "Konklusion", while in Revision
			// "Konklusion" comes before it.
			CreateCheckPoint("{6CF61D9E-965A-4A61-AE04-CE47A77001A5}", operation.CheckPointLocalList, "Årsrapport udkast sendt", "Årsrapport afsluttet og udast sendt til kunden.",
				OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True,
				OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);

			// Its text is the same as the "Konklusion" checkpoint in Revision; the id literal is
			// different.
			CreateCheckPoint("{D7B6A8F6-D576-4087-8ACB-F00B61E6BE7D}", operation.CheckPointLocalList, "Konklusion", "Konklusion på revisionen er gennemført.",
				OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True,
				OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);

			// This checkpoint comes after "Konklusion" in both methods.
			CreateCheckPoint("{01EDD3ED-9446-4EB6-8C72-C0A846A9365A}", operation.CheckPointLocalList, "Hovedkonklusion afstemning", "Hovedkonklusion afstemt til påtegning og protokol.",
				OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True,
				OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);

			// Its text "Rapportering til kunden." is also used by the next checkpoint, so the
			// title is what keeps these two apart.
			CreateCheckPoint("{7E927029-160F-405F-A3BF-42B9F419ABBF}", operation.CheckPointLocalList, "Ledelsens regnskabserklæring", "Rapportering til kunden.",
				OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True,
				OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);

			// This checkpoint is the second of the two that share the text "Rapportering til
			// kunden." in this method.
			CreateCheckPoint("{E63F35D6-CEA3-4EF0-B972-039D97D7FBB2}", operation.CheckPointLocalList, "Generalforsamlings referat", "Rapportering til kunden.",
				OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True,
				OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);

			// Flags and trailing zeros are the same as every other checkpoint here; only the
			// literals change.
			CreateCheckPoint("{18B0506A-835A-443A-BD62-F8A19100BEE4}", operation.CheckPointLocalList, "Andre erklæringer og attestationer", "Andre erklæringer og attestationer er udstedt.",
				OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True,
				OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);

			// Last checkpoint of this method; nothing is returned, so the work of this method is
			// done through CreateOperation and CreateCheckPoint alone.
			CreateCheckPoint("{12B04F11-18EE-4A20-AE9E-B66DC369D2DA}", operation.CheckPointLocalList, "Underskrevne dokumenter", "Dokumenter modtaget retur fra kunde - ledelsesberetning.",
				OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True,
				OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);
		}

		/// <summary>
		/// Builds the "Revision" operation and its seventeen checkpoints in the same way as
		/// Revision_UdvidetGennemgang, reusing most of its titles and texts with different id
		/// literals. Four checkpoints appear only here: "Fysisk lagerkontrol", "Løbende revision",
		/// "Revisionsprotokol" and "Interimsrevision".
		/// </summary>
		private void Revision()
		{
			// Same arguments as the Revision_UdvidetGennemgang operation except the id constant
			// RevisionGuid and the "Revision" name text; period type, null fifth argument, flags,
			// -3, -6 and false are all identical.
			var operation = CreateOperation(RevisionGuid, "Revision", "Revision", Enums.OperationPeriodTypeEnum.DK_Year, null, OperationTypeBase.IsActive.True, OperationTypeBase.IsSingular.True, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.IsCalenderPeriodic.False, OperationTypeBase.CanUserChangeCommand.True,
				-3, -6, false);

            CreateCheckPoint("{BC2D1C4F-F142-4B3A-8524-0F5A335376D8}", operation.CheckPointLocalList, "Planlægning udført",
                            "Planlægningen er gennemført.",
                            OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);
            // This checkpoint comes second, after "Planlægning udført", the same order as in
            // Revision_UdvidetGennemgang.
            CreateCheckPoint("{A0F3C4F8-A6E7-4BD7-99AC-69D365E836A8}", operation.CheckPointLocalList, "Planlægning godkendt",
                            "Planlægningen er godkendt.",
                            OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);
            // Title and text match the third checkpoint of Revision_UdvidetGennemgang; only the id
            // literal differs.
            CreateCheckPoint("{14567A73-8F02-4AAA-9F03-90373C9C15CE}", operation.CheckPointLocalList, "Engagement forespøgsler", "Underskrevne Engagement brev er sendt til kunden.",
                            OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);
            // Fourth checkpoint; title and text are also found in Revision_UdvidetGennemgang.
            CreateCheckPoint("{4B09CC19-C0D3-4A62-AD42-E4B7FD1AA526}", operation.CheckPointLocalList, "Engagement besvarelser", "Engagement besvarelser modtaget.",
                            OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);
            // As in Revision_UdvidetGennemgang, the sent and received checkpoints for this title
            // stand next to each other.
            CreateCheckPoint("{07ED9077-600D-4FFC-B2F9-0B0869F3DE4F}", operation.CheckPointLocalList, "Advokatbrev sendt", "Forespørgsel til advokat afsendt.",
                            OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);
            // Second half of that sent and received pair, with its own id literal.
            CreateCheckPoint("{EC59A2DF-5C9B-40DB-9D6B-BE5D13BDF581}", operation.CheckPointLocalList, "Advokatbrev modtaget", "Forespørgsel til advokat modtaget.",
                            OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);
            // First checkpoint that has no counterpart in Revision_UdvidetGennemgang; it is placed
            // between the pair above and "Løbende revision".
            CreateCheckPoint("{DA89B602-559D-45A7-B660-4F8EB4A70949}", operation.CheckPointLocalList, "Fysisk lagerkontrol", "Fysiks lagerkontrol udført.",
                            OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);
            // Also found only in this method.
            CreateCheckPoint("{01997330-C54C-4F17-8219-343CDF0D0853}", operation.CheckPointLocalList, "Løbende revision", "Løbende revision er udført og rapporteret.",
                            OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);
            // Here "Konklusion" comes before "Årsrapport udkast sendt", the reverse of the order
            // in Revision_UdvidetGennemgang.
            CreateCheckPoint("{15B9EEBB-85B6-439E-9F11-CB869F08C89A}", operation.CheckPointLocalList, "Konklusion", "Konklusion på revisionen er gennemført.",
                            OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);
            // Same title and text as in Revision_UdvidetGennemgang, but placed after "Konklusion"
            // in this method.
            CreateCheckPoint("{E15820BE-EF85-4293-8DD9-EDD662E8C01C}", operation.CheckPointLocalList, "Årsrapport udkast sendt", "Årsrapport afsluttet og udast sendt til kunden.",
                            OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);
            // Follows the "Årsrapport udkast sendt" checkpoint here, while in
            // Revision_UdvidetGennemgang it directly follows "Konklusion".
            CreateCheckPoint("{3C5EBAAB-43E5-4D68-B923-5E33E64479D1}", operation.CheckPointLocalList, "Hovedkonklusion afstemning", "Hovedkonklusion afstemt til påtegning og protokol.",
                            OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);

            // Found only in this method, and the first of three checkpoints in a row that share
            // the text "Rapportering til kunden.".
            CreateCheckPoint("{DA7C9AA4-BA36-44D8-B0C4-51CB3CFB2A1B}", operation.CheckPointLocalList, "Revisionsprotokol", "Rapportering til kunden.",
                            OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);
            // Second checkpoint with the text "Rapportering til kunden.", told apart by its title
            // and id literal.
            CreateCheckPoint("{350EC04F-F40B-40CA-A85A-6E6B6F613335}", operation.CheckPointLocalList, "Ledelsens regnskabserklæring", "Rapportering til kunden.",
                            OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);
            // Third checkpoint in a row with the same text.
            CreateCheckPoint("{AEF0C555-E9DF-4C1A-8F2D-6C781EBF68EE}", operation.CheckPointLocalList, "Generalforsamlings referat", "Rapportering til kunden.",
                            OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);
            // Same title and text as in Revision_UdvidetGennemgang, with a different id literal.
            CreateCheckPoint("{75897CF7-0954-4443-BBF4-ADDFA9CB29C7}", operation.CheckPointLocalList, "Andre erklæringer og attestationer", "Andre erklæringer og attestationer er udstedt.",
                            OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);
            // In Revision_UdvidetGennemgang this checkpoint is the last; here one more follows.
            CreateCheckPoint("{E57027BE-28C5-4B25-9E04-E5C5832FFBA0}", operation.CheckPointLocalList, "Underskrevne dokumenter", "Dokumenter modtaget retur fra kunde - ledelsesberetning.",
                            OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);
            // Last checkpoint of this method, and only found here; as the final call it ends the
            // list of seventeen.
            CreateCheckPoint("{8EC442C4-9985-4BC6-AF36-2FD053291A78}", operation.CheckPointLocalList, "Interimsrevision", "Interimsrevision er gennemført.",
                            OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);
        }        
        #endregion
	}
}
