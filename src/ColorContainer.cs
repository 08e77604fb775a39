/*
 * Holds a shared, process-wide list of chart colours with their labels. The list is filled through
 * Add and read by index, with a fallback for indexes it does not hold. Get returns the live list
 * itself.
 */
using System.Collections.Generic;
using System.Linq;
using System.Drawing;

namespace RenleBex
{
    static class ColorContainer
    {
        private static List<graphColor> _list;

        static ColorContainer()
        {
            _list = new List<graphColor>();
        }

        public static void Add(graphColor value)
        {
            _list.Add(value);
        }

        public static List<graphColor> Get()
        {
            return _list;
        }

        /// <summary>
        /// An index outside the list, or a null entry, falls back to the first colour. An empty
        /// list makes First throw.
        /// </summary>
        public static Color GetColor(int index)
        {
            if (_list.ElementAtOrDefault(index) != null)
            {
                return _list[index].Color;
            }
            else
            {
                return _list.First().Color;
            }
        }

        public static string GetText(int index)
        {
            if (_list.ElementAtOrDefault(index) != null)
            {
                return _list[index].Text;
            }
            else
            {
                return "Not set!";
            }
        }
    }
}
