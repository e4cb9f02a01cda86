using System.Threading.Tasks;

namespace Obnevex.LibCDT.Validation;
/// <summary>
/// Contains code to check a .cdt file for user errors not validated by LibCDT.
/// </summary>
public interface IValidation
{
    /// <summary>
    /// Validates a file.
    /// </summary>
    /// <param name="cdtFile">The file to validate.</param>
    /// <returns>The result of the validation.</returns>
    public Task<ValidationResult> Validate(CDTFile cdtFile);
}
