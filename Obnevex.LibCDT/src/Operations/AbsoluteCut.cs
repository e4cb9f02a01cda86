/*
 * Reads and writes a CPA line of three numbers (X, Y and an inclination), using the same order in
 * both directions.
 */
namespace Obnevex.LibCDT.Operations;

[Operation("CPA")]
public class AbsoluteCut : IOperation
{
    public double X { get; set; }
    public double Y { get; set; }
    public double Inclination { get; set; }
    public void Parse(CDTFileReader input)
    {
        (double x, double y, double inclination) = input.ReadLineOrThrow().GetValues<double, double, double>();
        X = x;
        Y = y;
        Inclination = inclination;
    }
    public void Write(CDTWriter writer)
    {
        writer.WriteLine("CPA", X, Y, Inclination);
    }
}
