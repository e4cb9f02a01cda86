/*
 * Passes as soon as any stud sits at X of exactly 0. Components of other types are ignored, and a
 * file with no studs fails.
 */
using Obnevex.LibCDT.Components;
using System.Linq;
using System.Threading.Tasks;

namespace Obnevex.LibCDT.Validation.Validations;

/// <summary>
/// Validates stud X=0 requirement.
/// </summary>
[Validation
    (false, 
    "Checks if there is a component at X=0.",
    "Place a dummy stud at X=0 with no fasteners.")]
public class NoComponentAtX0Validation : IValidation
{
    /// <inheritdoc/>
    public Task<ValidationResult> Validate(CDTFile cdtFile)
    {
        foreach (var stud in cdtFile.Components.OfType<Stud>())
        {
            // This is an exact double comparison, so 0.0001 does not count.
            if (stud.Position.X == 0d)
                return Task.FromResult(ValidationResult.Pass);
        }
        return Task.FromResult(ValidationResult.Failure);
    }
}
