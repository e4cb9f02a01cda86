using Obnevex.LibCDT.Components;
using Obnevex.LibCDT.Operations;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Obnevex.LibCDT.Validation.Validations;

/// <summary>
/// Validates a routing line's intersections with board layers. Two or more intersections means there are no tabs, aka no rectangle is formed.
/// </summary>
[Validation
    (false,
    "Checks for routing lines that go through an entire board without any tabs.",
    "Remove routing lines or manually add tabs.")]
public class RoutingLineWithNoTabsValidation : IValidation
{
    /// <inheritdoc/>
    public Task<ValidationResult> Validate(CDTFile cdtFile)
    {
        foreach (var routing in cdtFile.Operations.OfType<Routing>())
        {
            // Each routing is checked as a polyline. Every segment runs from the previous point to
            // the next line's position, starting at Start.
            Position start = routing.Start;
            foreach (var line in routing.Lines)
            {
                foreach (var layer in cdtFile.Components.OfType<BoardLayer>())
                {
                    // 4 line pairs: for each side of the board layer rectangle, for a total of 4 pairs
                    bool left   = LineIntersectsLine(start, line.Position, layer.Position, layer.Position.AddY(layer.Dimensions));
                    bool bottom = LineIntersectsLine(start, line.Position, layer.Position.AddX(layer.Dimensions), layer.Position + layer.Dimensions);
                    bool right  = LineIntersectsLine(start, line.Position, layer.Position.AddY(layer.Dimensions), layer.Position + layer.Dimensions);
                    bool top    = LineIntersectsLine(start, line.Position, layer.Position, layer.Position.AddX(layer.Dimensions));

                    // More than one crossed side on any single layer fails the file at once, and
                    // later routings are not checked.
                    if (new bool[] { left, bottom, right, top }.Where(x => x).Count() > 1)
                        return Task.FromResult(ValidationResult.Failure);
                }
                // This advances the segment start so the next line continues from this end point.
                start = line.Position;
            }
        }
        return Task.FromResult(ValidationResult.Pass);
    }
    /// <summary>
    /// Does the intersection math.
    /// </summary>
    /// <param name="l1p1">The start position of line 1</param>
    /// <param name="l1p2">The end position of line 1</param>
    /// <param name="l2p1">The start position of line 2</param>
    /// <param name="l2p2">The end position of line 2</param>
    /// <returns>Whether the two lines intersect.</returns>
    private static bool LineIntersectsLine(Position l1p1, Position l1p2, Position l2p1, Position l2p2)
    {
        double q = (l1p1.Y - l2p1.Y) * (l2p2.X - l2p1.X) - (l1p1.X - l2p1.X) * (l2p2.Y - l2p1.Y);
        double d = (l1p2.X - l1p1.X) * (l2p2.Y - l2p1.Y) - (l1p2.Y - l1p1.Y) * (l2p2.X - l2p1.X);
        // Parallel or collinear segments give a zero denominator and count as not intersecting,
        // even when they overlap.
        if (d == 0)
            return false;

        // r is the fraction along line 1 where the crossing lies. For example, (0,0)-(2,0) against
        // (1,-1)-(1,1) gives q=2 and d=4, so r=0.5.
        double r = q / d;

        q = (l1p1.Y - l2p1.Y) * (l1p2.X - l1p1.X) - (l1p1.X - l2p1.X) * (l1p2.Y - l1p1.Y);
        // s is the fraction along line 2 and reuses the same d. In the same example, q=2 and
        // s=0.5.
        double s = q / d;

        // Both fractions must lie within [0,1], so touching an end point counts as an
        // intersection.
        if (r < 0d || r > 1d || s < 0d || s > 1d)
            return false;

        return true;
    }
}
