/*
 * Holds static fields shared across the partial class Module1, with ScaleFile starting as normal
 * and Counter at zero.
 */
namespace pico_measure
{
    static partial class Module1
    {
        public static string ScaleFile = "normal";
        public static string TestCommand;
        public static int NextTrack;
        public static string strDirName;
        public static int x;
        public static int y;
        public static int Counter = 0;
    }
}
