/*
 * Checks how a nail line along X is expanded into single fasteners under each spacing method, and
 * that the nail-usage estimate always equals the fastener count.
 */
using Obnevex.LibCDT;
using Obnevex.LibCDT.Operations;
using UnitsNet;

namespace Tests;

public class NailLineTests
{
    /// <summary>
    /// Builds a line from the origin to (length, 0, z) with tool index 4, which the tests expect
    /// back as each fastener's Type.
    /// </summary>
    private static NailLine Line(double length, double spacing, NailLineToFastenersMethod method, double z = 0) => new()
    {
        Start = new(0, 0, z),
        End = new(length, 0, z),
        NailSpacing = Length.FromMillimeters(spacing),
        ToolIndex = 4,
        NailLineToFastenersMethod = method,
    };

    /// <summary>
    /// All rows use 30 mm spacing. Over 100, ReducedCC needs 4 gaps, so 100/4 = 25. SameCC keeps 30
    /// between inner nails and splits the leftover 40 as 20 at each end. AddLastNailIfBigRest stops
    /// at 90 when the rest is 10, but adds a nail at 110 when the rest is 20.
    /// </summary>
    [Theory]
    [InlineData(NailLineToFastenersMethod.DistributedBetweenReducedCC, 100, new[] { 0d, 25, 50, 75, 100 })]
    [InlineData(NailLineToFastenersMethod.DistributedBetweenSameCC, 100, new[] { 0d, 20, 50, 80, 100 })]
    [InlineData(NailLineToFastenersMethod.AddLastNailIfBigRest, 100, new[] { 0d, 30, 60, 90 })]
    [InlineData(NailLineToFastenersMethod.AddLastNailIfBigRest, 110, new[] { 0d, 30, 60, 90, 110 })]
    public void ExpandsALineIntoFasteners(NailLineToFastenersMethod method, double length, double[] xs)
    {
        NailLine line = Line(length, 30, method);

        List<Fastener> fasteners = line.ToFasteners().ToList();

        Assert.Equal(xs, fasteners.Select(x => x.HeadPosition.X));
        // With the line at z 0 and no argument to ToFasteners, every tip is expected at Z 50.
        Assert.All(fasteners, x => Assert.Equal((0d, 50d, 4), (x.HeadPosition.Y, x.TipPosition.Z, x.Type)));
        Assert.Equal(xs.Length, line.EsimatedNailUsage);
    }

    [Fact]
    public void NailsPointDownFromAPositiveStartAndAPointGivesOneNail()
    {
        // A zero-length line at z 145 gives exactly one nail, and the argument 40 puts its tip at
        // 145 - 40 = 105.
        Fastener nail = Line(0, 30, NailLineToFastenersMethod.DistributedBetweenReducedCC, 145).ToFasteners(40).Single();

        Assert.Equal((145d, 105d), (nail.HeadPosition.Z, nail.TipPosition.Z));
    }

    [Fact]
    public void ZeroSpacingThrows()
    {
        NailLine line = Line(100, 0, NailLineToFastenersMethod.AddLastNailIfBigRest);

        // Assert.Throws does not enumerate the returned sequence, so ToFasteners must reject zero
        // spacing at the call itself, not lazily. The estimate property throws the same exception.
        Assert.Throws<InvalidOperationException>(() => line.ToFasteners());
        Assert.Throws<InvalidOperationException>(() => line.EsimatedNailUsage);
    }
}
