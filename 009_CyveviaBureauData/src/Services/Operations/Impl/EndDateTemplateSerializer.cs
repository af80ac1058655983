/*
 * Converts an EndDateTemplate to and from one space-separated line: version, AfterOrWithin,
 * DayOfWeek, RelativeWeekNumber, AbsoluteWeekNumber, MonthNumber, DayOfMonth and, from version 2,
 * ChangeDateMode, with "-" for an absent value. ValidateAndUpdate checks a stored line against its
 * version's rules and upgrades older lines one version at a time. SerializationHelper and Value
 * supply the field checks and the predicate lists that FitsToTemplate matches by position.
 */
using System;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Modules.EndDateTemplatesModule.Source;
using Cyvevia.Bureau.Modules.EndDateTemplatesModule.Source.Enums;
using System.Linq;

namespace Cyvevia.Bureau.Data.Services.Operations.Impl
{
	public class EndDateTemplateSerializer : IEndDateTemplateSerializer
	{

		#region Template version
		/// <summary>
		/// Serialize always writes this version, and ValidateData reports any other valid version
		/// as outdated. Raising it therefore needs matching cases in ValidateData and
		/// UpdateToNextVersion.
		/// </summary>
		private const string currentTemplateVersion = "2";

		#endregion

		#region ValidationResult

		private enum ValidationResult
		{
			Valid = 0,
			Invalid = 1,
			ValidButOutdated = 2
		}

		#endregion

		#region IEndDateTemplateSerializer Members

		#region Deseralize

		/// <summary>
		/// Parses without validating. The version field is ignored, a short line throws
		/// IndexOutOfRangeException, and a non-numeric field throws FormatException. ChangeDateMode
		/// is read only when an eighth field exists, so a seven-field version 1 line keeps the
		/// template's default for it.
		/// </summary>
		public EndDateTemplate Deserialize(string serializedData)
		{
			var data = serializedData.Split(' ');
			var endDateTemplate = new EndDateTemplate();

			endDateTemplate.AfterOrWithin = (AfterOrWithinOption)int.Parse(data[1]);

			if (data[2] != "-")
				endDateTemplate.DayOfWeek = (DayOfWeekOption)int.Parse(data[2]);

			if (data[3] != "-")
				endDateTemplate.RelativeWeekNumber = (WeekOfMonthOption)int.Parse(data[3]);

			if (data[4] != "-")
				endDateTemplate.AbsoluteWeekNumber = int.Parse(data[4]);

			if (data[5] != "-")
				endDateTemplate.MonthNumber = int.Parse(data[5]);

			if (data[6] != "-")
				endDateTemplate.DayOfMonth = int.Parse(data[6]);

			if (data.Length > 7)
				endDateTemplate.ChangeDateMode = (ChangeDateModeEnum)(int.Parse(data[7]));

			return endDateTemplate;
		}

		#endregion

		#region Serialize

		/// <summary>
		/// Always writes eight fields. For example, AfterOrWithin 0, DayOfWeek 3,
		/// AbsoluteWeekNumber 10 and ChangeDateMode 0, with the rest unset, give "2 0 3 - 10 - -
		/// 0".
		/// </summary>
		public string Serialize(EndDateTemplate template)
		{
			var data = new string[] 
			{
				currentTemplateVersion,
				((int)template.AfterOrWithin).ToString(),
				template.DayOfWeek.HasValue ? ((int)template.DayOfWeek.Value).ToString() : "-",
				template.RelativeWeekNumber.HasValue ? ((int)template.RelativeWeekNumber.Value).ToString() : "-",
				template.AbsoluteWeekNumber.HasValue ? template.AbsoluteWeekNumber.Value.ToString() : "-",
				template.MonthNumber.HasValue ? template.MonthNumber.Value.ToString() : "-",
				template.DayOfMonth.HasValue ? template.DayOfMonth.Value.ToString() : "-",
				((int)template.ChangeDateMode).ToString()
 			};

			return string.Join(" ", data);
		}

		#endregion

		#region ValidateAndUpdate

		/// <summary>
		/// Returns the line in the current version, or null when the input is null, has an unknown
		/// version, or breaks its version's rules. For example, "1 0 3 - 10 - -" is valid but
		/// outdated, so it gets "0" appended and version 2, and comes back as "2 0 3 - 10 - - 0".
		/// </summary>
		public string ValidateAndUpdate(string serializedData)
		{
			if (serializedData != null)
			{
				var data = serializedData.Split(' ');

				var validationResult = ValidateData(data);

				// The loop ends because each upgrade yields a line that validates as Valid or
				// Invalid, or yields null, which ValidateData treats as Invalid.
				while (validationResult == ValidationResult.ValidButOutdated)
				{
					data = UpdateToNextVersion(data);
					validationResult = ValidateData(data);
				}

				if (validationResult == ValidationResult.Valid)
					return string.Join(" ", data);
			}

			return null;
		}

		private ValidationResult ValidateData(string[] data)
		{
			var result = false;

			if (data != null && data.Length > 0)
			{
				switch (data[0])
				{
					case "1":
						result = ValidateTemplateDataV1(data);
						break;
					case "2":
						result = ValidateTemplateDataV2(data);
						break;
				}
			}

			if (result)
				return data[0] != currentTemplateVersion ? ValidationResult.ValidButOutdated : ValidationResult.Valid;

			return ValidationResult.Invalid;
		}

		private string[] UpdateToNextVersion(string[] data)
		{
			switch (data[0])
			{
				case "1":
					{
						// Version 1 has no ChangeDateMode, so appending "0" supplies the eighth
						// field that version 2 requires.
						var list = new System.Collections.Generic.List<string>(data);
						list.Add("0");
						list[0] = "2";
						return list.ToArray();
					}
			}

			return null;
		}

		private bool ValidateTemplateDataV1(string[] data)
		{
			// Doubled spaces in the input produce empty fields, which the IsNullOrEmpty test
			// rejects. The allowed ranges are: AfterOrWithin 0 or 1, DayOfWeek 0–6,
			// RelativeWeekNumber 0–4, AbsoluteWeekNumber and MonthNumber 1–99, and DayOfMonth
			// 1–31. Each of these may also be "-".
			if (data != null && data.Length == 7)
			{
				var valid = !data.Any(string.IsNullOrEmpty) && data[0] == "1" && //Template version
							data[1].IsOneOfRange("0", "1") && data[2].IsInteger(0, 6, true) && data[3].IsInteger(0, 4, true) && //AfterPeriodStart or WithinPeriod
							data[4].IsInteger(1, 99, true) && data[5].IsInteger(1, 99, true) && data[6].IsInteger(1, 31, true);

				// Only five combinations of set fields pass. With AfterOrWithin 0, these are
				// DayOfWeek with AbsoluteWeekNumber, DayOfWeek with RelativeWeekNumber and
				// MonthNumber, or MonthNumber with DayOfMonth. With AfterOrWithin 1, only the last
				// two pass.
				valid = valid &&
						(data.FitsToTemplate(Value.EqualsTo("1"), Value.EqualsTo("0"), Value.IsNotNull, Value.IsNull, Value.IsNotNull, Value.IsNull, Value.IsNull) ||
						data.FitsToTemplate(Value.EqualsTo("1"), Value.EqualsTo("0"), Value.IsNotNull, Value.IsNotNull, Value.IsNull, Value.IsNotNull, Value.IsNull) ||
						data.FitsToTemplate(Value.EqualsTo("1"), Value.EqualsTo("0"), Value.IsNull, Value.IsNull, Value.IsNull, Value.IsNotNull, Value.IsNotNull) ||
						data.FitsToTemplate(Value.EqualsTo("1"), Value.EqualsTo("1"), Value.IsNotNull, Value.IsNotNull, Value.IsNull, Value.IsNotNull, Value.IsNull) ||
						data.FitsToTemplate(Value.EqualsTo("1"), Value.EqualsTo("1"), Value.IsNull, Value.IsNull, Value.IsNull, Value.IsNotNull, Value.IsNotNull));


				return valid;
			}
			return false;
		}

		private bool ValidateTemplateDataV2(string[] data)
		{
			// Uses the same ranges and combinations as version 1, plus a required ChangeDateMode
			// from 0 to 2 that may not be "-".
			if (data != null && data.Length == 8)
			{
				var valid = !data.Any(string.IsNullOrEmpty) && data[0] == "2" && //Template version
							data[1].IsOneOfRange("0", "1") && data[2].IsInteger(0, 6, true) && data[3].IsInteger(0, 4, true) && //AfterPeriodStart or WithinPeriod
							data[4].IsInteger(1, 99, true) && data[5].IsInteger(1, 99, true) && data[6].IsInteger(1, 31, true) &&
							data[7].IsInteger(0, 2, false);

				valid = valid &&
						(data.FitsToTemplate(Value.EqualsTo("2"), Value.EqualsTo("0"), Value.IsNotNull, Value.IsNull, Value.IsNotNull, Value.IsNull, Value.IsNull, Value.IsNotNull) ||
						data.FitsToTemplate(Value.EqualsTo("2"), Value.EqualsTo("0"), Value.IsNotNull, Value.IsNotNull, Value.IsNull, Value.IsNotNull, Value.IsNull, Value.IsNotNull) ||
						data.FitsToTemplate(Value.EqualsTo("2"), Value.EqualsTo("0"), Value.IsNull, Value.IsNull, Value.IsNull, Value.IsNotNull, Value.IsNotNull, Value.IsNotNull) ||
						data.FitsToTemplate(Value.EqualsTo("2"), Value.EqualsTo("1"), Value.IsNotNull, Value.IsNotNull, Value.IsNull, Value.IsNotNull, Value.IsNull, Value.IsNotNull) ||
						data.FitsToTemplate(Value.EqualsTo("2"), Value.EqualsTo("1"), Value.IsNull, Value.IsNull, Value.IsNull, Value.IsNotNull, Value.IsNotNull, Value.IsNotNull));


				return valid;
			}
			return false;
		}

		#endregion

		#endregion
	}

	#region SerializationHelper

	internal static class SerializationHelper
	{
		public const string nullValueString = "-";

		public static bool IsNull(this string str)
		{
			return str == nullValueString;
		}

		public static bool IsNotNull(this string str)
		{
			return str != nullValueString;
		}

		/// <summary>
		/// A null bound means no limit on that side, and "-" passes only when nullable is true.
		/// </summary>
		public static bool IsInteger(this string str, int? minimumValue, int? maximunValue, bool nullable = false)
		{
			if (nullable && str == SerializationHelper.nullValueString)
				return true;

			int val;
			if (int.TryParse(str, out val))
			{
				if (minimumValue == null || val >= minimumValue.Value)
					if (maximunValue == null || val <= maximunValue.Value)
						return true;
			}

			return false;
		}

		public static bool IsOneOfRange(this string str, params string[] values)
		{
			return values.Any(x => x == str);
		}

		/// <summary>
		/// Applies each predicate to the field at the same index and requires every one to pass. A
		/// length mismatch fails at once, which ties each template to one version's field count.
		/// </summary>
		public static bool FitsToTemplate(this string[] data, params Func<string, bool>[] template)
		{
			if (data.Length == template.Length)
			{
				return data.Select((x, i) =>
				{
					return template[i](x);
				}).All(x => x);
			}
			return false;
		}
	}
	#endregion

	#region Value

	internal static class Value
	{
		/// <summary>
		/// Tests for the "-" marker, not for a C# null. Each read of this property returns a new
		/// delegate.
		/// </summary>
		public static Func<string, bool> IsNull
		{
			get
			{
				return x =>
					{
						return x == SerializationHelper.nullValueString;
					};
			}
		}

		public static Func<string, bool> IsNotNull
		{
			get
			{
				return x =>
				{

					return x != SerializationHelper.nullValueString;
				};
			}
		}

		public static Func<string, bool> IsOneOf(params string[] values)
		{
			return x =>
				{
					return values.Any(val =>
					{
						return val == x;
					});
				};
		}

		public static Func<string, bool> EqualsTo(string value)
		{
			return x =>
				{
					return x == value;
				};
		}
	}

	#endregion
}
