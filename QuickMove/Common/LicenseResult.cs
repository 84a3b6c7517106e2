/*
 * Outcome of a license check: a pass flag plus a failure reason, empty by default.
 */
namespace QuickMove.Common
{
    public sealed class LicenseResult
    {
        public bool IsLicOK;
        public string Msg = string.Empty;
    }
}
