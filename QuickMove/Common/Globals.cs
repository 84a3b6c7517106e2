/*
 * Holds shared static values for the app: three strings fetched by index from StaticString, the
 * current command-line flags, and the folder of the running executable. The static initializers
 * run once, on first use of the class.
 */
using FenriVo;
using FenriVoKey;
using System.IO;
using System.Windows.Forms;

using Common = QuickMove.Common;

namespace QuickMove.Common
{
    public static partial class Globals
    {
        
        public static string FirstGlobalString = StaticString.GetString(284);
        public static string SecondGlobalString = StaticString.GetString(285);
        public static string ThirdGlobalString = StaticString.GetString(286);
        public static  CommandLineFlags CommandLineFlag;
        
        public static string GetExecutableFolder()
        {
           // ExecutablePath is the full path of the running .exe; GetDirectoryName reduces it to
           // its folder.
           return  Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
        }

    }
}
