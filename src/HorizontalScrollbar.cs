/*
 * A drawn horizontal scrollbar: a handle panel that is dragged inside a container panel. Max is
 * the scrollable content width and Value is the offset, kept within 0..Max. GetScrollRatio
 * converts content units to container pixels, and that ratio sets both the handle's width and its
 * x position. Dragging turns the handle's pixel position back into a Value and raises Scroll.
 * Resizing recomputes the handle's size and position.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace source2mod
{
    public partial class HorizontalScrollbar : UserControl
    {
        public HorizontalScrollbar()
        {
            InitializeComponent();
            this.SetScrollSize(Max);
            this.SetScrollLocation(Value);
        }
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;

        private bool _isScrolling = false;
        private Point _startMousePosition;
        private Point _startPanelPosition;

        private int _scrollWidth;
        /// <summary>
        /// Max never drops below the current Value; setting 50 while Value is 80 leaves Max at 80.
        /// </summary>
        public int Max { get { return _scrollWidth; } set { _scrollWidth = Math.Max(value, Value); SetScrollSize(_scrollWidth); } }
        private int _value;
        public int Value { 
            get { return _value; } 
            set { 
                // Clamped to 0..Max, and the handle is moved right away to match.
                _value = Math.Min(Math.Max(value, 0), Max); 
                SetScrollLocation(_value); } }

        public Color ForeColor { get { return scrollHandle.BackColor; } set { scrollHandle.BackColor = value; } }

        [Browsable(true)]
        public event ScrollEventHandler Scroll;

        private void SetScrollLocation(int value)
        {
            // For example, with a 376-pixel container and Max 752 the ratio is 0.5, so the handle
            // is 188 wide and Value 300 puts it at x 150. The cap keeps the handle inside the
            // track.
            scrollHandle.Location = new Point((int)Math.Min(Math.Max(value * GetScrollRatio(), 0), scrollContainer.Width - scrollHandle.Width), 0);
        }

        private double GetScrollRatio()
        {
            // A Max of 0 is treated as 1, so the division never divides by zero.
            return ((double)scrollContainer.Width) / Math.Max(_scrollWidth, 1);
        }

        private void SetScrollSize(int scrollSize)
        {
            // When the content fits (ratio of 1 or more) the handle fills the whole container.
            // Otherwise its width is the container width times the ratio.
            scrollHandle.Width = (int)(scrollContainer.Width * Math.Min(GetScrollRatio(), 1));
        }

        private void HorizontalScrollbar_Resize(object sender, EventArgs e)
        {
            SetScrollSize(Max);
            scrollHandle.Height = Height;
            SetScrollLocation(Value);
        }

        private void scrollHandle_MouseDown(object sender, MouseEventArgs e)
        {
            _isScrolling = true;
            // Screen coordinates are recorded because the handle moves under the cursor while
            // dragging, which would shift any handle-relative point.
            _startMousePosition = Control.MousePosition;
            _startPanelPosition = scrollHandle.Location;
        }

        private void scrollHandle_MouseUp(object sender, MouseEventArgs e)
        {
            _isScrolling = false;
        }

        private void scrollHandle_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && _isScrolling)
            {
                // Start position plus mouse travel, clamped to the track. With a ratio of 0.5, a
                // handle at x 100 gives Value 200.
                var dif = Math.Min(Math.Max(_startPanelPosition.X + Control.MousePosition.X - _startMousePosition.X, 0), scrollContainer.Width - scrollHandle.Width);
                Value = (int)(dif / GetScrollRatio());
                SetScrollLocation(Value);

                if(Scroll != null)
                {
                    // Each drag step reports SmallDecrement whatever the direction, along with the
                    // new Value.
                    Scroll(this, new ScrollEventArgs(ScrollEventType.SmallDecrement, Value));
                }
            }
        }
    }
}
