using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZALBEZO
{
    /// <summary>
    /// Owner-drawn list of CAD colour indexes. Item 0 is ByLayer (index 256) and items 1 to 8 are
    /// indexes 0 (ByBlock) to 7. Any other index gets one more item at the end of the list, drawn
    /// with its RGB from Functions.RGBArray; setting another such index replaces that item.
    /// </summary>
    public class AcColorComboBox : ComboBox
    {
        private const int BYLAYER = 256;
        // ByLayer plus indexes 0 to 7; the item for any other index comes after them.
        private const int FIXEDITEMS = 9;

        private static readonly string[] _fixedNames = { "ByBlock", "Red", "Yellow", "Green", "Cyan", "Blue", "Magenta", "White" };

        private class ColorItem
        {
            public int Index;
            public string Name;
            public Color Color;

            public ColorItem(int index, string name, Color color)
            {
                Index = index;
                Name = name;
                Color = color;
            }

            public override string ToString()
            {
                return Name;
            }
        }

        public AcColorComboBox()
        {
            this.DrawMode = DrawMode.OwnerDrawFixed;
            this.DropDownStyle = ComboBoxStyle.DropDownList;

            Items.Add(new ColorItem(BYLAYER, "ByLayer", Color.Empty));
            for (int i = 0; i < _fixedNames.Length; i++)
            {
                Items.Add(new ColorItem(i, _fixedNames[i], RGBColor(i)));
            }
            SelectedIndex = 0;
        }

        /// <summary>
        /// RGB of the selected entry. ByLayer has no colour of its own and gives Color.Empty (R, G
        /// and B read 0). Setting a colour selects the index whose RGB matches it, or the nearest
        /// one; Color.Empty changes nothing.
        /// </summary>
        public Color AcColor
        {
            get
            {
                ColorItem item = SelectedItem as ColorItem;
                return item != null ? item.Color : Color.Empty;
            }
            set
            {
                if (value.IsEmpty)
                {
                    return;
                }
                ColorIndex = FindColorIndex(value);
            }
        }

        /// <summary>
        /// CAD colour index of the selected entry: 256 ByLayer, 0 ByBlock, 1 to 255 the colour
        /// table. Values outside 0 to 256 are ignored. With nothing selected it reads 256.
        /// </summary>
        public int ColorIndex
        {
            get
            {
                ColorItem item = SelectedItem as ColorItem;
                return item != null ? item.Index : BYLAYER;
            }
            set
            {
                if (value == BYLAYER)
                {
                    SelectedIndex = 0;
                }
                else if (value >= 0 && value < FIXEDITEMS - 1)
                {
                    SelectedIndex = value + 1;
                }
                else if (value >= FIXEDITEMS - 1 && value < Functions.RGBArray.GetLength(0))
                {
                    // Removing the old item first makes the new selection raise
                    // SelectedIndexChanged and repaint even when that item was selected.
                    if (Items.Count > FIXEDITEMS)
                    {
                        Items.RemoveAt(FIXEDITEMS);
                    }
                    Items.Add(new ColorItem(value, "Color " + value.ToString(Interface._cInfoEnUS), RGBColor(value)));
                    SelectedIndex = FIXEDITEMS;
                }
            }
        }

        private static Color RGBColor(int index)
        {
            byte[,] rgb = Functions.RGBArray;
            if (index < 0 || index >= rgb.GetLength(0))
            {
                return Color.Empty;
            }
            return Color.FromArgb(rgb[index, 0], rgb[index, 1], rgb[index, 2]);
        }

        /// <summary>
        /// Exact match first, else the nearest colour. Indexes 8 and up are searched before 1 to 7,
        /// so an index that SetComboBoxColor passes in by its RGB (e.g. 10, which has the RGB of
        /// 1) comes back as the same index. 0 (ByBlock) is never matched.
        /// </summary>
        private static int FindColorIndex(Color color)
        {
            int rows = Functions.RGBArray.GetLength(0);
            int best = BYLAYER;
            int bestDistance = int.MaxValue;
            for (int i = FIXEDITEMS - 1; i < rows; i++)
            {
                Nearer(color, i, ref best, ref bestDistance);
            }
            for (int i = 1; i < FIXEDITEMS - 1 && i < rows; i++)
            {
                Nearer(color, i, ref best, ref bestDistance);
            }
            return best;
        }

        private static void Nearer(Color color, int index, ref int best, ref int bestDistance)
        {
            Color c = RGBColor(index);
            int dR = c.R - color.R;
            int dG = c.G - color.G;
            int dB = c.B - color.B;
            int distance = dR * dR + dG * dG + dB * dB;
            if (distance < bestDistance)
            {
                best = index;
                bestDistance = distance;
            }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                ColorItem item = Items[e.Index] as ColorItem;
                string text = item != null ? item.Name : Convert.ToString(Items[e.Index]);

                Rectangle swatch = new Rectangle(e.Bounds.X + 2, e.Bounds.Y + 2, 20, Math.Max(e.Bounds.Height - 5, 1));
                // ByLayer and ByBlock take their colour from elsewhere, so their box stays empty.
                if (item != null && item.Index > 0 && item.Index < BYLAYER)
                {
                    using (SolidBrush brush = new SolidBrush(item.Color))
                    {
                        e.Graphics.FillRectangle(brush, swatch);
                    }
                }
                e.Graphics.DrawRectangle(Pens.Black, swatch);

                using (SolidBrush textBrush = new SolidBrush(e.ForeColor))
                {
                    float y = e.Bounds.Y + (e.Bounds.Height - e.Font.Height) / 2f;
                    e.Graphics.DrawString(text, e.Font, textBrush, swatch.Right + 4, y);
                }
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
