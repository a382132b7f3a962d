/*
 * Describes how one grid column is shown and edited: field name, header text, width, color,
 * modifiable and visible flags, a data type tag, and an object for fixed values. The constructors
 * differ in which of these they set. The four that take Modifiable leave Width at 0 and Color at
 * its default; three of them make the column visible, and one takes Visible as an argument. The
 * two that set width and color, explicitly or by default, make the column hidden and not
 * modifiable.
 */
using System.Drawing;
namespace DimodeChurch.Forms.보기.바로수정
{
    public class StyleEntry
    {
        public string FieldName;
        public string HeaderText;
        public int Width;
        public Color Color;
        public bool Modifiable;
        public bool Visible;

        /// <summary>
        /// Only the first member has an explicit value, so the rest count up from 0, giving
        /// nvarchar_Fixed 1 through bool_textValue 7.
        /// </summary>
        public enum FiledType
        {
            nvarchar_default = 0,
            nvarchar_Fixed,
            nvarchar_datetime,
            int_Value,
            bool_int,
            bool_YN,
            bool_StarOrBlank,
            bool_textValue
        }


        /// <summary>
        /// Constructors that take no type keep this default, so such columns are treated as
        /// nvarchar_default.
        /// </summary>
        public FiledType FiledDataType = FiledType.nvarchar_default;

        /// <summary>
        /// No constructor sets this, so it stays null unless assigned after construction.
        /// </summary>
        public object objFixedValues;
        /// <summary>
        /// Sets the same fields as the next constructor; only the parameter order differs, with the
        /// flag first.
        /// </summary>
        public StyleEntry(bool Modifiable, string FieldName, string HeaderText)
        {
            this.FieldName = FieldName;
            this.HeaderText = HeaderText;
            this.Modifiable = Modifiable;
            this.Visible = true;
        }

        public StyleEntry(string FieldName, string HeaderText, bool Modifiable)
        {
            this.FieldName = FieldName;
            this.HeaderText = HeaderText;
            this.Modifiable = Modifiable;
            this.Visible = true;
        }

        public StyleEntry(string FieldName, string HeaderText, FiledType FiledDataType, bool Modifiable)
        {
            this.FieldName = FieldName;
            this.HeaderText = HeaderText;
            this.FiledDataType = FiledDataType;
            this.Visible = true;
            this.Modifiable = Modifiable;
        }

        public StyleEntry(string FieldName, string HeaderText, FiledType FiledDataType, bool Modifiable, bool Visible)
        {
            this.FieldName = FieldName;
            this.HeaderText = HeaderText;
            this.FiledDataType = FiledDataType;
            this.Modifiable = Modifiable;
            this.Visible = Visible;
        }

        /// <summary>
        /// Even with an explicit width and color, the column is created hidden and not modifiable.
        /// </summary>
        public StyleEntry(string FieldName, string HeaderText, int Width, Color Color)
        {
            this.FieldName = FieldName;
            this.HeaderText = HeaderText;
            this.Width = Width;
            this.Color = Color;
            this.Visible = false;
            this.Modifiable = false;
        }

        /// <summary>
        /// Fills in a width of 100 and a white color; like the constructor above, it makes the
        /// column hidden and not modifiable.
        /// </summary>
        public StyleEntry(string FieldName, string HeaderText)
        {
            this.FieldName = FieldName;
            this.HeaderText = HeaderText;
            this.Width = 100;
            this.Color = Color.White;
            this.Visible = false;
            this.Modifiable = false;
        }
    }
}
