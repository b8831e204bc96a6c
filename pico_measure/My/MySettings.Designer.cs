using System;

namespace pico_measure.My
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "12.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    sealed class MySettings : global::System.Configuration.ApplicationSettingsBase
    {
        private static bool addedHandler;

        private static MySettings defaultInstance = ((MySettings)(global::System.Configuration.SettingsBase.Synchronized(new MySettings())));

        private static object addedHandlerLockObject = new object();

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static void AutoSaveSettings(global::System.Object sender, global::System.EventArgs e)
        {
            if (MyProject.Application.SaveMySettingsOnExit)
            {
                MySettings.Default.Save();
            }
        }

        public static MySettings Default
        {
            get
            {
                if (!addedHandler)
                {
                    lock (addedHandlerLockObject)
                    {
                        if (!addedHandler)
                        {
                            global::Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase mySettingsApplication = MyProject.Application;
                            mySettingsApplication.Shutdown += new global::Microsoft.VisualBasic.ApplicationServices.ShutdownEventHandler(MySettings.AutoSaveSettings);
                            addedHandler = true;
                        }
                    }
                }
                return defaultInstance;
            }
        }

        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string WorkingDirectory
        {
            get
            {
                return ((string)(this["WorkingDirectory"]));
            }
            set
            {
                this["WorkingDirectory"] = value;
            }
        }

        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string PicoScopeDirectory
        {
            get
            {
                return ((string)(this["PicoScopeDirectory"]));
            }
            set
            {
                this["PicoScopeDirectory"] = value;
            }
        }

        [global::System.Configuration.DefaultSettingValueAttribute("100, 200")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Point MainFormLocation
        {
            get
            {
                object value = this["MainFormLocation"];
                return value == null ? default(global::System.Drawing.Point) : ((global::System.Drawing.Point)(value));
            }
            set
            {
                this["MainFormLocation"] = value;
            }
        }

        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Point frmAppConfig
        {
            get
            {
                object value = this["frmAppConfig"];
                return value == null ? default(global::System.Drawing.Point) : ((global::System.Drawing.Point)(value));
            }
            set
            {
                this["frmAppConfig"] = value;
            }
        }

        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Point frmAbout
        {
            get
            {
                object value = this["frmAbout"];
                return value == null ? default(global::System.Drawing.Point) : ((global::System.Drawing.Point)(value));
            }
            set
            {
                this["frmAbout"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w" +
            "3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" />")]
        public global::System.Collections.Specialized.StringCollection Items
        {
            get
            {
                return ((global::System.Collections.Specialized.StringCollection)(this["Items"]));
            }
            set
            {
                this["Items"] = value;
            }
        }

        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool checkbox_createFldr
        {
            get
            {
                return ((bool)(this["checkbox_createFldr"]));
            }
            set
            {
                this["checkbox_createFldr"] = value;
            }
        }

        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int captureTimeLength_Settings
        {
            get
            {
                return ((int)(this["captureTimeLength_Settings"]));
            }
            set
            {
                this["captureTimeLength_Settings"] = value;
            }
        }

        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int captureTimeInterval_Settings
        {
            get
            {
                return ((int)(this["captureTimeInterval_Settings"]));
            }
            set
            {
                this["captureTimeInterval_Settings"] = value;
            }
        }

        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Point frmHelp
        {
            get
            {
                object value = this["frmHelp"];
                return value == null ? default(global::System.Drawing.Point) : ((global::System.Drawing.Point)(value));
            }
            set
            {
                this["frmHelp"] = value;
            }
        }

        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string amplitudeUnits
        {
            get
            {
                return ((string)(this["amplitudeUnits"]));
            }
            set
            {
                this["amplitudeUnits"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w" +
            "3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" />")]
        public global::System.Collections.Specialized.StringCollection testDevices
        {
            get
            {
                return ((global::System.Collections.Specialized.StringCollection)(this["testDevices"]));
            }
            set
            {
                this["testDevices"] = value;
            }
        }

        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w" +
            "3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" />")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection wibble
        {
            get
            {
                return ((global::System.Collections.Specialized.StringCollection)(this["wibble"]));
            }
            set
            {
                this["wibble"] = value;
            }
        }
    }
}
