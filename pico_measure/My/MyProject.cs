using Microsoft.VisualBasic.ApplicationServices;
using Microsoft.VisualBasic.Devices;

namespace pico_measure.My
{
    /// <summary>
    /// The My objects the program uses: the application that runs the main window and saves the
    /// settings when it ends, the computer's file system, and the windows' default instances.
    /// </summary>
    internal static class MyProject
    {
        private static readonly MyApplication m_App = new MyApplication();
        private static readonly Computer m_Computer = new Computer();
        private static readonly MyForms m_Forms = new MyForms();

        internal static MyApplication Application { get { return m_App; } }
        internal static Computer Computer { get { return m_Computer; } }
        internal static MyForms Forms { get { return m_Forms; } }

        internal sealed class MyForms
        {
            private Form1 m_frmMain;
            private frmAppConfig m_frmAppConfig;
            private frmHelp m_frmHelp;

            public Form1 frmMain { get { return Create__Instance__(ref m_frmMain); } }
            public frmAppConfig frmAppConfig { get { return Create__Instance__(ref m_frmAppConfig); } }
            public frmHelp frmHelp { get { return Create__Instance__(ref m_frmHelp); } }

            // A default instance is made anew once its window has been closed.
            private static T Create__Instance__<T>(ref T Instance) where T : System.Windows.Forms.Form, new()
            {
                if (Instance == null || Instance.IsDisposed)
                {
                    Instance = new T();
                }
                return Instance;
            }
        }
    }

    internal sealed class MyApplication : WindowsFormsApplicationBase
    {
        public MyApplication()
        {
            this.SaveMySettingsOnExit = true;
        }

        [System.STAThread]
        internal static void Main(string[] Args)
        {
            MyProject.Application.Run(Args);
        }

        protected override void OnCreateMainForm()
        {
            this.MainForm = MyProject.Forms.frmMain;
        }
    }

    internal static class MySettingsProperty
    {
        internal static MySettings Settings { get { return MySettings.Default; } }
    }
}
