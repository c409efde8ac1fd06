/*
 * Collects Layout objects in insertion order; AddLayout appends without checking for null or a
 * repeated Key.
 */
using System.Collections.Generic;

namespace WinPosition
{
    public class Layouts
    {
        public List<Layout> Items { get; set; }

        public Layouts()
        {
            Items = new List<Layout>();
        }

        public void AddLayout(Layout layout)
        {
            Items.Add(layout);
        }
    }
}
