using Cyvevia.Bureau.Base.Helper;
using Cyvevia.Bureau.Base.Properties;
using System;
using System.Globalization;
using System.Windows.Controls;

namespace Cyvevia.Bureau.Base.ValidationRules
{
	/// <summary>
	/// Règle de validation pour les dates prenant en compte les dates null
	/// </summary>
	public class DateRuleNullOrValidDate : ValidationRule
	{
		/// <see cref="ValidationRule.Validate(object, CultureInfo)"/>
		public override ValidationResult Validate(object value, CultureInfo cultureInfo)
		{
			// Si la valeur est nulle, c'est valide
			if (value == null)
			{
				return new ValidationResult(true, null);
			}

			// Sinon on s'assure que c'est bien une date et qu'elle n'est pas antérieure à la date minimale SQL
			if (value is DateTime)
			{
				// Any non-DateTime value, including a string, skips this block and is rejected
				// with the localized date error.
				DateTime dateToTest = (DateTime)value;

				// The lower bound comes from DateTimeHelper.MinSqlDateTime(); a date exactly equal
				// to it passes, and anything earlier falls through to the error.
				if (dateToTest >= DateTimeHelper.MinSqlDateTime())
				{
					return new ValidationResult(true, null);
				}
			}

			// Si tout ça n'est pas respecté, c'est une erreur
			return new ValidationResult(false, ResourcesBureauBase.Custom_Field_Date_Error);
		}
	}
}
