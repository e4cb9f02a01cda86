using System;
using System.Linq;

namespace Obnevex.LibCDT.Validation;
/// <summary>
/// Contains info and a validation instance of a specified validator.
/// </summary>
public class ValidationInfo
{
    /// <summary>
    /// A type implementing the <see cref="IValidation"/> interface.
    /// </summary>
    public Type Type { get; }
    /// <summary>
    /// The description of this validation. Will not change.
    /// </summary>
    public string Description { get; }
    /// <summary>
    /// The recommended fix for this validation. Will not change.
    /// </summary>
    /// <remarks>
    /// This is only applicable if the validation is resolvable (implements <see cref="IResolvableValidation"/>).
    /// </remarks>
    public string RecommendedAction { get; }
    /// <summary>
    /// Whether this validation is resolvable.
    /// </summary>
    public bool IsResolvable { get; }
    /// <summary>
    /// Creates a new instance of <see cref="ValidationInfo"/>.
    /// </summary>
    /// <param name="type">A type implementing <see cref="IValidation"/>.</param>
    /// <param name="description">The description of the problem.</param>
    /// <param name="recommendedAction">The recommended fix for the problem.</param>
    /// <param name="isResolvable">Whether the <paramref name="type"/> is resolvable.</param>
    public ValidationInfo(
        Type    type, 
        string  description,
        string  recommendedAction,
        bool    isResolvable
    )
    {
        Type              = type;
        Description       = description;
        RecommendedAction = recommendedAction;
        IsResolvable      = isResolvable;
    }
    /// <summary>
    /// The attribute's CanAutoResolve becomes IsResolvable as given. Nothing checks that the type
    /// really implements IResolvableValidation, so GetInstanceAsResolvable can still throw.
    /// </summary>
    internal ValidationInfo(
        Type                type,
        ValidationAttribute attribute
    ) : this(
            type, 
            attribute.Description, 
            attribute.RecommendedAction, 
            attribute.CanAutoResolve
        ) 
    { }

    /// <summary>
    /// One instance is created lazily per ValidationInfo and reused. Stateful validations depend on
    /// this, because Resolve must run on the same object whose Validate call recorded the failures.
    /// </summary>
    private IValidation? _instance;
    /// <summary>
    /// Gets an instance from the provided type.
    /// </summary>
    /// <returns>An instance of the type. If the type is resolvable, this has to be cast.</returns>
    /// <exception cref="Exception">An error occured creating an instance.</exception>
    public IValidation GetInstance()
    {
        // Activator.CreateInstance needs a public parameterless constructor, and a missing one
        // throws rather than returning null. The cast throws if the type does not implement
        // IValidation.
        return _instance ??= (IValidation?)Activator.CreateInstance(Type)
            ?? throw new Exception("Could not create instance.");
    }
    /// <summary>
    /// Gets an instance of the provided type cast as <see cref="IResolvableValidation"/>.
    /// </summary>
    /// <returns>An instance of the type.</returns>
    /// <exception cref="InvalidCastException">The provided type is not resolvable (does not implement <see cref="IResolvableValidation"/>).</exception>
    /// <exception cref="Exception">An error occured creating an instance.</exception>
    public IResolvableValidation GetInstanceAsResolvable()
        => (IResolvableValidation)GetInstance();
}
