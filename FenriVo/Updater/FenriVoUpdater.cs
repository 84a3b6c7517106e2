/*
 * Declares stream-interruption choices plus callback signatures for update requests and progress
 * messages.
 */
namespace FenriVo.Updater
{
    public enum FileStreamInteruptType { Continue, Skip, Cancel };

    public delegate void dUpdateRequest(bool ManualUpdateRequested);
    public delegate void dUpdateProgress(string Message);


}
