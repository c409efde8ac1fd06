/*
 * Groups LayoutItem rectangles under an integer key, and can build a layout that holds a single
 * item.
 */
using System.Collections.Generic;

namespace WinPosition
{
    public class Layout
    {
        public int Key { get; set; }
        public List<LayoutItem> Items { get; set; }

        public Layout()
        {
            // Starts Items empty so AddItem works at once; the five-argument constructor chains
            // here for that reason.
            Items = new List<LayoutItem>();
        }

        public Layout(int key, decimal left, decimal top, decimal width, decimal height) : this()
        {
            Key = key;
            AddItem(new LayoutItem(left, top, width, height));
        }

        /// <summary>
        /// Null or repeated items are appended as given.
        /// </summary>
        public void AddItem(LayoutItem item)
        {
            Items.Add(item);
        }
    }
}
