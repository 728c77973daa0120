using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZALBEZO
{
    /// <summary>
    /// Vertical bar of value ranges, Minimum at the top, each range a band in its colour with its
    /// start value written in the right margin (Prefix + value + Suffix). The last item is the
    /// open-ended range ("more than" its start): it has no end of its own, so its End is only set
    /// to how far it is drawn. Clicking a band selects it.
    /// </summary>
    public class RangeBar : UserControl
    {
        public delegate void RangeSelectedIndexChangedEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Raised when SelectedIndex changes, by a click or by code.
        /// </summary>
        public event RangeSelectedIndexChangedEventHandler RangeSelectedIndexChanged;

        private List<RangeObject> _items = new List<RangeObject>();
        private int _selectedIndex = -1;
        private double _minimum = 0;
        private double _maximum = 100;
        private int _decimalPlaces = 0;
        private string _prefix = "";
        private string _suffix = "";
        private int _rightMargin = 50;

        public RangeBar()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                     ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        /// <summary>
        /// The ranges, top to bottom. After changing them directly, call UpdateRangeBar.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<RangeObject> Items
        {
            get { return _items; }
        }

        /// <summary>
        /// -1 for none. Values outside -1 to Items.Count - 1 are ignored.
        /// </summary>
        public int SelectedIndex
        {
            get { return _selectedIndex < _items.Count ? _selectedIndex : _items.Count - 1; }
            set
            {
                if (value < -1 || value >= _items.Count || value == _selectedIndex)
                {
                    return;
                }
                _selectedIndex = value;
                Invalidate();
                OnRangeSelectedIndexChanged(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Start of the first range added when the bar is empty, and top of the bar.
        /// </summary>
        public double Minimum
        {
            get { return _minimum; }
            set { _minimum = value; Invalidate(); }
        }

        /// <summary>
        /// Nominal end of the bounded ranges; the open range is drawn as tall as an even share of
        /// Minimum to Maximum.
        /// </summary>
        public double Maximum
        {
            get { return _maximum; }
            set { _maximum = value; Invalidate(); }
        }

        public int DecimalPlaces
        {
            get { return _decimalPlaces; }
            set { _decimalPlaces = value; Invalidate(); }
        }

        public string Prefix
        {
            get { return _prefix; }
            set { _prefix = value ?? ""; Invalidate(); }
        }

        public string Suffix
        {
            get { return _suffix; }
            set { _suffix = value ?? ""; Invalidate(); }
        }

        /// <summary>
        /// Width in pixels kept at the right of the bands for the labels.
        /// </summary>
        public int RightMargin
        {
            get { return _rightMargin; }
            set { _rightMargin = value; Invalidate(); }
        }

        /// <summary>
        /// Makes the ranges follow on one another (each start is the end before it) and redraws.
        /// </summary>
        public void UpdateRangeBar()
        {
            for (int i = 1; i < _items.Count; i++)
            {
                _items[i].Start = _items[i - 1].End;
            }
            Arrange();
            Invalidate();
        }

        /// <summary>
        /// Adds the open-ended range after the last one (at Minimum when the bar is empty).
        /// </summary>
        public void InsertLastRange(Color color)
        {
            double start = _items.Count > 0 ? _items[_items.Count - 1].End : _minimum;
            RangeObject r = new RangeObject(start, start);
            r.RangeColor = color;
            _items.Add(r);
            UpdateRangeBar();
        }

        /// <summary>
        /// Adds a range of the given interval right after the selected one and selects it; the
        /// ranges after it move down by the interval. Nothing happens with no selection or with
        /// the open-ended range selected.
        /// </summary>
        public void InsertSelectedRange(double interval, Color color)
        {
            int index = SelectedIndex;
            if (index < 0 || index >= _items.Count - 1)
            {
                return;
            }
            double start = _items[index].End;
            for (int i = index + 1; i < _items.Count; i++)
            {
                _items[i].Start += interval;
                _items[i].End += interval;
            }
            RangeObject r = new RangeObject(start, start + interval);
            r.RangeColor = color;
            _items.Insert(index + 1, r);
            UpdateRangeBar();
            SelectedIndex = index + 1;
        }

        /// <summary>
        /// Removes the selected range; the ranges after it move up by its interval, and the one
        /// that follows becomes the selected one. The open-ended range is never removed.
        /// </summary>
        public void RemoveSelectedRange()
        {
            int index = SelectedIndex;
            if (index < 0 || index >= _items.Count - 1)
            {
                return;
            }
            double interval = _items[index].End - _items[index].Start;
            _items.RemoveAt(index);
            for (int i = index; i < _items.Count; i++)
            {
                _items[i].Start -= interval;
                _items[i].End -= interval;
            }
            UpdateRangeBar();
        }

        /// <summary>
        /// Sets the selected range's end to its start plus interval; the ranges after it move by
        /// the change. The open-ended range has no interval and is left as is.
        /// </summary>
        public void ModifySelectedRangeInterval(double interval)
        {
            int index = SelectedIndex;
            if (index < 0 || index >= _items.Count - 1)
            {
                return;
            }
            RangeObject r = _items[index];
            double change = r.Start + interval - r.End;
            r.End = r.Start + interval;
            for (int i = index + 1; i < _items.Count; i++)
            {
                _items[i].Start += change;
                _items[i].End += change;
            }
            UpdateRangeBar();
        }

        protected virtual void OnRangeSelectedIndexChanged(EventArgs e)
        {
            if (RangeSelectedIndexChanged != null)
                RangeSelectedIndexChanged(this, e);
        }

        /// <summary>
        /// Gives the open range its drawn end and works out every band's rectangle for the
        /// current size.
        /// </summary>
        private void Arrange()
        {
            if (_items.Count == 0)
            {
                return;
            }
            RangeObject last = _items[_items.Count - 1];
            double share = (_maximum - _minimum) / Math.Max(1, _items.Count - 1);
            if (share <= 0)
            {
                share = 1;
            }
            last.End = last.Start + share;

            double top = Math.Min(_minimum, _items[0].Start);
            double bottom = top;
            foreach (RangeObject r in _items)
            {
                bottom = Math.Max(bottom, Math.Max(r.Start, r.End));
            }
            if (bottom <= top)
            {
                bottom = top + 1;
            }
            foreach (RangeObject r in _items)
            {
                r.UpdateRectangle(top, bottom, ClientSize.Width, ClientSize.Height, Font.Height, _rightMargin);
            }
        }

        private string FormatValue(double value)
        {
            string format = "0";
            if (_decimalPlaces > 0)
            {
                format += "." + new string('0', _decimalPlaces);
            }
            return _prefix + value.ToString(format, Interface._cInfoEnUS) + _suffix;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Arrange();

            Graphics g = e.Graphics;
            int labelX = ClientSize.Width - _rightMargin + 4;
            for (int i = 0; i < _items.Count; i++)
            {
                RangeObject r = _items[i];
                Rectangle rc = r.Rect;
                if (rc.Height < 0)
                {
                    rc.Y += rc.Height;
                    rc.Height = -rc.Height;
                }
                rc.Width = Math.Max(rc.Width - 1, 1);

                using (SolidBrush brush = new SolidBrush(r.RangeColor))
                {
                    g.FillRectangle(brush, rc);
                }
                g.DrawRectangle(Pens.Black, rc);

                using (SolidBrush textBrush = new SolidBrush(ForeColor))
                {
                    g.DrawString(FormatValue(r.Start), Font, textBrush, labelX, r.Rect.Y - Font.Height / 2);
                }
            }

            int selected = SelectedIndex;
            if (selected >= 0)
            {
                Rectangle rc = _items[selected].Rect;
                if (rc.Height < 0)
                {
                    rc.Y += rc.Height;
                    rc.Height = -rc.Height;
                }
                rc.Inflate(-1, -1);
                rc.Width = Math.Max(rc.Width - 1, 1);
                rc.Height = Math.Max(rc.Height, 1);
                using (Pen pen = new Pen(Color.Black, 3))
                {
                    g.DrawRectangle(pen, rc);
                }
                using (Pen pen = new Pen(Color.White, 1))
                {
                    pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                    g.DrawRectangle(pen, rc);
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left || e.X >= ClientSize.Width - _rightMargin)
            {
                return;
            }
            Arrange();
            for (int i = 0; i < _items.Count; i++)
            {
                double hit;
                if (_items[i].IsInRange(e.Y, out hit))
                {
                    SelectedIndex = i;
                    break;
                }
            }
        }
    }
}
