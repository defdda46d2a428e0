// Stand-in for the CircularProgressBar package, which no registry here serves: a ring with
// its progress arc, the arc turning in Marquee style. It has the members the main form's
// designer sets; those that change nothing drawn here are plain properties.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using WinFormAnimation;

namespace CircularProgressBar
{
    /// <summary>
    /// A round progress indicator.
    /// </summary>
    public class CircularProgressBar : Control
    {
        private const int marqueeTickMilliseconds = 40;
        private const float marqueeSweep = 90F;
        private readonly Timer marqueeTimer = new Timer();
        private ProgressBarStyle style = ProgressBarStyle.Blocks;
        private int progress;
        private float marqueeAngle;

        public CircularProgressBar()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            marqueeTimer.Interval = marqueeTickMilliseconds;
            marqueeTimer.Tick += marqueeTimer_Tick;
        }

        /// <summary>
        /// AnimationFunction and AnimationSpeed are never read here, so a new Value is drawn at
        /// once instead of animating as in the package.
        /// </summary>
        public AnimationFunction AnimationFunction { get; set; } = KnownAnimationFunctions.Liner;

        public int AnimationSpeed { get; set; } = 500;

        public Color InnerColor { get; set; } = SystemColors.Control;

        public int InnerMargin { get; set; }

        public int InnerWidth { get; set; } = -1;

        /// <summary>Milliseconds the arc takes for one turn in Marquee style.</summary>
        public int MarqueeAnimationSpeed { get; set; } = 2000;

        public Color OuterColor { get; set; } = Color.Gray;

        /// <summary>Distance of the ring from the control's edge; a negative margin counts as 0.</summary>
        public int OuterMargin { get; set; }

        public int OuterWidth { get; set; } = 3;

        public Color ProgressColor { get; set; } = Color.DodgerBlue;

        public int ProgressWidth { get; set; } = 3;

        public Font SecondaryFont { get; set; }

        /// <summary>Angle in degrees, clockwise from three o'clock, where the progress arc starts.</summary>
        public int StartAngle { get; set; }

        public ProgressBarStyle Style
        {
            get { return style; }
            set
            {
                style = value;
                updateMarqueeTimer();
                Invalidate();
            }
        }

        public Color SubscriptColor { get; set; }

        public Padding SubscriptMargin { get; set; }

        public string SubscriptText { get; set; }

        public Color SuperscriptColor { get; set; }

        public Padding SuperscriptMargin { get; set; }

        public string SuperscriptText { get; set; }

        public Padding TextMargin { get; set; }

        /// <summary>Progress in percent (0 to 100), drawn in Blocks and Continuous style.</summary>
        [DefaultValue(0)]
        public int Value
        {
            get { return progress; }
            set
            {
                // Values outside 0 to 100 are clamped here, while the package's control, built on
                // ProgressBar, throws outside Minimum to Maximum.
                progress = Math.Max(0, Math.Min(100, value));
                Invalidate();
            }
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            updateMarqueeTimer();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int inset = Math.Max(0, OuterMargin) + (Math.Max(OuterWidth, ProgressWidth) + 1) / 2;
            Rectangle ring = Rectangle.Inflate(ClientRectangle, -inset, -inset);
            ring.Width -= 1;
            ring.Height -= 1;
            if (ring.Width <= 0 || ring.Height <= 0) return;

            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (Brush inner = new SolidBrush(InnerColor))
                e.Graphics.FillEllipse(inner, ring);
            if (OuterWidth > 0)
            {
                using (Pen outer = new Pen(OuterColor, OuterWidth))
                    e.Graphics.DrawEllipse(outer, ring);
            }

            float start = StartAngle;
            float sweep = 360F * progress / 100F;
            if (style == ProgressBarStyle.Marquee)
            {
                start += marqueeAngle;
                sweep = marqueeSweep;
            }
            if (sweep > 0 && ProgressWidth > 0)
            {
                using (Pen progress = new Pen(ProgressColor, ProgressWidth))
                    e.Graphics.DrawArc(progress, ring, start, sweep);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) marqueeTimer.Dispose();
            base.Dispose(disposing);
        }

        private void updateMarqueeTimer()
        {
            marqueeTimer.Enabled = Visible && style == ProgressBarStyle.Marquee;
        }

        private void marqueeTimer_Tick(object sender, EventArgs e)
        {
            float step = 360F * marqueeTickMilliseconds / Math.Max(1, MarqueeAnimationSpeed);
            marqueeAngle = (marqueeAngle + step) % 360F;
            Invalidate();
        }
    }
}
