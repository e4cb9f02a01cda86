using Obnevex.LibCDT.Components;

namespace Obnevex.LibCDT.Assemblies;

/// <summary>
/// The dimensions and position of an assembly come from its first line; Components is filled
/// elsewhere.
/// </summary>
public abstract class Assembly
{
    /// <summary>
    /// The components that are in this assembly.
    /// </summary>
    public List<IComponent> Components { get; set; } = new();

    /// <summary>
    /// Gets or sets the dimensions.
    /// </summary>
    public Dimension Dimensions { get; set; }

    /// <summary>
    /// Gets or sets the position.
    /// </summary>
    public Position Position { get; set; }

    /// <summary>
    /// Gets or sets the name.
    /// </summary>
    public string? Designation { get; set; }


    [MemberNotNull(nameof(Designation))]
    public virtual void Parse(CDTFileReader reader)
    {
        (double dimX, double dimY, double dimZ, double posX, double posY, double posZ, string? designation) =
            reader.ReadLineOrThrow().GetValues<double, double, double, double, double, double, string?>();

        Dimensions = new(dimX.ToMillimeters(),
            dimY.ToMillimeters(),
            dimZ.ToMillimeters());
        Position = new(posX, posY, posZ);
        Designation = designation;
    }
}
