/*
 * Names four outcomes of saving a file, numbered zero through three.
 */
namespace FenriVo.DataFiles
{
    public enum SavedFileInfoState
    {
        OK = 0,
        Failed = 1,
        Aborted = 2,
        Unknown = 3
    }
}
