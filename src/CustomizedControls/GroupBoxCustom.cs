/*
 * A GroupBox that paints its own two-line border, with the caption sitting in a gap on the top
 * edge, and that can be held disabled with a note showing a firmware string. OnPaint works out the
 * border rectangles from the caption size and hands them to CreatePath, which draws square corners
 * as line segments. The light colour forms the outer line and BorderColor the line one pixel
 * inside it. DisabledByFirmware and OnEnabledChanged share the disabledByFirmware flag to keep
 * Enabled false while it is set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace SolveTix.CustomizedControls
{
    internal class GroupBoxCustom : GroupBox
    {
        /// <summary>
        /// Colour of the inner border line; borderColorLight colours the outer one. Unlike
        /// BorderRadius, their setters do not trigger a repaint.
        /// </summary>
        private Color borderColor;
        private Color borderColorLight;
        private int borderRadius = 5;

        [DefaultValue("Color.DimmGray")]
        public Color BorderColor
        {
            get => borderColor;
            set => borderColor = value;
        }
        [DefaultValue("Color.Gainsboro")]
        public Color BorderColorLight
        {
            get => borderColorLight;
            set => borderColorLight = value;
        }

        public int BorderRadius
        {
            get => borderRadius;
            set
            {
                borderRadius = value;
                Invalidate();
            }
        }

        private bool disabledByFirmware = false;
        private string firmware = "2.14";

        [DefaultValue("false")]
        public bool DisabledByFirmware
        {
            get => disabledByFirmware;
            set
            {
                // The flag is set before Enabled changes so that OnEnabledChanged, triggered by
                // the next assignment, already sees the new value.
                disabledByFirmware = value;
                Enabled = !value;
            }
        }

        public string Firmware { get => firmware; set => firmware = value; }

        public GroupBoxCustom()
        {
            borderColor = Color.DimGray;
            borderColorLight = Color.Gainsboro;
            borderRadius = 5;
            BackColor = Color.Transparent;
            Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            // Double buffering avoids flicker, and ResizeRedraw repaints everything on resize,
            // since the whole border depends on the client size.
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            // While the flag is set, any attempt to enable is undone and base.OnEnabledChanged is
            // skipped, so the EnabledChanged event is not raised. Assigning false when Enabled is
            // already false causes no further change, so this does not recurse.
            if (disabledByFirmware)
            {
                Enabled = false;
            }
            else
            {
                base.OnEnabledChanged(e);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Without visual styles the standard GroupBox painting is used, and neither the custom
            // border nor the firmware note is drawn.
            if (!Application.RenderWithVisualStyles)
            {
                base.OnPaint(e);
            }
            else
            {
                var tSize = e.Graphics.MeasureString(Text, Font);
                var textSize = new Size((int)tSize.Width, (int)tSize.Height);
                // The top edge sits at half the caption height, so the line runs through the
                // middle of the caption. Subtracting 1 and 2 keeps the right and bottom lines
                // inside the client area.
                var borderRectangle = new Rectangle(0, textSize.Height / 2, ClientRectangle.Width - 1, ClientRectangle.Height - textSize.Height / 2 - 2);
                var borderRectangleLight = new Rectangle(1, borderRectangle.Y + 1, borderRectangle.Width - 2, borderRectangle.Height - 2);
                // The outer rectangle is drawn in the light colour and the one inset by a pixel in
                // BorderColor, giving a two-tone edge. The 13 is where the caption gap on the top
                // edge begins.
                CreatePath(borderRectangle, borderRadius, textSize.Width, 13, e.Graphics, borderColorLight);
                CreatePath(borderRectangleLight, borderRadius, textSize.Width, 13, e.Graphics, borderColor);
                // The caption background starts at x 15, is 5 pixels wider than the text and spans
                // the caption height from y 0, covering the top border behind the text. With text
                // 60 wide it fills x 15 to 80.
                var pointF = new Rectangle() { X = +15, Width = textSize.Width };
                pointF.Width += 5;
                pointF.Height = textSize.Height;
                using (var backBrush = new SolidBrush(BackColor)) e.Graphics.FillRectangle(backBrush, pointF);
                using (var foreBrush = new SolidBrush(ForeColor)) e.Graphics.DrawString(Text, Font, foreBrush, pointF);
                if (disabledByFirmware)
                {
                    var disabledFont = new Font("Tahoma", 7f, FontStyle.Italic);
                    tSize = e.Graphics.MeasureString("Not supported in firmware " + this.firmware, disabledFont);
                    textSize = new Size((int)tSize.Width, (int)tSize.Height);
                    // The note is right-aligned 2 pixels from the right edge and placed 15 pixels
                    // above the bottom.
                    var pointD = new Rectangle() { X = +Width -textSize.Width- 2, Y = Height - 15, Width = textSize.Width };
                    pointD.Width += 5;
                    pointD.Height = textSize.Height;
                    e.Graphics.DrawString("Not supported in firmware " + this.firmware, disabledFont, Brushes.DarkRed, pointD);
                    disabledFont.Dispose();
                }
            }
        }

        private void CreatePath(Rectangle borderRectangle, int radius, int textWidth, int offsetText, Graphics g, Color color)
        {
            CreatePath(borderRectangle.X, borderRectangle.Y, borderRectangle.Width,
                       borderRectangle.Height, radius, textWidth, offsetText, g, color);
        }
        private void CreatePath(int x, int y, int width, int height, int radius, int textWidth, int offsetText, Graphics p, Color color)
        {
            // All corner flags are false, so every corner is drawn as two straight segments.
            // Radius only moves the points where the edges are split, not the shape.
            bool bRadTopLeft = false;
            bool bRadTopRight = false;
            bool bRadBottomRight = false;
            bool bRadBottomLeft = false;
            int endX = x + width;
            int endY = y + height;
            int offX = endX - radius;
            int offY = endY - radius;
            int offX1 = x + radius;
            int offY1 = y + radius;
            int cwidth = radius * 2;
            int cwidthoffX = endX - cwidth;
            int cwidthoffY = endY - cwidth;

            var pen = new Pen(color, 1);
            if (bRadTopLeft)
                p.DrawArc(pen, x, y, cwidth, cwidth, 180, 90);
            else
            {
                p.DrawLine(pen, x, offY1, x, y);
                p.DrawLine(pen, x, y, offX1, y);
            }
            // The top edge leaves a gap for the caption: the left piece ends at offsetText and the
            // right piece starts at offX1 + textWidth + offsetText - 5. With radius 5, offset 13
            // and text 60 wide, the line is drawn up to x 13 and resumes at x 73.
            p.DrawLine(pen, offX1, y, offsetText, y);
            p.DrawLine(pen, offX1 + textWidth + offsetText - 5, y, offX, y);

            if (bRadTopRight)
                p.DrawArc(pen, cwidthoffX, y, cwidth, cwidth, 270, 90);
            else
            {
                p.DrawLine(pen, offX, y, endX, y);
                p.DrawLine(pen, endX, y, endX, offY1);
            }
            p.DrawLine(pen, endX, offY1, endX, offY);

            if (bRadBottomRight)
                p.DrawArc(pen, cwidthoffX, cwidthoffY, cwidth, cwidth, 0, 90);
            else
            {
                p.DrawLine(pen, endX, offY, endX, endY);
                p.DrawLine(pen, endX, endY, offX, endY);
            }
            p.DrawLine(pen, offX, endY, offX1, endY);
            if (bRadBottomLeft)
                p.DrawArc(pen, x, cwidthoffY, cwidth, cwidth, 90, 90);
            else
            {
                p.DrawLine(pen, offX1, endY, x, endY);
                p.DrawLine(pen, x, endY, x, offY);
            }
            p.DrawLine(pen, x, offY, x, offY1);
            pen.Dispose();
        }

        /// <summary>
        /// Builds a closed figure with a quarter arc of diameter 2 * radius in each corner, joined
        /// by straight edges. The caller receives a new GraphicsPath and must dispose it.
        /// </summary>
        private GraphicsPath CreatePathBack(int x, int y, int width, int height, int radius)
        {
            bool bRadTopLeft = true;
            bool bRadTopRight = true;
            bool bRadBottomRight = true;
            bool bRadBottomLeft = true;
            int endX = x + width;
            int endY = y + height;
            int offX = endX - radius;
            int offY = endY - radius;
            int offX1 = x + radius;
            int offY1 = y + radius;
            int cwidth = radius * 2;
            int cwidthoffX = endX - cwidth;
            int cwidthoffY = endY - cwidth;

            var p = new GraphicsPath();

            p.StartFigure();
            if (bRadTopLeft)
                p.AddArc(x, y, cwidth, cwidth, 180, 90);
            else
            {
                p.AddLine(x, offY1, x, y);
                p.AddLine(x, y, offX1, y);
            }
            p.AddLine(offX1, y, offX, y);
            if (bRadTopRight)
                p.AddArc(cwidthoffX, y, cwidth, cwidth, 270, 90);
            else
            {
                p.AddLine(offX, y, endX, y);
                p.AddLine(endX, y, endX, offY1);
            }
            p.AddLine(endX, offY1, endX, offY);
            if (bRadBottomRight)
                p.AddArc(cwidthoffX, cwidthoffY, cwidth, cwidth, 0, 90);
            else
            {
                p.AddLine(endX, offY, endX, endY);
                p.AddLine(endX, endY, offX, endY);
            }
            p.AddLine(offX, endY, offX1, endY);
            if (bRadBottomLeft)
                p.AddArc(x, cwidthoffY, cwidth, cwidth, 90, 90);
            else
            {
                p.AddLine(offX1, endY, x, endY);
                p.AddLine(x, endY, x, offY);
            }
            p.AddLine(x, offY, x, offY1);
            p.CloseFigure();
            return p;
        }

        public static void RedrawGroupBoxDisplay(Control controlWithGroupboxes)
        {
            // Only direct children are checked, and the exact type match skips subclasses of
            // GroupBoxCustom as well as boxes nested in other containers.
            foreach (Control c in controlWithGroupboxes.Controls)
                if (c.GetType() == typeof(GroupBoxCustom))
                    ((GroupBoxCustom)c).Invalidate();
        }
    }
}
