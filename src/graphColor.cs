/*
 * Pairs display text with a color and an untyped Value; ToString returns the text, so the text is
 * what a list shows.
 */
using System;
using System.Drawing;

namespace RenleBex
{
    public class graphColor
    {
        public Color Color { get; set; }
        public String Text { get; set; }

        public object Value { get; set; }

        public graphColor(String Text, Color Color)
        {
            this.Text = Text;
            this.Color = Color;
        }

        public override string ToString()
        {
            return Text;
        }
    }
}
