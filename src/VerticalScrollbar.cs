/*
 * A drawn vertical scrollbar in which a handle panel slides up and down inside a container panel.
 * Max is the total content height and Value is the offset, bounded by 0 and Max. The ratio of
 * container height to Max sets both the handle's height and its y position. Dragging maps the
 * handle position back to a Value and raises Scroll. A resize recalculates the handle and
 * stretches it to the control's width.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace source2mod
{
    public partial class VerticalScrollbar : UserControl
    {
        public VerticalScrollbar()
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

        private int _scrollHeight;
        /// <summary>
        /// Raising Value first and then lowering Max leaves Max equal to that Value rather than
        /// below it.
        /// </summary>
        public int Max { get { return _scrollHeight; } set { _scrollHeight = Math.Max(value, Value); SetScrollSize(_scrollHeight); } }
        private int _value;
        public int Value { get { return _value; } 
            // Out-of-range input is clamped, so -5 becomes 0 and anything above Max becomes Max.
            set { _value = Math.Min(Math.Max(value, 0), Max); 
                SetScrollLocation(_value); } }
        public Color ForeColor { get { return scrollHandle.BackColor; } set { scrollHandle.BackColor = value; } }

        [Browsable(true)]
        public event ScrollEventHandler Scroll;


        private void SetScrollLocation(int value)
        {
            // With a 376-pixel container and Max 1504 the ratio is 0.25, so Value 400 places the
            // handle at y 100. The result is capped at the container height minus the handle
            // height.
            scrollHandle.Location = new Point(0, (int)Math.Min(Math.Max(value * GetScrollRatio(), 0), scrollContainer.Height - scrollHandle.Height));
        }

        private double GetScrollRatio()
        {
            // Treats a Max below 1 as 1 to avoid dividing by zero.
            return ((double)scrollContainer.Height) / Math.Max(_scrollHeight, 1);
        }

        private void SetScrollSize(int scrollSize)
        {
            // Content shorter than the container (ratio above 1) gives a full-height handle.
            scrollHandle.Height = (int)(scrollContainer.Height * Math.Min(GetScrollRatio(), 1));
        }

        private void VerticalScrollbar_Resize(object sender, EventArgs e)
        {
            SetScrollSize(Max);
            scrollHandle.Width = Width;
            SetScrollLocation(Value);
        }

        private void scrollHandle_MouseDown(object sender, MouseEventArgs e)
        {
            _isScrolling = true;
            // Stored in screen coordinates so later moves are measured from a fixed point, not
            // from the moving handle.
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
                // Start y plus mouse travel, clamped to the track. Dividing by the ratio reverses
                // the mapping: y 100 at ratio 0.25 gives Value 400.
                var dif = Math.Min(Math.Max(_startPanelPosition.Y + Control.MousePosition.Y - _startMousePosition.Y, 0), scrollContainer.Height - scrollHandle.Height);
                Value = (int)(dif / GetScrollRatio());
                SetScrollLocation(Value);

                if (Scroll != null)
                {
                    // Always reported as SmallDecrement, whatever the drag direction.
                    Scroll(this, new ScrollEventArgs(ScrollEventType.SmallDecrement, Value));
                }
            }
        }
    }
}
