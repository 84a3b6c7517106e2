using System.Reflection;

/// <summary>
/// Reads a private field of a window or control, as the tests look inside what the program built.
/// </summary>
internal static class TestAccess
{
    internal static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
    }
}
