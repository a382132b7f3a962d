/*
 * Holds the setup for one table-backed form: a DataSet, a table name, five key column names, and
 * lists of columns to select with their labels, widths, visibility and alignment, plus insert,
 * update and where-condition lists. The constructor creates every list empty. SetFieldName,
 * SetFieldLabel and SetFieldSize then append entries in one fixed order (Use, PK, ID, Name,
 * Order), so list positions line up only if each call skips the same slots.
 */
using System.Data;
using System.Collections;

namespace DimodeChurch.Forms.설정
{
    public partial class Lv4정의Base : DimodeBaseSDI
    {
        public class Lv4Data
        {
           
            public DataSet Ds = null;
            public string TableName = string.Empty;

            //실제 DB 쿼리 필드명
            public string FieldNamePK = string.Empty;
            public string FieldNameID = string.Empty;
            public string FieldNameName = string.Empty;
            public string FieldNameOrder = string.Empty;
            public string FieldNameUse = string.Empty;

            /// <summary>
            /// SelectItems, SelectItemsLabel and SelectItemsSize are filled by the three Set
            /// methods below in the same column order.
            /// </summary>
            public ArrayList SelectItems = null;
            public ArrayList SelectItemsLabel = null;
            public ArrayList SelectItemsSize = null;
            public ArrayList SelectItemsInvisible = null;
            public ArrayList SelectItemsAlignCenter = null;


            public ArrayList InsertItems = null;
            public ArrayList UpdateItems = null;

            public ArrayList _arrayListWhereCondition = null;

            /// <summary>
            /// Every list is created here so callers can Add without null checks; the field-name
            /// strings already start empty.
            /// </summary>
            public Lv4Data()
            {
                try
                {
                    SelectItems = new ArrayList();
                    SelectItemsLabel = new ArrayList();
                    SelectItemsSize = new ArrayList();
                    SelectItemsInvisible = new ArrayList();
                    SelectItemsAlignCenter = new ArrayList();

                    InsertItems = new ArrayList();
                    UpdateItems = new ArrayList();
                    _arrayListWhereCondition = new ArrayList();
                }
                finally
                {
                }
            }

            /// <summary>
            /// Stores all five names but appends only the non-empty ones to SelectItems, Use first;
            /// an empty name still sets its FieldName field. Calling this twice appends the columns
            /// again.
            /// </summary>
            public void SetFieldName(string PK, string ID, string Name, string Order, string Use)
            {
                try
                {
                    FieldNamePK = PK;
                    FieldNameID = ID;
                    FieldNameName = Name;
                    FieldNameOrder = Order;
                    FieldNameUse = Use;

                    if (Use.Length > 0) SelectItems.Add(Use);
                    if (PK.Length > 0) SelectItems.Add(PK);
                    if (ID.Length > 0) SelectItems.Add(ID);
                    if (Name.Length > 0) SelectItems.Add(Name);
                    if (Order.Length > 0) SelectItems.Add(Order);
                }
                finally
                {
                }
            }
            /// <summary>
            /// For labels to match SelectItems by index, pass empty labels exactly where names were
            /// empty: names ("u","p","","n","o") give four items, so the ID label must also be
            /// empty.
            /// </summary>
            public void SetFieldLabel(string PK, string ID, string Name, string Order, string Use)
            {
                try
                { 
                    if (Use.Length > 0) SelectItemsLabel.Add(Use);
                    if (PK.Length > 0) SelectItemsLabel.Add(PK);
                    if (ID.Length > 0) SelectItemsLabel.Add(ID);
                    if (Name.Length > 0) SelectItemsLabel.Add(Name);
                    if (Order.Length > 0) SelectItemsLabel.Add(Order);

               }
                finally
                {
                }
            }
            /// <summary>
            /// The same order again, but -1 marks a skipped slot instead of an empty string; 0 is
            /// added like any other width.
            /// </summary>
            public void SetFieldSize(int PK, int ID, int Name, int Order, int Use)
            {
                try
                {
                    if (Use != -1) SelectItemsSize.Add(Use);
                    if (PK != -1) SelectItemsSize.Add(PK);
                    if (ID != -1) SelectItemsSize.Add(ID);
                    if (Name != -1) SelectItemsSize.Add(Name);
                    if (Order != -1) SelectItemsSize.Add(Order);

                }
                finally
                {
                }
            }
        }

    }
}
