/*
 * Holds one numeric range, given by Start, End and a colour, and converts it into a pixel
 * rectangle on a vertical scale for drawing. A caller must first pass the enclosing range and
 * display size to UpdateRectangle. Rect and IsInRange then read the cached pixel positions and
 * scale, which stay zero until that call.
 */
using System;
using System.ComponentModel;

namespace ZALBEZO
{
    public class RangeObject
    {
        #region range vars
        private double priv_Start;
        private double priv_End;
        private System.Drawing.Color priv_RangeColor = System.Drawing.Color.Red;
        #endregion

        #region painting vars
        private int priv_DisplayStart;
        private int priv_DisplayEnd;
        private int priv_DisplayWidth;
        private double priv_scale;
        private System.Drawing.Rectangle priv_rect;
        private int priv_fontSize;
        #endregion

        #region range methods/properties
        public RangeObject()
        {
            // The default range runs from 0 to 1.
            priv_End = 1;
        }
        public RangeObject(double Start, double End)
        {
            priv_Start = Start;
            priv_End = End;
        }
        [Category("Range")]
        public double Start
        {
            get { return priv_Start; }
            set { priv_Start = value; }
        }
        [Category("Range")]
        public double End
        {
            get { return priv_End; }
            set { priv_End = value; }
        }
        [Category("Range")]
        public System.Drawing.Color RangeColor
        {
            get { return priv_RangeColor; }
            set { priv_RangeColor = value; }
        }
        #endregion

        #region Painting routines
        /// <summary>
        /// Built from the cached display values: the rectangle starts at the left edge, spans the
        /// usable width and runs downward from DisplayStart to DisplayEnd.
        /// </summary>
        internal System.Drawing.Rectangle Rect
        {
            get
            {
                priv_rect.X = 0;
                priv_rect.Y = priv_DisplayStart;
                priv_rect.Width = priv_DisplayWidth;
                priv_rect.Height = (priv_DisplayEnd - priv_DisplayStart);
                return priv_rect;
            }
        }
        /// <summary>
        /// Updates the rectangle to handle the following possible situations:
        /// 1. User has added a new range so we must adjust all
        ///     the other ranges by that much.
        /// 2. User has changed the form size, so we have to
        ///     resize all our ranges as we draw.
        /// </summary>
        internal void UpdateRectangle(double ParentStart
            , double ParentEnd
            , int DisplayWidth
            , int DisplayHeight
            , int fontSize
            , int rightMargin)
        {
            priv_fontSize = fontSize;
            // Pixels per unit: 90 percent of the height, less one font height at top and bottom,
            // divided by the parent span. Example: height 500, font 10 and parent 0 to 100 give
            // (450 - 20) / 100 = 4.3.
            priv_scale = (DisplayHeight * .9 - 2 * priv_fontSize) / (ParentEnd - ParentStart);
            // Positions are offset by one font height; with that scale, a range from 20 to 50 maps
            // to 86 + 10 = 96 and 215 + 10 = 225, a height of 129.
            priv_DisplayStart = (int)((priv_Start - ParentStart) * priv_scale) + priv_fontSize;
            priv_DisplayEnd = (int)((priv_End - ParentStart) * priv_scale) + priv_fontSize;
            priv_DisplayWidth = DisplayWidth - rightMargin;
        }

        /// <summary>
        /// The pixel test is inclusive at both ends; HitValue is the pixel divided by the scale, so
        /// 96 with scale 4.3 gives about 22.33.
        /// </summary>
        internal bool IsInRange(int TestValue, out double HitValue)
        {
            HitValue = 0;
            if (TestValue >= priv_DisplayStart && TestValue <= priv_DisplayEnd)
            {
                HitValue = TestValue / priv_scale;
                return true;
            }
            return false;
        }
        #endregion

        #region overrides
        /// <summary>
        /// Formats as "Start,End" using the current culture.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0},{1}", priv_Start, priv_End);
        }
        #endregion

    }
}
