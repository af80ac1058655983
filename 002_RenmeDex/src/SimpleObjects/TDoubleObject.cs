/*
 * Holds one mutable double in a class instance, so every holder shares the same value.
 */
using Borland.Delphi;
using SimpleObjects.Units;

namespace SimpleObjects
{
    [TUnitName("SimpleObjects")]
    public class TDoubleObject
    {
        public double Value;

        public TDoubleObject(double aValue)
        {
            Value = aValue;
        }
    }
}
