/// <summary>
/// Reports every file name as valid, whatever the strictness or message flag.
/// </summary>
internal static class FileValidation
{
    internal static bool IsValidFile(string pFileName, bool strict, bool ShowMessage = true) { return true; }
}
