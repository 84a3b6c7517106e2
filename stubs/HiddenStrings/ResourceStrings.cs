// Stand-in for the project's hidden-string tables (ResourceStrings and FenriVoKey.StaticString).
// It decodes nothing: every id gives a placeholder made from the id itself, the number as text.
// Resources the code asks for under hidden names ship under these placeholder names.
internal static class ResourceStrings
{
    internal static string Get(int id) => id.ToString(System.Globalization.CultureInfo.InvariantCulture);
}

namespace FenriVoKey
{
    public static class StaticString
    {
        public static string GetString(int id) => ResourceStrings.Get(id);
    }
}
