/*
 * Bundles a DataGridViewCell with an ID, NAME, HNO and strings for a field name, an existing value
 * and a value. Instances sort by ID through CompareTo, while equality is by reference and the hash
 * code is the ID.
 */
using System;
using System.Windows.Forms;


namespace DimodeChurch.Forms.보기.바로수정
{
    public class ModifyItem : IEquatable<ModifyItem>, IComparable<ModifyItem>
    {
        public DataGridViewCell CurrentCell;
        /// <summary>
        /// Stays -1 until assigned, so CompareTo puts such items before any item with a
        /// non-negative ID.
        /// </summary>
        public int ID = -1;
        public string NAME = "";
        public int HNO = 1;
        public string FiledName = string.Empty;
        public string ExistingValue = string.Empty;
        public string Value = string.Empty;

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            ModifyItem objAsPart = obj as ModifyItem;
            if (objAsPart == null) return false;
            else return Equals(objAsPart);
        }
        /// <summary>
        /// Orders by ID alone; a null argument counts as smaller, so null sorts first.
        /// </summary>
        public int CompareTo(ModifyItem comparePart)
        {
            // A null value means that this object is greater.
            if (comparePart == null)
                return 1;
            else
                return this.ID.CompareTo(comparePart.ID);
        }

        /// <summary>
        /// Reads only its two arguments and none of this instance's fields; for example, (3, 7)
        /// gives a negative result.
        /// </summary>
        public int SortByIdAscending(int ID1, int ID2)
        {
            return ID1.CompareTo(ID2);
        }

        public override int GetHashCode()
        {
            return ID;
        }

        /// <summary>
        /// ModifyItem defines no == operator, so this compares references. Two separate items with
        /// the same ID are unequal but share a hash code.
        /// </summary>
        public bool Equals(ModifyItem item)
        {
            return item == this;
        }
    }
}
