/*
 * Shows a fixed grid of colour swatches with a preview strip below them, and keeps the chosen
 * colour in Color. The swatches and the preview are created by the first ShowEditor call; until
 * then, setting Color only stores the value and raises ColorChanged. Each swatch click goes
 * through the Color setter, so the preview and the ColorChanged handlers follow every choice.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IxveNix.Win.Controls
{
    /// <summary>
    /// Colour editor laid inside a form: ShowEditor fills the control with a palette of colour
    /// swatches and a preview of the chosen colour; clicking a swatch sets Color.
    /// </summary>
    public class ocColorEditor : UserControl
    {
        /// <summary>
        /// There are 48 colours, laid out 8 to a row, which makes six rows.
        /// </summary>
        static readonly Color[] Palette =
        {
            Color.White, Color.Silver, Color.Gray, Color.Black, Color.Red, Color.Maroon, Color.Yellow, Color.Olive,
            Color.Lime, Color.Green, Color.Aqua, Color.Teal, Color.Blue, Color.Navy, Color.Fuchsia, Color.Purple,
            Color.MistyRose, Color.LightPink, Color.Orange, Color.Gold, Color.Khaki, Color.LightGreen, Color.PaleTurquoise, Color.LightSkyBlue,
            Color.LightBlue, Color.AliceBlue, Color.Lavender, Color.Plum, Color.Brown, Color.Chocolate, Color.SeaGreen, Color.SteelBlue,
            Color.Gainsboro, Color.WhiteSmoke, Color.GhostWhite, Color.Beige, Color.Coral, Color.Tomato, Color.DarkOrange, Color.DarkKhaki,
            Color.YellowGreen, Color.DarkGreen, Color.CadetBlue, Color.RoyalBlue, Color.DarkBlue, Color.Indigo, Color.DarkViolet, Color.DimGray,
        };

        Color _color = Color.Black;
        Panel _preview;

        public event EventHandler ColorChanged;

        public Color Color
        {
            get { return _color; }
            set
            {
                _color = value;
                // Before ShowEditor the preview does not exist yet; when it is built it takes its
                // colour from _color.
                if (_preview != null) _preview.BackColor = value;
                // This is raised on every set, even when the new colour equals the old one.
                if (ColorChanged != null) ColorChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>Builds the palette (once) and shows it.</summary>
        public void ShowEditor()
        {
            // The preview also marks that the palette is built, so later calls only make the
            // control visible again.
            if (_preview == null)
            {
                const int columns = 8, size = 22, gap = 3;
                SuspendLayout();
                for (int i = 0; i < Palette.Length; i++)
                {
                    Color c = Palette[i];
                    // Swatch i sits at column i % 8 and row i / 8, on a 25-pixel pitch (22 plus a
                    // gap of 3); for example, i = 9 gives x = 3 + 25 = 28 and y = 28.
                    var swatch = new Panel
                    {
                        BackColor = c,
                        BorderStyle = BorderStyle.FixedSingle,
                        Cursor = Cursors.Hand,
                        Bounds = new Rectangle(gap + (i % columns) * (size + gap), gap + (i / columns) * (size + gap), size, size)
                    };
                    // c is declared inside the loop, so each click handler keeps its own swatch's
                    // colour.
                    swatch.Click += delegate { Color = c; };
                    Controls.Add(swatch);
                }
                // This is ceiling division, (48 + 7) / 8 = 6 rows, so the preview starts at y = 3
                // + 6 * 25 + 3 = 156 and is 8 * 25 - 3 = 197 pixels wide, the width of the grid.
                int rows = (Palette.Length + columns - 1) / columns;
                _preview = new Panel
                {
                    BackColor = _color,
                    BorderStyle = BorderStyle.Fixed3D,
                    Bounds = new Rectangle(gap, gap + rows * (size + gap) + gap, columns * (size + gap) - gap, 30)
                };
                Controls.Add(_preview);
                ResumeLayout(false);
            }
            Visible = true;
        }
    }
}
