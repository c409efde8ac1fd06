using System;
using System.Drawing;
using System.Windows.Forms;

namespace WinPosition
{
    /// <summary>
    /// The window drawn in the preview screen; its grip in the bottom-right corner resizes it.
    /// </summary>
    public partial class PreviewWindow : UserControl
    {
        const int GripSize = 12;
        bool resizing;
        Size gripOffset;

        public PreviewWindow()
        {
            InitializeComponent();
            this.ResizeRedraw = true;
        }

        private Rectangle GripRectangle
        {
            get { return new Rectangle(ClientSize.Width - GripSize, ClientSize.Height - GripSize, GripSize, GripSize); }
        }

        // Its size comes from the selected layout item's %, so auto-scaling leaves it alone.
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            base.ScaleControl(factor, specified & ~BoundsSpecified.Size);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlPaint.DrawSizeGrip(e.Graphics, BackColor, GripRectangle);
        }

        // A drag that starts on the grip resizes the window and is not passed on as a move.
        protected override void OnMouseDown(MouseEventArgs e)
        {
            resizing = e.Button == MouseButtons.Left && GripRectangle.Contains(e.Location);
            if (resizing)
                gripOffset = new Size(Width - e.X, Height - e.Y);
            else
                base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (resizing && e.Button == MouseButtons.Left)
            {
                int width = Math.Min(e.X + gripOffset.Width, Parent.ClientRectangle.Width - Left);
                int height = Math.Min(e.Y + gripOffset.Height, Parent.ClientRectangle.Height - Top);
                Size = new Size(Math.Max(width, GripSize), Math.Max(height, GripSize));
            }
            else
                base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            resizing = false;
            base.OnMouseUp(e);
        }
    }
}
