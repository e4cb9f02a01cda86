using System;

namespace Obnevex.LibCDT.Validation;
/// <summary>
/// Denotes a validation, giving additional information.
/// </summary>
/// <param name="canAutoResolve">Indicates whether LibCDT can resolve the problem on its own.</param>
/// <param name="description">A description of the problem.</param>
/// <param name="recommendedAction">An action to fix the problem, if <paramref name="canAutoResolve"/> is <c>true</c>.</param>
public class ValidationAttribute(
    bool    canAutoResolve,
    string  description,
    string  recommendedAction
) : Attribute
{
    /// <summary>
    /// Indicates whether this validation can resolve its own problem.
    /// </summary>
    public bool CanAutoResolve { get; set; } = canAutoResolve;
    /// <summary>
    /// The description of the problem.
    /// </summary>
    public string Description { get; set; } = description;
    /// <summary>
    /// A description or text that describes the action the resolution should take.
    /// </summary>
    public string RecommendedAction { get; set; } = recommendedAction;
}
