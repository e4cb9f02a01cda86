using Obnevex.LibCDT.Operations;

namespace Obnevex.LibCDT.Components;

[Component("MSB")]
public class MultipleStudSubcomponent : ISubComponent
{
    public IEnumerable<IOperation> Operations { get; } = new List<IOperation>();
    public CDTList<IComponent> Components { get; } = new();
    public Dimension Dimensions { get; set; }
    public Position Position { get; set; }
    public string Designation { get; set; }
    [MemberNotNull(nameof(Designation))]
    public void Parse(CDTFileReader reader)
    {
        // The first three numbers are dimensions and the next three the position.
        string line = reader.ReadLineOrThrow();

        (double dimX, double dimY, double dimZ, double posX, double posY, double posZ, string designation)
            = line.GetValues<double, double, double, double, double, double, string>();

        Position = new(posX, posY, posZ);
        Dimensions = new(dimX.ToMillimeters(),
            dimY.ToMillimeters(),
            dimZ.ToMillimeters());
        Designation = designation;


        // Every line before MSE; is parsed as a plain stud; without that marker the end of input
        // throws there.
        while ((line = reader.PeekLine()) != "MSE;")
        {
            Stud component = new();

            component.Parse(reader);

            Components.Add(component);
        }

        if (line == "MSE;")
            line = reader.ReadLine();
    }
    public void Write(CDTWriter builder)
    {
        builder.WriteLine("MSB", Dimensions, Position, Designation);

        foreach (IComponent component in Components)
            component.Write(builder);

        builder.WriteLine("MSE;");
    }
}
