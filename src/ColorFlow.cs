/*
 * Holds the two end colours of a gradient. ButtonEx paints First at the top and Second at the
 * bottom.
 */
using System.Drawing;

namespace RenleBex
{
    public struct ColorFlow
    {
        public Color First;
        public Color Second;

        public ColorFlow(Color First, Color Second)
        {
            this.First = First;
            this.Second = Second;
        }
    }
}
