/*
 * Reads and writes a DRI line made of a start point, an end point, a diameter and an integer tool
 * index.
 */
namespace Obnevex.LibCDT.Operations;

[Operation("DRI")]
public class DrillingLine : IOperation
{
    public Position Start { get; set; }
    public Position End { get; set; }
    public double Diameter { get; set; }
    public int ToolIndex { get; set; }
    public void Parse(CDTFileReader input)
    {
        (double Sx, double Sy, double Sz, double Ex, double Ey, double Ez, double Diameter,
            int ToolIndex) =
            input.ReadLineOrThrow().GetValues<double, double, double, double, double, double, double, int>();

        // The coordinates are stored as given, with no millimeter conversion, unlike component
        // dimensions.
        Start = new(Sx, Sy, Sz);
        End = new(Ex, Ey, Ez);

        this.Diameter = Diameter;
        this.ToolIndex = ToolIndex;
    }
    public void Write(CDTWriter writer)
    {
        // Start and End are passed as Position values, so the writer decides how each one expands
        // into three numbers.
        writer.WriteLine("DRI", Start, End, Diameter, ToolIndex);
    }
}
