#pragma warning disable CS1591

using System.Linq;
using UnitsNet;

namespace Obnevex.LibCDT.Operations;

/// <summary>
/// An NL line describes a row of nails from Start to End at a given spacing, which ToFasteners
/// expands into single Fastener positions.
/// </summary>
[Operation("NL")]
public class NailLine : IOperation
{
    /// <summary>
    /// Determines the way this line will be interpreted as nails.
    /// </summary>
    /// <remarks>
    /// DistributedBetweenReducedCC: Distributes nails evenly between both CC points, reducing the overall spacing. <br />
    /// DistributedBetweenSameCC: Distributes nails evenly between both CC points, ensuring that nails maintain the same spacing <br />
    /// AddLastNailIfBigRest: Adds nails to the line, adding a nail at the very end of the line if the rest between the last iteration of <see cref="NailSpacing"/> and the nail itself is greater than 
    /// half of the distance between nails<br />
    /// </remarks>
    public NailLineToFastenersMethod NailLineToFastenersMethod { get; set; } =
        NailLineToFastenersMethod.DistributedBetweenReducedCC;
    public Position Start { get; set; }
    public Position End { get; set; }
    public Length NailSpacing { get; set; }
    public int ToolIndex { get; set; }

    /// <summary>
    /// Builds the whole fastener list on every read and throws the same exception as ToFasteners
    /// when the spacing is zero or less.
    /// </summary>
    public int EsimatedNailUsage => ToFasteners().Count();

    public void Parse(CDTFileReader input)
    {
        (double Sx, double Sy, double Sz, double Ex, double Ey, double Ez, double NailSpacing,
            int ToolIndex) =
            input.ReadLineOrThrow().GetValues<double, double, double, double, double, double, double, int>();
        Start = new(Sx, Sy, Sz);
        End = new(Ex, Ey, Ez);
        // The spacing is read as a bare number and taken to be millimetres.
        this.NailSpacing = NailSpacing.ToMillimeters();
        this.ToolIndex = ToolIndex;
    }
    public void Write(CDTWriter writer)
    {
        writer.WriteLine("NL", Start, End, NailSpacing,  ToolIndex);
    }

    /// <summary>
    /// Converts this nail line into the fasteners that go along with it. THIS DOES NOT SET TOOL INDECE
    /// </summary>
    /// <param name="nailLength">What length all fasteners should have.</param>
    /// <returns></returns>
    public IEnumerable<Fastener> ToFasteners(double nailLength = 50)
    {
        // A positive start Z flips the nail direction, so the tip ends up at a lower Z than the
        // head.
        if (Start.Z > 0) nailLength = -nailLength;
        // Zero or negative spacing would never advance the loops below, so it is rejected before
        // any work.
        if (NailSpacing.Millimeters <= 0) throw new InvalidOperationException("Nail distance must be greater than zero.");

        List<Fastener> list = new();

        // If this is the same spot, just add the single nail.
        if (Start.X == End.X && Start.Y == End.Y)
        {
            AddFastener(list, Start.X, Start.Y, nailLength);
            return list;

        }
        // Calculate the angle between the start and end points
        double angle = Math.Atan2(End.Y - Start.Y, End.X - Start.X);
        // Calculate the distance between the start and end points
        double distance = Math.Sqrt(Math.Pow(End.X - Start.X, 2) + Math.Pow(End.Y - Start.Y, 2));

        // Only the three known methods produce nails; any other enum value returns an empty list.
        switch (NailLineToFastenersMethod)
        {
            case NailLineToFastenersMethod.AddLastNailIfBigRest:
            {
                // Loop through each nail location and add it to the list
                double currentDistance = 0;
                // Nails are placed at 0, s, 2s and so on while the distance is not passed; for a
                // 100 mm line at 30 mm this gives 0, 30, 60 and 90.
                while (currentDistance <= distance)
                {
                    double tempNailX = (Start.X + Math.Cos(angle) * currentDistance);
                    double tempNailY = (Start.Y + Math.Sin(angle) * currentDistance);

                    // Round the coordinates to two decimal places
                    double nailX = Math.Round(tempNailX, 2);
                    double nailY = Math.Round(tempNailY, 2);


                    // Add the nail at the calculated location
                    AddFastener(list, nailX, nailY, nailLength);



                    currentDistance += NailSpacing.Millimeters;
                }

                // If rest between {exact nail distance} and {spacing} is greater than {spacing}/2, add another nail.
                if (currentDistance - distance < NailSpacing.Millimeters / 2) AddFastener(list, End.X, End.Y, nailLength);
                break;
            }
            case NailLineToFastenersMethod.DistributedBetweenSameCC:
            {
                // Get the remainder of distance / spacing (10.5 / 3 == 10.5 - 9)
                // Divide this by two to get the location of the first nail that is not on the start
                double initialOffset = (distance % NailSpacing.Millimeters) / 2;

                // If the offset is less than half a nail spacing,
                // offset the all nails by another half spacing
                if (initialOffset < NailSpacing.Millimeters / 2)
                    initialOffset += NailSpacing.Millimeters / 2;


                // Loop through each nail location and add it to the list
                AddFastener(list, Start.X, Start.Y, nailLength);

                double currentDistance = initialOffset;
                while (currentDistance <= distance)
                {
                    double tempNailX = (Start.X + Math.Cos(angle) * currentDistance);
                    double tempNailY = (Start.Y + Math.Sin(angle) * currentDistance);

                    // Round the coordinates to two decimal places
                    double nailX = Math.Round(tempNailX, 2);
                    double nailY = Math.Round(tempNailY, 2);


                    // Add the nail at the calculated location
                    AddFastener(list, nailX, nailY, nailLength);



                    currentDistance += NailSpacing.Millimeters;
                }

                // The end nail is always added, so it can sit closer than one spacing to the last
                // nail of the loop.
                AddFastener(list, End.X, End.Y, nailLength);
                break;

            }
            case NailLineToFastenersMethod.DistributedBetweenReducedCC:
            {
                // Number of nails should be the ceiling of the distance / spacing.
                double nails = Math.Ceiling(distance / NailSpacing.Millimeters);
                // The size of space in between nails should be the total distance / number of nails.
                double space = distance / nails;
                // The loop runs nails + 1 times, so the last nail lands on End up to rounding.
                for (double i = 0; i <= nails; i++)
                {
                    double tempNailX = (Start.X + Math.Cos(angle) * (i*space));
                    double tempNailY = (Start.Y + Math.Sin(angle) * (i*space));
                    double nailX = Math.Round(tempNailX, 2);
                    double nailY = Math.Round(tempNailY, 2);

                    AddFastener(list, nailX, nailY, nailLength);
                }
                break;
            }
        }
        return list;
    }

    /// <summary>
    /// Every fastener takes its Z from Start, so any slope of the line in Z is ignored, and its
    /// type is the tool index.
    /// </summary>
    private void AddFastener(List<Fastener> fasteners, double nailX, double nailY, double nailLength)
    {
        Fastener fastener = new()
        {
            HeadPosition = new(nailX, nailY, Start.Z),
            TipPosition = new(nailX, nailY, Start.Z + nailLength),
            Type = ToolIndex
        };

        fasteners.Add(fastener);
    }
}
