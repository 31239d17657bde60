/*
 * Stand-in for the Guna.UI2.WinForms control library, which no registry here serves. Each control
 * is the matching Windows Forms control, so it clicks, checks and scrolls for real; only the
 * members that the program's designer files and message code use are here. Purely visual members
 * (radius, shadow, gradient, animation, render style) are kept and otherwise ignored.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace Guna.UI2.WinForms.Enums
{
    public enum DragMode { Control }
    public enum ShadowMode { Circle }
}

namespace Guna.UI2.WinForms
{
    public enum MessageDialogIcon { None, Information, Warning }
    public enum MessageDialogButtons { OK }
    public enum MessageDialogStyle { Light, Dark }

    /// <summary>Colours and sizes of one state of a control; visual only.</summary>
    public class ControlState
    {
        public Color BorderColor { get; set; }
        public Color CustomBorderColor { get; set; }
        public int BorderRadius { get; set; }
        public int BorderThickness { get; set; }
        public Color FillColor { get; set; }
        public Color ForeColor { get; set; }
        public Color InnerBorderColor { get; set; }
        public Color InnerColor { get; set; }
        public Image Image { get; set; }
        public Size ImageSize { get; set; }
    }

    public class ShadowDecoration
    {
        public bool Enabled { get; set; }
        public int BorderRadius { get; set; }
        public int Depth { get; set; }
        public Enums.ShadowMode Mode { get; set; }
        public Padding Shadow { get; set; }
    }

    public class RenderStyle
    {
        public Color ArrowColor { get; set; }
        public Color BorderColor { get; set; }
        public ProfessionalColorTable ColorTable { get; set; }
        public bool RoundedEdges { get; set; }
        public Color SelectionArrowColor { get; set; }
        public Color SelectionBackColor { get; set; }
        public Color SelectionForeColor { get; set; }
        public Color SeparatorColor { get; set; }
        public TextRenderingHint TextRenderingHint { get; set; }
    }

    public class Guna2Button : Button
    {
        public Guna2Button()
        {
            FillColor = Color.FromArgb(94, 148, 255);
        }
        public int BorderRadius { get; set; }
        public ControlState DisabledState { get; } = new ControlState();
        /// <summary>The button's face colour, shown as its BackColor so that white text stays readable.</summary>
        public Color FillColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }
    }

    public class Guna2ImageButton : Button
    {
        public ControlState CheckedState { get; } = new ControlState();
        public ControlState HoverState { get; } = new ControlState();
        public ControlState PressedState { get; } = new ControlState();
        public Point ImageOffset { get; set; }
        public float ImageRotate { get; set; }
        public Size ImageSize { get; set; }
    }

    public class Guna2CheckBox : CheckBox
    {
        public ControlState CheckedState { get; } = new ControlState();
        public ControlState UncheckedState { get; } = new ControlState();
    }

    public class Guna2ToggleSwitch : Guna2CheckBox
    {
    }

    public class Guna2TrackBar : TrackBar
    {
        public Color ThumbColor { get; set; }
    }

    public class Guna2GroupBox : GroupBox
    {
        public Padding CustomBorderThickness { get; set; }
    }

    public class Guna2Panel : Panel
    {
        public Color BorderColor { get; set; }
        public int BorderRadius { get; set; }
        public int BorderThickness { get; set; }
    }

    public class Guna2GradientPanel : Panel
    {
        public Color FillColor { get; set; }
        public Color FillColor2 { get; set; }
    }

    public class Guna2ShadowPanel : Panel
    {
        public Color FillColor { get; set; }
        public Color ShadowColor { get; set; }
        public int ShadowDepth { get; set; }
        public int ShadowShift { get; set; }
    }

    public class Guna2CirclePictureBox : PictureBox
    {
        public float ImageRotate { get; set; }
        public ShadowDecoration ShadowDecoration { get; } = new ShadowDecoration();
    }

    public class Guna2ContextMenuStrip : ContextMenuStrip
    {
        public RenderStyle RenderStyle { get; } = new RenderStyle();
    }

    /// <summary>A busy indicator: a marquee bar that runs between Start and Stop.</summary>
    public class Guna2ProgressIndicator : ProgressBar
    {
        public Color ProgressColor { get; set; }

        public void Start()
        {
            SetRunning(true);
        }

        public void Stop()
        {
            SetRunning(false);
        }

        void SetRunning(bool running)
        {
            // Callers stop it from worker threads, so the change goes to the control's own thread.
            if (InvokeRequired)
            {
                BeginInvoke(new Action<bool>(SetRunning), running);
                return;
            }
            Style = running ? ProgressBarStyle.Marquee : ProgressBarStyle.Blocks;
        }
    }

    /// <summary>A busy indicator that runs from the start when AutoStart is set.</summary>
    public class Guna2WinProgressIndicator : ProgressBar
    {
        public int AnimationSpeed { get; set; }
        public bool AutoStart
        {
            get { return Style == ProgressBarStyle.Marquee; }
            set { Style = value ? ProgressBarStyle.Marquee : ProgressBarStyle.Blocks; }
        }
    }

    public class Guna2ShadowForm : Component
    {
        public Guna2ShadowForm(IContainer container)
        {
            container.Add(this);
        }

        public void SetShadowForm(Form form)
        {
        }
    }

    public class Guna2AnimateWindow : Component
    {
        public Guna2AnimateWindow(IContainer container)
        {
            container.Add(this);
        }
    }

    public class Guna2DragControl : Component
    {
        public Guna2DragControl(IContainer container)
        {
            container.Add(this);
        }
        public double DockIndicatorTransparencyValue { get; set; }
        public Enums.DragMode DragMode { get; set; }
        public Control TargetControl { get; set; }
        public bool UseTransparentDrag { get; set; }
    }

    /// <summary>Shows a real message box with its Text, Caption, Icon and Buttons over its Parent.</summary>
    public class Guna2MessageDialog
    {
        public string Text { get; set; } = "";
        public string Caption { get; set; } = "";
        public MessageDialogIcon Icon { get; set; }
        public MessageDialogButtons Buttons { get; set; }
        public MessageDialogStyle Style { get; set; }
        public Form Parent { get; set; }

        public DialogResult Show()
        {
            MessageBoxIcon icon = Icon == MessageDialogIcon.Information ? MessageBoxIcon.Information
                : Icon == MessageDialogIcon.Warning ? MessageBoxIcon.Warning : MessageBoxIcon.None;
            return MessageBox.Show(Parent, Text, Caption, MessageBoxButtons.OK, icon);
        }
    }
}
