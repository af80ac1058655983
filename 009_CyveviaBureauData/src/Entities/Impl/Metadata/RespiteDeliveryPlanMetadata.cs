/*
 * Lists the member names of a respite delivery plan entity as string constants and builds WPF
 * PropertyPath objects from the PascalCase names. Date and Percentage, and the Number,
 * AccumulatedNumber, SubmittedNumber, SubmittedAccumulateNumber and Flag families, each come in
 * variants 1 to 3. Most names have a lowercase or underscore twin that no getter uses. The getters
 * read only the PascalCase names and create a new PropertyPath on each call, so a path object is
 * never shared between callers.
 */
using System.ComponentModel.DataAnnotations;
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
    public static class RespiteDeliveryPlanMetadata
    {        
        /// <summary>
        /// Only the names from Id through OfficeFk use a leading underscore for their twin. From
        /// number1 onward, the twin form starts with a lowercase letter instead.
        /// </summary>
        public const string _id = "_id";
        public const string Id = "Id";
        
        public const string _taxYearFk = "_taxYearFk";
        public const string TaxYearFk = "TaxYearFk";
        
        /// <summary>
        /// Date and Percentage alternate for each of the three slots, 1 to 3, and the getters below
        /// follow the same order.
        /// </summary>
        public const string _date1 = "_date1";
        public const string Date1 = "Date1";
        
        public const string _percentage1 = "_percentage1";
        public const string Percentage1 = "Percentage1";
        
        public const string _date2 = "_date2";
        public const string Date2 = "Date2";
        
        public const string _percentage2 = "_percentage2";
        public const string Percentage2 = "Percentage2";
        
        public const string _date3 = "_date3";
        public const string Date3 = "Date3";
        
        public const string _percentage3 = "_percentage3";
        public const string Percentage3 = "Percentage3";
        
        public const string _updatedOn = "_updatedOn";
        public const string UpdatedOn = "UpdatedOn";
        
        public const string _updatedBy = "_updatedBy";
        public const string UpdatedBy = "UpdatedBy";
        
        public const string _concurrencyTracking = "_concurrencyTracking";
        public const string ConcurrencyTracking = "ConcurrencyTracking";
        
        public const string _officeFk = "_officeFk";
        public const string OfficeFk = "OfficeFk";
        
        /// <summary>
        /// Person, TaxYear and Office have no twin constant. TaxYear and Office sit beside
        /// TaxYearFk and OfficeFk, but no PersonFk name is defined in this class.
        /// </summary>
        public const string Person = "Person";
        
        public const string TaxYear = "TaxYear";
        
        public const string Office = "Office";
        
        /// <summary>
        /// The lowercase names from number1 to submittedaccumulatenumber3 have no Path getter; only
        /// their PascalCase forms, declared after total, do. Each constant's value equals its own
        /// name letter for letter, so accumulatednumber and submittedaccumulatenumber are different
        /// strings.
        /// </summary>
        public const string number1 = "number1";
        
        public const string number2 = "number2";
        
        public const string number3 = "number3";
        
        public const string accumulatednumber1 = "accumulatednumber1";
        
        public const string accumulatednumber2 = "accumulatednumber2";
        
        public const string accumulatednumber3 = "accumulatednumber3";
        
        public const string submittednumber1 = "submittednumber1";
        
        public const string submittednumber2 = "submittednumber2";
        
        public const string submittednumber3 = "submittednumber3";
        
        public const string submittedaccumulatenumber1 = "submittedaccumulatenumber1";
        
        public const string submittedaccumulatenumber2 = "submittedaccumulatenumber2";
        
        public const string submittedaccumulatenumber3 = "submittedaccumulatenumber3";
        
        /// <summary>
        /// total and Total form a pair like flag1 and Flag1. The lowercase form is a separate
        /// string with no getter, and TotalPath wraps Total.
        /// </summary>
        public const string total = "total";
        public const string Total = "Total";
        
        /// <summary>
        /// Number1 through SubmittedAccumulateNumber3 are the PascalCase counterparts of the
        /// lowercase block above. Each has a matching getter from Number1Path onward.
        /// </summary>
        public const string Number1 = "Number1";
        
        public const string Number2 = "Number2";
        
        public const string Number3 = "Number3";
        
        public const string AccumulatedNumber1 = "AccumulatedNumber1";
        
        public const string AccumulatedNumber2 = "AccumulatedNumber2";
        
        public const string AccumulatedNumber3 = "AccumulatedNumber3";
        
        public const string SubmittedNumber1 = "SubmittedNumber1";
        
        public const string SubmittedNumber2 = "SubmittedNumber2";
        
        public const string SubmittedNumber3 = "SubmittedNumber3";
        
        public const string SubmittedAccumulateNumber1 = "SubmittedAccumulateNumber1";
        
        public const string SubmittedAccumulateNumber2 = "SubmittedAccumulateNumber2";
        
        public const string SubmittedAccumulateNumber3 = "SubmittedAccumulateNumber3";
        
        /// <summary>
        /// Flag1 to Flag3 close the list of constants, and no getter here reads the lowercase flag
        /// names.
        /// </summary>
        public const string flag1 = "flag1";
        public const string Flag1 = "Flag1";
        
        public const string flag2 = "flag2";
        public const string Flag2 = "Flag2";
        
        public const string flag3 = "flag3";
        public const string Flag3 = "Flag3";

		/// <summary>
		/// Each getter below calls new PropertyPath with one plain name, giving a single-step path.
		/// Reading the property twice yields two separate objects.
		/// </summary>
		public static PropertyPath IdPath
		{
			get { return new PropertyPath(Id); }
		}

		public static PropertyPath TaxYearFkPath
		{
			get { return new PropertyPath(TaxYearFk); }
		}

		public static PropertyPath Date1Path
		{
			get { return new PropertyPath(Date1); }
		}

		public static PropertyPath Percentage1Path
		{
			get { return new PropertyPath(Percentage1); }
		}

		public static PropertyPath Date2Path
		{
			get { return new PropertyPath(Date2); }
		}

		public static PropertyPath Percentage2Path
		{
			get { return new PropertyPath(Percentage2); }
		}

		public static PropertyPath Date3Path
		{
			get { return new PropertyPath(Date3); }
		}

		public static PropertyPath Percentage3Path
		{
			get { return new PropertyPath(Percentage3); }
		}

		public static PropertyPath UpdatedOnPath
		{
			get { return new PropertyPath(UpdatedOn); }
		}

		public static PropertyPath UpdatedByPath
		{
			get { return new PropertyPath(UpdatedBy); }
		}

		public static PropertyPath ConcurrencyTrackingPath
		{
			get { return new PropertyPath(ConcurrencyTracking); }
		}

		public static PropertyPath OfficeFkPath
		{
			get { return new PropertyPath(OfficeFk); }
		}

		/// <summary>
		/// These three getters qualify the constant with the class name. The result is the same as
		/// the bare name that the other getters use.
		/// </summary>
		public static PropertyPath PersonPath { 
			get { return new PropertyPath( RespiteDeliveryPlanMetadata.Person ); } 
		}

		public static PropertyPath TaxYearPath { 
			get { return new PropertyPath( RespiteDeliveryPlanMetadata.TaxYear ); } 
		}

		public static PropertyPath OfficePath { 
			get { return new PropertyPath( RespiteDeliveryPlanMetadata.Office ); } 
		}

		/// <summary>
		/// TotalPath comes before the twelve numbered getters. These run in the same
		/// family-by-family order as their constants: Number, AccumulatedNumber, SubmittedNumber,
		/// then SubmittedAccumulateNumber, each from 1 to 3.
		/// </summary>
		public static PropertyPath TotalPath {
			get { return new PropertyPath(Total); }
		}

		public static PropertyPath Number1Path {
			get { return new PropertyPath(Number1); }
		}

		public static PropertyPath Number2Path {
			get { return new PropertyPath(Number2); }
		}

		public static PropertyPath Number3Path {
			get { return new PropertyPath(Number3); }
		}

		public static PropertyPath AccumulatedNumber1Path {
			get { return new PropertyPath(AccumulatedNumber1); }
		}

		public static PropertyPath AccumulatedNumber2Path {
			get { return new PropertyPath(AccumulatedNumber2); }
		}

		public static PropertyPath AccumulatedNumber3Path {
			get { return new PropertyPath(AccumulatedNumber3); }
		}

		public static PropertyPath SubmittedNumber1Path {
			get { return new PropertyPath(SubmittedNumber1); }
		}

		public static PropertyPath SubmittedNumber2Path {
			get { return new PropertyPath(SubmittedNumber2); }
		}

		public static PropertyPath SubmittedNumber3Path {
			get { return new PropertyPath(SubmittedNumber3); }
		}

		public static PropertyPath SubmittedAccumulateNumber1Path {
			get { return new PropertyPath(SubmittedAccumulateNumber1); }
		}

		public static PropertyPath SubmittedAccumulateNumber2Path {
			get { return new PropertyPath(SubmittedAccumulateNumber2); }
		}

		public static PropertyPath SubmittedAccumulateNumber3Path {
			get { return new PropertyPath(SubmittedAccumulateNumber3); }
		}

		/// <summary>
		/// Flag1Path to Flag3Path end the class and follow the same one-name pattern.
		/// </summary>
		public static PropertyPath Flag1Path
		{
			get { return new PropertyPath(Flag1); }
		}

		public static PropertyPath Flag2Path
		{
			get { return new PropertyPath(Flag2); }
		}

		public static PropertyPath Flag3Path
		{
			get { return new PropertyPath(Flag3); }
		}
    }
}
