using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.Operations.Impl;

namespace Cyvevia.Bureau.Data.Services.Operations.Loc.Impl
{
    public partial class SE_OperationTypesRefData : OperationTypeBase, ISEOperationTypesRefData
    {
     /// <summary>
     /// Defines the yearly bookkeeping template. Unlike the two payroll templates it passes
     /// IsActive.False, which its own comment says means no task can be created from it. Its
     /// checkpoints are still defined below.
     /// </summary>
     private void LopandeRedovisningAr()
		{
			/// <summary>
			/// Redovisning år
			/// </summary>
	var operation = CreateOperation(
				"{8F4505CB-3324-4733-AF42-115F7A4C7F16}",	//Operationstyp
					"Redovisning år",              	//Operationstypens namn
					"Löpande redovisning",      	//Operationstypens beskrivning
					OperationPeriodTypeEnum.SE_Year, null,  //Operationstypens periodtyp,ompers
					IsActive.False,	//Det går ej att skapa uppdrag
					IsSingular.True,                 	//Endast ett uppdrag kan finnas
					IsSystemDefined.True,           	//Systemdefinerad operstionstyp
					IsCalenderPeriodic.False          ,
					CanUserChangeCommand.True,
					0,			//Order
					0,			//Number of paydays in month
					false
					); 

			// The first and last steps of this template take their identity from named members,
			// not inline GUID strings. Keep them that way if the steps are reordered or renamed.
			CreateCheckPoint(
			    LopandeRedovisningYearMaterialInkommit,	//Checkpunktens identitet
				operation.CheckPointLocalList,	//Detta är checkpunktens operationstypens checkpunkter
				"Material inkommit",			//Checkpunktens namn
				"Material inkommit",					//Checkpunktens beskrivning
				IsActive.True,			//Checkpunkten skall beaktas vid fakturering.
				IsTodo.False,	//Checkpunkten skall presenteras som en ToDo på Arbetssidan.
				IsReko.False,	//Checkpunkten skall läggas in på systemrekommendationen.
				IsDeliverance.False,//Checkpunkten utför en import / export där alla uppgifter måste vara klara 
				IsSystemDefined.True,	//Systemdefinierad checkpunkt
				CanUserChangeCommand.True,	//Användaren får bestämma aktivitet och beskrivning
				-1,                 //Default number 
				0,		//Order
		        0);		//Number of paydays in month

			// Each inline GUID string is the checkpoint's identity. Editing one produces a
			// different identity rather than renaming the step, so change names and descriptions
			// instead.
			CreateCheckPoint(
			    "{00183923-BB99-4003-AEDC-AB939C5100A7}",	//Checkpunktens identitet
				operation.CheckPointLocalList,	//Detta är checkpunktens operationstypens checkpunkter
				"Registrerat kundreskontra",			//Checkpunktens namn
				"Registrerat kundreskontra",					//Checkpunktens beskrivning
				IsActive.False,			//Checkpunkten skall beaktas vid fakturering.
				IsTodo.False,	//Checkpunkten skall presenteras som en ToDo på Arbetssidan.
				IsReko.False,	//Checkpunkten skall läggas in på systemrekommendationen.
				IsDeliverance.False,//Checkpunkten utför en import / export där alla uppgifter måste vara klara 
				IsSystemDefined.True,	//Systemdefinierad checkpunkt
				CanUserChangeCommand.True,	//Användaren får bestämma aktivitet och beskrivning
				0,                 //Default number 
				0,		//Order
		        0);		//Number of paydays in month

			CreateCheckPoint(
			    "{7C4F932F-AACD-4AE0-A172-79ED82FFE72A}",	//Checkpunktens identitet
				operation.CheckPointLocalList,	//Detta är checkpunktens operationstypens checkpunkter
				"Registrerat leverantörsreskontra",			//Checkpunktens namn
				"Registrerat leverantörsreskontra",					//Checkpunktens beskrivning
				IsActive.False,			//Checkpunkten skall beaktas vid fakturering.
				IsTodo.False,	//Checkpunkten skall presenteras som en ToDo på Arbetssidan.
				IsReko.False,	//Checkpunkten skall läggas in på systemrekommendationen.
				IsDeliverance.False,//Checkpunkten utför en import / export där alla uppgifter måste vara klara 
				IsSystemDefined.True,	//Systemdefinierad checkpunkt
				CanUserChangeCommand.True,	//Användaren får bestämma aktivitet och beskrivning
				0,                 //Default number 
				0,		//Order
		        0);		//Number of paydays in month

			// This is the first step in this template with IsReko.True. It and the reconciliation,
			// report and attestation steps that follow are the ones placed on the system
			// recommendation.
			CreateCheckPoint(
			    "{163BE07D-C6F7-4F6F-8E4E-6200C22DADCE}",	//Checkpunktens identitet
				operation.CheckPointLocalList,	//Detta är checkpunktens operationstypens checkpunkter
				"Registrerat verifikationer",			//Checkpunktens namn
				"Registrerat verifikationer",					//Checkpunktens beskrivning
				IsActive.True,			//Checkpunkten skall beaktas vid fakturering.
				IsTodo.False,	//Checkpunkten skall presenteras som en ToDo på Arbetssidan.
				IsReko.True,	//Checkpunkten skall läggas in på systemrekommendationen.
				IsDeliverance.False,//Checkpunkten utför en import / export där alla uppgifter måste vara klara 
				IsSystemDefined.True,	//Systemdefinierad checkpunkt
				CanUserChangeCommand.True,	//Användaren får bestämma aktivitet och beskrivning
				0,                 //Default number 
				0,		//Order
		        0);		//Number of paydays in month

			// Default number is -1 on some steps and 0 on others within the same template. Keep
			// each step's own value when copying a block, since nothing here shows the two values
			// are interchangeable.
			CreateCheckPoint(
			    "{F72B40E0-897A-4886-A0AC-B7A6C36D6086}",	//Checkpunktens identitet
				operation.CheckPointLocalList,	//Detta är checkpunktens operationstypens checkpunkter
				"Stämt av moms/skatt",			//Checkpunktens namn
				"Avstämningar av moms och skatt har skett löpande",					//Checkpunktens beskrivning
				IsActive.True,			//Checkpunkten skall beaktas vid fakturering.
				IsTodo.False,	//Checkpunkten skall presenteras som en ToDo på Arbetssidan.
				IsReko.True,	//Checkpunkten skall läggas in på systemrekommendationen.
				IsDeliverance.False,//Checkpunkten utför en import / export där alla uppgifter måste vara klara 
				IsSystemDefined.True,	//Systemdefinierad checkpunkt
				CanUserChangeCommand.True,	//Användaren får bestämma aktivitet och beskrivning
				-1,                 //Default number 
				0,		//Order
		        0);		//Number of paydays in month

			CreateCheckPoint(
			    "{8FEA0F1F-F3EC-4DA3-A85D-2F398998B43E}",	//Checkpunktens identitet
				operation.CheckPointLocalList,	//Detta är checkpunktens operationstypens checkpunkter
				"Stämt av balanskonton",			//Checkpunktens namn
				"Avstämningar av väsentliga balanskonton har skett löpande och dokumenterats",					//Checkpunktens beskrivning
				IsActive.True,			//Checkpunkten skall beaktas vid fakturering.
				IsTodo.False,	//Checkpunkten skall presenteras som en ToDo på Arbetssidan.
				IsReko.True,	//Checkpunkten skall läggas in på systemrekommendationen.
				IsDeliverance.False,//Checkpunkten utför en import / export där alla uppgifter måste vara klara 
				IsSystemDefined.True,	//Systemdefinierad checkpunkt
				CanUserChangeCommand.True,	//Användaren får bestämma aktivitet och beskrivning
				-1,                 //Default number 
				0,		//Order
		        0);		//Number of paydays in month

			CreateCheckPoint(
			    "{C3D7EE5A-8D63-48D4-8750-AC41F5E37E04}",	//Checkpunktens identitet
				operation.CheckPointLocalList,	//Detta är checkpunktens operationstypens checkpunkter
				"Rapport till kund",			//Checkpunktens namn
				"Rapporter över det ekonomiska läget har löpande analyserats och överlämnats till uppdragsgivaren tillsammans med lämpliga kommentarer",					//Checkpunktens beskrivning
				IsActive.True,			//Checkpunkten skall beaktas vid fakturering.
				IsTodo.False,	//Checkpunkten skall presenteras som en ToDo på Arbetssidan.
				IsReko.True,	//Checkpunkten skall läggas in på systemrekommendationen.
				IsDeliverance.False,//Checkpunkten utför en import / export där alla uppgifter måste vara klara 
				IsSystemDefined.True,	//Systemdefinierad checkpunkt
				CanUserChangeCommand.True,	//Användaren får bestämma aktivitet och beskrivning
				-1,                 //Default number 
				0,		//Order
		        0);		//Number of paydays in month

			CreateCheckPoint(
			    "{27745C1B-3348-42F5-8240-F34A568C76F3}",	//Checkpunktens identitet
				operation.CheckPointLocalList,	//Detta är checkpunktens operationstypens checkpunkter
				"Betalningar attesterade",			//Checkpunktens namn
				"Verifikationer som utgör betalningar och/eller uppgår till betydande belopp är attesterade av uppdragsgivaren",					//Checkpunktens beskrivning
				IsActive.True,			//Checkpunkten skall beaktas vid fakturering.
				IsTodo.False,	//Checkpunkten skall presenteras som en ToDo på Arbetssidan.
				IsReko.True,	//Checkpunkten skall läggas in på systemrekommendationen.
				IsDeliverance.False,//Checkpunkten utför en import / export där alla uppgifter måste vara klara 
				IsSystemDefined.True,	//Systemdefinierad checkpunkt
				CanUserChangeCommand.True,	//Användaren får bestämma aktivitet och beskrivning
				-1,                 //Default number 
				0,		//Order
		        0);		//Number of paydays in month

			// This step applies only to combined assignments. It is not counted for invoicing, but
			// it is still placed on the system recommendation.
			CreateCheckPoint(
			    "{50289F91-1509-49EC-AB84-0E562B8B6ED4}",	//Checkpunktens identitet
				operation.CheckPointLocalList,	//Detta är checkpunktens operationstypens checkpunkter
				"Kombiuppdrag: alla ver attesterade",			//Checkpunktens namn
				"Vid kombiuppdrag: Samtliga verifikationer är attesterade av uppdragsgivaren",					//Checkpunktens beskrivning
				IsActive.False,			//Checkpunkten skall beaktas vid fakturering.
				IsTodo.False,	//Checkpunkten skall presenteras som en ToDo på Arbetssidan.
				IsReko.True,	//Checkpunkten skall läggas in på systemrekommendationen.
				IsDeliverance.False,//Checkpunkten utför en import / export där alla uppgifter måste vara klara 
				IsSystemDefined.True,	//Systemdefinierad checkpunkt
				CanUserChangeCommand.True,	//Användaren får bestämma aktivitet och beskrivning
				-1,                 //Default number 
				0,		//Order
		        0);		//Number of paydays in month

			// This is the only step in the file with IsDeliverance.True. Per its comment, that
			// marks a step that performs an import or export, for which all details must be
			// complete.
			CreateCheckPoint(
			    "{D076F640-7C92-4266-B297-294A576722E6}",	//Checkpunktens identitet
				operation.CheckPointLocalList,	//Detta är checkpunktens operationstypens checkpunkter
				"eSKD lämnad",			//Checkpunktens namn
				"Elektronisk skattedeklaration är inlämnad",					//Checkpunktens beskrivning
				IsActive.True,			//Checkpunkten skall beaktas vid fakturering.
				IsTodo.False,	//Checkpunkten skall presenteras som en ToDo på Arbetssidan.
				IsReko.False,	//Checkpunkten skall läggas in på systemrekommendationen.
				IsDeliverance.True,//Checkpunkten utför en import / export där alla uppgifter måste vara klara 
				IsSystemDefined.True,	//Systemdefinierad checkpunkt
				CanUserChangeCommand.True,	//Användaren får bestämma aktivitet och beskrivning
				0,                 //Default number 
				0,		//Order
		        0);		//Number of paydays in month

			// The same step names, such as "SKD underskriven" and "SKD inlämnad", also appear in
			// the payroll template. They are kept apart by distinct identity GUIDs, so don't reuse
			// an identity across templates.
			CreateCheckPoint(
			    "{36BD9607-F932-4D71-8328-C8AAD143EABF}",	//Checkpunktens identitet
				operation.CheckPointLocalList,	//Detta är checkpunktens operationstypens checkpunkter
				"SKD underskriven",			//Checkpunktens namn
				"SKD underskriven",					//Checkpunktens beskrivning
				IsActive.True,			//Checkpunkten skall beaktas vid fakturering.
				IsTodo.False,	//Checkpunkten skall presenteras som en ToDo på Arbetssidan.
				IsReko.False,	//Checkpunkten skall läggas in på systemrekommendationen.
				IsDeliverance.False,//Checkpunkten utför en import / export där alla uppgifter måste vara klara 
				IsSystemDefined.True,	//Systemdefinierad checkpunkt
				CanUserChangeCommand.True,	//Användaren får bestämma aktivitet och beskrivning
				-1,                 //Default number 
				0,		//Order
		        0);		//Number of paydays in month

			CreateCheckPoint(
			    "{3DAF50C4-4AEF-431F-A8E2-A0F6E6CAE2A8}",	//Checkpunktens identitet
				operation.CheckPointLocalList,	//Detta är checkpunktens operationstypens checkpunkter
				"Moms/skatt inbetald",			//Checkpunktens namn
				"Moms och skatt är inbetald",					//Checkpunktens beskrivning
				IsActive.True,			//Checkpunkten skall beaktas vid fakturering.
				IsTodo.False,	//Checkpunkten skall presenteras som en ToDo på Arbetssidan.
				IsReko.False,	//Checkpunkten skall läggas in på systemrekommendationen.
				IsDeliverance.False,//Checkpunkten utför en import / export där alla uppgifter måste vara klara 
				IsSystemDefined.True,	//Systemdefinierad checkpunkt
				CanUserChangeCommand.True,	//Användaren får bestämma aktivitet och beskrivning
				-1,                 //Default number 
				0,		//Order
		        0);		//Number of paydays in month

			CreateCheckPoint(
			    "{25E85D6C-0EB0-490A-8AF2-D31577550CF0}",	//Checkpunktens identitet
				operation.CheckPointLocalList,	//Detta är checkpunktens operationstypens checkpunkter
				"SKD inlämnad",			//Checkpunktens namn
				"SKD inlämnad",					//Checkpunktens beskrivning
				IsActive.True,			//Checkpunkten skall beaktas vid fakturering.
				IsTodo.False,	//Checkpunkten skall presenteras som en ToDo på Arbetssidan.
				IsReko.False,	//Checkpunkten skall läggas in på systemrekommendationen.
				IsDeliverance.False,//Checkpunkten utför en import / export där alla uppgifter måste vara klara 
				IsSystemDefined.True,	//Systemdefinierad checkpunkt
				CanUserChangeCommand.True,	//Användaren får bestämma aktivitet och beskrivning
				-1,                 //Default number 
				0,		//Order
		        0);		//Number of paydays in month

			CreateCheckPoint(
			    "{34056DB2-875F-4CFA-AAAF-1771060977AB}",	//Checkpunktens identitet
				operation.CheckPointLocalList,	//Detta är checkpunktens operationstypens checkpunkter
				"Kopia på deklaration",			//Checkpunktens namn
				"Kopior tagits på alla deklarationer och rapporter som skickats till Skatteverket",					//Checkpunktens beskrivning
				IsActive.True,			//Checkpunkten skall beaktas vid fakturering.
				IsTodo.False,	//Checkpunkten skall presenteras som en ToDo på Arbetssidan.
				IsReko.True,	//Checkpunkten skall läggas in på systemrekommendationen.
				IsDeliverance.False,//Checkpunkten utför en import / export där alla uppgifter måste vara klara 
				IsSystemDefined.True,	//Systemdefinierad checkpunkt
				CanUserChangeCommand.True,	//Användaren får bestämma aktivitet och beskrivning
				-1,                 //Default number 
				0,		//Order
		        0);		//Number of paydays in month

			// Closing step of the yearly template. It mirrors the opening "Material inkommit"
			// step, and both identities come from named members.
			CreateCheckPoint(
			    LopandeRedovisningYearMaterialAterlamnat,	//Checkpunktens identitet
				operation.CheckPointLocalList,	//Detta är checkpunktens operationstypens checkpunkter
				"Material återlämnat",			//Checkpunktens namn
				"Material återlämnat",					//Checkpunktens beskrivning
				IsActive.True,			//Checkpunkten skall beaktas vid fakturering.
				IsTodo.False,	//Checkpunkten skall presenteras som en ToDo på Arbetssidan.
				IsReko.False,	//Checkpunkten skall läggas in på systemrekommendationen.
				IsDeliverance.False,//Checkpunkten utför en import / export där alla uppgifter måste vara klara 
				IsSystemDefined.True,	//Systemdefinierad checkpunkt
				CanUserChangeCommand.True,	//Användaren får bestämma aktivitet och beskrivning
		        0,                 //Default number 
				0,		//Order
		        0);		//Number of paydays in month

		}
		
		/// <summary>
		/// Defines the monthly payroll template. It is active and singular, and it is not calendar
		/// periodic. Payday count is 0 here and on every step, so nothing in this template varies
		/// by the number of paydays in a month.
		/// </summary>
		private void Lonehantering()
		{
			/// <summary>
			/// Lönehantering
			/// </summary>
			var operation = CreateOperation(
				"{9A652114-7C3C-4BD6-A5B1-5EF55908FC59}",		//Operationstyp
				"Lönehantering",          	//Operationstypens namn
				"Lönehantering",  	//Operationstypens beskrivning
				OperationPeriodTypeEnum.SE_Month,null,//Operationstypens periodtyp
				IsActive.True,	//Det går att skapa uppdrag
				IsSingular.True,	//Endast ett uppdrag kan finnas
				IsSystemDefined.True,	//Systemdefinerad operstionstyp
				IsCalenderPeriodic.False,
				CanUserChangeCommand.True,
				0,					//Order
				0,					//Number of paydays in month
				false);

			// Checkpoints

			CreateCheckPoint(
				SalaryHandlingMaterialInkommit,   //Checkpunktens identitet
				operation.CheckPointLocalList,		              //Detta är checkpunktens operationstypens checkpunkter
				"Material inkommit",               //Checkpunktens namn
				"Löneunderlag inkommit",  //Checkpunktens beskrivning
				IsActive.True,	//Checkpunkten skall beaktas vid fakturering.
				IsTodo.False,		//Checkpunkten skall presenteras som en ToDo på Arbetssidan.
				IsReko.False,		//Checkpunkten skall läggas in på systemrekommendationen.
				IsDeliverance.False,	//Checkpunkten utför en import / export där alla uppgifter måste vara klara 
				IsSystemDefined.True,	//Systemdefinierad checkpunkt
				CanUserChangeCommand.True,	//Användaren får bestämma aktivitet och beskrivning
				0,      //Default number 
				0,					//Order
				0);					//Number of paydays in month

			// Every payroll step uses 0 as its default number, unlike the mix of -1 and 0 in the
			// yearly bookkeeping template.
			CreateCheckPoint(
				"{56846264-6CC9-4707-9E4F-EE3A42052FC3}",   //Checkpunktens identitet
				operation.CheckPointLocalList,		              //Detta är checkpunktens operationstypens checkpunkter
				"Löneberedning klar",               //Checkpunktens namn
				"Löneberedning klar",  //Checkpunktens beskrivning
				IsActive.True,	//Checkpunkten skall beaktas vid fakturering.
				IsTodo.False,		//Checkpunkten skall presenteras som en ToDo på Arbetssidan.
				IsReko.False,		//Checkpunkten skall läggas in på systemrekommendationen.
				IsDeliverance.False,	//Checkpunkten utför en import / export där alla uppgifter måste vara klara 
				IsSystemDefined.True,	//Systemdefinierad checkpunkt
				CanUserChangeCommand.True,	//Användaren får bestämma aktivitet och beskrivning
				0,                 //Default number 
				0,					//Order
				0);					//Number of paydays in month

			CreateCheckPoint(
				"{A883E768-3A86-471B-867F-95D0AEA21681}",   //Checkpunktens identitet
				operation.CheckPointLocalList,		              //Detta är checkpunktens operationstypens checkpunkter
				"Lönekörning klar",               //Checkpunktens namn
				"Lönekörning klar",  //Checkpunktens beskrivning
				IsActive.True,	//Checkpunkten skall beaktas vid fakturering.
				IsTodo.False,		//Checkpunkten skall presenteras som en ToDo på Arbetssidan.
				IsReko.False,		//Checkpunkten skall läggas in på systemrekommendationen.
				IsDeliverance.False,	//Checkpunkten utför en import / export där alla uppgifter måste vara klara 
				IsSystemDefined.True,	//Systemdefinierad checkpunkt
				CanUserChangeCommand.True,	//Användaren får bestämma aktivitet och beskrivning
				0,                 //Default number 
				0,					//Order
				0);					//Number of paydays in month

			CreateCheckPoint(
				"{BCBF8B63-5855-4E6D-9848-25D1E22C2AC5}",   //Checkpunktens identitet
				operation.CheckPointLocalList,		              //Detta är checkpunktens operationstypens checkpunkter
				"Lönespecar skickade",               //Checkpunktens namn
				"Lönespecifikationerna har skickats",  //Checkpunktens beskrivning
				IsActive.True,	//Checkpunkten skall beaktas vid fakturering.
				IsTodo.False,		//Checkpunkten skall presenteras som en ToDo på Arbetssidan.
				IsReko.False,		//Checkpunkten skall läggas in på systemrekommendationen.
				IsDeliverance.False,	//Checkpunkten utför en import / export där alla uppgifter måste vara klara 
				IsSystemDefined.True,	//Systemdefinierad checkpunkt
				CanUserChangeCommand.True,	//Användaren får bestämma aktivitet och beskrivning
				0,                 //Default number 
				0,					//Order
				0);					//Number of paydays in month

			CreateCheckPoint(
				"{30719E38-87CB-41C3-8B1F-E1B4F291E309}",   //Checkpunktens identitet
				operation.CheckPointLocalList,		              //Detta är checkpunktens operationstypens checkpunkter
				"Utbetalning gjord",               //Checkpunktens namn
				"Utbetalning gjord",  //Checkpunktens beskrivning
				IsActive.True,	//Checkpunkten skall beaktas vid fakturering.
				IsTodo.False,		//Checkpunkten skall presenteras som en ToDo på Arbetssidan.
				IsReko.False,		//Checkpunkten skall läggas in på systemrekommendationen.
				IsDeliverance.False,	//Checkpunkten utför en import / export där alla uppgifter måste vara klara 
				IsSystemDefined.True,	//Systemdefinierad checkpunkt
				CanUserChangeCommand.True,	//Användaren får bestämma aktivitet och beskrivning
				0,                 //Default number 
				0,					//Order
				0);					//Number of paydays in month

			CreateCheckPoint(
				"{5C3E4FBF-7D71-4B66-970C-CB8BFCFEE762}",   //Checkpunktens identitet
				operation.CheckPointLocalList,		              //Detta är checkpunktens operationstypens checkpunkter
				"eSKD lämnad",               //Checkpunktens namn
				"eSKD lämnad",  //Checkpunktens beskrivning
				IsActive.True,	//Checkpunkten skall beaktas vid fakturering.
				IsTodo.False,		//Checkpunkten skall presenteras som en ToDo på Arbetssidan.
				IsReko.False,		//Checkpunkten skall läggas in på systemrekommendationen.
				IsDeliverance.False,	//Checkpunkten utför en import / export där alla uppgifter måste vara klara 
				IsSystemDefined.True,	//Systemdefinierad checkpunkt
				CanUserChangeCommand.True,	//Användaren får bestämma aktivitet och beskrivning
				0,                 //Default number 
				0,					//Order
				0);					//Number of paydays in month

			// "SKD ifylld", "SKD underskriven" and "Arbetsgivaravgift betald" pass IsActive.False,
			// so they are not counted for invoicing. The surrounding payroll steps are counted.
			CreateCheckPoint(
				"{6750AEDC-C944-46BB-B18C-62F421D6D76C}",   //Checkpunktens identitet
				operation.CheckPointLocalList,		              //Detta är checkpunktens operationstypens checkpunkter
				"SKD ifylld",               //Checkpunktens namn
				"SKD ifylld",  //Checkpunktens beskrivning
				IsActive.False,	//Checkpunkten skall beaktas vid fakturering.
				IsTodo.False,		//Checkpunkten skall presenteras som en ToDo på Arbetssidan.
				IsReko.False,		//Checkpunkten skall läggas in på systemrekommendationen.
				IsDeliverance.False,	//Checkpunkten utför en import / export där alla uppgifter måste vara klara 
				IsSystemDefined.True,	//Systemdefinierad checkpunkt
				CanUserChangeCommand.True,	//Användaren får bestämma aktivitet och beskrivning
				0,                 //Default number 
				0,					//Order
				0);					//Number of paydays in month

			CreateCheckPoint(
				"{0B6D87FB-0A50-465C-99E3-D7E401246D54}",   //Checkpunktens identitet
				operation.CheckPointLocalList,		              //Detta är checkpunktens operationstypens checkpunkter
				"SKD underskriven",               //Checkpunktens namn
				"SKD underskriven",  //Checkpunktens beskrivning
				IsActive.False,	//Checkpunkten skall beaktas vid fakturering.
				IsTodo.False,		//Checkpunkten skall presenteras som en ToDo på Arbetssidan.
				IsReko.False,		//Checkpunkten skall läggas in på systemrekommendationen.
				IsDeliverance.False,	//Checkpunkten utför en import / export där alla uppgifter måste vara klara 
				IsSystemDefined.True,	//Systemdefinierad checkpunkt
				CanUserChangeCommand.True,	//Användaren får bestämma aktivitet och beskrivning
				0,                 //Default number 
				0,					//Order
				0);					//Number of paydays in month

			CreateCheckPoint(
				"{1B28B532-8E39-4041-82C8-2123144613CA}",   //Checkpunktens identitet
				operation.CheckPointLocalList,		              //Detta är checkpunktens operationstypens checkpunkter
				"Arbetsgivaravgift betald",               //Checkpunktens namn
				"Arbetsgivaravgift betald",  //Checkpunktens beskrivning
				IsActive.False,	//Checkpunkten skall beaktas vid fakturering.
				IsTodo.False,		//Checkpunkten skall presenteras som en ToDo på Arbetssidan.
				IsReko.False,		//Checkpunkten skall läggas in på systemrekommendationen.
				IsDeliverance.False,	//Checkpunkten utför en import / export där alla uppgifter måste vara klara 
				IsSystemDefined.True,	//Systemdefinierad checkpunkt
				CanUserChangeCommand.True,	//Användaren får bestämma aktivitet och beskrivning
				0,                 //Default number 
				0,					//Order
				0);					//Number of paydays in month

			CreateCheckPoint(
				"{78563F45-4635-419B-AF36-3CFE85E1B603}",   //Checkpunktens identitet
				operation.CheckPointLocalList,		              //Detta är checkpunktens operationstypens checkpunkter
				"SKD inlämnad",               //Checkpunktens namn
				"SKD inlämnad",  //Checkpunktens beskrivning
				IsActive.True,	//Checkpunkten skall beaktas vid fakturering.
				IsTodo.False,		//Checkpunkten skall presenteras som en ToDo på Arbetssidan.
				IsReko.False,		//Checkpunkten skall läggas in på systemrekommendationen.
				IsDeliverance.False,	//Checkpunkten utför en import / export där alla uppgifter måste vara klara 
				IsSystemDefined.True,	//Systemdefinierad checkpunkt
				CanUserChangeCommand.True,	//Användaren får bestämma aktivitet och beskrivning
		        0,                 //Default number 
				0,					//Order
				0);					//Number of paydays in month

			// Closing step of the payroll template. As with the opening step, its identity comes
			// from a named member.
			CreateCheckPoint(
			    SalaryHandlingMaterialAterlamnat,	//Checkpunktens identitet
				operation.CheckPointLocalList,	//Detta är checkpunktens operationstypens checkpunkter
				"Material återlämnat",			//Checkpunktens namn
				"Material återlämnat",					//Checkpunktens beskrivning
				IsActive.True,			//Checkpunkten skall beaktas vid fakturering.
				IsTodo.False,	//Checkpunkten skall presenteras som en ToDo på Arbetssidan.
				IsReko.False,	//Checkpunkten skall läggas in på systemrekommendationen.
				IsDeliverance.False,//Checkpunkten utför en import / export där alla uppgifter måste vara klara 
				IsSystemDefined.True,	//Systemdefinierad checkpunkt
				CanUserChangeCommand.True,	//Användaren får bestämma aktivitet och beskrivning
		        0,                 //Default number 
				0,		//Order
		        0);		//Number of paydays in month
		}

		/// <summary>
		/// Defines the year-end payroll template. It is the only template here with
		/// IsCalenderPeriodic.True, even though it shares the SE_Year period type with the
		/// bookkeeping template.
		/// </summary>
		private void LonehanteringArsskifte()
		{
			/// <summary>
			/// Lönehantering, årsskifte
			/// </summary>
			var operation = CreateOperation(
				"{75E7FE97-8159-470C-BB66-B7FF737BEC43}",		//Operationstyp
				"Lönehantering, årsskifte",          	//Operationstypens namn
				"Lönehantering, årsskifte",  	//Operationstypens beskrivning
				OperationPeriodTypeEnum.SE_Year,null,//Operationstypens periodtyp
				IsActive.True,	//Det går att skapa uppdrag
				IsSingular.True,	//Endast ett uppdrag kan finnas
				IsSystemDefined.True,	//Systemdefinerad operstionstyp
				IsCalenderPeriodic.True,
				CanUserChangeCommand.True,
				0,
				0,
				false);

			// The year-end steps run in this call order: statements prepared, sent to employees,
			// sent to the tax agency, then FORA reported. All of them pass Order 0, so reordering
			// these calls is the only way to change the visible sequence.
			CreateCheckPoint(
				"{3352D882-5671-4081-86A4-EB042B5589BF}",   //Checkpunktens identitet
				operation.CheckPointLocalList,		              //Detta är checkpunktens operationstypens checkpunkter
				"KU upprättad",               //Checkpunktens namn
				"KU upprättad",  //Checkpunktens beskrivning
				IsActive.True,	//Checkpunkten skall beaktas vid fakturering.
				IsTodo.False,		//Checkpunkten skall presenteras som en ToDo på Arbetssidan.
				IsReko.False,		//Checkpunkten skall läggas in på systemrekommendationen.
				IsDeliverance.False,	//Checkpunkten utför en import / export där alla uppgifter måste vara klara 
				IsSystemDefined.True,	//Systemdefinierad checkpunkt
				CanUserChangeCommand.True,	//Användaren får bestämma aktivitet och beskrivning
				0,                 //Default number 
				0,					//Order
				0);					//Number of paydays in month

			CreateCheckPoint(
				"{DDC222DB-DEC6-4935-9DC1-E199833C6CED}",   //Checkpunktens identitet
				operation.CheckPointLocalList,		              //Detta är checkpunktens operationstypens checkpunkter
				"KU skickad till anställda",               //Checkpunktens namn
				"KU skickad till anställda",  //Checkpunktens beskrivning
				IsActive.True,	//Checkpunkten skall beaktas vid fakturering.
				IsTodo.False,		//Checkpunkten skall presenteras som en ToDo på Arbetssidan.
				IsReko.False,		//Checkpunkten skall läggas in på systemrekommendationen.
				IsDeliverance.False,	//Checkpunkten utför en import / export där alla uppgifter måste vara klara 
				IsSystemDefined.True,	//Systemdefinierad checkpunkt
				CanUserChangeCommand.True,	//Användaren får bestämma aktivitet och beskrivning
				0,                 //Default number 
				0,					//Order
				0);					//Number of paydays in month

			CreateCheckPoint(
				"{B8D400C8-2E62-48E4-99D7-874DA2514BCD}",   //Checkpunktens identitet
				operation.CheckPointLocalList,		              //Detta är checkpunktens operationstypens checkpunkter
				"KU skickad till SKV",               //Checkpunktens namn
				"KU skickad till SKV",  //Checkpunktens beskrivning
				IsActive.True,	//Checkpunkten skall beaktas vid fakturering.
				IsTodo.False,		//Checkpunkten skall presenteras som en ToDo på Arbetssidan.
				IsReko.False,		//Checkpunkten skall läggas in på systemrekommendationen.
				IsDeliverance.False,	//Checkpunkten utför en import / export där alla uppgifter måste vara klara 
				IsSystemDefined.True,	//Systemdefinierad checkpunkt
				CanUserChangeCommand.True,	//Användaren får bestämma aktivitet och beskrivning
				0,                 //Default number 
				0,					//Order
				0);					//Number of paydays in month

			CreateCheckPoint(
				"{9C6CE866-9026-4836-BB10-90951EE5BD30}",   //Checkpunktens identitet
				operation.CheckPointLocalList,		              //Detta är checkpunktens operationstypens checkpunkter
				"FORA inrapporterad",               //Checkpunktens namn
				"FORA inrapporterad",  //Checkpunktens beskrivning
				IsActive.True,	//Checkpunkten skall beaktas vid fakturering.
				IsTodo.False,		//Checkpunkten skall presenteras som en ToDo på Arbetssidan.
				IsReko.False,		//Checkpunkten skall läggas in på systemrekommendationen.
				IsDeliverance.False,	//Checkpunkten utför en import / export där alla uppgifter måste vara klara 
				IsSystemDefined.True,	//Systemdefinierad checkpunkt
				CanUserChangeCommand.True,	//Användaren får bestämma aktivitet och beskrivning
				0,                 //Default number 
				0,					//Order
				0);					//Number of paydays in month
		}
    }


}
