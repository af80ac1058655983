/*
 * Each property joins its fixed list of fifteen entries with Environment.NewLine, building a new
 * string on every read. Splitting must use the same separator, or the line endings stay in the
 * entries. Within an entry, the text before the comma is the last name and the text after ", " is
 * the first name.
 */
using System;

namespace Cyvevia.Bureau.Base.Services.Anonymization.Resources
{
	/// <summary>
	/// Name lists per database culture for anonymized people, one "Last, First" entry a line.
	/// de_DK holds the Danish list.
	/// </summary>
	public static class Names
	{
		/// <summary>
		/// The property name is the culture name with an underscore in place of the hyphen.
		/// </summary>
		public static string sv_SE
		{
			get
			{
				// The join puts no separator after the last entry, so splitting gives exactly
				// fifteen lines.
				return string.Join(Environment.NewLine, new[]
				{
					"Andersson, Anna",
					"Johansson, Erik",
					"Karlsson, Maria",
					"Nilsson, Lars",
					"Eriksson, Karin",
					"Larsson, Per",
					"Olsson, Eva",
					"Persson, Anders",
					"Svensson, Kristina",
					"Gustafsson, Johan",
					"Pettersson, Lena",
					"Jonsson, Mikael",
					"Jansson, Sara",
					"Hansson, Peter",
					"Bengtsson, Ingrid"
				});
			}
		}

		public static string nb_NO
		{
			get
			{
				return string.Join(Environment.NewLine, new[]
				{
					"Hansen, Ole",
					"Johansen, Kari",
					"Olsen, Per",
					"Larsen, Ingrid",
					"Andersen, Lars",
					"Pedersen, Anne",
					"Nilsen, Knut",
					"Kristiansen, Marit",
					"Jensen, Bjørn",
					"Karlsen, Liv",
					"Johnsen, Hans",
					"Pettersen, Solveig",
					"Eriksen, Arne",
					"Berg, Randi",
					"Haugen, Terje"
				});
			}
		}

		public static string de_DK
		{
			get
			{
				return string.Join(Environment.NewLine, new[]
				{
					"Nielsen, Mette",
					"Jensen, Jens",
					"Hansen, Hanne",
					"Pedersen, Søren",
					"Andersen, Anne",
					"Christensen, Niels",
					"Larsen, Kirsten",
					"Sørensen, Peter",
					"Rasmussen, Lene",
					"Jørgensen, Henrik",
					"Petersen, Susanne",
					"Madsen, Lars",
					"Kristensen, Birgitte",
					"Olsen, Michael",
					"Thomsen, Tina"
				});
			}
		}
	}
}
