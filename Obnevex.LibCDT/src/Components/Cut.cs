/*
 * Holds a cut defined by three 3D points. The constructor reads one line of nine numbers grouped
 * by axis: all X values, then all Y values, then all Z values.
 */
namespace Obnevex.LibCDT.Components;

public class Cut
{
    public Position Position1 { get; set; }
    public Position Position2 { get; set; }
    public Position Position3 { get; set; }
    public Position? Position4 { get; set; }
    internal Cut(string input)
    {
        (double x1, double x2, double x3, double y1, double y2, double y3, double z1, double z2, double z3) =
            input.GetValues<double, double, double, double, double, double, double, double, double>();

        // The same index from each axis group forms one point, so input "x1,x2,x3,y1,…" gives
        // Position1 = (x1, y1, z1).
        Position1 = new(x1, y1, z1);
        Position2 = new(x2, y2, z2);
        Position3 = new(x3, y3, z3);
    }
}
