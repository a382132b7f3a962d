// Stand-in for FastReport.Preview.PreviewControl and FastReport.Utils.UIStyle: the control renders no
// pages; it shows which report was handed to it, with its parameters and data row counts. Print prints nothing (no printer here).
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace FastReport.Utils
{
    public enum UIStyle { VisualStudio2005 }
}

namespace FastReport.Preview
{
    public class PreviewControl : UserControl
    {
        private Report _report;

        public FastReport.Utils.UIStyle UIStyle { get; set; }

        public bool StatusbarVisible { get; set; } = true;

        public Report Report
        {
            get { return _report; }
            internal set { _report = value; Invalidate(); }
        }

        public void Print() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_report == null) return;
            var text = new StringBuilder(_report.FileName).AppendLine();
            foreach (var p in _report.Parameters) text.AppendLine(p.Key + " = " + p.Value);
            foreach (var d in _report.DataSources)
                text.AppendLine(d.Key + ": " + ((d.Value.Data as DataTable)?.Rows.Count.ToString() ?? ""));
            e.Graphics.DrawString(text.ToString(), Font, Brushes.Black, 4, 4);
        }
    }
}
