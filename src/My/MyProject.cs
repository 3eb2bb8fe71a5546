namespace WindowsApplication1.My;

[global::Microsoft.VisualBasic.HideModuleName()]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
internal static class MyProject
{
    // One instance for each thread, as VB's My.Application keeps it; the program runs on one.
    [global::System.ThreadStatic]
    private static global::WindowsApplication1.My.MyApplication m_AppObject;

    [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Application")]
    internal static global::WindowsApplication1.My.MyApplication Application
    {
        get
        {
            if (MyProject.m_AppObject == null)
            {
                MyProject.m_AppObject = new global::WindowsApplication1.My.MyApplication();
            }
            return MyProject.m_AppObject;
        }
    }
}
