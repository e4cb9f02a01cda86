using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;

namespace Obnevex.LibCDT.Validation;
/// <summary>
/// Helps with obtaining validation info from IValidation and IResolvableValidation instances.
/// </summary>
public static class ValidationHelper
{
    /// <summary>
    /// Gets all validation types in this assembly.
    /// </summary>
    /// <returns>All validation types in this assembly as <see cref="ValidationInfo"/> instances.</returns>
    public static List<ValidationInfo> GetValidationTypes()
    {
        List<ValidationInfo> result = [];

        // Only types in this assembly are scanned. Any type with ValidationAttribute is listed,
        // whether or not it implements IValidation, and each call builds new ValidationInfo
        // objects with no cached instances.
        Type[] types = Assembly.GetExecutingAssembly().GetTypes();
        foreach (Type type in types)
        {
            // Types without the attribute are skipped silently, so an empty list means nothing
            // here is marked.
            if (TryGetValidationInfoSave(type, out ValidationInfo? val))
            {
                result.Add(val);
            }
        }
        return result;
    }
    /// <summary>
    /// Gets validation info from the type.
    /// </summary>
    /// <param name="type">The type to get validation info from.</param>
    /// <returns>The validation info.</returns>
    /// <exception cref="Exception">The type did not have a ValidationAttribute.</exception>
    public static ValidationInfo GetValidationInfo(Type type)
    {
        // This uses the same lookup as the scan, so a type that fails here would also be missing
        // from GetValidationTypes.
        if (TryGetValidationInfoSave(type, out ValidationInfo? val))
            return val;
        throw new Exception("Type does not contain the ValidationAttribute attribute.");
    }
    /// <summary>
    /// Gets validation info from the type without throwing an exception.
    /// </summary>
    /// <param name="type">The type to get validation info from.</param>
    /// <param name="info">The validation info, if the type has a ValidationAttribute attribute.</param>
    /// <returns>Whether the type had a ValidationAttribute attribute.</returns>
    public static bool TryGetValidationInfoSave(
        Type                                    type, 
        [NotNullWhen(true)] out ValidationInfo? info
    )
    {
        // A null attribute is the only case that returns false, and info is then null as the
        // NotNullWhen contract allows.
        ValidationAttribute? attrib = type.GetCustomAttribute<ValidationAttribute>();
        if (attrib is not null)
        {
            info = new ValidationInfo(type, attrib);
            return true;
        }
        info = null;
        return false;
    }
}
