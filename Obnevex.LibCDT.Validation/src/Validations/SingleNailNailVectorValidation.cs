/*
 * Validate records nail lines whose estimated nail usage is at most one, and Resolve removes those
 * recorded lines, so Resolve acts on the list from the latest Validate call.
 */
using Obnevex.LibCDT.Operations;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Obnevex.LibCDT.Validation.Validations;

/// <summary>
/// Validates the existence of single-nail nail vectors.
/// </summary>
[Validation
    (true,
    "Checks for single-nail nail vectors.",
    "Remove the single nail.")]
public class SingleNailNailVectorValidation : IValidation, IResolvableValidation
{
    /// <summary>
    /// This list is shared between calls and is empty until Validate runs, so calling Resolve
    /// before Validate removes nothing yet reports Success.
    /// </summary>
    private List<NailLine> _failingLines = [];

    /// <inheritdoc/>
    public Task<ValidationResult> Validate(CDTFile cdtFile)
    {
        _failingLines.Clear();
        foreach (var nail in cdtFile.Operations.OfType<NailLine>())
        {
            // A usage of 0 also flags the line, not only a usage of 1.
            if (nail.EsimatedNailUsage <= 1)
                _failingLines.Add(nail);
        }
        if (_failingLines.Count != 0)
            return Task.FromResult(ValidationResult.Failure);
        return Task.FromResult(ValidationResult.Pass);
    }
    /// <inheritdoc/>
    public Task<ResolutionResult> Resolve(CDTFile cDTFile)
    {
        foreach(var line in _failingLines)
            cDTFile.Operations.Remove(line);
        return Task.FromResult(ResolutionResult.Success);
    }
}
