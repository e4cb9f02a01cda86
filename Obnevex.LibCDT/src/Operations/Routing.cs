/*
 * Parses a routing block. A ROB line gives a start point and a tool. It is followed by RL lines,
 * each parsed into a RoutingLine, until ROE; is reached.
 */
namespace Obnevex.LibCDT.Operations;

[Operation("ROB")]
public class Routing : IOperation
{
    public List<RoutingLine> Lines { get; set; } = new();
    public Position Start { get; set; }
    public int Tool { get; set; }
    public void Parse(CDTFileReader input)
    {
        string line = input.ReadLineOrThrow();

        (double x, double y, double z, var tool) = line.GetValues<double, double, double, int>();
        this.Start = new(x, y, z);
        this.Tool = tool;

        // The loop peeks before reading, so it stops without consuming ROE; and also stops cleanly
        // when the input ends.
        while ((line = input.PeekLine()) != "ROE;" && line != null)
        {
            // Any line that is not RL and not the terminator throws, so no other operation may
            // appear inside a routing.
            if (line.GetFunctionId() != "RL")
                throw new Exception("Invalid operation inside of routing.");

            RoutingLine routingLine = new();
            routingLine.Parse(input);

            Lines.Add(routingLine);
        }

        // ROE; is consumed only if present. At end of input the routing keeps whatever lines were
        // read.
        if (line == "ROE;")
            line = input.ReadLine();
    }

    public void Write(CDTWriter writer)
    {
        writer.WriteLine("ROB", Start, Tool);
        foreach (RoutingLine line in Lines)
        {
            // Writes position then height, the order RoutingLine.Parse expects.
            writer.WriteLine("RL", line.Position, line.Height);
        }

        writer.WriteLine("ROE;");
    }
}

/// <summary>
/// Carries no Operation attribute, so it is only ever parsed through Routing.
/// </summary>
public class RoutingLine
{
    public Position Position { get; set; }
    public double Height { get; set; }
    public void Parse(CDTFileReader input)
    {
        (double x, double y, double z, double height) = input.ReadLineOrThrow().GetValues<double, double, double, double>();
        Position = new(x, y, z);
        Height = height;
    }
}
