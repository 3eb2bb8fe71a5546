namespace WindowsApplication1.My;

internal partial class MyApplication : global::Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase
{
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public MyApplication() : base(global::Microsoft.VisualBasic.ApplicationServices.AuthenticationMode.Windows)
    {
        this.IsSingleInstance = false;
        this.EnableVisualStyles = true;
        this.SaveMySettingsOnExit = true;
        this.ShutdownStyle = global::Microsoft.VisualBasic.ApplicationServices.ShutdownMode.AfterMainFormCloses;
    }

    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    protected override void OnCreateMainForm()
    {
        this.MainForm = new global::WindowsApplication1.MultiAlcor();
    }

    [global::System.STAThread()]
    internal static void Main(string[] Args)
    {
        global::WindowsApplication1.My.MyProject.Application.Run(Args);
    }
}
