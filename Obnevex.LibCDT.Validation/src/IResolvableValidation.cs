using System.Threading.Tasks;

namespace Obnevex.LibCDT.Validation;
/// <summary>
/// Defines a resolvable validation.
/// </summary>
public interface IResolvableValidation : IValidation
{
    /// <summary>
    /// Resolves the problem.
    /// </summary>
    /// <param name="cDTFile">The file to resolve the problem in.</param>
    /// <returns>A <see cref="ResolutionResult"/> containing information about the resolution's success.</returns>
    public Task<ResolutionResult> Resolve(CDTFile cDTFile);
}
