// Stand-in for Microsoft.Office.Interop.Excel: Excel is a host program that can't run here. These plain
// classes carry only the members the project calls, spelled as the interop assembly spells them, and keep
// the cell values in a ClosedXML workbook, so a workbook opened or saved is a real .xlsx file.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public interface _Application
    {
        Workbooks Workbooks { get; }
        bool Visible { get; set; }
    }

    public class Application : _Application
    {
        private bool _visible;

        public Application() { Workbooks = new Workbooks(this); }

        public Workbooks Workbooks { get; }

        public bool DisplayAlerts { get; set; } = true;

        /// <summary>Showing Excel shows its workbooks: each one not yet on disk is written to the temp
        /// folder under its name (Book1.xlsx ...), where the user (or a test) opens it.</summary>
        public bool Visible
        {
            get { return _visible; }
            set
            {
                _visible = value;
                if (value)
                    foreach (Workbook wb in Workbooks.List)
                        if (wb.FullName == null) wb.SaveAs(Path.Combine(Path.GetTempPath(), wb.Name + ".xlsx"));
            }
        }

        public void Quit()
        {
            // Every open workbook is closed unsaved here, whatever DisplayAlerts says, while Excel
            // would ask about changed workbooks if alerts are on.
            foreach (Workbook wb in Workbooks.List.ToArray()) wb.Close(false);
        }
    }

    public class ApplicationClass : Application { }

    public class Workbooks
    {
        private readonly Application _app;
        private int _made;
        internal readonly List<Workbook> List = new List<Workbook>();

        internal Workbooks(Application app) { _app = app; }

        public int Count => List.Count;

        public Workbook Add(object Template = null)
        {
            // Template is ignored, and the new book always holds one sheet, Sheet1; Excel builds
            // it from the template or gives it its default number of sheets.
            var xl = new XLWorkbook();
            xl.Worksheets.Add("Sheet1");
            var wb = new Workbook(_app, xl, "Book" + (++_made), null);
            List.Add(wb);
            return wb;
        }

        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null,
            object Password = null, object WriteResPassword = null, object IgnoreReadOnlyRecommended = null,
            object Origin = null, object Delimiter = null, object Editable = null, object Notify = null,
            object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            // All options after Filename are ignored, and ClosedXML reads only .xlsx-family files,
            // while Excel also opens .xls and text files.
            string path = Workbook.LocalPath(Filename);
            var wb = new Workbook(_app, new XLWorkbook(path), Path.GetFileName(path), path);
            List.Add(wb);
            return wb;
        }
    }

    public class _Workbook
    {
        internal readonly XLWorkbook Xl;
        private readonly Application _app;

        internal _Workbook(Application app, XLWorkbook xl, string name, string fullName)
        {
            _app = app; Xl = xl; Name = name; FullName = fullName;
            Worksheets = new Sheets(this);
            ActiveSheet = Worksheets[1];
        }

        public string Name { get; private set; }

        public string FullName { get; private set; }

        public Sheets Sheets => Worksheets;

        public Sheets Worksheets { get; }

        public Worksheet ActiveSheet { get; internal set; }

        public void SaveAs(object Filename = null, object FileFormat = null, object Password = null,
            object WriteResPassword = null, object ReadOnlyRecommended = null, object CreateBackup = null,
            object AccessMode = null, object ConflictResolution = null, object AddToMru = null,
            object TextCodepage = null, object TextVisualLayout = null, object Local = null)
        {
            string path = LocalPath(Convert.ToString(Filename));
            if (Path.GetExtension(path) == "") path += ".xlsx";
            // ClosedXML only takes .xlsx-family names; the bytes go to whatever name Excel was given.
            using (var ms = new MemoryStream())
            {
                Xl.SaveAs(ms);
                File.WriteAllBytes(path, ms.ToArray());
            }
            FullName = path;
            Name = Path.GetFileName(path);
        }

        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null)
        {
            // When SaveChanges is missing, this stub closes the book unsaved; Excel asks the user
            // about unsaved changes while DisplayAlerts is on.
            if (SaveChanges is bool save && save)
                SaveAs(Filename is string f && f != "" ? f : FullName ?? Path.Combine(Path.GetTempPath(), Name + ".xlsx"));
            _app.Workbooks.List.Remove((Workbook)this);
        }

        // Paths in the code are written for Windows (@"\name.xlsx").
        internal static string LocalPath(string path) => path.Replace('\\', Path.DirectorySeparatorChar);
    }

    public class Workbook : _Workbook
    {
        internal Workbook(Application app, XLWorkbook xl, string name, string fullName) : base(app, xl, name, fullName) { }
    }

    public class Sheets
    {
        private readonly _Workbook _wb;
        private readonly List<Worksheet> _sheets = new List<Worksheet>();

        internal Sheets(_Workbook wb)
        {
            _wb = wb;
            foreach (IXLWorksheet ws in wb.Xl.Worksheets) _sheets.Add(new Worksheet(ws));
        }

        public int Count => _sheets.Count;

        /// <summary>By 1-based position or by name.</summary>
        public Worksheet this[object Index]
        {
            get
            {
                // A sheet name that is not in the workbook gives null in this stub, unlike Excel,
                // which raises an error.
                if (Index is string name) return _sheets.Find(s => s.Name == name);
                return _sheets[Convert.ToInt32(Index) - 1];
            }
        }

        /// <summary>Adds a sheet before Before (or after After; else before the active sheet) and makes it active.</summary>
        public Worksheet Add(object Before = null, object After = null, object Count = null, object Type = null)
        {
            int pos = Before is _Worksheet b ? _sheets.IndexOf((Worksheet)b)
                : After is _Worksheet a ? _sheets.IndexOf((Worksheet)a) + 1
                : _sheets.IndexOf(_wb.ActiveSheet);
            // Count and Type are ignored, so one worksheet is added each call, where Excel adds
            // Count sheets of the given type.
            int n = _sheets.Count + 1;
            while (_wb.Xl.Worksheets.Contains("Sheet" + n)) n++;
            var sheet = new Worksheet(_wb.Xl.Worksheets.Add("Sheet" + n, pos + 1));
            _sheets.Insert(pos, sheet);
            _wb.ActiveSheet = sheet;
            return sheet;
        }
    }

    public class _Worksheet
    {
        internal const int MaxRow = 1048576, MaxColumn = 16384;
        internal readonly IXLWorksheet Xl;

        internal _Worksheet(IXLWorksheet xl) { Xl = xl; }

        public string Name { get { return Xl.Name; } set { Xl.Name = value; } }

        public Range Cells => new Range(this, 1, 1, MaxRow, MaxColumn, Range.View.Cells);

        public Range Rows => new Range(this, 1, 1, MaxRow, MaxColumn, Range.View.Rows);

        public Range Columns => new Range(this, 1, 1, MaxRow, MaxColumn, Range.View.Columns);

        /// <summary>A range by A1 address ("F2", "A1:C3"), or the block spanning Cell1 and Cell2.</summary>
        public Range get_Range(object Cell1, object Cell2 = null)
        {
            Range a = Cell1 as Range ?? Address(Convert.ToString(Cell1));
            if (Cell2 == null || Cell2 is System.Reflection.Missing) return a;
            Range b = Cell2 as Range ?? Address(Convert.ToString(Cell2));
            return new Range(this, Math.Min(a.R1, b.R1), Math.Min(a.C1, b.C1), Math.Max(a.R2, b.R2), Math.Max(a.C2, b.C2), Range.View.Cells);
        }

        private Range Address(string address)
        {
            IXLRangeAddress r = Xl.Range(address).RangeAddress;
            return new Range(this, r.FirstAddress.RowNumber, r.FirstAddress.ColumnNumber,
                r.LastAddress.RowNumber, r.LastAddress.ColumnNumber, Range.View.Cells);
        }
    }

    public class Worksheet : _Worksheet
    {
        internal Worksheet(IXLWorksheet xl) : base(xl) { }
    }

    /// <summary>A block of cells R1..R2 x C1..C2 of one sheet. Rows/Columns give the same block counted
    /// by rows or columns, as Excel does.</summary>
    public class Range
    {
        internal enum View { Cells, Rows, Columns }

        private readonly _Worksheet _ws;
        private readonly View _view;
        internal readonly int R1, C1, R2, C2;

        internal Range(_Worksheet ws, int r1, int c1, int r2, int c2, View view)
        {
            _ws = ws; R1 = r1; C1 = c1; R2 = r2; C2 = c2; _view = view;
        }

        private IXLCell First => _ws.Xl.Cell(R1, C1);

        private IEnumerable<IXLCell> All
        {
            get
            {
                for (int r = R1; r <= R2; r++)
                    for (int c = C1; c <= C2; c++)
                        yield return _ws.Xl.Cell(r, c);
            }
        }

        private IEnumerable<IXLCell> Used
        {
            get
            {
                foreach (IXLCell cell in _ws.Xl.CellsUsed())
                {
                    int r = cell.Address.RowNumber, c = cell.Address.ColumnNumber;
                    if (r >= R1 && r <= R2 && c >= C1 && c <= C2) yield return cell;
                }
            }
        }

        /// <summary>The cell at RowIndex, ColumnIndex counted from this range's top-left; setting it
        /// enters the value as if typed.</summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                int r = R1 + Convert.ToInt32(RowIndex) - 1, c = C1 + Convert.ToInt32(ColumnIndex) - 1;
                return new Range(_ws, r, c, r, c, View.Cells);
            }
            set
            {
                int r = R1 + Convert.ToInt32(RowIndex) - 1, c = C1 + Convert.ToInt32(ColumnIndex) - 1;
                Enter(_ws.Xl.Cell(r, c), value);
            }
        }

        public Range Rows => new Range(_ws, R1, C1, R2, C2, View.Rows);

        public Range Columns => new Range(_ws, R1, C1, R2, C2, View.Columns);

        public int Count => _view == View.Rows ? R2 - R1 + 1 : _view == View.Columns ? C2 - C1 + 1 : (R2 - R1 + 1) * (C2 - C1 + 1);

        /// <summary>The value of a single cell (numbers as double, dates as serial numbers, empty as null);
        /// for a block, a 1-based object[,]. Setting enters the value into every cell of the range.</summary>
        public object Value2
        {
            get
            {
                if (R1 == R2 && C1 == C2) return Raw(First);
                var values = (object[,])Array.CreateInstance(typeof(object), new[] { R2 - R1 + 1, C2 - C1 + 1 }, new[] { 1, 1 });
                foreach (IXLCell cell in Used)
                    values[cell.Address.RowNumber - R1 + 1, cell.Address.ColumnNumber - C1 + 1] = Raw(cell);
                return values;
            }
            set
            {
                // A block smaller than the range leaves the extra cells untouched here, while
                // Excel fills them with #N/A; a larger block is cut to the range in both.
                if (value is object[,] block)
                {
                    int rb = block.GetLowerBound(0), cb = block.GetLowerBound(1);
                    for (int r = 0; r < block.GetLength(0) && R1 + r <= R2; r++)
                        for (int c = 0; c < block.GetLength(1) && C1 + c <= C2; c++)
                            Enter(_ws.Xl.Cell(R1 + r, C1 + c), block[rb + r, cb + c]);
                }
                else foreach (IXLCell cell in All) Enter(cell, value);
            }
        }

        /// <summary>The first cell's value as shown, under its number format.</summary>
        public object Text
        {
            get
            {
                string format = First.Style.NumberFormat.Format;
                var nf = new ExcelNumberFormat.NumberFormat(format ?? "");
                if (string.IsNullOrEmpty(format) || !nf.IsValid || First.IsEmpty()) return First.GetFormattedString();
                // The value is formatted under the invariant culture, not under the system locale
                // that Excel displays with.
                return nf.Format(First.Value, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>The first cell's formula ("=SUM(F2:F9)"), or its constant as text.</summary>
        public object Formula
        {
            get { return First.HasFormula ? "=" + First.FormulaA1 : Convert.ToString(Raw(First), CultureInfo.InvariantCulture) ?? ""; }
            set { foreach (IXLCell cell in All) Enter(cell, value); }
        }

        public object NumberFormat
        {
            // For a block whose cells differ in format, this gives the first cell's format, where
            // Excel returns null.
            get { return First.Style.NumberFormat.Format; }
            set { _ws.Xl.Range(R1, C1, R2, C2).Style.NumberFormat.Format = Convert.ToString(value); }
        }

        /// <summary>The block around the top-left cell bounded by empty rows and columns.</summary>
        public Range CurrentRegion
        {
            get
            {
                int r1 = R1, c1 = C1, r2 = R1, c2 = C1;
                bool grown = true;
                while (grown)
                {
                    grown = false;
                    if (r1 > 1 && AnyIn(r1 - 1, Math.Max(c1 - 1, 1), r1 - 1, c2 + 1)) { r1--; grown = true; }
                    if (AnyIn(r2 + 1, Math.Max(c1 - 1, 1), r2 + 1, c2 + 1)) { r2++; grown = true; }
                    if (c1 > 1 && AnyIn(Math.Max(r1 - 1, 1), c1 - 1, r2 + 1, c1 - 1)) { c1--; grown = true; }
                    if (AnyIn(Math.Max(r1 - 1, 1), c2 + 1, r2 + 1, c2 + 1)) { c2++; grown = true; }
                }
                return new Range(_ws, r1, c1, r2, c2, View.Cells);
            }
        }

        /// <summary>Works out the formulas of the range now.</summary>
        public object Calculate()
        {
            object value = null;
            foreach (IXLCell cell in Used)
                if (cell.HasFormula) value = cell.Value;
            return value;
        }

        private bool AnyIn(int r1, int c1, int r2, int c2)
        {
            for (int r = r1; r <= r2; r++)
                for (int c = c1; c <= c2; c++)
                    if (!_ws.Xl.Cell(r, c).IsEmpty()) return true;
            return false;
        }

        private static object Raw(IXLCell cell)
        {
            if (cell.IsEmpty()) return null;
            object v = cell.Value;
            if (v is DateTime d) return d.ToOADate();
            if (v is TimeSpan t) return t.TotalDays;
            if (v is string s) return s;
            if (v is bool) return v;
            return Convert.ToDouble(v, CultureInfo.InvariantCulture);
        }

        /// <summary>Enters a value as Excel takes it from a program: text that reads as a number becomes
        /// a number, "=..." a formula, a leading apostrophe keeps the rest as text.</summary>
        private static void Enter(IXLCell cell, object value)
        {
            switch (value)
            {
                case null:
                    cell.Clear(XLClearOptions.Contents);
                    break;
                case string s when s.StartsWith("="):
                    cell.FormulaA1 = s.Substring(1);
                    break;
                case string s when s.StartsWith("'"):
                    cell.SetValue(s.Substring(1));
                    break;
                case string s:
                    // Only invariant-culture numbers are converted; Excel also turns date, time,
                    // percentage and TRUE/FALSE text into values under the system locale, which
                    // here stay text.
                    if (s.Trim() != "" && double.TryParse(s, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out double n)
                        && !double.IsInfinity(n) && !double.IsNaN(n))
                        cell.SetValue(n);
                    else
                        cell.SetValue(s);
                    break;
                case DateTime d:
                    cell.SetValue(d);
                    break;
                case bool b:
                    cell.SetValue(b);
                    break;
                default:
                    cell.SetValue(Convert.ToDouble(value, CultureInfo.InvariantCulture));
                    break;
            }
        }
    }
}
