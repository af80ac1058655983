/*
 * Holds the century settings read from a date-rule file and used to expand two-digit years; its
 * static constructor first runs the unit's static initialisation.
 */
namespace QuanoNix
{
    using Borland.Delphi;

    [TUnitName("QuanoNix")]
    public struct TCenturyRec
    {
        public bool UseDefYear;
        
        public byte DefCentury;
        
        public byte LowCentury;
        
        public byte HighCentury;

        static TCenturyRec()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(QuanoNix.Units.QuanoNix).TypeHandle);
        }
    }
}
