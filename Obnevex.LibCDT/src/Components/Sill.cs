namespace Obnevex.LibCDT.Components;

/// <summary>
/// Represents a sill (base or top) added to a wall.
/// </summary>
public abstract class Sill : BaseComponent
{

    /// <summary>
    /// Gets or sets the type.
    /// </summary>
    public string Type { get; set; }

    /// <summary>
    /// Gets or sets the length.
    /// </summary>
    public string Length { get; set; }

    /// <summary>
    /// Gets or sets the measurement.
    /// </summary>
    public string Measurement { get; set; }
    /// <summary>
    /// Gets or sets the quality.
    /// </summary>
    public string Quality { get; set; }

    /// <inheritdoc/>
    [MemberNotNull(nameof(Type), nameof(Length), nameof(Measurement), nameof(Quality))]
    public override void Parse(CDTFileReader input)
    {
        (double dimX, double dimY, double dimZ, double posX, double posY, double posZ, string type, string length, string measure, string quality) =
            input.ReadLineOrThrow().GetValues<double, double, double, double, double, double, string, string, string, string>();

        // Dimensions are read as millimetres, while the position stays as plain numbers.
        this.Dimensions = new(dimX.ToMillimeters(), dimY.ToMillimeters(), dimZ.ToMillimeters());
        this.Position = new(posX, posY, posZ);

        this.Type = type;
        this.Length = length;
        this.Measurement = measure;
        this.Quality = quality;
    }
}

/// <summary>
/// Top and bottom sills share one parse format and differ only in the id they write.
/// </summary>
[Component("TS")]
public class TopSill : Sill
{
    public override void Write(CDTWriter builder)
    {
        builder.WriteLine("TS", Dimensions, Position, Type, Length, Measurement, Quality);
    }
}

[Component("BS")]
public class BottomSill : Sill
{
    public override void Write(CDTWriter builder)
    {
        builder.WriteLine("BS", Dimensions, Position, Type, Length, Measurement, Quality);
    }
}
