/*
 * Finds board layers whose face is Inner and, on resolution, switches them to Outer. Validate and
 * Resolve each query the file's components again, so no state is kept between the two calls.
 */
using Obnevex.LibCDT.Components;
using System.Linq;
using System.Threading.Tasks;

namespace Obnevex.LibCDT.Validation.Validations;

/// <summary>
/// Validates inside layers.
/// </summary>
/// <remarks>
/// Initializes a new instance of <see cref="InsideShouldBeOutsideValidation"/>. 
/// </remarks>
[Validation
    (true, 
    "Machine does not process inside layers; check for inside layers and convert them to outside ones.",
    "Change all inside layers to outside layers.")]
public class InsideShouldBeOutsideValidation() : IValidation, IResolvableValidation
{
    /// <inheritdoc />
    public Task<ValidationResult> Validate(CDTFile cdtFile)
    {

        if (cdtFile
            .Components
            .OfType<BoardLayer>()
            .Any(x => x.Face == BoardLayerFace.Inner))
            return Task.FromResult(ValidationResult.Failure);
        return Task.FromResult(ValidationResult.Pass);
    }
    /// <inheritdoc />
    public Task<ResolutionResult> Resolve(CDTFile cDTFile)
    {
        // If any board layer already faces Outer, resolution stops with Failure and changes
        // nothing, so a file that mixes both faces stays unresolved.
        if (cDTFile
            .Components
            .OfType<BoardLayer>()
            .Any(x => x.Face == BoardLayerFace.Outer))
            return Task.FromResult(ResolutionResult.Failure);
        // This is reached only when no Outer layer exists; a file with no board layers also ends
        // at Success with nothing changed.
        foreach (var layer in cDTFile
            .Components
            .OfType<BoardLayer>()
            .Where(x => x.Face == BoardLayerFace.Inner))
            layer.Face = BoardLayerFace.Outer;
        return Task.FromResult(ResolutionResult.Success);
    }
}
