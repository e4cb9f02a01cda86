/*
 * Holds one fastener, given by head and tip points, an integer type and a comment.
 * NailLine.ToFasteners creates these in code, setting Type from its ToolIndex and leaving Comment
 * unset.
 */
using UnitsNet;

namespace Obnevex.LibCDT.Operations;

[Operation("FST")]
public class Fastener : IOperation
{
    public Position HeadPosition { get; set; }
    public Position TipPosition { get; set; }
    public int Type { get; set; }
    public string Comment { get; set; }
    /// <summary>
    /// Parse fills Comment from the last field of the line.
    /// </summary>
    [MemberNotNull(nameof(Comment))]
    public void Parse(CDTFileReader input)
    {
        (double hx, double hy, double hz, double tx, double ty, double tz, int type, string comment) =
            input.ReadLineOrThrow().GetValues<double, double, double, double, double, double, int, string>();

        HeadPosition = new(hx, hy, hz);
        TipPosition = new(tx, ty, tz);

        Type = type;
        Comment = comment;
    }
    public void Write(CDTWriter writer)
    {
        // The field order matches Parse, so a written FST line reads back the same.
        writer.WriteLine("FST", HeadPosition, TipPosition, Type, Comment);
    }
}
