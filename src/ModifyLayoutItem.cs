/*
 * Form that edits one rectangle through four numeric up-down controls, each property reading or
 * writing a control's Value directly.
 */
using System.Windows.Forms;

namespace WinPosition
{
    public partial class ModifyLayoutItem : Form
    {
        public ModifyLayoutItem()
        {
            InitializeComponent();
        }

        public decimal LeftCoordinate
        {
            get { return nudLeft.Value; }
            // NumericUpDown throws ArgumentOutOfRangeException for a value outside its Minimum and
            // Maximum, so callers must stay within those limits.
            set { nudLeft.Value = value; }
        }

        public decimal TopCoordinate
        {
            get { return nudTop.Value; }
            set { nudTop.Value = value; }
        }

        public decimal WidthCoordinate
        {
            get { return nudWidth.Value; }
            set { nudWidth.Value = value; }
        }

        public decimal HeightCoordinate
        {
            get { return nudHeight.Value; }
            set { nudHeight.Value = value; }
        }
    }
}
