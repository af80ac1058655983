/*
 * Eight name constants, each value identical to its identifier. GetRandomRecords and
 * GetRandomRecord differ by a single trailing "s", as do the texts they store, so an exact-match
 * lookup distinguishes them.
 */
using System.Security.Cryptography;

namespace Cyvevia.Base.Services.Metadata
{
	public static class RandomizerMetadata
	{
		public const string RandomSeed = "RandomSeed";
		public const string RandomString = "RandomString";
		public const string RandomNumber = "RandomNumber";
		public const string RandomDigit = "RandomDigit";
		public const string RandomBool = "RandomBool";
		public const string GetRandomRecords = "GetRandomRecords";
		public const string GetRandomRecord = "GetRandomRecord";
		public const string AddRandomRecords = "AddRandomRecords";
	}
}
