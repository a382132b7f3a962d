/*
 * Holds one row of twelve string columns as a value type nested in the form, and converts it to
 * and from an object array whose positions follow the field order.
 */
using System.Data.Common;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace DimodeChurch.Forms.구역관리
{
    public partial class 공동체관리 : DimodeBaseSDI
    {
        private struct Group1Item
        {
            public string ID;
            public string SEC1;
            public string SEC2;
            public string SEC3;
            public string SEC4;
            public string SEC5;
            public string SECTION;
            public string SECTION1;
            public string SECTION2;
            public string SECTION3;
            public string SECTION4;
            public string SECTIONS;

            /// <summary>
            /// Each read builds a new array, so editing its elements leaves the struct unchanged;
            /// index 0 is ID and index 11 is SECTIONS.
            /// </summary>
            public object[] all
            {
                get
                {
                    return new object[] { ID, SEC1, SEC2, SEC3, SEC4, SEC5, SECTION, SECTION1, SECTION2, SECTION3, SECTION4, SECTIONS };
                }

                // Needs at least twelve elements, each null or a string; a shorter array throws
                // IndexOutOfRangeException and a non-string element throws InvalidCastException,
                // leaving earlier fields already assigned.
                set
                {
                    ID = (string)value[0];
                    SEC1 = (string)value[1];
                    SEC2 = (string)value[2];
                    SEC3 = (string)value[3];
                    SEC4 = (string)value[4];
                    SEC5 = (string)value[5];
                    SECTION = (string)value[6];
                    SECTION1 = (string)value[7];
                    SECTION2 = (string)value[8];
                    SECTION3 = (string)value[9];
                    SECTION4 = (string)value[10];
                    SECTIONS = (string)value[11];
                }
            }
        }
    }
}
