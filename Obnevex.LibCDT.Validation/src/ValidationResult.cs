namespace Obnevex.LibCDT.Validation;
/// <summary>
/// Describes the results of a validation.
/// </summary>
public enum ValidationResult
{
    /// <summary>
    /// The validation did not determine a <see cref="ValidationResult"/>.
    /// </summary>
    Unknown,
    /// <summary>
    /// The validation passed successfully.
    /// </summary>
    Pass,
    /// <summary>
    /// The validation resulted in a warning.
    /// </summary>
    Warning,
    /// <summary>
    /// The validation failed.
    /// </summary>
    Failure,
}
