/*
 * Wraps a raw number as a UnitsNet Length in millimeters; for example, 45 becomes 45 mm.
 */
using UnitsNet;
namespace Obnevex.LibCDT;

public static class UnitExtensions
{
    public static Length ToMillimeters(this double input)
    {
        return Length.FromMillimeters(input);
    }
    public static Length ToMillimeters(this int input)
    {
        return Length.FromMillimeters(input);
    }
}
