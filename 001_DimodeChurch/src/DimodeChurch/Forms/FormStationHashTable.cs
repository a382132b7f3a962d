/*
 * Hashtable that, while IsNewForm is true, routes the key "개인신상3" to the entry "개인신상3_Show": reads
 * return that entry, and writes store the value under both keys.
 */
namespace DimodeChurch.Forms
{
    public class FormStationHashTable : System.Collections.Hashtable
    {
        public bool GetUseDoubleForm
        {
            get 
            {
                return base["개인신상3"] != null && base["개인신상3_Show"] != null;
            }
        }

        /// <summary>
        /// Only the indexer redirects; Add, Remove and ContainsKey use the key as given.
        /// </summary>
        public override object this[object key]
        {
            get 
            {
                if (key.GetType() == typeof(string) && key.ToString() == "개인신상3")
                {
                    if (IsNewForm)
                        return base["개인신상3_Show"];
                }

                return base[key];
            }
            set
            {
                if (key.GetType() == typeof(string) && key.ToString() == "개인신상3")
                {
                    if (IsNewForm)
                        base["개인신상3_Show"] = value;
                }

                base[key] = value;
            }
        }

        public bool IsNewForm = false;
    }
}
