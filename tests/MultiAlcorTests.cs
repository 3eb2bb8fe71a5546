/*
 * Runs the real program end to end: each test points PATH and the working folder at stubs/,
 * invokes the assembly entry point on an STA thread, and acts on the single MultiAlcor form once
 * it is active. Stub tools append one line per launch to stubs.log, giving the tool name,
 * arguments and working folder, which tests read back after the program ends. Errors from the form
 * callback or from Main are carried back and rethrown on the test thread. PATH, the current
 * directory and the log are process-wide, so tests must not run concurrently.
 */
namespace WindowsApplication1.Tests;

using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Each test starts the program through its own Main, with stubs/ as the working folder and on PATH,
// and works the shown main form on the program's UI thread.
public class MultiAlcorTests
{
    static readonly string Stubs = FindStubs(AppDomain.CurrentDomain.BaseDirectory);
    static readonly string Log = Path.Combine(Stubs, "stubs.log");
    static readonly string SystemPath = Environment.GetEnvironmentVariable("PATH");

    /// <summary>
    /// Walks up from the build folder one parent at a time until a stubs folder appears; trimming a
    /// trailing slash first makes GetDirectoryName return the real parent.
    /// </summary>
    static string FindStubs(string dir) =>
        Directory.Exists(Path.Combine(dir, "stubs")) ? Path.Combine(dir, "stubs") : FindStubs(Path.GetDirectoryName(dir.TrimEnd('/')));

    // Runs Main on a new STA thread; once the main form is shown and active, calls act on it there.
    // Returns when Main's Run returns. Another working folder leaves stubs/ off PATH too, since
    // Mono also looks for a missing .\tool.exe on PATH.
    static void RunProgram(Action<Form> act, string workingFolder = null)
    {
        Exception error = null;
        // PATH is rebuilt each run from the value captured at type load, so stubs is never
        // prepended twice.
        Environment.SetEnvironmentVariable("PATH", workingFolder == null ? Stubs + Path.PathSeparator + SystemPath : SystemPath);
        Environment.CurrentDirectory = workingFolder ?? Stubs;
        var thread = new Thread(() =>
        {
            EventHandler idle = null;
            idle = (s, e) =>
            {
                // Idle fires repeatedly, so the handler unhooks itself first to run act only once.
                Application.Idle -= idle;
                var form = Application.OpenForms.OfType<MultiAlcor>().Single();
                try
                {
                    form.Activate();
                    // Waits at most 100 × 50 ms = 5 s for activation, pumping messages meanwhile;
                    // act still runs if the form never becomes active.
                    for (int i = 0; i < 100 && Form.ActiveForm != form; i++)
                    {
                        Thread.Sleep(50);
                        Application.DoEvents();
                    }
                    act(form);
                }
                catch (Exception ex)
                {
                    error = ex;
                    // Disposing the main form ends Run, so a failed test returns at once instead
                    // of hitting the 30 s join limit.
                    form.Dispose();
                }
            };
            Application.Idle += idle;
            try
            {
                // Invoke wraps anything Main throws in a TargetInvocationException, hence the
                // InnerException below.
                typeof(MultiAlcor).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            catch (Exception ex)
            {
                error = ex.InnerException;
            }
        });
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        Assert.True(thread.Join(TimeSpan.FromSeconds(30)), "Run did not return");
        if (error != null)
            throw error;
    }

    static string[] WaitForLog()
    {
        for (int i = 0; i < 100 && !File.Exists(Log); i++)
            Thread.Sleep(50);
        // The log can appear before a stub finishes writing, so a further 200 ms passes before
        // reading.
        Thread.Sleep(200);
        return File.ReadAllLines(Log);
    }

    static void Click(Form form, string button) => ((Button)form.Controls[button]).PerformClick();

    [Fact]
    public void StartShowsMainFormWithLogoAndButtonsAndEndsWhenItCloses()
    {
        RunProgram(form =>
        {
            Assert.True(form.Visible);
            Assert.Equal("MultiAlcor (Toolsmith)", form.Text);
            Assert.Equal(new System.Drawing.Size(56, 15), ((PictureBox)form.Controls["PictureBox1"]).Image.Size);
            Assert.Equal(new[] { "?", "X", "Apacer 1005-B128", "Apacer 1005-B113", "Orginal 058F-6387" },
                form.Controls.OfType<Button>().Select(b => b.Text));
            form.Close();
        });
    }

    [Theory]
    [InlineData("B_Orginal", "058F6387.exe")]
    [InlineData("B_1005B113", "1005B113.exe")]
    [InlineData("B_1005B128", "1005B128.exe")]
    public void ToolButtonStartsItsOwnTool(string button, string tool)
    {
        File.Delete(Log);
        RunProgram(form =>
        {
            Click(form, button);
            form.Close();
        });
        // Exactly one launch, with no arguments and the stubs folder as its working folder.
        Assert.Equal(new[] { $"{tool} args=[] cwd={Stubs}" }, WaitForLog());
    }

    [Fact]
    public void HelpOpensTheVendorAddress()
    {
        File.Delete(Log);
        RunProgram(form =>
        {
            Click(form, "B_Help");
            form.Close();
        });
        Assert.StartsWith("www.vendor.example ", WaitForLog().Single());
    }

    [Fact]
    public void CloseButtonClosesTheActiveFormAndEndsTheProgram()
    {
        RunProgram(form =>
        {
            // The Close button acts on Form.ActiveForm, and no form.Close follows, so the button
            // alone must end the program.
            Assert.Same(form, Form.ActiveForm);
            Click(form, "Close");
        });
    }

    [Fact]
    public void ToolButtonThrowsWhenTheToolIsAbsent()
    {
        // A fresh empty folder holds no tool, so starting it fails in the click itself.
        var empty = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        RunProgram(form =>
        {
            Assert.Throws<Win32Exception>(() => Click(form, "B_1005B113"));
            form.Close();
        }, empty);
    }
}
