// Stand-in for the AlphaFS library (Alphaleonis.Win32.Filesystem). The real package calls Windows
// DLLs and does not work under Mono on Linux, so only the members this project calls are here,
// each handing on to System.IO.
namespace Alphaleonis.Win32.Filesystem
{
    public static class File
    {
        public static bool Exists(string path) => System.IO.File.Exists(path);
        public static void Copy(string sourceFileName, string destFileName) => System.IO.File.Copy(sourceFileName, destFileName);
        public static void Copy(string sourceFileName, string destFileName, bool overwrite) => System.IO.File.Copy(sourceFileName, destFileName, overwrite);
        public static void Delete(string path) => System.IO.File.Delete(path);
        public static void Move(string sourceFileName, string destFileName) => System.IO.File.Move(sourceFileName, destFileName);
    }

    public static class Directory
    {
        public static bool Exists(string path) => System.IO.Directory.Exists(path);
        public static System.IO.DirectoryInfo CreateDirectory(string path) => System.IO.Directory.CreateDirectory(path);
    }

    public static class Path
    {
        public static string GetDirectoryName(string path) => System.IO.Path.GetDirectoryName(path);
        public static string GetFileName(string path) => System.IO.Path.GetFileName(path);
        public static string Combine(params string[] paths) => System.IO.Path.Combine(paths);
    }

    public sealed class FileInfo
    {
        private readonly System.IO.FileInfo info;
        public FileInfo(string fileName) { info = new System.IO.FileInfo(fileName); }
        public string Name => info.Name;
    }
}
