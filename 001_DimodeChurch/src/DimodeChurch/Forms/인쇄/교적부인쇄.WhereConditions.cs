/*
 * Builds an IN or NOT IN fragment from a field name and comma-separated values, then appends it to
 * whereCond; also releases the form's components on disposal.
 */
using System;
using System.Collections;

using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.인쇄
{
	public partial class 교적부인쇄: DimodeBaseSDI {

		protected override void Dispose( bool disposing ) {

			if ( disposing ) {

				if(components != null) {
					components.Dispose();
				}
			}
			// Base disposal runs whether or not disposing is true; components are released only
			// when it is.
			base.Dispose( disposing );
		}
		
		private void FillNormalCondNew(string FieldName, string Value, bool isNot)
		{

			try
			{

				// 값이 없으면 처리하지 않음.

				if(Value == null) return;

				// A null or empty Value adds no condition.
				if(Value.ToString().Length == 0) return;


				ArrayList lvAryWhere = new ArrayList(Value.Split(','));

				ArrayList lvAryWhereIn = new ArrayList();


				if(Value.ToString().Contains(","))
				{

					for(int i = 0; i < lvAryWhere.Count; i++)
					{
						// Each part is trimmed, so "A, B" yields the entries (FieldName, "A") and
						// (FieldName, "B").
						lvAryWhereIn.Add(new DictionaryEntry(FieldName, lvAryWhere[i].ToString().Trim()));
					}


					if(isNot)
					{
						// Replace strips every occurrence of WHERE from the built text, and the
						// fragment is stored under an empty key.
						this.whereCond.Add
							(new DictionaryEntry("", SQLStringBuilder.GetNotInCondition(FieldName, lvAryWhereIn).Replace("WHERE", "")));
					}
					else
					{
						this.whereCond.Add
							(new DictionaryEntry("", SQLStringBuilder.GetInCondition(FieldName, lvAryWhereIn).Replace("WHERE", "")));
					}
				}
				else
				{

					// A value without commas is added whole and untrimmed.
					lvAryWhereIn.Add(new DictionaryEntry(FieldName, Value.ToString()));

					if(isNot)
					{
						this.whereCond.Add
							(new DictionaryEntry("", SQLStringBuilder.GetNotInCondition(FieldName, lvAryWhereIn).Replace("WHERE", "")));
					}
					else
					{
						this.whereCond.Add
							(new DictionaryEntry("", SQLStringBuilder.GetInCondition(FieldName, lvAryWhereIn).Replace("WHERE", "")));
					}
				}
			}
			finally
			{
			}

		}


	}

}
