namespace Obnevex.LibCDT.Operations;

/// <summary>
/// How <see cref="NailLine.ToFasteners"/> places nails along a line.
/// </summary>
public enum NailLineToFastenersMethod
{
    DistributedBetweenReducedCC,
    DistributedBetweenSameCC,
    AddLastNailIfBigRest
}
