namespace QuickMove.Common.AlwaysRunThisFileTemplates
{
    public static partial class MoveToRunFileManager
    {
        /// <summary>
        /// The run file's name for the state it marks.
        /// </summary>
        public static string GetRunFileName(Toggle FileType)
        {
            return FileType + ".run";
        }
    }
}
