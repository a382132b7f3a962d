/*
 * A transparent 100×20 label that, when UseCustomBorder is set, replaces the standard border with
 * a one-pixel line of CustomDefaultBorderColor drawn from its own Paint handler. The constructor
 * wires that handler and clears a text-format flag by reflection where the runtime has one. The
 * border settings are plain stored values, so changing them does not repaint the label until it
 * next paints.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace IxveNix.Win.Controls
{
    public class DimodeLabel : Label
    {
        #region value
        public bool UseCustomBorder
        {
            get
            {
                return _useCustomBorder;
            }
            set
            {
                _useCustomBorder = value;
            }
        }

        public Color CustomDefaultBorderColor
        {
            get
            {
                return _customDefaultBorderColor;
            }
            set
            {
                _customDefaultBorderColor = value;
            }
        }

        public Color CustomFocusedBorderColor
        {
            get
            {
                return _customFocusedBorderColor;
            }
            set
            {
                _customFocusedBorderColor = value;
            }
        }

        bool _useCustomBorder = false;
        bool _focus = false;
        Color _customDefaultBorderColor = Color.Black;
        Color _customFocusedBorderColor = Color.Blue;
        #endregion

        #region constructor
        public DimodeLabel()
        {
            InitializeComponent();

            // The handler re-checks UseCustomBorder on every paint, so the flag can be switched
            // after construction without rewiring anything.
            this.Paint += new PaintEventHandler(DimodeLabel_Paint);
            // Mono lays a label's text out with a LineLimit format, so a line higher than the label (a
            // 15-pt font in 19 px) is not drawn at all; without it the line is drawn clipped, as on
            // Windows. Windows has no such field: there this does nothing.
            System.Reflection.FieldInfo field = typeof(Label).GetField("string_format", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            if (field != null) ((StringFormat)field.GetValue(this)).FormatFlags &= ~StringFormatFlags.LineLimit;
        }
        #endregion

        #region events
        private void DimodeLabel_Paint(object sender, PaintEventArgs e)
        {
            if (_useCustomBorder)
            {
                var lineColor = CustomDefaultBorderColor;

                // Otherwise the stock border would be drawn as well; once this is None, later
                // paints assign the same value again.
                this.BorderStyle = BorderStyle.None;
                Pen p = new Pen(lineColor, 1);
                Graphics g = e.Graphics;
                int inflate = 3;
                g.DrawRectangle(p, new Rectangle(this.Location.X - inflate, this.Location.Y - inflate, this.Width + inflate, this.Height + inflate));
                // DrawBorder traces a solid one-pixel line along the edge of DisplayRectangle,
                // which for a label is its client area in its own coordinates.
                ControlPaint.DrawBorder(e.Graphics, DisplayRectangle, lineColor, ButtonBorderStyle.Solid);
            }
        }

        private void DimodeLabel_Leave(object sender, EventArgs e)
        {
            if (_useCustomBorder)
            {
                _focus = false;
                Refresh();
            }
        }

        private void DimodeLabel_Enter(object sender, EventArgs e)
        {
            if (_useCustomBorder)
            {
                _focus = true;
                Refresh();
            }
        }
        #endregion

        #region dispose
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent here never creates components, so the check leaves disposal to
            // Label.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region component Designer generated code

        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            //DimodeLabel
            //
            this.BackColor = Color.Transparent;
            this.Size = new System.Drawing.Size(100, 20);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
