using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IxveNix.Win.Controls
{
    /// <summary>Panel of the project's screens.</summary>
    public class DimodePanel : Panel { }

    /// <summary>Rich text box of the project's screens.</summary>
    public class DimodeRichTextBox : RichTextBox { }

    /// <summary>Status strip of the project's screens.</summary>
    public class DimodeStatusStrip : StatusStrip { }

    /// <summary>
    /// Tool strip of the project's screens. A text box on it keeps the width it has when added (the
    /// ToolStripTextBox default, 100 px): Windows lays a ToolStripTextBox out at its set width, Mono at
    /// the width of its text, 0 px while empty.
    /// </summary>
    public class DimodeToolStrip : ToolStrip
    {
        protected override void OnItemAdded(ToolStripItemEventArgs e)
        {
            base.OnItemAdded(e);
            ToolStripTextBox box = e.Item as ToolStripTextBox;
            if (box != null) box.TextBox.MinimumSize = box.TextBox.MaximumSize = new Size(box.Width, 0);
        }
    }

    /// <summary>
    /// Tree view of the project's screens. A press on a node of a tree without the focus gives it the focus
    /// first, and with no node selected Mono then selects the top node (BeforeSelect/AfterSelect for it)
    /// before the pressed one; a screen that searches on AfterSelect searches the top node's, and when that
    /// search pumps messages the press is lost and the pressed node is never selected. Windows' tree view
    /// ignores the selections made while a press gives it the focus; so does this.
    /// </summary>
    public class DimodeTreeView : TreeView
    {
        bool _focusing;

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 0x0201 && !Focused && CanSelect) // WM_LBUTTONDOWN
            {
                _focusing = true;
                try { Focus(); }
                finally { _focusing = false; }
            }
            base.WndProc(ref m);
        }

        protected override void OnBeforeSelect(TreeViewCancelEventArgs e)
        {
            if (_focusing) e.Cancel = true;
            else base.OnBeforeSelect(e);
        }
    }

    /// <summary>Masked text box of the project's screens.</summary>
    public class DimodeMaskedTextBox : MaskedTextBox { }

    /// <summary>Checked list box of the project's screens.</summary>
    public class DimodeCheckedListBox : CheckedListBox
    {
        public DimodeCheckedListBox() { }

        public DimodeCheckedListBox(IContainer container)
        {
            if (container != null) container.Add(this);
        }
    }

    /// <summary>
    /// Table layout panel that can draw chosen sides of its border from a Paint handler
    /// (BorderDraw).
    /// </summary>
    public class DimodeTableLayoutPanel : TableLayoutPanel
    {
        public enum LineType { Left, Top, Right, Bottom }

        public DimodeTableLayoutPanel() { }

        public DimodeTableLayoutPanel(IContainer container)
        {
            if (container != null) container.Add(this);
        }

        /// <summary>
        /// Draws the first side in the first colour and the second side in the second colour,
        /// one pixel wide, along the panel's edge.
        /// </summary>
        public void BorderDraw(PaintEventArgs e, LineType line1, LineType line2, Color color1, Color color2)
        {
            DrawSide(e.Graphics, line1, color1);
            DrawSide(e.Graphics, line2, color2);
        }

        void DrawSide(Graphics g, LineType line, Color color)
        {
            Rectangle r = ClientRectangle;
            using (Pen pen = new Pen(color))
            {
                switch (line)
                {
                    case LineType.Left: g.DrawLine(pen, r.Left, r.Top, r.Left, r.Bottom - 1); break;
                    case LineType.Top: g.DrawLine(pen, r.Left, r.Top, r.Right - 1, r.Top); break;
                    case LineType.Right: g.DrawLine(pen, r.Right - 1, r.Top, r.Right - 1, r.Bottom - 1); break;
                    case LineType.Bottom: g.DrawLine(pen, r.Left, r.Bottom - 1, r.Right - 1, r.Bottom - 1); break;
                }
            }
        }
    }
}
