using System.Reflection;

namespace ModułWindykacja.Model.Tools;

/// <summary>
/// Display name of an enum value, read by <see cref="Enums.StringValueOf"/>.
/// </summary>
[AttributeUsage(AttributeTargets.Field)]
public class StringValueAttribute : Attribute
{
    public StringValueAttribute(string value) => Value = value;

    public string Value { get; }
}

public static class Enums
{
    /// <summary>
    /// The value's [StringValue] text, or its name when it has none.
    /// </summary>
    public static string StringValueOf(Enum value)
    {
        var field = value.GetType().GetField(value.ToString());
        return field?.GetCustomAttribute<StringValueAttribute>()?.Value ?? value.ToString();
    }
}
