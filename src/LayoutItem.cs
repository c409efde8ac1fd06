/*
 * Holds one rectangle as four decimals, filled either by the four-argument constructor or by
 * setting each property after the empty constructor.
 */
namespace WinPosition
{
    public class LayoutItem
    {
        // Position and size in % of the screen's working area
        public decimal Left { get; set; }
        public decimal Top { get; set; }
        public decimal Width { get; set; }
        public decimal Height { get; set; }

        public LayoutItem()
        {
        }

        /// <summary>
        /// Values are stored unchecked, so nothing here keeps them between 0 and 100.
        /// </summary>
        public LayoutItem(decimal left, decimal top, decimal width, decimal height)
        {
            Left = left;
            Top = top;
            Width = width;
            Height = height;
        }
    }
}
