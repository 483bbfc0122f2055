// Stand-in for the MB.Controls.ColorSlider control, which no package registry serves: a drawn
// slider with the members ProgramWindow uses. The bar, its elapsed part and the thumb are drawn
// in the given colours; the mouse and the arrow, page, Home and End keys move it. Scroll is
// raised on user moves, ValueChanged on every change. Value must lie within Minimum..Maximum,
// Minimum may not pass Maximum, and moving Minimum or Maximum pulls Value inside.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MB.Controls
{
    public class ColorSlider : Control
    {
        private int minimum = 0;
        private int maximum = 100;
        private int value = 50;
        private bool dragging;

        public event EventHandler ValueChanged;
        public event ScrollEventHandler Scroll;

        public ColorSlider()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw |
                     ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.Selectable, true);
            Size = new Size(200, 30);
            SmallChange = 1;
            LargeChange = 5;
            ThumbSize = 15;
            BarInnerColor = BarOuterColor = BarPenColor = Color.DarkGray;
            ElapsedInnerColor = ElapsedOuterColor = Color.SteelBlue;
            ThumbInnerColor = ThumbOuterColor = ThumbPenColor = Color.Gray;
        }

        public Color BarInnerColor { get; set; }
        public Color BarOuterColor { get; set; }
        public Color BarPenColor { get; set; }
        public Color ElapsedInnerColor { get; set; }
        public Color ElapsedOuterColor { get; set; }
        public Color ThumbInnerColor { get; set; }
        public Color ThumbOuterColor { get; set; }
        public Color ThumbPenColor { get; set; }
        /// <summary>
        /// Stored but never read: this stub draws a square-cornered bar and a round thumb, unlike
        /// the library, which rounds their corners by these sizes.
        /// </summary>
        public Size BorderRoundRectSize { get; set; }
        public Size ThumbRoundRectSize { get; set; }
        public int ThumbSize { get; set; }
        public uint SmallChange { get; set; }
        public uint LargeChange { get; set; }

        [DefaultValue(0)]
        public int Minimum
        {
            get { return minimum; }
            set
            {
                if (value > maximum)
                    throw new ArgumentOutOfRangeException("Minimum", "Minimum may not be above Maximum.");
                minimum = value;
                if (this.value < minimum)
                    Value = minimum;
                Invalidate();
            }
        }

        [DefaultValue(100)]
        public int Maximum
        {
            get { return maximum; }
            set
            {
                if (value < minimum)
                    throw new ArgumentOutOfRangeException("Maximum", "Maximum may not be below Minimum.");
                maximum = value;
                if (this.value > maximum)
                    Value = maximum;
                Invalidate();
            }
        }

        [DefaultValue(50)]
        public int Value
        {
            get { return value; }
            set
            {
                if (value < minimum || value > maximum)
                    throw new ArgumentOutOfRangeException("Value", "Value is outside Minimum..Maximum.");
                if (this.value == value)
                    return;
                this.value = value;
                Invalidate();
                if (ValueChanged != null)
                    ValueChanged(this, EventArgs.Empty);
            }
        }

        private Rectangle Bar
        {
            get { return new Rectangle(ThumbSize / 2, Height / 2 - 3, Math.Max(1, Width - ThumbSize - 1), 6); }
        }

        private int ThumbX
        {
            get { return maximum == minimum ? 0 : (int)((long)(value - minimum) * Bar.Width / (maximum - minimum)); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle bar = Bar;
            using (Brush b = new LinearGradientBrush(bar, BarOuterColor, BarInnerColor, LinearGradientMode.Vertical))
                g.FillRectangle(b, bar);
            using (Pen p = new Pen(BarPenColor))
                g.DrawRectangle(p, bar);
            Rectangle elapsed = new Rectangle(bar.X, bar.Y, Math.Max(1, ThumbX), bar.Height);
            using (Brush b = new LinearGradientBrush(elapsed, ElapsedOuterColor, ElapsedInnerColor, LinearGradientMode.Vertical))
                g.FillRectangle(b, elapsed);
            Rectangle thumb = new Rectangle(ThumbX, Math.Max(0, Height / 2 - ThumbSize / 2), ThumbSize, Math.Min(ThumbSize, Height - 1));
            Color outer = Enabled ? ThumbOuterColor : Color.Silver;
            using (Brush b = new LinearGradientBrush(thumb, outer, ThumbInnerColor, LinearGradientMode.Vertical))
                g.FillEllipse(b, thumb);
            using (Pen p = new Pen(ThumbPenColor))
                g.DrawEllipse(p, thumb);
        }

        private void MoveTo(int newValue, ScrollEventType type)
        {
            newValue = Math.Max(minimum, Math.Min(maximum, newValue));
            Value = newValue;
            if (Scroll != null)
                Scroll(this, new ScrollEventArgs(type, value));
        }

        private int ValueAt(int x)
        {
            return minimum + (int)Math.Round((double)(x - Bar.X) * (maximum - minimum) / Bar.Width);
        }

        /// <summary>
        /// The mouse wheel does nothing in this stub, unlike the library, whose slider steps its
        /// value when the wheel turns.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left)
                return;
            Focus();
            dragging = true;
            MoveTo(ValueAt(e.X), ScrollEventType.ThumbTrack);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragging)
                MoveTo(ValueAt(e.X), ScrollEventType.ThumbTrack);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (dragging)
            {
                dragging = false;
                MoveTo(value, ScrollEventType.EndScroll);
            }
        }

        protected override bool IsInputKey(Keys keyData)
        {
            return keyData == Keys.Left || keyData == Keys.Right || keyData == Keys.Up || keyData == Keys.Down || base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            switch (e.KeyCode)
            {
                case Keys.Left:
                case Keys.Down:
                    MoveTo(value - (int)SmallChange, ScrollEventType.SmallDecrement);
                    break;
                case Keys.Right:
                case Keys.Up:
                    MoveTo(value + (int)SmallChange, ScrollEventType.SmallIncrement);
                    break;
                case Keys.PageDown:
                    MoveTo(value - (int)LargeChange, ScrollEventType.LargeDecrement);
                    break;
                case Keys.PageUp:
                    MoveTo(value + (int)LargeChange, ScrollEventType.LargeIncrement);
                    break;
                case Keys.Home:
                    MoveTo(minimum, ScrollEventType.First);
                    break;
                case Keys.End:
                    MoveTo(maximum, ScrollEventType.Last);
                    break;
            }
        }
    }
}
