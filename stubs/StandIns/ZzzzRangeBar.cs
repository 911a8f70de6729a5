// Stand-in for the outside Zzzz.ZzzzRangeBar control, which no registry serves.
// A small working replacement with only the members the program uses: it draws the bar and the
// selected range, the user drags either end of the range, and RangeChanged fires when the drag ends.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Zzzz
{
    public class ZzzzRangeBar : Control
    {
        public enum RangeBarOrientation { Horizontal, Vertical }
        public enum TopBottomOrientation { Top, Bottom }
        public delegate void RangeChangedEventHandler(object sender, EventArgs e);
        public event RangeChangedEventHandler RangeChanged;

        private int totalMinimum, totalMaximum = 10, rangeMinimum, rangeMaximum = 10;
        private int dragging; // 0 none, 1 minimum mark, 2 maximum mark

        public ZzzzRangeBar() { DoubleBuffered = true; }

        public int TotalMinimum { get => totalMinimum; set { totalMinimum = value; Invalidate(); } }
        public int TotalMaximum { get => totalMaximum; set { totalMaximum = value; Invalidate(); } }
        public int RangeMinimum { get => rangeMinimum; set { rangeMinimum = value; Invalidate(); } }
        public int RangeMaximum { get => rangeMaximum; set { rangeMaximum = value; Invalidate(); } }
        public RangeBarOrientation Orientation { get; set; }
        public TopBottomOrientation ScaleOrientation { get; set; }
        public int DivisionNum { get; set; } = 1;
        public int HeightOfBar { get; set; } = 10;
        public int HeightOfMark { get; set; } = 20;
        public int HeightOfTick { get; set; } = 5;
        public Color InnerColor { get; set; } = Color.Green;

        private const int Inset = 6;
        private int Span => Math.Max(1, totalMaximum - totalMinimum);
        private int ToPixel(int value) => Inset + (int)((long)(value - totalMinimum) * (Width - 2 * Inset) / Span);
        private int ToValue(int x) => Math.Max(totalMinimum, Math.Min(totalMaximum, totalMinimum + (int)((long)(x - Inset) * Span / Math.Max(1, Width - 2 * Inset))));

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int top = 2, barBottom = top + HeightOfBar;
            e.Graphics.FillRectangle(Brushes.LightGray, Inset, top, Width - 2 * Inset, HeightOfBar);
            int x1 = ToPixel(rangeMinimum), x2 = ToPixel(rangeMaximum);
            using (var inner = new SolidBrush(InnerColor))
                e.Graphics.FillRectangle(inner, x1, top, Math.Max(1, x2 - x1), HeightOfBar);
            foreach (int x in new[] { x1, x2 })
                e.Graphics.FillRectangle(Brushes.DimGray, x - 2, 0, 5, Math.Min(Height, HeightOfMark));
            for (int i = 0; i <= DivisionNum; i++)
            {
                int x = Inset + i * (Width - 2 * Inset) / Math.Max(1, DivisionNum);
                e.Graphics.DrawLine(Pens.Black, x, barBottom, x, barBottom + HeightOfTick);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            int d1 = Math.Abs(e.X - ToPixel(rangeMinimum)), d2 = Math.Abs(e.X - ToPixel(rangeMaximum));
            dragging = d1 < d2 || (d1 == d2 && e.X < ToPixel(rangeMinimum)) ? 1 : 2;
            OnMouseMove(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragging == 1) RangeMinimum = Math.Min(ToValue(e.X), rangeMaximum);
            if (dragging == 2) RangeMaximum = Math.Max(ToValue(e.X), rangeMinimum);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (dragging == 0) return;
            dragging = 0;
            RangeChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
