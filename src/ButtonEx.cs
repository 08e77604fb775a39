/*
 * A flat button that paints a one-pixel border and a vertical two-colour gradient. It switches
 * both to the blue set while the mouse is held down or while it is marked selected. Painting goes
 * through a cached off-screen bitmap, and background painting is suppressed. The caption is drawn
 * in a fixed dark colour and Verdana font, centred near the bottom, and an optional icon is drawn
 * at a fixed spot above it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace RenleBex
{
    public class ButtonEx : Control
    {
        Bitmap off_screen;
        Icon icon;

        ColorFlow back_colors;
        ColorFlow selected_colors;
        SolidBrush text_brush;
        Pen border_pen;
        Pen selected_border_pen;

        /// <summary>
        /// pushed follows the mouse button and is set only by OnMouseDown and OnMouseUp. isSelected
        /// is set by the caller and stays until changed.
        /// </summary>
        bool pushed;
        bool shadow;
        bool isSelected;

        public override Color BackColor
        {
            get { return base.BackColor; }
            set
            {
                base.BackColor = value;
            }
        }

        public override Color ForeColor
        {
            get { return base.ForeColor; }
            set
            {

            }
        }

        /// <summary>
        /// Reports the top colour of the pushed and selected gradient.
        /// </summary>
        public Color PushedColor
        {
            get { return selected_colors.First; }
            set
            {

            }
        }

        public bool DrawShadow
        {
            get
            {
                return shadow;
            }
            set
            {
                shadow = value;
            }
        }

        /// <summary>
        /// Unlike SetSelected, this setter does not invalidate, so the change shows only at the
        /// next repaint.
        /// </summary>
        public bool Selected
        {
            get { return isSelected; }
            set { isSelected = value; }
        }

        public ButtonEx()
        {
            isSelected = false;
            BackColor = Color.FromArgb(2, 32, 154);
            ForeColor = Color.Transparent;

            back_colors = new ColorFlow(Color.FromArgb(239, 247, 252), Color.FromArgb(231, 237, 245));
            selected_colors = new ColorFlow(Color.FromArgb(207, 230, 253), Color.FromArgb(186, 219, 251));

            border_pen = new Pen(Color.FromArgb(136, 152, 171));
            selected_border_pen = new Pen(Color.FromArgb(77, 176, 253));
            text_brush = new SolidBrush(Color.FromArgb(29, 29, 29));
        }

        public void SetSelected(bool selected)
        {
            isSelected = selected;
            Invalidate();
        }

        public void SetIcon(Icon ico)
        {
            icon = ico;
            Invalidate();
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

            // Draw the control into the off-screen bitmap
            using (Graphics gr = Graphics.FromImage(off_screen))
            {
                // Without DrawShadow the rectangle is shrunk by one pixel, so its right and bottom
                // lines fall inside the bitmap. With DrawShadow they fall one pixel outside it.
                gr.DrawRectangle(pushed||isSelected ? selected_border_pen : border_pen, 0, 0,
                  ClientSize.Width - (shadow ? 0 : 1), ClientSize.Height - (shadow ? 0 : 1));

                // Inset by one pixel on every side so the fill does not cover the border.
                Rectangle rect = new Rectangle(1, 1, ClientRectangle.Width - 2, ClientRectangle.Height - 2);

                using (LinearGradientBrush back_grad_brush = new LinearGradientBrush(rect, back_colors.First, back_colors.Second, LinearGradientMode.Vertical))
                using (LinearGradientBrush selected_grad_brush = new LinearGradientBrush(rect, selected_colors.First, selected_colors.Second, LinearGradientMode.Vertical))
                    gr.FillRectangle(pushed || isSelected ? selected_grad_brush : back_grad_brush, rect);

                // Draw the text
                if (!String.IsNullOrEmpty(Text))
                {
                    using (Font font = new Font("Verdana", 7.8f))
                    {
                        SizeF sizef = gr.MeasureString(Text, font);
                        // Centred horizontally, with the bottom of the text 4 pixels above the
                        // control's bottom edge. The icon is drawn only when there is text.
                        gr.DrawString(Text, font, text_brush, ((ClientSize.Width - sizef.Width) / 2),
                            ClientSize.Height - sizef.Height - 4);
                    }

                    // Zeichne Icon
                    if (icon != null)
                        gr.DrawIconUnstretched(icon, new Rectangle(16, 8, icon.Width, icon.Height));
                }
            }

            // Paint the off-screen bitmap onto the control
            e.Graphics.DrawImage(off_screen, 0, 0);
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            return;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Both the down and up handlers repaint, so the pushed colours appear and disappear at
            // once.
            pushed = true;
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            pushed = false;
            Invalidate();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }
    }
}
