namespace PicoScopeDataCapture
{
    static class Module1
    {
        public static string ScaleFile;
        public static string WorkingDirectory;
        public static string OutFile;
        public static string TestDevice;
        public static string TestCommand;
        public static int NextTrack;
        public static string strDirName;
        public static int x;
        public static int y;
        public static int Counter = 0;
    }
}
