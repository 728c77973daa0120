// Stand-in for the DevComponents DotNetBar library (an outside library that can't be had here),
// written from the project's callers only: the style objects set by ZALBEZO/frmKmlTree.Designer.cs
// and the PanelEx message banner of ZALBEZOF/frmError.cs. Style objects are plain property bags.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eCornerType
    {
        Square
    }

    public enum eStyleBorderType
    {
        Solid
    }

    // Callers also cast raw numbers to this type, e.g. (eColorSchemePart)30.
    public enum eColorSchemePart
    {
        PanelBorder
    }

    public enum eDotNetBarStyle
    {
        StyleManagerControlled
    }

    /// <summary>Style of a tree element; only kept, not drawn.</summary>
    public class ElementStyle
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public int BorderBottomWidth { get; set; }
        public Color BorderColor { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public int BorderLeftWidth { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public int BorderRightWidth { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public int BorderTopWidth { get; set; }
        public string Class { get; set; } = "";
        public int CornerDiameter { get; set; }
        public eCornerType CornerType { get; set; }
        public string Description { get; set; } = "";
        public string Name { get; set; } = "";
        public int PaddingBottom { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingRight { get; set; }
        public int PaddingTop { get; set; }
        public Color TextColor { get; set; }
    }

    public class ElementStyleCollection
    {
        private readonly List<ElementStyle> _items = new List<ElementStyle>();

        public int Add(ElementStyle style)
        {
            _items.Add(style);
            return _items.Count - 1;
        }
    }

    /// <summary>A colour given directly or by a colour-scheme part.</summary>
    public class ColorEx
    {
        private eColorSchemePart _part;

        public Color Color { get; set; } = Color.Empty;

        public eColorSchemePart ColorSchemePart
        {
            get { return _part; }
            set { _part = value; HasSchemePart = true; }
        }

        internal bool HasSchemePart { get; private set; }

        // A scheme part has no colour scheme behind it here, so it maps to a system colour.
        internal Color Resolve(Color schemeColor)
        {
            if (!Color.IsEmpty)
            {
                return Color;
            }
            return HasSchemePart ? schemeColor : Color.Empty;
        }
    }

    /// <summary>Look of a PanelEx: background gradient, border, text colour and alignment.</summary>
    public class ItemStyle
    {
        public StringAlignment Alignment { get; set; } = StringAlignment.Near;
        public ColorEx BackColor1 { get; } = new ColorEx();
        public ColorEx BackColor2 { get; } = new ColorEx();
        public ColorEx BorderColor { get; } = new ColorEx();
        public ColorEx ForeColor { get; } = new ColorEx();
        public int GradientAngle { get; set; }
    }

    /// <summary>
    /// A Panel that paints its Style (gradient background, border) and its own Text. The Text may
    /// hold DotNetBar text markup (&lt;b&gt;, &lt;font ...&gt;, &lt;p&gt; ...): tags are dropped,
    /// paragraphs become line breaks, and the rest is drawn as plain text.
    /// </summary>
    public class PanelEx : Panel
    {
        private static readonly Regex TagPattern = new Regex(@"<\s*(/?)\s*([A-Za-z]+)[^>]*>");
        private static readonly Regex ManyBreaks = new Regex(@"\n{3,}");

        public PanelEx()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                     ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public Color CanvasColor { get; set; }

        public eDotNetBarStyle ColorSchemeStyle { get; set; }

        public ItemStyle Style { get; } = new ItemStyle();

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Color back1 = Style.BackColor1.Resolve(BackColor);
            Color back2 = Style.BackColor2.Resolve(back1);
            if (back1.IsEmpty || ClientRectangle.Width <= 0 || ClientRectangle.Height <= 0)
            {
                base.OnPaintBackground(e);
                return;
            }
            if (back2.IsEmpty)
            {
                back2 = back1;
            }
            using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, back1, back2, Style.GradientAngle))
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Rectangle bounds = ClientRectangle;
            Color border = Style.BorderColor.Resolve(SystemColors.ControlDark);
            if (!border.IsEmpty && bounds.Width > 0 && bounds.Height > 0)
            {
                using (Pen pen = new Pen(border))
                {
                    e.Graphics.DrawRectangle(pen, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
                }
            }

            string text = PlainText(Text);
            if (text.Length == 0)
            {
                return;
            }

            Color fore = Style.ForeColor.Resolve(ForeColor);
            if (fore.IsEmpty)
            {
                fore = ForeColor;
            }
            Rectangle textBounds = new Rectangle(bounds.X + Padding.Left + 3, bounds.Y + Padding.Top + 3,
                bounds.Width - Padding.Horizontal - 6, bounds.Height - Padding.Vertical - 6);
            using (StringFormat format = new StringFormat())
            using (SolidBrush brush = new SolidBrush(fore))
            {
                format.Alignment = Style.Alignment;
                format.LineAlignment = StringAlignment.Center;
                format.Trimming = StringTrimming.Word;
                e.Graphics.DrawString(text, Font, brush, textBounds, format);
            }
        }

        // Turns DotNetBar markup into plain text: <p>, </p>, <br>, <div> become line breaks (an
        // empty paragraph gives one blank line), all other tags are removed, entities are decoded.
        internal static string PlainText(string markup)
        {
            if (string.IsNullOrEmpty(markup))
            {
                return "";
            }
            string text = TagPattern.Replace(markup, m =>
            {
                string tag = m.Groups[2].Value.ToLowerInvariant();
                return tag == "p" || tag == "br" || tag == "div" ? "\n" : "";
            });
            text = WebUtility.HtmlDecode(text).Replace("\r\n", "\n");
            text = ManyBreaks.Replace(text, "\n\n").Trim('\n');
            return text.Replace("\n", "\r\n");
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    // Some project files import this namespace but use nothing from it; this type only makes the
    // namespace exist. It is internal so it can never clash with a name those files use.
    internal static class NamespaceAnchor
    {
    }
}
