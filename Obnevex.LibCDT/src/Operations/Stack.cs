using UnitsNet;

namespace Obnevex.LibCDT.Operations;

/// <summary>
/// Reads a STK line made of a position, a length, a layer and a code. Write emits the same four
/// values in that order.
/// </summary>
[Operation("STK")]
public class Stack : IOperation
{
    public double Position { get; set; }
    public Length Length { get; set; }
    public Length ElementLength { get; set; }
    public int Layer { get; set; }
    public int Code { get; set; }
    public void Parse(CDTFileReader input)
    {
        (double position, double length, int layer, int code) =
            input.ReadLineOrThrow().GetValues<double, double, int, int>();

        Position = position;
        // The raw number is read as millimeters, so 3000 becomes a Length of 3000 mm.
        Length = Length.FromMillimeters(length);
        Layer = layer;
        Code = code;
    }
    public void Write(CDTWriter writer)
    {
        writer.WriteLine("STK", Position, Length, Layer, Code);
    }
}
