/*
 * Holds a list of operation types, each with its own checkpoint list, and registers every guid
 * handed to it. CreateOperation and CreateCheckPoint take tri-state enum flags and turn them into
 * bools through the private Get helpers. They check that the guid is 38 characters long and record
 * it in one shared register, so a guid used by an operation cannot be reused by a checkpoint. Each
 * new item is then appended with an order number one past the current list length. The internal
 * methods find operation types by their pair of klientOmrade and klientMoment ids, add checkpoints
 * to them, or count the checkpoints they have.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Services.Operations.Impl
{
	/// <summary>
	/// Each derived instance has its own guid register and operation list, so duplicate checks and
	/// order numbers never span two instances.
	/// </summary>
	public abstract class OperationTypeBase : IOperationTypeBase
	{
		#region EnumParameters
		
		/// <summary>
		/// Every flag enum starts at 1, so default(enum) is 0 and matches neither member. Passing
		/// it to the matching Get helper throws NotImplementedException.
		/// </summary>
		public enum IsCalenderPeriodic
		{
			True = 1,
			False = 2
		}

		public enum CanUserChangeCommand
		{
			True = 1,
			False = 2
		}

		public enum IsActive
		{
			True = 1,
			False = 2
		}		

		public enum IsReko
		{
			True = 1,
			False = 2
		}		
		
		public enum IsSystemDefined
		{
			True = 1,
			False = 2
		}

		public enum IsSingular
		{
			True = 1,
			False = 2
		}

		public enum IsDeliverance
		{
			True = 1,
			False = 2
		}

		public enum IsTodo
		{
			True = 1,
			False = 2
		}

		public enum IsDefault
		{
			True = 1,
			False = 2
		}
		
		#endregion

		/// <summary>
		/// Used as a set of taken guids. Each key maps to itself, and operations and checkpoints
		/// share this one register.
		/// </summary>
		private readonly Dictionary<string, string> dictOperationBases = new Dictionary<string, string>();

		#region Constructor
		/// <summary>
		/// The list starts empty, so the first CreateOperation call computes order 0 + 1 = 1.
		/// </summary>
		protected OperationTypeBase()
		{
			OperationTypeLocalList = new List<OperationTypeLocal>();
		} 
		#endregion

		#region Properties
		/// <summary>
		/// The setter can replace the list. The guid register is not cleared when that happens, so
		/// guids from the replaced items still count as taken.
		/// </summary>
		public List<OperationTypeLocal> OperationTypeLocalList { get; set; }
		#endregion

		#region Methods
		/// <summary>
		/// Maps True to true and False to false. Any other value, such as 0 or an integer cast to
		/// the enum, throws.
		/// </summary>
		private bool GetCanUserChangeCommand(CanUserChangeCommand canUserChangeCommandEnum)
		{
			switch (canUserChangeCommandEnum)
			{
				case (CanUserChangeCommand.True):
					return true;
				case (CanUserChangeCommand.False):
					return false;
				default:
					throw new NotImplementedException();
			}
		}
		private bool GetIsCalenderPeriodic(IsCalenderPeriodic isCalenderPeriodicEnum)
		{
			switch (isCalenderPeriodicEnum)
			{
				case (IsCalenderPeriodic.True):
					return true;
				case (IsCalenderPeriodic.False):
					return false;
				default:
					throw new NotImplementedException();
			}
		}

		private bool GetIsSystemDefined(IsSystemDefined isSystemDefinedEnum)
		{
			switch (isSystemDefinedEnum)
			{
				case (IsSystemDefined.True):
					return true;
				case (IsSystemDefined.False):
					return false;
				default:
					throw new NotImplementedException();
			}
		}

		private static bool GetIsSingular(IsSingular isSingularEnum)
		{
			switch (isSingularEnum)
			{
				case (IsSingular.True):
					return true;
				case (IsSingular.False):
					return false;
				default:
					throw new NotImplementedException();
			}
		}

		private static bool GetIsActive(IsActive isActiveEnum)
		{
			switch (isActiveEnum)
			{
				case (IsActive.True):
					return true;
				case (IsActive.False):
					return false;
				default:
					throw new NotImplementedException();
			}
		}

		private static bool GetIsTodo(IsTodo isTodoEnum)
		{
			switch (isTodoEnum)
			{
				case (IsTodo.True):
					return true;
				case (IsTodo.False):
					return false;
				default:
					throw new NotImplementedException();
			}
		}

		private static bool GetIsReko(IsReko isRekoEnum)
		{
			switch (isRekoEnum)
			{
				case (IsReko.True):
					return true;
				case (IsReko.False):
					return false;
				default:
					throw new NotImplementedException();
			}
		}

		private static bool GetIsDeliverance(IsDeliverance isDeliveranceEnum)
		{
			switch (isDeliveranceEnum)
			{
				case (IsDeliverance.True):
					return true;
				case (IsDeliverance.False):
					return false;
				default:
					throw new NotImplementedException();
			}
		}

		private static bool GetIsDefault(IsDefault isDefaultEnum)
		{
			switch (isDefaultEnum)
			{
				case (IsDefault.True):
					return true;
				case (IsDefault.False):
					return false;
				default:
					throw new NotImplementedException();
			}
		}


		public OperationTypeLocal CreateOperation(string guid, string name, string description, 
			OperationPeriodTypeEnum operationPeriodType, OperationAssignmentTypeEnum? operationAssignmentType = null,
			IsActive isActive = IsActive.True, IsSingular isSingular = IsSingular.True, IsSystemDefined isSystemDefined = IsSystemDefined.True, 
			IsCalenderPeriodic isCalenderPeriodic = IsCalenderPeriodic.False, CanUserChangeCommand canUserChangeCommand = CanUserChangeCommand.True, 
			int klientOmradeId = 0, int klientMomentId = 0, bool isForOffice = false)
		{
			// Null has to be rejected here, because the Length check on the next line would fail
			// on a null guid.
			if (string.IsNullOrEmpty(guid))
				throw new Exception("CreateOperation försöker lägga till en moment där guid är null");

			// Only the length is checked, not the characters. Any 38-character string passes, and
			// a 36-character one is rejected.
			if (guid.Length != 38)
				throw new Exception(string.Format("CreateOperation försöker lägga till en moment med felaktig guid längd: '{0}'", guid));

			try
			{
				// Dictionary.Add throws ArgumentException when the key already exists. That
				// exception is rethrown as an Exception that names the guid.
				dictOperationBases.Add(guid, guid);
			}
			catch (ArgumentException)
			{
				throw new Exception(string.Format("OperationTypesRefData försöker lägga till en momenttyp med ett guid som redan finns: '{0}'", guid));
			}

			// With the default arguments the result is active, singular, system-defined, not
			// calendar-periodic and changeable by the user.
			var isActiveValue = GetIsActive(isActive);
			var isSingularValue = GetIsSingular(isSingular);
			var isSystemDefinedValue = GetIsSystemDefined(isSystemDefined);
			var isCalenderPeriodicValue = GetIsCalenderPeriodic(isCalenderPeriodic);
			var canUserChangeCommandValue = GetCanUserChangeCommand(canUserChangeCommand);
			// The order is taken before the item is added. With two operations already in the
			// list, the new one gets order 3.
			var operationTypeLocal = new OperationTypeLocal(isActiveValue, guid, name, operationPeriodType, operationAssignmentType, 
				isSingularValue, isSystemDefinedValue, isCalenderPeriodicValue, canUserChangeCommandValue, description, klientOmradeId, klientMomentId, 
				OperationTypeLocalList.Count + 1, isForOffice);
			OperationTypeLocalList.Add(operationTypeLocal);

			return operationTypeLocal;
		}

		public void CreateCheckPoint(string guid, List<CheckPointTypeLocal> checkPointList, string name, string description, 
			IsActive isActive = IsActive.True, IsTodo isTodo = IsTodo.False, IsReko isReko = IsReko.False, IsDeliverance isDeliverance = IsDeliverance.False, IsSystemDefined isSystemDefined = IsSystemDefined.True,
			CanUserChangeCommand canUserChangeCommand = CanUserChangeCommand.True, int klientOmradeId = 0, int klientMomentId = 0, int klientStatusId = 0)
		{
			if (string.IsNullOrEmpty(guid))
				throw new Exception("CreateCheckPoint försöker lägga till en kontrollpunkt där guid är null");

			if (guid.Length != 38)
				throw new Exception(string.Format("CreateCheckPoint försöker lägga till en kontrollpunkt med felaktig guid längd: '{0}'", guid));

			// The name check ignores case through ToLower, so "Moms" and "MOMS" collide. It only
			// compares against the list passed in, not against other lists.
			if (checkPointList.Any(x => x.Name.ToLower() == name.ToLower()))
				throw new Exception(string.Format("CreateCheckPoint försöker lägga till en kontrollpunkt med ett namn som redan finns: '{0}'", name));

			// These conversions run before the guid is registered. An out-of-range value here
			// throws and leaves the register unchanged.
			var isActiveValue = GetIsActive(isActive);
			var isTodoValue = GetIsTodo(isTodo);
			var isRekoValue = GetIsReko(isReko);
			var isDeliveranceValue = GetIsDeliverance(isDeliverance);
			var canUserChangeCommandValue = GetCanUserChangeCommand(canUserChangeCommand);

			try
			{
				dictOperationBases.Add(guid, guid);
			}
			catch (ArgumentException)
			{
				throw new Exception(string.Format("OperationTypesRefData försöker lägga till en kontrollpunkt med ett guid som redan finns: '{0}'", guid));
			}
			var isSystemDefind = GetIsSystemDefined(isSystemDefined);
			// The order counts within the caller's list only. Two different checkpoint lists can
			// each hold a checkpoint with order 1.
			var checkPointTypeLocal = new CheckPointTypeLocal(guid, name, description, isActiveValue, isTodoValue, isRekoValue, isDeliveranceValue, 
				isSystemDefind, canUserChangeCommandValue, klientOmradeId, klientMomentId, klientStatusId, checkPointList.Count + 1) ;
			checkPointList.Add(checkPointTypeLocal);
		}

		//Bara för Operations. Lägg till vart och ett CheckPoint var för sig
		//Varje CheckPoint får rätt mall, kan skilja sig åt mellan kontor
		internal void AddCheckPoint(CheckPointType checkPointType, int klientOmrade, int klientMoment, int klientStatus)
		{
			// The first operation type with both ids equal is used. Checkpoints are only ever
			// attached to an existing operation type; if none matches, the method throws.
			var operationTypeLocal = OperationTypeLocalList.FirstOrDefault(x => x.KlientOmradeId == klientOmrade &&
																			x.KlientMomentId == klientMoment);
			if (operationTypeLocal == null)
				throw new Exception("OperationtypeLocal was not found AddCheckPoint");


			// The checkpoint is built from a CheckPointType together with the three ids. No guid
			// or name check is made, and no order number is passed here.
			var checkPointTypeLocal = new CheckPointTypeLocal(checkPointType, klientOmrade, klientMoment, klientStatus);
			operationTypeLocal.CheckPointLocalList.Add(checkPointTypeLocal);
		}

		//Bara för Operations. Lägg till ett helt OperationType
		internal void AddOperationTypeLocal(OperationType operationType, int omrade, int moment)
		{
			// Uniqueness here is decided by the pair of ids, not by the guid. A second operation
			// type for the same pair is refused.
			var operationTypeLocal = OperationTypeLocalList.FirstOrDefault(x => x.KlientOmradeId == omrade &&
																			x.KlientMomentId == moment);
			if (operationTypeLocal != null)
			{
				throw new Exception("Didn't expect to find the operationtype in OperationTypeLocalList (AddOperationType)");
			}

			AddNewOperationTypeLocal(operationType, omrade, moment);
		}

		//Bara för Operations. Vid första täcket ska vi ej göra någon kontroll.
		//bara lägga på ett nytt. Ingen fråga om användaren kan skapa åtgärd.
		//Bara på Operations eftersom att vid LoadOperationTypes är templaten för varje CheckPointLocal satt
		private void AddNewOperationTypeLocal(OperationType operationType, int omrade, int moment)
		{
			// Appended without any guid registration or order number, unlike CreateOperation.
			var operationTypeLocal = new OperationTypeLocal(operationType, omrade, moment);
			OperationTypeLocalList.Add(operationTypeLocal);
		}

		internal OperationTypeLocal GetBureauOperationLocal(int klientOmrade, int klientMoment, int periodsPerYear = 1)
		{
			// CreateOperation defaults klientOmradeId to 0. Operation types created without that
			// id therefore can never be fetched through this method.
			if (klientOmrade == 0)
				throw new Exception("GetBureauOperationTypeId inparamater is invalid. Zero is not allowed as id");

			// Can only return one type, even when periodsPerYear is > 1
			//This is for fetching proper OperationType for a connection between an operation and a KontoplanMoment
			var operationType = OperationTypeLocalList.FirstOrDefault(x => x.KlientOmradeId == klientOmrade &&
																				x.KlientMomentId == klientMoment) ??
								OperationTypeLocalList.FirstOrDefault(x => x.KlientOmradeId == klientOmrade);

			return operationType;
		}

		internal int GetCheckPointOrder(int klientOmrade, int klientMoment)
		{
			// Unlike GetBureauOperationLocal there is no fallback: the exact pair of ids must
			// exist.
			var foundOperationTypeLocal = OperationTypeLocalList.FirstOrDefault(
				x => x.KlientOmradeId == klientOmrade &&
				x.KlientMomentId == klientMoment);

			if (foundOperationTypeLocal == null)
				throw new Exception("operationTypeLocal should not be null in GetCheckPointOrder");
			
			// Returns how many checkpoints are already attached. An operation type with two
			// checkpoints gives 2.
			return foundOperationTypeLocal.CheckPointLocalList.Count();
		}
		#endregion
	}
}
