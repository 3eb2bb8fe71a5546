namespace WindowsApplication1.My;

[global::Microsoft.VisualBasic.HideModuleName()]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
internal sealed class MySettingsProperty
{
    [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Settings")]
    internal static global::WindowsApplication1.My.MySettings Settings
    {
        get
        {
            return global::WindowsApplication1.My.MySettings.Default;
        }
    }
}

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
internal sealed class MySettings : global::System.Configuration.ApplicationSettingsBase
{
    private static bool addedHandler;

    private static object addedHandlerLockObject = new object();

    private static MySettings defaultInstance = (MySettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new MySettings()));

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MySettings()
    {
    }

    public static MySettings Default
    {
        get
        {
            if (!(MySettings.addedHandler))
            {
                lock (MySettings.addedHandlerLockObject)
                {
                    if (!(MySettings.addedHandler))
                    {
                        global::WindowsApplication1.My.MyProject.Application.Shutdown += new Microsoft.VisualBasic.ApplicationServices.ShutdownEventHandler(MySettings.AutoSaveSettings);
                        MySettings.addedHandler = true;
                    }
                }
            }
            return MySettings.defaultInstance;
        }
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private static void AutoSaveSettings(object sender, global::System.EventArgs e)
    {
        if (global::WindowsApplication1.My.MyProject.Application.SaveMySettingsOnExit)
        {
            global::WindowsApplication1.My.MySettingsProperty.Settings.Save();
        }
    }
}
