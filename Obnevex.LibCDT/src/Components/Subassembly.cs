/*
 * Reads and writes a SUB block: a header line giving dimensions, position and designation, then
 * child lines parsed as Stud components until a SUE; marker. Parse consumes the whole block,
 * marker included, and Write emits the header, each child in list order, then SUE;.
 */
using Obnevex.LibCDT.Operations;

namespace Obnevex.LibCDT.Components;

[Component("SUB")]
public class Subassembly : ISubComponent
{
    public IEnumerable<IOperation> Operations { get; } = new List<IOperation>();
    public CDTList<IComponent> Components { get; } = new();
    public Dimension Dimensions { get; set; }
    public Position Position { get; set; }
    public string Designation { get; set; }
    [MemberNotNull(nameof(Designation))]
    public void Parse(CDTFileReader reader)
    {
        string line = reader.ReadLineOrThrow();

        (double dimX, double dimY, double dimZ, double posX, double posY, double posZ, string designation)
            = line.GetValues<double, double, double, double, double, double, string>();

        Position = new(posX, posY, posZ);
        // Dimensions go through ToMillimeters, while the position is stored as read.
        Dimensions = new(dimX.ToMillimeters(),
            dimY.ToMillimeters(),
            dimZ.ToMillimeters());
        Designation = designation;


        // Like MSB, but blank lines are skipped; any other line is parsed as a stud until SUE;, and
        // the end of input throws there.
        while ((line = reader.PeekLine()) != "SUE;")
        {
            if (line != null && string.IsNullOrWhiteSpace(line))
            {
                // The blank line has to be consumed here, or PeekLine would return it again and
                // the loop would never advance.
                reader.ReadLine();
                continue;
            }

            Stud component = new();

            component.Parse(reader);

            Components.Add(component);
        }

        if (line == "SUE;")
            line = reader.ReadLine();
    }
    public void Write(CDTWriter builder)
    {
        builder.WriteLine("SUB", Dimensions, Position, Designation);

        foreach (IComponent component in Components)
            component.Write(builder);

        builder.WriteLine("SUE;");
    }
}
