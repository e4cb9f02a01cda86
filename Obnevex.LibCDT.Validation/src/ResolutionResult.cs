namespace Obnevex.LibCDT.Validation;

/// <summary>
/// Describes the results of a resolution.
/// </summary>
public enum ResolutionResult
{
    /// <summary>
    /// The resolution passed.
    /// </summary>
    Success,
    /// <summary>
    /// The resolution failed.
    /// </summary>
    Failure
}
