// Stand-in for Glass.GlassButton (a glass-look button library): a Button that keeps its standard
// look and draws the outer and inner border colours over it.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Glass
{
    public class GlassButton : Button
    {
        Color _outerBorderColor = Color.White;
        Color _innerBorderColor = Color.Black;

        [Category("Appearance")]
        public Color OuterBorderColor { get { return _outerBorderColor; } set { _outerBorderColor = value; Invalidate(); } }

        [Category("Appearance")]
        public Color InnerBorderColor { get { return _innerBorderColor; } set { _innerBorderColor = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var r = ClientRectangle;
            if (r.Width < 4 || r.Height < 4) return;
            using (var outer = new Pen(_outerBorderColor))
                e.Graphics.DrawRectangle(outer, r.X, r.Y, r.Width - 1, r.Height - 1);
            using (var inner = new Pen(_innerBorderColor))
                e.Graphics.DrawRectangle(inner, r.X + 1, r.Y + 1, r.Width - 3, r.Height - 3);
        }
    }
}
