/*
 * Draws the control's text as large as it fits, centred, in white with a 1-pixel black shadow on a
 * dark grey fill. Each paint renders into a cached off-screen bitmap and copies it to the screen
 * in one call. Background painting is suppressed, so the control is never cleared in between.
 * AppropriateFont does the sizing: it measures the text at a tiny font and scales up by the
 * fitting ratio.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace RenleBex
{
    public class BigControl : Control
    {
        Bitmap off_screen;
        SolidBrush back_brush;
        SolidBrush text_brush;

        public override Color ForeColor
        {
            get
            {
                return base.ForeColor;
            }
            set
            {
                base.ForeColor = value;
                text_brush = new SolidBrush(value);
            }
        }

        public BigControl()
        {
            SetStyle(
              ControlStyles.UserPaint |
              ControlStyles.AllPaintingInWmPaint |
              ControlStyles.OptimizedDoubleBuffer, true);

            BackColor = Color.Yellow;
            // The setter builds a red text brush, but the lines below replace it with white, so
            // text stays white until ForeColor is set after construction. BackColor is not used
            // when painting.
            ForeColor = Color.Red;

            back_brush = new SolidBrush(Color.FromArgb(38, 38, 38));
            text_brush = new SolidBrush(Color.White);
        }

        /// <summary>
        /// Scales f so that s fills layoutSize in the tighter direction, shrunk by 1.08 for margin
        /// and never below minFontSize, and extent receives the size at the new font. For example,
        /// text measuring 20×4 at size 2 in a 200×50 area gives ratios 12.5 and 10, so the size
        /// becomes 2×10/1.08 ≈ 18.5. The returned Font is new and is owned by the caller.
        /// </summary>
        public static Font AppropriateFont(Graphics g, float minFontSize,
          Size layoutSize, string s, Font f, out SizeF extent)
        {
            extent = g.MeasureString(s, f);
            float hRatio = layoutSize.Height / extent.Height;
            float wRatio = layoutSize.Width / extent.Width;
            float ratio = (hRatio < wRatio) ? hRatio : wRatio;

            float newSize = f.Size * ratio;
            newSize /= 1.08f;
            if (newSize < minFontSize)
            {
                newSize = minFontSize;
            }

            f = new Font(f.FontFamily, newSize, f.Style);
            extent = g.MeasureString(s, f);
            return f;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // A zero size has nothing to draw
            if (ClientSize.Width == 0 || ClientSize.Height == 0)
                return;

            // Make the off-screen bitmap
            if (off_screen == null || off_screen.Size != ClientSize)
            {
                // Created at the client size of the first paint, and again whenever that size changes.
                if (off_screen != null)
                    off_screen.Dispose();
                off_screen = new Bitmap(ClientSize.Width, ClientSize.Height);
            }

            // Clear and add text
            using (Graphics g = Graphics.FromImage(off_screen))
            {
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

                Rectangle rect = new Rectangle(0, 0,
                  ClientRectangle.Width, ClientRectangle.Height);
                g.FillRectangle(back_brush, rect);

                if (!String.IsNullOrEmpty(Text))
                {
                    using (Font bigMarker = new Font("Verdana", 2))
                    {
                        SizeF extent;
                        // Measured on the screen Graphics but drawn on the bitmap, and extent is
                        // what centres the text.
                        using (Font ideal_font = AppropriateFont(e.Graphics, 5,
                          ClientRectangle.Size, Text, bigMarker, out extent))
                        {
                            PointF draw_point = new PointF(
                              (ClientRectangle.Width - extent.Width) / 2,
                              (ClientRectangle.Height - extent.Height) / 2);

                            // Draw a black shadow offset by 1 pixel in each direction.
                            const int shadow_offset = 1;
                            g.DrawString(Text, ideal_font, Brushes.Black,
                              new PointF(draw_point.X + shadow_offset,
                                         draw_point.Y + shadow_offset));

                            // Draw the text on top.
                            g.DrawString(Text, ideal_font,
                              text_brush, draw_point);
                        }
                    }
                }
            }

            // Flip
            e.Graphics.DrawImage(off_screen, 0, 0);
        }

        /// <summary>
        /// Left empty because OnPaint covers the whole area, so the background never shows between
        /// paints.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            return;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            Invalidate();
            base.OnTextChanged(e);
        }
    }
}
