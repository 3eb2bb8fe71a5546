/*
 * Shows a small tool window with buttons that each start another program, or pass a string to
 * Process.Start, plus a close button. The constructor registers the Load handler, records the form
 * in a static weak-reference list, and then builds the controls. Each control is stored through a
 * property whose setter moves the matching Click handler from the old control to the new one. The
 * assignments in InitializeComponent therefore wire up every button. The click handlers keep no
 * state between clicks.
 */
namespace WindowsApplication1;

[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
public class MultiAlcor : global::System.Windows.Forms.Form
{
    [global::System.Diagnostics.DebuggerNonUserCode()]
    public MultiAlcor()
    {
        base.Load += this.Form1_Load;
        // Records this instance in the static list, held only weakly so the list does not keep
        // closed forms alive.
        __ENCAddToList(this);
        // Until this runs, every control property is null and no Click handler is attached.
        this.InitializeComponent();
    }

    // Form overrides dispose to clean up the component list.
    [global::System.Diagnostics.DebuggerNonUserCode()]
    protected override void Dispose(bool disposing)
    {
        try
        {
            // Nothing in this class assigns components, so it stays null and this check keeps
            // Dispose from dereferencing it. The finally block makes base.Dispose run even if
            // disposing the container throws.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
        }
        finally
        {
            base.Dispose(disposing);
        }
    }

    // Required by the Windows Form Designer
    private global::System.ComponentModel.IContainer components;

    /// <summary>
    /// Each backing field is written only through its property of the same name, whose setter also
    /// attaches the Click handler. Writing a field directly would leave that control without its
    /// handler.
    /// </summary>
    [global::System.Runtime.CompilerServices.AccessedThroughProperty("B_1005B113")]
    private global::System.Windows.Forms.Button _B_1005B113;

    [global::System.Runtime.CompilerServices.AccessedThroughProperty("B_1005B128")]
    private global::System.Windows.Forms.Button _B_1005B128;

    [global::System.Runtime.CompilerServices.AccessedThroughProperty("PictureBox1")]
    private global::System.Windows.Forms.PictureBox _PictureBox1;

    [global::System.Runtime.CompilerServices.AccessedThroughProperty("Close")]
    private global::System.Windows.Forms.Button _Close;

    [global::System.Runtime.CompilerServices.AccessedThroughProperty("B_Help")]
    private global::System.Windows.Forms.Button _B_Help;

    [global::System.Runtime.CompilerServices.AccessedThroughProperty("B_Orginal")]
    private global::System.Windows.Forms.Button _B_Orginal;

    /// <summary>
    /// Shared by all instances of the form and guarded by locking on the list itself.
    /// </summary>
    private static global::System.Collections.Generic.List<global::System.WeakReference> __ENCList = new global::System.Collections.Generic.List<global::System.WeakReference>();

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private static void __ENCAddToList(object value)
    {
        lock (__ENCList)
        {
            // Compaction runs only when the next Add would have to grow the list, so dead entries
            // are dropped instead of piling up. On the first call a new list has Count and
            // Capacity both zero, so this branch runs with an empty loop.
            if (__ENCList.Count == __ENCList.Capacity)
            {
                // index is the write slot and i the read slot, so live references slide down over
                // dead ones and keep their order. For example, with four entries where 1 and 2 are
                // dead, entry 3 moves to slot 1, index ends at 2, and RemoveRange(2, 2) cuts the
                // tail.
                int index = 0;
                int i = 0;
                int cnt = __ENCList.Count - 1;
                while (i <= cnt)
                {
                    if (__ENCList[i].IsAlive)
                    {
                        if (i != index)
                            __ENCList[index] = __ENCList[i];
                        index += 1;
                    }
                    i += 1;
                }
                __ENCList.RemoveRange(index, __ENCList.Count - index);
                // Trimming capacity to the live count makes the Add below grow the list, so the
                // next compaction waits until that larger capacity fills.
                __ENCList.Capacity = __ENCList.Count;
            }
            __ENCList.Add(new global::System.WeakReference(value));
        }
    }
    // NOTE: The following procedure is required by the Windows Form Designer
    // It can be modified using the Windows Form Designer.  
    // Do not modify it using the code editor.
    [global::System.Diagnostics.DebuggerStepThrough()]
    private void InitializeComponent()
    {
        this.B_Orginal = new global::System.Windows.Forms.Button();
        this.B_1005B113 = new global::System.Windows.Forms.Button();
        this.B_1005B128 = new global::System.Windows.Forms.Button();
        this.PictureBox1 = new global::System.Windows.Forms.PictureBox();
        this.Close = new global::System.Windows.Forms.Button();
        this.B_Help = new global::System.Windows.Forms.Button();
        ((global::System.ComponentModel.ISupportInitialize)this.PictureBox1).BeginInit();
        this.SuspendLayout();
        // 
        // B_Orginal
        // 
        this.B_Orginal.Location = new global::System.Drawing.Point(0, 20);
        this.B_Orginal.Margin = new global::System.Windows.Forms.Padding(0);
        this.B_Orginal.Name = "B_Orginal";
        this.B_Orginal.Size = new global::System.Drawing.Size(105, 22);
        this.B_Orginal.TabIndex = 0;
        this.B_Orginal.Text = "Orginal 058F-6387";
        this.B_Orginal.UseVisualStyleBackColor = true;
        // 
        // B_1005B113
        // 
        this.B_1005B113.Location = new global::System.Drawing.Point(0, 42);
        this.B_1005B113.Name = "B_1005B113";
        this.B_1005B113.Size = new global::System.Drawing.Size(105, 22);
        this.B_1005B113.TabIndex = 1;
        this.B_1005B113.Text = "Apacer 1005-B113";
        this.B_1005B113.UseVisualStyleBackColor = true;
        // 
        // B_1005B128
        // 
        this.B_1005B128.Location = new global::System.Drawing.Point(0, 62);
        this.B_1005B128.Name = "B_1005B128";
        this.B_1005B128.Size = new global::System.Drawing.Size(105, 22);
        this.B_1005B128.TabIndex = 1;
        this.B_1005B128.Text = "Apacer 1005-B128";
        this.B_1005B128.UseVisualStyleBackColor = true;
        // 
        // PictureBox1
        // 
        this.PictureBox1.Image = global::WindowsApplication1.My.Resources.Resources.alcor_TEXT_50;
        this.PictureBox1.Location = new global::System.Drawing.Point(2, 1);
        this.PictureBox1.Name = "PictureBox1";
        this.PictureBox1.Size = new global::System.Drawing.Size(56, 15);
        this.PictureBox1.TabIndex = 2;
        this.PictureBox1.TabStop = false;
        // 
        // Close
        // 
        this.Close.Location = new global::System.Drawing.Point(84, -1);
        this.Close.Name = "Close";
        this.Close.Size = new global::System.Drawing.Size(20, 20);
        this.Close.TabIndex = 3;
        this.Close.Text = "X";
        this.Close.UseVisualStyleBackColor = true;
        // 
        // B_Help
        // 
        this.B_Help.Location = new global::System.Drawing.Point(65, -1);
        this.B_Help.Name = "B_Help";
        this.B_Help.Size = new global::System.Drawing.Size(20, 20);
        this.B_Help.TabIndex = 4;
        this.B_Help.Text = "?";
        this.B_Help.UseVisualStyleBackColor = true;
        // 
        // MultiAlcor
        // 
        this.AutoScaleDimensions = new global::System.Drawing.SizeF(6.0f, 13.0f);
        this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.Close;
        this.ClientSize = new global::System.Drawing.Size(104, 86);
        this.ControlBox = false;
        this.Controls.Add(this.B_Help);
        this.Controls.Add(this.Close);
        this.Controls.Add(this.PictureBox1);
        this.Controls.Add(this.B_1005B128);
        this.Controls.Add(this.B_1005B113);
        this.Controls.Add(this.B_Orginal);
        this.Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
        this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.SizableToolWindow;
        this.HelpButton = true;
        this.Name = "MultiAlcor";
        this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "MultiAlcor (Toolsmith)";
        ((global::System.ComponentModel.ISupportInitialize)this.PictureBox1).EndInit();
        this.ResumeLayout(false);
    }

    internal virtual global::System.Windows.Forms.Button B_1005B113
    {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get
        {
            return this._B_1005B113;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            // The same delegate is removed from the old control before the field changes and added
            // to the new one after, so a swapped-out control keeps no handler. Assigning null only
            // detaches. The Synchronized attribute holds a lock on this instance for the whole
            // swap.
            global::System.EventHandler value_evh = this.B_1005B113_Click;
            if (this._B_1005B113 != null)
            {
                this._B_1005B113.Click -= value_evh;
            }

            this._B_1005B113 = value;
            if (this._B_1005B113 != null)
            {
                this._B_1005B113.Click += value_evh;
            }
        }
    }

    internal virtual global::System.Windows.Forms.Button B_1005B128
    {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get
        {
            return this._B_1005B128;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            global::System.EventHandler value_evh = this.B_1005B128_Click;
            if (this._B_1005B128 != null)
            {
                this._B_1005B128.Click -= value_evh;
            }

            this._B_1005B128 = value;
            if (this._B_1005B128 != null)
            {
                this._B_1005B128.Click += value_evh;
            }
        }
    }

    internal virtual global::System.Windows.Forms.PictureBox PictureBox1
    {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get
        {
            return this._PictureBox1;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            global::System.EventHandler value_evh = this.PictureBox1_Click;
            if (this._PictureBox1 != null)
            {
                this._PictureBox1.Click -= value_evh;
            }

            this._PictureBox1 = value;
            if (this._PictureBox1 != null)
            {
                this._PictureBox1.Click += value_evh;
            }
        }
    }

    internal virtual global::System.Windows.Forms.Button Close
    {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get
        {
            return this._Close;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            global::System.EventHandler value_evh = this.Close_Click;
            if (this._Close != null)
            {
                this._Close.Click -= value_evh;
            }

            this._Close = value;
            if (this._Close != null)
            {
                this._Close.Click += value_evh;
            }
        }
    }

    internal virtual global::System.Windows.Forms.Button B_Help
    {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get
        {
            return this._B_Help;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            global::System.EventHandler value_evh = this.B_Help_Click;
            if (this._B_Help != null)
            {
                this._B_Help.Click -= value_evh;
            }

            this._B_Help = value;
            if (this._B_Help != null)
            {
                this._B_Help.Click += value_evh;
            }
        }
    }

    protected virtual global::System.Windows.Forms.Button B_Orginal
    {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get
        {
            return this._B_Orginal;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            // B_Orginal is wired to Orginal_Click, whose name does not follow the control-name
            // pattern used by the other handlers.
            global::System.EventHandler value_evh = this.Orginal_Click;
            if (this._B_Orginal != null)
            {
                this._B_Orginal.Click -= value_evh;
            }

            this._B_Orginal = value;
            if (this._B_Orginal != null)
            {
                this._B_Orginal.Click += value_evh;
            }
        }
    }

    /// <summary>
    /// Subscribed in the constructor, so it runs on each load but has no body.
    /// </summary>
    private void Form1_Load(object sender, global::System.EventArgs e)
    {
    }

    /// <summary>
    /// Attached through the PictureBox1 setter; clicking the image does nothing.
    /// </summary>
    private void PictureBox1_Click(object sender, global::System.EventArgs e)
    {
    }

    private void B_Help_Click(object sender, global::System.EventArgs e)
    {
        // Hands the string to Process.Start inside no try block, so any exception it raises leaves
        // the click handler.
        global::System.Diagnostics.Process.Start("www.vendor.example");
    }

    private void Close_Click(object sender, global::System.EventArgs e)
    {
        // Closes whichever form is active at the moment of the click; when this form's own button
        // is clicked, that is this form. Because Close is also the CancelButton, pressing Escape
        // reaches this handler too.
        global::System.Windows.Forms.Form.ActiveForm.Close();
    }

    private void Orginal_Click(object sender, global::System.EventArgs e)
    {
        // The relative path resolves against the process's current working directory, not
        // necessarily the folder holding this program, so the file must be found there at click
        // time.
        global::System.Diagnostics.Process.Start(@".\058F6387.exe");
    }

    private void B_1005B113_Click(object sender, global::System.EventArgs e)
    {
        // Same launch pattern as Orginal_Click, for a different program file.
        global::System.Diagnostics.Process.Start(@".\1005B113.exe");
    }

    private void B_1005B128_Click(object sender, global::System.EventArgs e)
    {
        // Same launch pattern again; the path resolves against the working directory.
        global::System.Diagnostics.Process.Start(@".\1005B128.exe");
    }
}
