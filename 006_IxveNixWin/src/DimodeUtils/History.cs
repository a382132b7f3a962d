/*
 * Static query helpers that read one person's history records from the database into a DataSet
 * passed by ref, one method per kind of record (addresses, groups, visits, education, attendance,
 * state changes and so on). Most methods build three ArrayLists: column expressions, WHERE entries
 * and ORDER BY entries. A WHERE entry is either a DictionaryEntry of column and value, or one with
 * an empty key that carries a raw SQL fragment. The lists go to SQLStringBuilder, and
 * DataAccess.GetDataSet runs the resulting text. The visit queries also decode permission flags
 * from characters of permCode and add matching filters. The two InsertProissList methods only
 * return INSERT text for the caller to run.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.Text;
using CodeVendor.Controls;


namespace IxveNix.Win.DimodeUtils
{
	#region History 클래스
	
	/// <summary>
	/// Has no fields and every member is static, so calls share no state and can be made in any
	/// order.
	/// </summary>
	public class History
	{
		/// <summary>
		/// Doubles each single quote so the value can sit inside a single-quoted SQL literal, for
		/// example ab'c becomes ab''c. A null value gives back an empty string instead of throwing.
		/// </summary>
		private static string SqlQuote(string value)
		{
			return (value == null) ? "" : value.Replace("'", "''");
		}
		
		/// <summary>
		/// Loads the ADDR rows for PID, newest CONVDAY first. Unlike FillAddr, BUNJI is decrypted
		/// here whatever the encryption setting is.
		/// </summary>
		public static void FillAddress(ref DataSet DsHistory, string key, string PID)
		{
			try
			{
				// An empty PID is replaced by a fixed negative ID before it goes into the WHERE
				// list. A null PID would throw NullReferenceException at Equals.
				if(PID.Equals(""))
					PID = "-9898765";			
	
				ArrayList FieldList = new ArrayList();		//검색컬럼
	
				FieldList.Add("SIDO");
				FieldList.Add("GUGUN");
				FieldList.Add("DONG");
				// The key is quoted into the call to the database function ftnGetDecryptNData. The
				// result is aliased BUNJI, so callers read the same column name whether or not the
				// value was encrypted.
				FieldList.Add("dbo.ftnGetDecryptNData('" + SqlQuote(key) + "', BUNJIENC) BUNJI");
				FieldList.Add("ZIPCODE");
				
				ArrayList _ArrWhereParam		   = new ArrayList(); //Where 조건
				// PID stays a string here; how it is written into SQL is left to SQLStringBuilder.
				_ArrWhereParam.Add(new DictionaryEntry("ID", PID));
				
				ArrayList _ArrOrderbyParam		   = new ArrayList(); //Orderby 조건
				_ArrOrderbyParam.Add(new DictionaryEntry("CONVDAY","DESC"));
				
				string _strQuerySelect ;
				
				// The WHERE entries are joined with AND and the ORDER BY entries are applied in
				// the order they were added.
				_strQuerySelect = SQLStringBuilder.GetSelectClause(FieldList,Constants.TblNm.ADDR, _ArrWhereParam, SQLStringBuilder.AndOr.AND, _ArrOrderbyParam);
				DsHistory = DataAccess.GetDataSet(_strQuerySelect);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Loads the group (G) rows for PID whose PRGGBN is "1", newest MOVEDDAY first.
		/// </summary>
		public static void FillArea(ref DataSet DsHistory, string PID)
		{
			try
			{
				if(PID.Equals(""))
					PID = "-9898765";

				ArrayList FieldList = new ArrayList();		//검색컬럼

				FieldList.Add("MOVEDDAY");
				FieldList.Add("CGNAME1");
				FieldList.Add("CGNAME2");
				FieldList.Add("CGNAME3");
				FieldList.Add("CELLATT");
				FieldList.Add("SRVNAME");
				
				ArrayList _ArrWhereParam		   = new ArrayList(); //Where 조건
				_ArrWhereParam.Add(new DictionaryEntry("ID", PID));
				_ArrWhereParam.Add(new DictionaryEntry("PRGGBN", "1"));
				
				ArrayList _ArrOrderbyParam		   = new ArrayList(); //Orderby 조건
				_ArrOrderbyParam.Add(new DictionaryEntry("MOVEDDAY","DESC"));
				// U only breaks ties between rows that share the same MOVEDDAY.
				_ArrOrderbyParam.Add(new DictionaryEntry("U","DESC"));
				
				string _strQuerySelect ;
				
				_strQuerySelect = SQLStringBuilder.GetSelectClause(FieldList,Constants.TblNm.G, _ArrWhereParam, SQLStringBuilder.AndOr.AND, _ArrOrderbyParam);
				DsHistory = DataAccess.GetDataSet(_strQuerySelect);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Loads the C rows for PID (CVNAME, CVNAME1, CVDAY, CVMOTIVE), newest CVDAY first.
		/// </summary>
		public static void FillVictim(ref DataSet DsHistory, string PID)
		{
			try
			{
				if(PID.Equals(""))
					PID = "-9898765";

				ArrayList FieldList = new ArrayList();		//검색컬럼

				FieldList.Add("CVNAME");
				FieldList.Add("CVNAME1");
				FieldList.Add("CVDAY");
				FieldList.Add("CVMOTIVE");
				
				ArrayList _ArrWhereParam		   = new ArrayList(); //Where 조건
				_ArrWhereParam.Add(new DictionaryEntry("ID", PID));
				
				ArrayList _ArrOrderbyParam		   = new ArrayList(); //Orderby 조건
				_ArrOrderbyParam.Add(new DictionaryEntry("CVDAY","DESC"));
				
				string _strQuerySelect ;
				
				_strQuerySelect = SQLStringBuilder.GetSelectClause(FieldList,Constants.TblNm.C, _ArrWhereParam, SQLStringBuilder.AndOr.AND, _ArrOrderbyParam);
				DsHistory = DataAccess.GetDataSet(_strQuerySelect);				
			}
			finally
			{
			}
		}

		/// <summary>
		/// Loads the visit (V) rows for a household ID (HID) with DELETE_FLAG "S", newest DAY
		/// first. The rows are narrowed by flags read from fixed positions of permCode.
		/// </summary>
		public static void FillVisit_No_Use(ref DataSet DsHistory, string key, string targetHid, string userPid, string permCode)
		{
			try
			{
				// If the empty value were kept, Convert.ToDecimal below would throw
				// FormatException.
				if(targetHid.Equals(""))
					targetHid = "-9898765";

				string Guong1 = "";
				string Guong2 = "";
				string Guong3 = "";
				string Guong4 = "";

				// The four flags come from positions 21 to 24, so permCode must be at least 25
				// characters long, or Substring throws ArgumentOutOfRangeException.
				Guong1 = permCode.Substring(21,1);
				Guong2 = permCode.Substring(22,1);
				Guong3 = permCode.Substring(23,1);
				Guong4 = permCode.Substring(24,1);

				ArrayList FieldList = new ArrayList();		//검색컬럼
				FieldList.Add("U");
				FieldList.Add("NAME");
				FieldList.Add("P1");
				FieldList.Add("P2");
				FieldList.Add("P3");
				FieldList.Add("P4");
				FieldList.Add("SEC");
				FieldList.Add("VGUBUN");
				FieldList.Add("[dbo].[ftnGetDecryptNData]('" + SqlQuote(key) + "', CONTENC) CONT");
				FieldList.Add("DAY");
				
				System.Text.StringBuilder sbWhere = new System.Text.StringBuilder();

				ArrayList _ArrWhereParam		   = new ArrayList(); //Where 조건
				// HID is passed as a decimal, so a targetHid that is not numeric throws
				// FormatException before any query runs.
				_ArrWhereParam.Add(new DictionaryEntry("HID", Convert.ToDecimal(targetHid)));
				_ArrWhereParam.Add(new DictionaryEntry("DELETE_FLAG", "S"));

				// The first flag equal to "1" decides the filter. Position 21 adds nothing,
				// position 22 limits rows to the user's areas, position 23 limits rows to visits
				// the user took part in. If none is "1", no permission filter is added.
				if(Guong1.Equals("1"))
				{
				}
				else if(Guong2.Equals("1"))
				{
					sbWhere = new System.Text.StringBuilder();
					sbWhere.Append("  [ID] IN  ");
					sbWhere.Append("               (");
					sbWhere.Append("                   SELECT [ID] from " + Constants.TblNm.PTABLE + " WHERE RANGE IN ");
					sbWhere.Append("                                                                       (");
					// The inner query takes the CGNAME1 values of the user's own G rows for the
					// server's current year, where SRVNAME is one of the three TRANGEBOSS
					// constants. The outer query keeps PTABLE IDs whose RANGE is among those
					// values.
					sbWhere.Append("  SELECT CGNAME1 FROM G WHERE [year] = '" + DimodeDate.GetServerYear() + "' and SRVNAME IN ( '" + Constants.StDf.TRANGEBOSS + "', '" + Constants.StDf.TRANGEBOSS1 + "', '" + Constants.StDf.TRANGEBOSS2 + "' )");
					// userPid must be numeric, or Convert.ToDecimal throws FormatException.
					sbWhere.Append("  AND ID = " + Convert.ToDecimal(userPid));
					sbWhere.Append("                                                                       )");
					sbWhere.Append("               )");

					// An entry with an empty key holds a raw SQL fragment, which SQLStringBuilder
					// ANDs with the other conditions.
					_ArrWhereParam.Add(new DictionaryEntry("", sbWhere.ToString()));
				}
				else if(Guong3.Equals("1"))
				{
					sbWhere = new System.Text.StringBuilder();
					sbWhere.Append(" (");
					// Keeps only visits where the user is recorded in the P1id, P2id or P5id slot.
					sbWhere.Append(" P1id = " + Convert.ToDecimal(userPid) + " OR P2id = " + Convert.ToDecimal(userPid) + " OR P5id = " + Convert.ToDecimal(userPid));
					sbWhere.Append(" )");

					_ArrWhereParam.Add(new DictionaryEntry("", sbWhere.ToString()));
				}

				

				ArrayList _ArrOrderbyParam		   = new ArrayList(); //Orderby 조건
				_ArrOrderbyParam.Add(new DictionaryEntry("DAY","DESC"));
				
				string _strQuerySelect ;
				
				_strQuerySelect = SQLStringBuilder.GetSelectClause(FieldList,Constants.TblNm.V, _ArrWhereParam, SQLStringBuilder.AndOr.AND, _ArrOrderbyParam);
				DsHistory = DataAccess.GetDataSet(_strQuerySelect);				
			}
			finally
			{
			}
		}


		/// <summary>
		/// Loads the visits of targetPid's whole family. It uses the same family, secrecy,
		/// visit-type and permission filters as FillVisitNew, but limits areas through the user's
		/// current-year G rows. It also adds three computed columns: AA (DAY and NAME), BB (a
		/// labelled summary) and CC (decrypted content).
		/// </summary>
		public static void FillVisitNew3(ref DataSet DsHistory, string key, string targetPid, string userPid, bool isAdmin, string permCode, string visitGubun, int iRangeLevel, string limitRange1, string limitRange2, string limitRange3)
		{
			try
			{
				if(targetPid.Equals(""))
					targetPid = "-9898765";

				string Guong1 = "";
				string Guong2 = "";
				string Guong3 = "";
				string Guong4 = "";

				// Flags are read from positions 0, 5 and 10, so permCode needs at least 11
				// characters. The position-5 flag grants area access, and the position-10 flag
				// grants visits the user took part in.
				Guong1 = permCode.Substring(0,1);
				Guong2 = permCode.Substring(5,1);
				Guong3 = permCode.Substring(10,1);

				ArrayList FieldList = new ArrayList();		//검색컬럼
				FieldList.Add("U");
				FieldList.Add("NAME");
				FieldList.Add("P1");
				FieldList.Add("P2");
				FieldList.Add("P3");
				FieldList.Add("P4");
				FieldList.Add("SEC");
				FieldList.Add("SEC1");
				FieldList.Add("VGUBUN");
				FieldList.Add("ID");
				FieldList.Add("P1ID");
				FieldList.Add("P2ID");
				FieldList.Add("P5");
				FieldList.Add("P5ID");
				FieldList.Add("Follow");
				FieldList.Add("VPlace");
				FieldList.Add("ILEVEL");
				FieldList.Add("[dbo].[ftnGetDecryptNData]('" + SqlQuote(key) + "', CONTENC) CONT");
				FieldList.Add("DAY");
				
				System.Text.StringBuilder sbWhere = new System.Text.StringBuilder();

				ArrayList _ArrWhereParam		   = new ArrayList(); //Where 조건
				_ArrWhereParam.Add(new DictionaryEntry("DELETE_FLAG", "S"));

				// Each DictionaryEntry key returned for targetPid is one family member ID. The
				// keys become the ID IN list, so the query covers every member's visits, not only
				// targetPid's.
				ArrayList al = PTable.GetFamilyPPdeleteIDsNAMEs(targetPid);
				string strQuery = " ID IN ( ";
				int j=0;
				// The first key is written without a comma and later keys get a leading comma. For
				// keys 101 and 205 the text becomes " ID IN (  101 ,205 )".
				foreach(DictionaryEntry temp in al)
				{
					if(j == 0)
					{
						strQuery = strQuery + " " + temp.Key.ToString();
					}
					else
					{
						strQuery = strQuery + " ," + temp.Key.ToString();
					}
					j++;
				}
				strQuery = strQuery + " )";

				_ArrWhereParam.Add(new DictionaryEntry("", strQuery));

				// Admins skip the secrecy check that follows. Everyone else goes through it.
				if(isAdmin)
				{
				}
				else
				{
				// Rows whose ilevel is '비밀' or '비공개' pass only when userPid equals p1id, p2id or
				// p5id. Rows with any other ilevel, including NULL, always pass.
				_ArrWhereParam.Add(new DictionaryEntry("", "(case " 
					+ "when (isnull(ilevel, '')='비밀' or isnull(ilevel, '')='비공개') then case when (p1id = " + Convert.ToDecimal(userPid) + " or p2id = " + Convert.ToDecimal(userPid) + " or p5id =  " + Convert.ToDecimal(userPid) + ") then '1' else '0' end " 
					+ "else '1' end) = '1'"));
				}

				// "0" applies no type filter. "1" keeps only rows with a blank VGUBUN. "2" keeps
				// blank or '구역'. "3" keeps '구역'. "4" keeps '청년'. "5" keeps '교회학교'.
				if(visitGubun.Equals("0"))
				{
				} else if(visitGubun.Equals("1"))
				{
					_ArrWhereParam.Add(new DictionaryEntry("", "ISNULL(VGUBUN, '') = ''"));
				} else if(visitGubun.Equals("2"))
				{
					_ArrWhereParam.Add(new DictionaryEntry("", "ISNULL(VGUBUN, '') IN ('', '구역') "));
				} else if(visitGubun.Equals("3"))
				{
					_ArrWhereParam.Add(new DictionaryEntry("", "ISNULL(VGUBUN, '') IN ('구역') "));
				} else if(visitGubun.Equals("4"))
				{
					_ArrWhereParam.Add(new DictionaryEntry("", "ISNULL(VGUBUN, '') IN ('청년') "));
				} else if(visitGubun.Equals("5"))
				{
					_ArrWhereParam.Add(new DictionaryEntry("", "ISNULL(VGUBUN, '') IN ('교회학교') "));
				}
				else
				{
					// Any other code falls back to the "1" rule (blank VGUBUN only). An unknown
					// code therefore narrows the result instead of widening it.
					_ArrWhereParam.Add(new DictionaryEntry("", "ISNULL(VGUBUN, '') = ''"));
				}
				
				if(isAdmin)
				{
				}
				else
				{
					// The position-0 flag wins over the others and adds no permission filter.
					if(Guong1.Equals("1"))
					{
					}
					else if(Guong2.Equals("1") && Guong3.Equals("1"))
					{
						sbWhere = new System.Text.StringBuilder();
						sbWhere.Append("  [ID] IN  ");
						sbWhere.Append("               (");
						sbWhere.Append("                   SELECT [ID] from " + Constants.TblNm.PTABLE + " WHERE RANGE IN ");
						sbWhere.Append("                                                                       (");
						// Same area subquery as in FillVisit_No_Use: the user's current-year
						// CGNAME1 values under the TRANGEBOSS service names.
						sbWhere.Append("  SELECT CGNAME1 FROM G WHERE [year] = '" + DimodeDate.GetServerYear() + "' and SRVNAME IN ( '" + Constants.StDf.TRANGEBOSS + "', '" + Constants.StDf.TRANGEBOSS1 + "', '" + Constants.StDf.TRANGEBOSS2 + "' )");
						sbWhere.Append("  AND ID = " + Convert.ToDecimal(userPid));
						sbWhere.Append("                                                                       )");
						sbWhere.Append("               ) OR ");

						sbWhere.Append(" (");
						sbWhere.Append(" P1id = " + Convert.ToDecimal(userPid) + " OR P2id = " + Convert.ToDecimal(userPid) + " OR P5id = " + Convert.ToDecimal(userPid));
						sbWhere.Append(" )");

						_ArrWhereParam.Add(new DictionaryEntry("", sbWhere.ToString()));
					}
					else if(Guong2.Equals("1"))
					{
						sbWhere = new System.Text.StringBuilder();
						sbWhere.Append("  [ID] IN  ");
						sbWhere.Append("               (");
						sbWhere.Append("                   SELECT [ID] from " + Constants.TblNm.PTABLE + " WHERE RANGE IN ");
						sbWhere.Append("                                                                       (");
						sbWhere.Append("  SELECT CGNAME1 FROM G WHERE [year] = '" + DimodeDate.GetServerYear() + "' and SRVNAME IN ( '" + Constants.StDf.TRANGEBOSS + "', '" + Constants.StDf.TRANGEBOSS1 + "', '" + Constants.StDf.TRANGEBOSS2 + "' )");
						sbWhere.Append("  AND ID = " + Convert.ToDecimal(userPid));
						sbWhere.Append("                                                                       )");
						sbWhere.Append("               )");

						_ArrWhereParam.Add(new DictionaryEntry("", sbWhere.ToString()));
					}
					else if(Guong3.Equals("1"))
					{
						sbWhere = new System.Text.StringBuilder();
						sbWhere.Append(" (");
						sbWhere.Append(" P1id = " + Convert.ToDecimal(userPid) + " OR P2id = " + Convert.ToDecimal(userPid) + " OR P5id = " + Convert.ToDecimal(userPid));
						sbWhere.Append(" )");

						_ArrWhereParam.Add(new DictionaryEntry("", sbWhere.ToString()));
					}
					else
					{
					// With no usable flag, a fixed negative ID is ANDed with the family ID list,
					// so a row can match only if that value is in the list.
					_ArrWhereParam.Add(new DictionaryEntry("ID", -9999999));
					}
				}
				

				ArrayList _ArrOrderbyParam		   = new ArrayList(); //Orderby 조건
				_ArrOrderbyParam.Add(new DictionaryEntry("DAY","DESC"));

			// The SELECT is assembled by hand because SQLStringBuilder.GetSelect only covers the
			// plain column list. The computed columns are appended after it, followed by FROM,
			// WHERE and ORDER BY.
			System.Text.StringBuilder myStringBuilder = new System.Text.StringBuilder();
			myStringBuilder.AppendLine(SQLStringBuilder.GetSelect(FieldList));
			// AA puts DAY, a CHAR(10)+CHAR(13) pair and NAME in one string. ISNULL turns missing
			// parts into '' so that a NULL does not blank the whole value.
			myStringBuilder.AppendLine(", ISNULL(DAY, '') + CHAR(10)+CHAR(13) + ISNULL(NAME, '') AA ");
			// BB concatenates labelled pieces (SEC/SEC1, P3/P4, then P1, P2 and P5 under the
			// TVISIT name constants) with CHAR(10)+CHAR(13) pairs between them.
			myStringBuilder.AppendLine(", '심방구분:' + ISNULL(SEC, '') + ' ' + ISNULL(SEC1, '') ");
			myStringBuilder.AppendLine(" + CHAR(10)+CHAR(13) + ");
			myStringBuilder.AppendLine(" + CHAR(10)+CHAR(13) + ");
			myStringBuilder.AppendLine("'말씀/찬송:' + ISNULL(P3, '') + '/' + ISNULL(P4, '') ");
			myStringBuilder.AppendLine(" + CHAR(10)+CHAR(13) + ");
			myStringBuilder.AppendLine(" + CHAR(10)+CHAR(13) + ");
			myStringBuilder.AppendLine("'" + Constants.StDf.TVISIT1NAME + ":' + ISNULL(P1, '') + ' ' + ");
			myStringBuilder.AppendLine(" + CHAR(10)+CHAR(13) + ");
			myStringBuilder.AppendLine(" + CHAR(10)+CHAR(13) + ");
			myStringBuilder.AppendLine("'" + Constants.StDf.TVISIT2NAME + ":' + ISNULL(P2, '')+ ' ' +");
			myStringBuilder.AppendLine(" + CHAR(10)+CHAR(13) + ");
			myStringBuilder.AppendLine(" + CHAR(10)+CHAR(13) + ");
			myStringBuilder.AppendLine("'" + Constants.StDf.TVISIT3NAME + ":' + ISNULL(P5, '')");
			myStringBuilder.AppendLine(" BB ");
			// CC is the same decryption as CONT under a second alias, so it uses the same quoted
			// key.
			myStringBuilder.AppendLine(",[dbo].[ftnGetDecryptNData]('" + SqlQuote(key) + "', CONTENC) CC");
			myStringBuilder.AppendLine(" FROM " + Constants.TblNm.V);
			// GetWhere joins every collected condition with AND, including the family list, the
			// secrecy rule, the type filter and the permission filter.
			myStringBuilder.AppendLine(SQLStringBuilder.GetWhere(_ArrWhereParam, SQLStringBuilder.AndOr.AND));
			myStringBuilder.AppendLine(SQLStringBuilder.GetOrder(_ArrOrderbyParam));

				DsHistory = DataAccess.GetDataSet(myStringBuilder.ToString());
			}
			finally
			{
			}
		}

		/// <summary>
		/// Loads family visit rows like FillVisitNew3, but without the computed columns. Area
		/// access comes from the caller's limitRange strings, cut off at depth iRangeLevel, instead
		/// of from G.
		/// </summary>
		public static void FillVisitNew(ref DataSet DsHistory, string key, string targetPid, string userPid, bool isAdmin, string permCode, string visitGubun, int iRangeLevel, string limitRange1, string limitRange2, string limitRange3)
		{
			try
			{
				if(targetPid.Equals(""))
					targetPid = "-9898765";

				string Guong1 = "";
				string Guong2 = "";
				string Guong3 = "";
				string Guong4 = "";

				Guong1 = permCode.Substring(0,1);
				Guong2 = permCode.Substring(5,1);
				Guong3 = permCode.Substring(10,1);

				ArrayList FieldList = new ArrayList();		//검색컬럼
				FieldList.Add("U");
				FieldList.Add("NAME");
				FieldList.Add("P1");
				FieldList.Add("P2");
				FieldList.Add("P3");
				FieldList.Add("P4");
				FieldList.Add("P5");
				FieldList.Add("SEC");
				FieldList.Add("SEC1");
				FieldList.Add("VGUBUN");
				FieldList.Add("[dbo].[ftnGetDecryptNData]('" + SqlQuote(key) + "', CONTENC) CONT");
				FieldList.Add("DAY");
				
				System.Text.StringBuilder sbWhere = new System.Text.StringBuilder();

				ArrayList _ArrWhereParam		   = new ArrayList(); //Where 조건
				_ArrWhereParam.Add(new DictionaryEntry("DELETE_FLAG", "S"));

				ArrayList al = PTable.GetFamilyPPdeleteIDsNAMEs(targetPid);
				string strQuery = " ID IN ( ";
				int j=0;
				foreach(DictionaryEntry temp in al)
				{
					if(j == 0)
					{
						strQuery = strQuery + " " + temp.Key.ToString();
					}
					else
					{
						strQuery = strQuery + " ," + temp.Key.ToString();
					}
					j++;
				}
				strQuery = strQuery + " )";

				_ArrWhereParam.Add(new DictionaryEntry("", strQuery));


				if(isAdmin)
				{
				}
				else
				{
				_ArrWhereParam.Add(new DictionaryEntry("", "(case " 
					+ "when (isnull(ilevel, '')='비밀' or isnull(ilevel, '')='비공개') then case when (p1id = " + Convert.ToDecimal(userPid) + " or p2id = " + Convert.ToDecimal(userPid) + " or p5id =  " + Convert.ToDecimal(userPid) + ") then '1' else '0' end " 
					+ "else '1' end) = '1'"));
				}

				if(visitGubun.Equals("0"))
				{
				} else if(visitGubun.Equals("1"))
				{
					_ArrWhereParam.Add(new DictionaryEntry("", "ISNULL(VGUBUN, '') = ''"));
				} else if(visitGubun.Equals("2"))
				{
					_ArrWhereParam.Add(new DictionaryEntry("", "ISNULL(VGUBUN, '') IN ('', '구역') "));
				} else if(visitGubun.Equals("3"))
				{
					_ArrWhereParam.Add(new DictionaryEntry("", "ISNULL(VGUBUN, '') IN ('구역') "));
				} else if(visitGubun.Equals("4"))
				{
					_ArrWhereParam.Add(new DictionaryEntry("", "ISNULL(VGUBUN, '') IN ('청년') "));
				} else if(visitGubun.Equals("5"))
				{
					_ArrWhereParam.Add(new DictionaryEntry("", "ISNULL(VGUBUN, '') IN ('교회학교') "));
				}
				else
				{
					_ArrWhereParam.Add(new DictionaryEntry("", "ISNULL(VGUBUN, '') = ''"));
				}

				if(isAdmin)
				{
				}
				else
				{
					if(Guong1.Equals("1"))
					{
					}
					else if(Guong2.Equals("1") && Guong3.Equals("1"))
					{
						sbWhere = new System.Text.StringBuilder();
						// iRangeLevel selects how many levels are matched. Level 1 checks
						// RANGE/SRANGE against limitRange1, level 2 also checks RANGE1/SRANGE1
						// against limitRange2, and level 3 also checks RANGE2/SRANGE2 against
						// limitRange3.
						if(iRangeLevel.Equals(1))
						{
							sbWhere.Append("  [ID] IN  ");
							sbWhere.Append("               (");
							// limitRange1 is inserted between IN ( and ) unchanged, so it must
							// already be a comma-separated list of SQL literals. For example,
							// 'A','B' gives RANGE IN ( 'A','B').
							sbWhere.Append("                   SELECT [ID] from " + Constants.TblNm.PTABLE + " WHERE ( RANGE IN ( " + limitRange1 + ") " + " OR SRANGE IN ( " + limitRange1 + ") ");
							sbWhere.Append("  ) ");
							sbWhere.Append("               )  ");
							// The area subquery and the participant clause are joined with OR, so
							// either one is enough for a row.
							sbWhere.Append(" OR  ");
							sbWhere.Append(" (");
							sbWhere.Append(" P1id = " + Convert.ToDecimal(userPid) + " OR P2id = " + Convert.ToDecimal(userPid) + " OR P5id = " + Convert.ToDecimal(userPid));
							sbWhere.Append(" )");
						}
						// The level blocks are independent ifs rather than else-ifs. For levels 1
						// to 3 exactly one block matches.
						if(iRangeLevel.Equals(2))
						{
							sbWhere.Append("  [ID] IN  ");
							sbWhere.Append("               (");
							sbWhere.Append("                   SELECT [ID] from " + Constants.TblNm.PTABLE + " WHERE ( RANGE IN ( " + limitRange1 + ") " + " OR SRANGE IN ( " + limitRange1 + ") ");
							sbWhere.Append("  ) AND ( RANGE1 IN ( " + limitRange2 + ") " + " OR SRANGE1 IN ( " + limitRange2 + ") " + "  )");
							sbWhere.Append("               ) " + " OR ");
							sbWhere.Append(" (");
							sbWhere.Append(" P1id = " + Convert.ToDecimal(userPid) + " OR P2id = " + Convert.ToDecimal(userPid) + " OR P5id = " + Convert.ToDecimal(userPid));
							sbWhere.Append(" )");
						}
						if(iRangeLevel.Equals(3))
						{
							sbWhere.Append("  [ID] IN  ");
							sbWhere.Append("               (");
							sbWhere.Append("                   SELECT [ID] from " + Constants.TblNm.PTABLE + " WHERE ( RANGE IN ( " + limitRange1 + ") " + " OR SRANGE IN ( " + limitRange1 + ") ");
							sbWhere.Append("  ) AND ( RANGE1 IN ( " + limitRange2 + ") " + " OR SRANGE1 IN ( " + limitRange2 + ") ");
							sbWhere.Append("  ) AND ( RANGE2 IN ( " + limitRange3 + ") " + " OR SRANGE2 IN ( " + limitRange3 + ") "+ "  )");
							sbWhere.Append("               ) " + " OR ");
							sbWhere.Append(" (");
							sbWhere.Append(" P1id = " + Convert.ToDecimal(userPid) + " OR P2id = " + Convert.ToDecimal(userPid) + " OR P5id = " + Convert.ToDecimal(userPid));
							sbWhere.Append(" )");
						}

						_ArrWhereParam.Add(new DictionaryEntry("", sbWhere.ToString()));
					}
					else if(Guong2.Equals("1"))
					{
						sbWhere = new System.Text.StringBuilder();
						if(iRangeLevel.Equals(1))
						{
							sbWhere.Append("  [ID] IN  ");
							sbWhere.Append("               (");
							sbWhere.Append("                   SELECT [ID] from " + Constants.TblNm.PTABLE + " WHERE ( RANGE IN ( " + limitRange1 + ") " + " OR SRANGE IN ( " + limitRange1 + ") ");
							sbWhere.Append("  ) ");
							sbWhere.Append("               )  ");
						}
						if(iRangeLevel.Equals(2))
						{
							sbWhere.Append("  [ID] IN  ");
							sbWhere.Append("               (");
							sbWhere.Append("                   SELECT [ID] from " + Constants.TblNm.PTABLE + " WHERE ( RANGE IN ( " + limitRange1 + ") " + " OR SRANGE IN ( " + limitRange1 + ") ");
							sbWhere.Append("  ) AND ( RANGE1 IN ( " + limitRange2 + ") " + " OR SRANGE1 IN ( " + limitRange2 + ") " + "  )");
							sbWhere.Append("               )  ");
						}
						if(iRangeLevel.Equals(3))
						{
							sbWhere.Append("  [ID] IN  ");
							sbWhere.Append("               (");
							sbWhere.Append("                   SELECT [ID] from " + Constants.TblNm.PTABLE + " WHERE ( RANGE IN ( " + limitRange1 + ") " + " OR SRANGE IN ( " + limitRange1 + ") ");
							sbWhere.Append("  ) AND ( RANGE1 IN ( " + limitRange2 + ") " + " OR SRANGE1 IN ( " + limitRange2 + ") ");
							sbWhere.Append("  ) AND ( RANGE2 IN ( " + limitRange3 + ") " + " OR SRANGE2 IN ( " + limitRange3 + ") "+ "  )");
							sbWhere.Append("               )  ");
						}
						
						_ArrWhereParam.Add(new DictionaryEntry("", sbWhere.ToString()));
					}
					else if(Guong3.Equals("1"))
					{
						// With only the participant flag, the user must be in P1id, P2id or P5id.
						sbWhere = new System.Text.StringBuilder();
						sbWhere.Append(" (");
						sbWhere.Append(" P1id = " + Convert.ToDecimal(userPid) + " OR P2id = " + Convert.ToDecimal(userPid) + " OR P5id = " + Convert.ToDecimal(userPid));
						sbWhere.Append(" )");

						_ArrWhereParam.Add(new DictionaryEntry("", sbWhere.ToString()));
					}
					else
					{
					_ArrWhereParam.Add(new DictionaryEntry("ID", -9999999));
					}
				}
				

				ArrayList _ArrOrderbyParam		   = new ArrayList(); //Orderby 조건
				_ArrOrderbyParam.Add(new DictionaryEntry("DAY","DESC"));
	
				// Built by hand with GetSelect, GetWhere and GetOrder, so the statement has the
				// same structure as in FillVisitNew3.
				System.Text.StringBuilder myStringBuilder = new System.Text.StringBuilder();
				myStringBuilder.AppendLine(SQLStringBuilder.GetSelect(FieldList));
				myStringBuilder.AppendLine(" FROM " + Constants.TblNm.V);
				myStringBuilder.AppendLine(SQLStringBuilder.GetWhere(_ArrWhereParam, SQLStringBuilder.AndOr.AND));
				myStringBuilder.AppendLine(SQLStringBuilder.GetOrder(_ArrOrderbyParam));
				
				DsHistory = DataAccess.GetDataSet(myStringBuilder.ToString());
			}
			finally
			{
			}
		}

		/// <summary>
		/// Same filters as FillVisitNew, but the family is looked up from targetId. The sort is
		/// added as literal text after the SELECT has been built.
		/// </summary>
		public static void FillVisitNew2(ref DataSet DsHistory, string key, string targetHid, string targetId, string userPid, bool isAdmin, string permCode, string visitGubun, int iRangeLevel, string limitRange1, string limitRange2, string limitRange3)
		{
			try
			{
				// Only targetId is substituted when empty, because it is the value used for the
				// family lookup.
				if(targetId.Equals(""))
					targetId = "-9898765";

				string Guong1 = "";
				string Guong2 = "";
				string Guong3 = "";
				string Guong4 = "";

				Guong1 = permCode.Substring(0,1);
				Guong2 = permCode.Substring(5,1);
				Guong3 = permCode.Substring(10,1);

				ArrayList FieldList = new ArrayList();		//검색컬럼
				FieldList.Add("U");
				FieldList.Add("NAME");
				FieldList.Add("P1");
				FieldList.Add("P2");
				FieldList.Add("P3");
				FieldList.Add("P4");
				FieldList.Add("P5");
				FieldList.Add("SEC");
				FieldList.Add("SEC1");
				FieldList.Add("VGUBUN");
				FieldList.Add("[dbo].[ftnGetDecryptNData]('" + SqlQuote(key) + "', CONTENC) CONT");
				FieldList.Add("DAY");
				
				
				System.Text.StringBuilder sbWhere = new System.Text.StringBuilder();

				ArrayList _ArrWhereParam		   = new ArrayList(); //Where 조건
				_ArrWhereParam.Add(new DictionaryEntry("DELETE_FLAG", "S"));

				// Family IDs come from targetId. The ID IN list is built the same way as in
				// FillVisitNew.
				ArrayList al = PTable.GetFamilyPPdeleteIDsNAMEs(targetId);
				string strQuery = " ID IN ( ";
				int j=0;
				foreach(DictionaryEntry temp in al)
				{
					if(j == 0)
					{
						strQuery = strQuery + " " + temp.Key.ToString();
					}
					else
					{
						strQuery = strQuery + " ," + temp.Key.ToString();
					}
					j++;
				}
				strQuery = strQuery + " )";

				_ArrWhereParam.Add(new DictionaryEntry("", strQuery));


				if(isAdmin)
				{
				}
				else
				{
				_ArrWhereParam.Add(new DictionaryEntry("", "(case " 
					+ "when (isnull(ilevel, '')='비밀' or isnull(ilevel, '')='비공개') then case when (p1id = " + Convert.ToDecimal(userPid) + " or p2id = " + Convert.ToDecimal(userPid) + " or p5id =  " + Convert.ToDecimal(userPid) + ") then '1' else '0' end " 
					+ "else '1' end) = '1'"));
				}

				if(visitGubun.Equals("0"))
				{
				} else if(visitGubun.Equals("1"))
				{
					_ArrWhereParam.Add(new DictionaryEntry("", "ISNULL(VGUBUN, '') = ''"));
				} else if(visitGubun.Equals("2"))
				{
					_ArrWhereParam.Add(new DictionaryEntry("", "ISNULL(VGUBUN, '') IN ('', '구역') "));
				} else if(visitGubun.Equals("3"))
				{
					_ArrWhereParam.Add(new DictionaryEntry("", "ISNULL(VGUBUN, '') IN ('구역') "));
				} else if(visitGubun.Equals("4"))
				{
					_ArrWhereParam.Add(new DictionaryEntry("", "ISNULL(VGUBUN, '') IN ('청년') "));
				} else if(visitGubun.Equals("5"))
				{
					_ArrWhereParam.Add(new DictionaryEntry("", "ISNULL(VGUBUN, '') IN ('교회학교') "));
				}
				else
				{
					_ArrWhereParam.Add(new DictionaryEntry("", "ISNULL(VGUBUN, '') = ''"));
				}

				if(isAdmin)
				{
				}
				else
				{
					if(Guong1.Equals("1"))
					{
					}
					else if(Guong2.Equals("1") && Guong3.Equals("1"))
					{
						sbWhere = new System.Text.StringBuilder();
						if(iRangeLevel.Equals(1))
						{
							sbWhere.Append("  [ID] IN  ");
							sbWhere.Append("               (");
							sbWhere.Append("                   SELECT [ID] from " + Constants.TblNm.PTABLE + " WHERE ( RANGE IN ( " + limitRange1 + ") " + " OR SRANGE IN ( " + limitRange1 + ") ");
							sbWhere.Append("  ) ");
							sbWhere.Append("               )  ");
							sbWhere.Append(" OR  ");
							sbWhere.Append(" (");
							sbWhere.Append(" P1id = " + Convert.ToDecimal(userPid) + " OR P2id = " + Convert.ToDecimal(userPid) + " OR P5id = " + Convert.ToDecimal(userPid));
							sbWhere.Append(" )");
						}
						if(iRangeLevel.Equals(2))
						{
							sbWhere.Append("  [ID] IN  ");
							sbWhere.Append("               (");
							sbWhere.Append("                   SELECT [ID] from " + Constants.TblNm.PTABLE + " WHERE ( RANGE IN ( " + limitRange1 + ") " + " OR SRANGE IN ( " + limitRange1 + ") ");
							sbWhere.Append("  ) AND ( RANGE1 IN ( " + limitRange2 + ") " + " OR SRANGE1 IN ( " + limitRange2 + ") " + "  )");
							sbWhere.Append("               ) " + " OR ");
							sbWhere.Append(" (");
							sbWhere.Append(" P1id = " + Convert.ToDecimal(userPid) + " OR P2id = " + Convert.ToDecimal(userPid) + " OR P5id = " + Convert.ToDecimal(userPid));
							sbWhere.Append(" )");
						}
						if(iRangeLevel.Equals(3))
						{
							sbWhere.Append("  [ID] IN  ");
							sbWhere.Append("               (");
							sbWhere.Append("                   SELECT [ID] from " + Constants.TblNm.PTABLE + " WHERE ( RANGE IN ( " + limitRange1 + ") " + " OR SRANGE IN ( " + limitRange1 + ") ");
							sbWhere.Append("  ) AND ( RANGE1 IN ( " + limitRange2 + ") " + " OR SRANGE1 IN ( " + limitRange2 + ") ");
							sbWhere.Append("  ) AND ( RANGE2 IN ( " + limitRange3 + ") " + " OR SRANGE2 IN ( " + limitRange3 + ") "+ "  )");
							sbWhere.Append("               ) " + " OR ");
							sbWhere.Append(" (");
							sbWhere.Append(" P1id = " + Convert.ToDecimal(userPid) + " OR P2id = " + Convert.ToDecimal(userPid) + " OR P5id = " + Convert.ToDecimal(userPid));
							sbWhere.Append(" )");
						}

						_ArrWhereParam.Add(new DictionaryEntry("", sbWhere.ToString()));
					}
					else if(Guong2.Equals("1"))
					{
						sbWhere = new System.Text.StringBuilder();
						if(iRangeLevel.Equals(1))
						{
							sbWhere.Append("  [ID] IN  ");
							sbWhere.Append("               (");
							sbWhere.Append("                   SELECT [ID] from " + Constants.TblNm.PTABLE + " WHERE ( RANGE IN ( " + limitRange1 + ") " + " OR SRANGE IN ( " + limitRange1 + ") ");
							sbWhere.Append("  ) ");
							sbWhere.Append("               )  ");
						}
						if(iRangeLevel.Equals(2))
						{
							sbWhere.Append("  [ID] IN  ");
							sbWhere.Append("               (");
							sbWhere.Append("                   SELECT [ID] from " + Constants.TblNm.PTABLE + " WHERE ( RANGE IN ( " + limitRange1 + ") " + " OR SRANGE IN ( " + limitRange1 + ") ");
							sbWhere.Append("  ) AND ( RANGE1 IN ( " + limitRange2 + ") " + " OR SRANGE1 IN ( " + limitRange2 + ") " + "  )");
							sbWhere.Append("               )  ");
						}
						if(iRangeLevel.Equals(3))
						{
							sbWhere.Append("  [ID] IN  ");
							sbWhere.Append("               (");
							sbWhere.Append("                   SELECT [ID] from " + Constants.TblNm.PTABLE + " WHERE ( RANGE IN ( " + limitRange1 + ") " + " OR SRANGE IN ( " + limitRange1 + ") ");
							sbWhere.Append("  ) AND ( RANGE1 IN ( " + limitRange2 + ") " + " OR SRANGE1 IN ( " + limitRange2 + ") ");
							sbWhere.Append("  ) AND ( RANGE2 IN ( " + limitRange3 + ") " + " OR SRANGE2 IN ( " + limitRange3 + ") "+ "  )");
							sbWhere.Append("               )  ");
						}
						
						_ArrWhereParam.Add(new DictionaryEntry("", sbWhere.ToString()));
					}
					else if(Guong3.Equals("1"))
					{
						sbWhere = new System.Text.StringBuilder();
						sbWhere.Append(" (");
						sbWhere.Append(" P1id = " + Convert.ToDecimal(userPid) + " OR P2id = " + Convert.ToDecimal(userPid) + " OR P5id = " + Convert.ToDecimal(userPid));
						sbWhere.Append(" )");

						_ArrWhereParam.Add(new DictionaryEntry("", sbWhere.ToString()));
					}
					else
					{
					_ArrWhereParam.Add(new DictionaryEntry("ID", -9999999));
					}
				}
				
				// The order list stays empty, and the sort is added by appending text to the
				// returned statement.
				ArrayList _ArrOrderbyParam		   = new ArrayList(); //Orderby 조건
				
				string _strQuerySelect ;
				
				String _strOrderBy;
				_strOrderBy = " ORDER BY [DAY] DESC";
				
				_strQuerySelect = SQLStringBuilder.GetSelectClause(FieldList,Constants.TblNm.V, _ArrWhereParam, SQLStringBuilder.AndOr.AND, _ArrOrderbyParam);
				// Appending the text after GetSelectClause puts ORDER BY [DAY] DESC at the very
				// end of the statement.
				_strQuerySelect += _strOrderBy;
				DsHistory = DataAccess.GetDataSet(_strQuerySelect);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Loads the relatives of PID from HISTORY_RELATION_VIEW (name, age, relation, state,
		/// grade, CVNAME), ordered by BIRTH.
		/// </summary>
		public static void FillRelation(ref DataSet DsHistory, string PID)
		{
			try
			{
				if(PID.Equals(""))
					PID = "-9898765";

				ArrayList FieldList = new ArrayList();		//검색컬럼

				FieldList.Add("NAME");
				FieldList.Add("AGE");
				FieldList.Add("RELATIVE");
				FieldList.Add("STATE");
				FieldList.Add("GRADE");
				FieldList.Add("CVNAME");
				
				ArrayList _ArrWhereParam		   = new ArrayList(); //Where 조건
				_ArrWhereParam.Add(new DictionaryEntry("ID", PID));
				
				ArrayList _ArrOrderbyParam		   = new ArrayList(); //Orderby 조건
				// BIRTH is added as a bare string rather than a DictionaryEntry, so no sort
				// direction is given here.
				_ArrOrderbyParam.Add("BIRTH");
				
				string _strQuerySelect ;
				
				_strQuerySelect = SQLStringBuilder.GetSelectClause(FieldList,Constants.TblNm.HISTORY_RELATION_VIEW, _ArrWhereParam, SQLStringBuilder.AndOr.AND, _ArrOrderbyParam);
				DsHistory = DataAccess.GetDataSet(_strQuerySelect);

			}
			finally
			{
			}
		}
 		
		/// <summary>
		/// Loads every year's G rows for PID that have AUTH_FLAG "1" and an SRVNAME longer than one
		/// character, newest YEAR first, then U descending.
		/// </summary>
		public static void FillDivision(ref DataSet DsHistory, string PID)
		{
			try
			{
				if(PID.Equals(""))
					PID = "-9898765";

				ArrayList FieldList = new ArrayList();		//검색컬럼

				FieldList.Add("YEAR");
				FieldList.Add("CGNAME1");
				FieldList.Add("CGNAME2");
				FieldList.Add("CGNAME3");
				FieldList.Add("CGNAME4");
				FieldList.Add("CGNAME5");
				FieldList.Add("SRVNAME");
				FieldList.Add("MOVEDDAY");
				FieldList.Add("AUTH_FLAG");
				
				ArrayList _ArrWhereParam		   = new ArrayList(); //Where 조건
				_ArrWhereParam.Add(new DictionaryEntry("ID", PID));
				_ArrWhereParam.Add(new DictionaryEntry("AUTH_FLAG", "1"));
				// The raw fragment drops rows whose SRVNAME is empty or a single character. Len
				// ignores trailing spaces, so a single character followed by spaces is dropped
				// too.
				string aa = "(Len(SRVNAME) > 1)";
				_ArrWhereParam.Add(new DictionaryEntry("", aa));
				
				ArrayList _ArrOrderbyParam		   = new ArrayList(); //Orderby 조건
				_ArrOrderbyParam.Add(new DictionaryEntry("YEAR", "DESC"));
				_ArrOrderbyParam.Add(new DictionaryEntry("U", "DESC"));
				
				System.Text.StringBuilder myStringBuilder = new System.Text.StringBuilder();
				myStringBuilder.AppendLine(SQLStringBuilder.GetSelect(FieldList));
				// ACTIONGBN is 'O' when auth_flag is '1' and '' otherwise. isnull makes a NULL
				// auth_flag fall into the '' case.
				myStringBuilder.AppendLine(", CASE WHEN isnull(auth_flag, '') = '1' THEN 'O' ");
				myStringBuilder.AppendLine("WHEN isnull(auth_flag, '') <> '1' THEN '' ");
				myStringBuilder.AppendLine("ELSE ''  ");
				myStringBuilder.AppendLine("END AS 'ACTIONGBN' ");

				myStringBuilder.AppendLine(" FROM " + Constants.TblNm.G);
				myStringBuilder.AppendLine(SQLStringBuilder.GetWhere(_ArrWhereParam, SQLStringBuilder.AndOr.AND));
				myStringBuilder.AppendLine(SQLStringBuilder.GetOrder(_ArrOrderbyParam));

				DsHistory = DataAccess.GetDataSet(myStringBuilder.ToString());

			}
			finally
			{
			}
		}
		
		/// <summary>
		/// Same query as FillDivision, with an extra filter on the server's current year.
		/// </summary>
		public static void FillDivisionCurYear(ref DataSet DsHistory, string PID)
		{
			try
			{
				if(PID.Equals(""))
					PID = "-9898765";

				ArrayList FieldList = new ArrayList();		//검색컬럼

				FieldList.Add("YEAR");
				FieldList.Add("CGNAME1");
				FieldList.Add("CGNAME2");
				FieldList.Add("CGNAME3");
				FieldList.Add("CGNAME4");
				FieldList.Add("CGNAME5");
				FieldList.Add("SRVNAME");
				FieldList.Add("MOVEDDAY");
				FieldList.Add("AUTH_FLAG");
				
				ArrayList _ArrWhereParam		   = new ArrayList(); //Where 조건
				_ArrWhereParam.Add(new DictionaryEntry("ID", PID));
				// The year comes from the server through DimodeDate, not from the client clock.
				_ArrWhereParam.Add(new DictionaryEntry("YEAR", DimodeDate.GetServerYear()));
				_ArrWhereParam.Add(new DictionaryEntry("AUTH_FLAG", "1"));
				string aa = "(Len(SRVNAME) > 1)";
				_ArrWhereParam.Add(new DictionaryEntry("", aa));
				
				ArrayList _ArrOrderbyParam		   = new ArrayList(); //Orderby 조건
				_ArrOrderbyParam.Add(new DictionaryEntry("YEAR", "DESC"));
				_ArrOrderbyParam.Add(new DictionaryEntry("U", "DESC"));
				
				System.Text.StringBuilder myStringBuilder = new System.Text.StringBuilder();
				myStringBuilder.AppendLine(SQLStringBuilder.GetSelect(FieldList));
				myStringBuilder.AppendLine(", CASE WHEN isnull(auth_flag, '') = '1' THEN 'O' ");
				myStringBuilder.AppendLine("WHEN isnull(auth_flag, '') <> '1' THEN '' ");
				myStringBuilder.AppendLine("ELSE ''  ");
				myStringBuilder.AppendLine("END AS 'ACTIONGBN' ");

				myStringBuilder.AppendLine(" FROM " + Constants.TblNm.G);
				myStringBuilder.AppendLine(SQLStringBuilder.GetWhere(_ArrWhereParam, SQLStringBuilder.AndOr.AND));
				myStringBuilder.AppendLine(SQLStringBuilder.GetOrder(_ArrOrderbyParam));

				DsHistory = DataAccess.GetDataSet(myStringBuilder.ToString());
			}
			finally
			{
			}
		}
		
		/// <summary>
		/// Loads the CELLPRAY rows for PID with DELETE_FLAG "S", ordered by ENDDAY and then
		/// MEETINGDAY, both newest first.
		/// </summary>
		public static void FillPray(ref DataSet DsHistory, string PID)
		{
			try
			{
				if(PID.Equals(""))
					PID = "-9898765";

				ArrayList FieldList = new ArrayList();		//검색컬럼

				FieldList.Add("MEETINGDAY");
				FieldList.Add("PRAYINGTITLE");
				FieldList.Add("RESULT");
				FieldList.Add("PASTOR");
				FieldList.Add("PRAYPART");
				FieldList.Add("ENDDAY");
				
				ArrayList _ArrWhereParam		   = new ArrayList(); //Where 조건
				// PID is converted to Int32, so a non-numeric PID, or one outside the Int32 range,
				// throws before any query runs.
				_ArrWhereParam.Add(new DictionaryEntry("ID", Convert.ToInt32(PID)));
				_ArrWhereParam.Add(new DictionaryEntry("DELETE_FLAG", "S"));
				
				ArrayList _ArrOrderbyParam		   = new ArrayList(); //Orderby 조건
				_ArrOrderbyParam.Add(new DictionaryEntry("ENDDAY","DESC"));
				_ArrOrderbyParam.Add(new DictionaryEntry("MEETINGDAY","DESC"));
				
				string _strQuerySelect ;
				
				_strQuerySelect = SQLStringBuilder.GetSelectClause(FieldList,Constants.TblNm.CELLPRAY, _ArrWhereParam, SQLStringBuilder.AndOr.AND, _ArrOrderbyParam);
				DsHistory = DataAccess.GetDataSet(_strQuerySelect);
			}
			finally
			{
			}
		}
		
		/// <summary>
		/// Loads the education rows (E) for PID, latest EDEDAY first.
		/// </summary>
		public static void FillEdu(ref DataSet DsHistory, string PID)
		{
			try
			{
				if(PID.Equals(""))
					PID = "-9898765";

				ArrayList FieldList = new ArrayList();		//검색컬럼

				FieldList.Add("EDNAME");
				FieldList.Add("EDNAME1");
				FieldList.Add("EDNAME2");
				FieldList.Add("EDTEACHER");
				FieldList.Add("EDSDAY");
				FieldList.Add("EDEDAY");
				FieldList.Add("OKNOK");
				FieldList.Add("ETC");
				
				ArrayList _ArrWhereParam		   = new ArrayList(); //Where 조건
				_ArrWhereParam.Add(new DictionaryEntry("ID", Convert.ToInt32(PID)));
				
				ArrayList _ArrOrderbyParam		   = new ArrayList(); //Orderby 조건
				_ArrOrderbyParam.Add(new DictionaryEntry("EDEDAY","DESC"));

				string _strQuerySelect ;
				
				_strQuerySelect = SQLStringBuilder.GetSelectClause(FieldList,Constants.TblNm.E, _ArrWhereParam, SQLStringBuilder.AndOr.AND, _ArrOrderbyParam);
				DsHistory = DataAccess.GetDataSet(_strQuerySelect);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Loads the EDP_EDS course rows for PID with the EIO, EDETC and A1 to A13 columns. The
		/// rows are ordered by EDLAST and then OPENDAY, both descending.
		/// </summary>
		public static void FillEduSk(ref DataSet DsHistory, string PID)
		{
			try
			{
				ArrayList FieldList = new ArrayList();		//검색컬럼

				FieldList.Add("EIO");
				FieldList.Add("EDNAME");
				FieldList.Add("EDTEACHER");
				FieldList.Add("EDETC");
				FieldList.Add("OPENDAY");
				FieldList.Add("ATOTAL");
				FieldList.Add("EDREPORT");		
				FieldList.Add("EDTEST");		
				FieldList.Add("EDLAST");		
				FieldList.Add("ENDDAY");		
				FieldList.Add("A1");		
				FieldList.Add("A2");		
				FieldList.Add("A3");		
				FieldList.Add("A4");		
				FieldList.Add("A5");		
				FieldList.Add("A6");		
				FieldList.Add("A7");		
				FieldList.Add("A8");		
				FieldList.Add("A9");		
				FieldList.Add("A10");		
				FieldList.Add("A11");		
				FieldList.Add("A12");		
				FieldList.Add("A13");		
				
				ArrayList _ArrWhereParam		   = new ArrayList(); //Where 조건
				// This method does not substitute an empty PID, so Convert.ToDecimal throws
				// FormatException when PID is "".
				_ArrWhereParam.Add(new DictionaryEntry("ID", Convert.ToDecimal(PID)));
				
				ArrayList _ArrOrderbyParam		   = new ArrayList(); //Orderby 조건
				_ArrOrderbyParam.Add(new DictionaryEntry("EDLAST","DESC"));
				_ArrOrderbyParam.Add(new DictionaryEntry("OPENDAY","DESC"));
				
				string _strQuerySelect ;
				
				_strQuerySelect = SQLStringBuilder.GetSelectClause(FieldList,Constants.TblNm.EDP_EDS, _ArrWhereParam, SQLStringBuilder.AndOr.AND, _ArrOrderbyParam);
				DsHistory = DataAccess.GetDataSet(_strQuerySelect);
			}
			finally
			{
			}
		}

		/// <summary>제자양육 이력: FillEduBdcChurch 와 같은 열(EIO, EDNAME ... A1 ~ A19)과 순서.</summary>
		public static void FillEduAlriTia(ref DataSet DsHistory, string PID)
		{
			FillEduBdcChurch(ref DsHistory, PID);
		}

		/// <summary>
		/// Reads the same EDP_EDS table as FillEduSk, but without EDETC and with attendance columns
		/// A1 to A19. The sort order is the same.
		/// </summary>
		public static void FillEduBdcChurch(ref DataSet DsHistory, string PID)
		{
			try
			{
				if(PID.Equals(""))
					PID = "-9898765";

				ArrayList FieldList = new ArrayList();		//검색컬럼

				FieldList.Add("EIO");
				FieldList.Add("EDNAME");
				FieldList.Add("EDTEACHER");
				FieldList.Add("OPENDAY");
				FieldList.Add("ATOTAL");
				FieldList.Add("EDREPORT");		
				FieldList.Add("EDTEST");		
				FieldList.Add("EDLAST");		
				FieldList.Add("ENDDAY");		
				FieldList.Add("A1");		
				FieldList.Add("A2");		
				FieldList.Add("A3");		
				FieldList.Add("A4");		
				FieldList.Add("A5");		
				FieldList.Add("A6");		
				FieldList.Add("A7");		
				FieldList.Add("A8");		
				FieldList.Add("A9");		
				FieldList.Add("A10");		
				FieldList.Add("A11");		
				FieldList.Add("A12");		
				FieldList.Add("A13");		
				FieldList.Add("A14");		
				FieldList.Add("A15");		
				FieldList.Add("A16");		
				FieldList.Add("A17");		
				FieldList.Add("A18");		
				FieldList.Add("A19");		
				
				ArrayList _ArrWhereParam		   = new ArrayList(); //Where 조건
				// PID is converted with Convert.ToInt32, so its value has to fit the Int32 range.
				_ArrWhereParam.Add(new DictionaryEntry("ID", Convert.ToInt32(PID)));
				
				ArrayList _ArrOrderbyParam		   = new ArrayList(); //Orderby 조건
				_ArrOrderbyParam.Add(new DictionaryEntry("EDLAST","DESC"));
				_ArrOrderbyParam.Add(new DictionaryEntry("OPENDAY","DESC"));
				
				string _strQuerySelect ;
				
				_strQuerySelect = SQLStringBuilder.GetSelectClause(FieldList,Constants.TblNm.EDP_EDS, _ArrWhereParam, SQLStringBuilder.AndOr.AND, _ArrOrderbyParam);
				DsHistory = DataAccess.GetDataSet(_strQuerySelect);
			}
			finally
			{
			}
		}
		
		/// <summary>
		/// Loads EUNSA rows for PID (EUNAME, EUNAME1, ETC). It calls the overload without an order
		/// list, so no sort is applied here.
		/// </summary>
		public static void FillGift(ref DataSet DsHistory, string PID)
		{
			try
			{
				if(PID.Equals(""))
					PID = "-9898765";

				ArrayList FieldList = new ArrayList();		//검색컬럼

				FieldList.Add("EUNAME");
				FieldList.Add("EUNAME1");
				FieldList.Add("ETC");
				
				ArrayList _ArrWhereParam		   = new ArrayList(); //Where 조건
				_ArrWhereParam.Add(new DictionaryEntry("ID", PID));
				
				string _strQuerySelect ;
				
				_strQuerySelect = SQLStringBuilder.GetSelectClause(FieldList,Constants.TblNm.EUNSA, _ArrWhereParam, SQLStringBuilder.AndOr.AND);
				DsHistory = DataAccess.GetDataSet(_strQuerySelect);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Loads a single year's ATT row for id. The row holds a weekly value column and a reason
		/// column for each week of that year, plus a computed attendance count.
		/// </summary>
		public static void FillAttend(ref DataSet DsHistory, string year, string id)
		{
			try
			{
				if(id.Equals(""))
					id = "-9898765";

				// An empty year falls back to the server year, so the later Convert.ToInt32(year)
				// gets a number.
				if(year.Equals(""))
					year = DimodeDate.GetServerYear();

				ArrayList FieldList = new ArrayList();		//검색컬럼

				ArrayList _ArrWhereParam		   = new ArrayList(); //Where 조건

				int WeekLast		= 0;

				FieldList.Add("ID");
				FieldList.Add("YEAR");
				// The count function receives id as an integer and year as a quoted string, and
				// its result is aliased 출석수.
				FieldList.Add("[dbo].[ftnAttCnt_p_year](" + Convert.ToInt32(id) + ", '" + year + "') 출석수");
				// The week count depends on the year. Code.GetLastWeekofYear decides how many
				// W/REASON pairs are requested.
				WeekLast = Code.GetLastWeekofYear(Convert.ToInt32(year));
		
				// Columns are added in W/REASON pairs. With WeekLast 52 that gives W01, REASON01
				// up to W52, REASON52, which is 104 columns after the first three.
				for(int i=1; i<WeekLast+1; i++)
				{	
					FieldList.Add(string.Format("W{0:00}",i));
					FieldList.Add(string.Format("REASON{0:00}",i));
				}

				_ArrWhereParam.Add(new DictionaryEntry("ID", id));
				_ArrWhereParam.Add(new DictionaryEntry("YEAR", year));

				ArrayList _ArrOrderbyParam		   = new ArrayList(); //Orderby 조건
				_ArrOrderbyParam.Add(new DictionaryEntry("YEAR", "DESC"));
				string _strQuerySelect ;
				// Only the field list, the table and the WHERE list are passed, so no ORDER BY
				// reaches the statement.
				_strQuerySelect = SQLStringBuilder.GetSelectClause(FieldList, Constants.TblNm.ATT, _ArrWhereParam);
				DsHistory = DataAccess.GetDataSet(_strQuerySelect);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Lists one row per date for id in the given year, up to the server's current date. Each
		/// row shows that date's weekly attendance value and reason, taken from the person's ATT
		/// row.
		/// </summary>
		public static void FillAttend2(ref DataSet DsHistory, string year, string id)
		{
			if(id.Equals(""))
				id = "-9898765";

			if(year.Equals(""))
				year = DimodeDate.GetServerYear();
			
			System.Text.StringBuilder StrQuery = new System.Text.StringBuilder();
			StrQuery.AppendLine("select DATE1,B.ID, C.NAME , ");
			StrQuery.AppendLine("ISNULL(");
			// A.WETC names the week column for each date row. For example, 'W05' picks B.W05 here
			// and B.REASON05 below. A WETC outside W01 to W53 gives NULL, which ISNULL turns into
			// ''.
			StrQuery.AppendLine("CASE A.WETC");
			StrQuery.AppendLine("WHEN 'W01'  THEN B.W01 WHEN 'W02'\tTHEN B.W02 WHEN 'W03'\tTHEN B.W03 WHEN 'W04'\tTHEN B.W04 WHEN 'W05'\tTHEN B.W05");
			StrQuery.AppendLine("WHEN 'W06'\tTHEN B.W06 WHEN 'W07'\tTHEN B.W07 WHEN 'W08'\tTHEN B.W08 WHEN 'W09'\tTHEN B.W09 WHEN 'W10'\tTHEN B.W10");
			StrQuery.AppendLine("WHEN 'W11'\tTHEN B.W11 WHEN 'W12'\tTHEN B.W12 WHEN 'W13'\tTHEN B.W13 WHEN 'W14'\tTHEN B.W14 WHEN 'W15'\tTHEN B.W15");
			StrQuery.AppendLine("WHEN 'W16'\tTHEN B.W16 WHEN 'W17'\tTHEN B.W17 WHEN 'W18'\tTHEN B.W18 WHEN 'W19'\tTHEN B.W19 WHEN 'W20'\tTHEN B.W20");
			StrQuery.AppendLine("WHEN 'W21'\tTHEN B.W21 WHEN 'W22'\tTHEN B.W22 WHEN 'W23'\tTHEN B.W23 WHEN 'W24'\tTHEN B.W24 WHEN 'W25'\tTHEN B.W25");
			StrQuery.AppendLine("WHEN 'W26'\tTHEN B.W26 WHEN 'W27'\tTHEN B.W27 WHEN 'W28'\tTHEN B.W28 WHEN 'W29'\tTHEN B.W29 WHEN 'W30'\tTHEN B.W30");
			StrQuery.AppendLine("WHEN 'W31'\tTHEN B.W31 WHEN 'W32'\tTHEN B.W32 WHEN 'W33'\tTHEN B.W33 WHEN 'W34'\tTHEN B.W34 WHEN 'W35'\tTHEN B.W35");
			StrQuery.AppendLine("WHEN 'W36'\tTHEN B.W36 WHEN 'W37'\tTHEN B.W37 WHEN 'W38'\tTHEN B.W38 WHEN 'W39'\tTHEN B.W39 WHEN 'W40'\tTHEN B.W40");
			StrQuery.AppendLine("WHEN 'W41'\tTHEN B.W41 WHEN 'W42'\tTHEN B.W42 WHEN 'W43'\tTHEN B.W43 WHEN 'W44'\tTHEN B.W44 WHEN 'W45'\tTHEN B.W45");
			StrQuery.AppendLine("WHEN 'W46'\tTHEN B.W46 WHEN 'W47'\tTHEN B.W47 WHEN 'W48'\tTHEN B.W48 WHEN 'W49'\tTHEN B.W49 WHEN 'W50'\tTHEN B.W50");
			StrQuery.AppendLine("WHEN 'W51'\tTHEN B.W51 WHEN 'W52'\tTHEN B.W52 WHEN 'W53'\tTHEN B.W53 END,'') WVALUE ,");
			StrQuery.AppendLine("ISNULL(");
			StrQuery.AppendLine("CASE A.WETC");
			StrQuery.AppendLine("WHEN 'W01'  THEN B.REASON01 WHEN 'W02'\tTHEN B.REASON02 WHEN 'W03'\tTHEN B.REASON03 WHEN 'W04'\tTHEN B.REASON04 WHEN 'W05'\tTHEN B.REASON05");
			StrQuery.AppendLine("WHEN 'W06'\tTHEN B.REASON06 WHEN 'W07'\tTHEN B.REASON07 WHEN 'W08'\tTHEN B.REASON08 WHEN 'W09'\tTHEN B.REASON09 WHEN 'W10'\tTHEN B.REASON10");
			StrQuery.AppendLine("WHEN 'W11'\tTHEN B.REASON11 WHEN 'W12'\tTHEN B.REASON12 WHEN 'W13'\tTHEN B.REASON13 WHEN 'W14'\tTHEN B.REASON14 WHEN 'W15'\tTHEN B.REASON15");
			StrQuery.AppendLine("WHEN 'W16'\tTHEN B.REASON16 WHEN 'W17'\tTHEN B.REASON17 WHEN 'W18'\tTHEN B.REASON18 WHEN 'W19'\tTHEN B.REASON19 WHEN 'W20'\tTHEN B.REASON20");
			StrQuery.AppendLine("WHEN 'W21'\tTHEN B.REASON21 WHEN 'W22'\tTHEN B.REASON22 WHEN 'W23'\tTHEN B.REASON23 WHEN 'W24'\tTHEN B.REASON24 WHEN 'W25'\tTHEN B.REASON25");
			StrQuery.AppendLine("WHEN 'W26'\tTHEN B.REASON26 WHEN 'W27'\tTHEN B.REASON27 WHEN 'W28'\tTHEN B.REASON28 WHEN 'W29'\tTHEN B.REASON29 WHEN 'W30'\tTHEN B.REASON30");
			StrQuery.AppendLine("WHEN 'W31'\tTHEN B.REASON31 WHEN 'W32'\tTHEN B.REASON32 WHEN 'W33'\tTHEN B.REASON33 WHEN 'W34'\tTHEN B.REASON34 WHEN 'W35'\tTHEN B.REASON35");
			StrQuery.AppendLine("WHEN 'W36'\tTHEN B.REASON36 WHEN 'W37'\tTHEN B.REASON37 WHEN 'W38'\tTHEN B.REASON38 WHEN 'W39'\tTHEN B.REASON39 WHEN 'W40'\tTHEN B.REASON40");
			StrQuery.AppendLine("WHEN 'W41'\tTHEN B.REASON41 WHEN 'W42'\tTHEN B.REASON42 WHEN 'W43'\tTHEN B.REASON43 WHEN 'W44'\tTHEN B.REASON44 WHEN 'W45'\tTHEN B.REASON45");
			StrQuery.AppendLine("WHEN 'W46'\tTHEN B.REASON46 WHEN 'W47'\tTHEN B.REASON47 WHEN 'W48'\tTHEN B.REASON48 WHEN 'W49'\tTHEN B.REASON49 WHEN 'W50'\tTHEN B.REASON50");
			StrQuery.AppendLine("WHEN 'W51'\tTHEN B.REASON51 WHEN 'W52'\tTHEN B.REASON52 WHEN 'W53'\tTHEN B.REASON53 END,'') REASON");
			// The comma between TBLDATENEW and ATT is a cross join. The WHERE clause then narrows
			// both sides to the same year and B to one ID.
			StrQuery.AppendLine("from " + Constants.TblNm.TBLDATENEW + " A , " + Constants.TblNm.ATT + " B");
			// The join to P supplies NAME. A person with no P row gets no rows at all.
			StrQuery.AppendLine("\tJOIN P C ON B.ID = C.ID");
			// year and id are converted to decimal before formatting, so non-numeric input throws
			// FormatException. The same year value fills both {0} slots.
			StrQuery.AppendLine(string.Format("WHERE A.YEAR = {0} AND  B.ID = {1} AND B.YEAR = {0}", Convert.ToDecimal(year), Convert.ToDecimal(id)));
			// DATE1 is compared as text against the server date in its 10-character form. That
			// works only if DATE1 is stored in the same format.
			StrQuery.AppendLine("AND DATE1 <= '" + DimodeDate.GetServerYearMonthDay10() + "'");
			StrQuery.AppendLine("ORDER BY DATE1 DESC");

			DsHistory = DataAccess.GetDataSet(StrQuery.ToString());

		}

		/// <summary>
		/// Loads every ATT row for id up to the current server year, newest first. It always
		/// requests all 53 week and reason pairs.
		/// </summary>
		public static void FillAttendKimHae(ref DataSet DsHistory, string year, string id)
		{
			try
			{
				// The passed year is overwritten with the server year at once, so the caller's
				// value has no effect.
				year = DimodeDate.GetServerYear();

				if(id.Equals(""))
					id = "-9898765";

				if(year.Equals(""))
					year = DimodeDate.GetServerYear();

				ArrayList FieldList = new ArrayList();		//검색컬럼

				ArrayList _ArrWhereParam		   = new ArrayList(); //Where 조건

				FieldList.Add("ID");
				FieldList.Add("YEAR");
				// The count function gets the row's own year column rather than a literal. Each
				// year row therefore carries its own count.
				FieldList.Add("[dbo].[ftnAttCnt_p_year](" + Convert.ToInt32(id) + ", year) 출석수");
		
				// The loop runs i from 1 to 53. Unlike FillAttend, it does not ask Code for the
				// week count.
				for(int i=1; i<54; i++)
				{	
					FieldList.Add(string.Format("W{0:00}",i));
					FieldList.Add(string.Format("REASON{0:00}",i));
				}

				_ArrWhereParam.Add(new DictionaryEntry("ID", id));
				// Raw fragment: year <= the server year, unquoted, so every earlier year is
				// included.
				_ArrWhereParam.Add(new DictionaryEntry("", "year <= " + year));

				ArrayList _ArrOrderbyParam		   = new ArrayList(); //Orderby 조건
				_ArrOrderbyParam.Add(new DictionaryEntry("YEAR", "DESC"));
				string _strQuerySelect ;
				// Uses the SQLStringBuilder overload that takes an order list but no AndOr
				// argument.
				_strQuerySelect = SQLStringBuilder.GetSelectClause(FieldList, Constants.TblNm.ATT, _ArrWhereParam, _ArrOrderbyParam);
				DsHistory = DataAccess.GetDataSet(_strQuerySelect);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Builds one result set for id and year from the main attendance table plus each extra
		/// attendance table whose USE constant is "*". The parts are stacked with UNION ALL and
		/// sorted by the ORD constant of each part.
		/// </summary>
		public static void FillAttendAll(ref DataSet DsHistory, string year, string id)
		{
			try
			{
				if(id.Equals(""))
					id = "-9898765";

				System.Text.StringBuilder myStringBuilder = new System.Text.StringBuilder();
				String strSql = string.Empty;
				ArrayList StrSelList = new ArrayList();		//검색컬럼

				ArrayList _ArrWhereParam		   = new ArrayList(); //Where 조건

				int WeekLast		= 0;

				// The union is wrapped in a derived table aliased AA, so one ORDER BY ORD can sort
				// all parts together.
				myStringBuilder.AppendLine("SELECT * FROM ( ");
				
				StrSelList.Add("ID");
				StrSelList.Add("YEAR");
				// ftnTmp turns the label constant into the 요일 column, which tells rows of
				// different tables apart.
				StrSelList.Add("[dbo].[ftnTmp]('" + Constants.StDf.ATTNAME + "') 요일");
				// year is quoted into the function call, but Convert.ToInt32(year) below throws
				// when year is empty or not numeric. The catch block then wraps that error.
				StrSelList.Add("[dbo].[ftnAttCnt_p_year](" + Convert.ToInt32(id) + ", '" + year + "') 출석수");
				// The ORD constant is written into the SELECT as an expression, so its text must
				// be valid SQL.
				StrSelList.Add(new DictionaryEntry("", Constants.StDf.ATTORD + " AS ORD"));

				// Every part uses the same year and so the same WeekLast. UNION ALL needs all
				// parts to have the same number of columns, so any column added to one part must
				// be added to all of them.
				WeekLast = Code.GetLastWeekofYear(Convert.ToInt32(year));
		
				for(int i=1; i<WeekLast+1; i++)
				{	
					StrSelList.Add(string.Format("W{0:00}",i));
				}

				_ArrWhereParam.Add(new DictionaryEntry("ID", id));
				_ArrWhereParam.Add(new DictionaryEntry("YEAR", year));
				strSql = SQLStringBuilder.GetSelectClause(StrSelList, Constants.TblNm.ATT, _ArrWhereParam);
				myStringBuilder.AppendLine(strSql);

				// Each optional part starts new select and WHERE lists, so nothing from the
				// previous part carries over.
				if(Constants.StDf.ATTWENUSE.Equals("*"))
				{

					StrSelList = new ArrayList();		//검색컬럼

					_ArrWhereParam		   = new ArrayList(); //Where 조건

					WeekLast		= 0;

					StrSelList.Add("ID");
					StrSelList.Add("YEAR");
					StrSelList.Add("[dbo].[ftnTmp]('" + Constants.StDf.ATTWENNAME + "') 요일");
					StrSelList.Add("[dbo].[ftnAttWenCnt_p_year](" + Convert.ToInt32(id) + ", '" + year + "') 출석수");
					StrSelList.Add(new DictionaryEntry("", Constants.StDf.ATTWENORD + " AS ORD"));

					WeekLast = Code.GetLastWeekofYear(Convert.ToInt32(year));
		
					for(int i=1; i<WeekLast+1; i++)
					{	
						StrSelList.Add(string.Format("W{0:00}",i));
					}
					
					_ArrWhereParam.Add(new DictionaryEntry("ID", id));
					_ArrWhereParam.Add(new DictionaryEntry("YEAR", year));
					strSql = SQLStringBuilder.GetSelectClause(StrSelList, Constants.TblNm.ATT_WEN, _ArrWhereParam);
					// The part is joined with UNION ALL, so duplicate rows are kept. Each table
					// contributes at most its own rows for id and year.
					myStringBuilder.AppendLine(" UNION  ALL " + strSql);
			
				}

				// The ATTF part has the same shape, with its own name, count function, ORD and
				// table.
				if(Constants.StDf.ATTFUSE.Equals("*"))
				{

					StrSelList = new ArrayList();		//검색컬럼

					_ArrWhereParam		   = new ArrayList(); //Where 조건

					WeekLast		= 0;

					StrSelList.Add("ID");
					StrSelList.Add("YEAR");
					StrSelList.Add("[dbo].[ftnTmp]('" + Constants.StDf.ATTFNAME + "') 요일");
					StrSelList.Add("[dbo].[ftnAttfCnt_p_year](" + Convert.ToInt32(id) + ", '" + year + "') 출석수");
					StrSelList.Add(new DictionaryEntry("", Constants.StDf.ATTFORD + " AS ORD"));

					WeekLast = Code.GetLastWeekofYear(Convert.ToInt32(year));
		
					for(int i=1; i<WeekLast+1; i++)
					{	
						StrSelList.Add(string.Format("W{0:00}",i));
					}
					
					_ArrWhereParam.Add(new DictionaryEntry("ID", id));
					_ArrWhereParam.Add(new DictionaryEntry("YEAR", year));
					strSql = SQLStringBuilder.GetSelectClause(StrSelList, Constants.TblNm.ATT_F, _ArrWhereParam);
					myStringBuilder.AppendLine(" UNION  ALL " + strSql);
			
				}

				// The ATTDAWN part has the same shape and differs only in its constants, count
				// function and table.
				if(Constants.StDf.ATTDAWNUSE.Equals("*"))
				{

					StrSelList = new ArrayList();		//검색컬럼

					_ArrWhereParam		   = new ArrayList(); //Where 조건

					WeekLast		= 0;

					StrSelList.Add("ID");
					StrSelList.Add("YEAR");
					StrSelList.Add("[dbo].[ftnTmp]('" + Constants.StDf.ATTDAWNNAME + "') 요일");
					StrSelList.Add("[dbo].[ftnAttDawnCnt_p_year](" + Convert.ToInt32(id) + ", '" + year + "') 출석수");
					StrSelList.Add(new DictionaryEntry("", Constants.StDf.ATTDAWNORD + " AS ORD"));

					WeekLast = Code.GetLastWeekofYear(Convert.ToInt32(year));
		
					for(int i=1; i<WeekLast+1; i++)
					{	
						StrSelList.Add(string.Format("W{0:00}",i));
					}
					
					_ArrWhereParam.Add(new DictionaryEntry("ID", id));
					_ArrWhereParam.Add(new DictionaryEntry("YEAR", year));
					strSql = SQLStringBuilder.GetSelectClause(StrSelList, Constants.TblNm.ATT_DAWN, _ArrWhereParam);
					myStringBuilder.AppendLine(" UNION  ALL " + strSql);
			
				}

				if(Constants.StDf.ATTSUSE.Equals("*"))
				{

					StrSelList = new ArrayList();		//검색컬럼

					_ArrWhereParam		   = new ArrayList(); //Where 조건

					WeekLast		= 0;

					StrSelList.Add("ID");
					StrSelList.Add("YEAR");
					StrSelList.Add("[dbo].[ftnTmp]('" + Constants.StDf.ATTSNAME + "') 요일");
					StrSelList.Add("[dbo].[ftnAttsCnt_p_year](" + Convert.ToInt32(id) + ", '" + year + "') 출석수");
					StrSelList.Add(new DictionaryEntry("", Constants.StDf.ATTSORD + " AS ORD"));

					WeekLast = Code.GetLastWeekofYear(Convert.ToInt32(year));
		
					for(int i=1; i<WeekLast+1; i++)
					{	
						StrSelList.Add(string.Format("W{0:00}",i));
					}
					
					_ArrWhereParam.Add(new DictionaryEntry("ID", id));
					_ArrWhereParam.Add(new DictionaryEntry("YEAR", year));
					strSql = SQLStringBuilder.GetSelectClause(StrSelList, Constants.TblNm.ATT_S, _ArrWhereParam);
					myStringBuilder.AppendLine(" UNION  ALL " + strSql);
			
				}

				// The numbered parts ATT1 to ATT10 follow the same pattern. Each one is controlled
				// by its own ATTnUSE flag and ATTnORD sort value.
				if(Constants.StDf.ATT1USE.Equals("*"))
				{

					StrSelList = new ArrayList();		//검색컬럼

					_ArrWhereParam		   = new ArrayList(); //Where 조건

					WeekLast		= 0;

					StrSelList.Add("ID");
					StrSelList.Add("YEAR");
					StrSelList.Add("[dbo].[ftnTmp]('" + Constants.StDf.ATTNAME1 + "') 요일");
					StrSelList.Add("[dbo].[ftnAtt1Cnt_p_year](" + Convert.ToInt32(id) + ", '" + year + "') 출석수");
					StrSelList.Add(new DictionaryEntry("", Constants.StDf.ATT1ORD + " AS ORD"));

					WeekLast = Code.GetLastWeekofYear(Convert.ToInt32(year));
		
					for(int i=1; i<WeekLast+1; i++)
					{	
						StrSelList.Add(string.Format("W{0:00}",i));
					}
					
					_ArrWhereParam.Add(new DictionaryEntry("ID", id));
					_ArrWhereParam.Add(new DictionaryEntry("YEAR", year));
					strSql = SQLStringBuilder.GetSelectClause(StrSelList, Constants.TblNm.ATT1, _ArrWhereParam);
					myStringBuilder.AppendLine(" UNION  ALL " + strSql);
			
				}

				if(Constants.StDf.ATT2USE.Equals("*"))
				{

					StrSelList = new ArrayList();		//검색컬럼

					_ArrWhereParam		   = new ArrayList(); //Where 조건

					WeekLast		= 0;

					StrSelList.Add("ID");
					StrSelList.Add("YEAR");
					StrSelList.Add("[dbo].[ftnTmp]('" + Constants.StDf.ATTNAME2 + "') 요일");
					StrSelList.Add("[dbo].[ftnAtt2Cnt_p_year](" + Convert.ToInt32(id) + ", '" + year + "') 출석수");
					StrSelList.Add(new DictionaryEntry("", Constants.StDf.ATT2ORD + " AS ORD"));

					WeekLast = Code.GetLastWeekofYear(Convert.ToInt32(year));
		
					for(int i=1; i<WeekLast+1; i++)
					{	
						StrSelList.Add(string.Format("W{0:00}",i));
					}
					
					_ArrWhereParam.Add(new DictionaryEntry("ID", id));
					_ArrWhereParam.Add(new DictionaryEntry("YEAR", year));
					strSql = SQLStringBuilder.GetSelectClause(StrSelList, Constants.TblNm.ATT2, _ArrWhereParam);
					myStringBuilder.AppendLine(" UNION  ALL " + strSql);
			
				}

				if(Constants.StDf.ATT3USE.Equals("*"))
				{

					StrSelList = new ArrayList();		//검색컬럼

					_ArrWhereParam		   = new ArrayList(); //Where 조건

					WeekLast		= 0;

					StrSelList.Add("ID");
					StrSelList.Add("YEAR");
					StrSelList.Add("[dbo].[ftnTmp]('" + Constants.StDf.ATTNAME3 + "') 요일");
					StrSelList.Add("[dbo].[ftnAtt3Cnt_p_year](" + Convert.ToInt32(id) + ", '" + year + "') 출석수");
					StrSelList.Add(new DictionaryEntry("", Constants.StDf.ATT3ORD + " AS ORD"));

					WeekLast = Code.GetLastWeekofYear(Convert.ToInt32(year));
		
					for(int i=1; i<WeekLast+1; i++)
					{	
						StrSelList.Add(string.Format("W{0:00}",i));
					}
					
					_ArrWhereParam.Add(new DictionaryEntry("ID", id));
					_ArrWhereParam.Add(new DictionaryEntry("YEAR", year));
					strSql = SQLStringBuilder.GetSelectClause(StrSelList, Constants.TblNm.ATT3, _ArrWhereParam);
					myStringBuilder.AppendLine(" UNION  ALL " + strSql);
			
				}

				if(Constants.StDf.ATT4USE.Equals("*"))
				{

					StrSelList = new ArrayList();		//검색컬럼

					_ArrWhereParam		   = new ArrayList(); //Where 조건

					WeekLast		= 0;

					StrSelList.Add("ID");
					StrSelList.Add("YEAR");
					StrSelList.Add("[dbo].[ftnTmp]('" + Constants.StDf.ATTNAME4 + "') 요일");
					StrSelList.Add("[dbo].[ftnAtt4Cnt_p_year](" + Convert.ToInt32(id) + ", '" + year + "') 출석수");
					StrSelList.Add(new DictionaryEntry("", Constants.StDf.ATT4ORD + " AS ORD"));

					WeekLast = Code.GetLastWeekofYear(Convert.ToInt32(year));
		
					for(int i=1; i<WeekLast+1; i++)
					{	
						StrSelList.Add(string.Format("W{0:00}",i));
					}
					
					_ArrWhereParam.Add(new DictionaryEntry("ID", id));
					_ArrWhereParam.Add(new DictionaryEntry("YEAR", year));
					strSql = SQLStringBuilder.GetSelectClause(StrSelList, Constants.TblNm.ATT4, _ArrWhereParam);
				myStringBuilder.AppendLine(" UNION ALL " + strSql);
			
				}

				if(Constants.StDf.ATT5USE.Equals("*"))
				{

					StrSelList = new ArrayList();		//검색컬럼

					_ArrWhereParam		   = new ArrayList(); //Where 조건

					WeekLast		= 0;

					StrSelList.Add("ID");
					StrSelList.Add("YEAR");
					StrSelList.Add("[dbo].[ftnTmp]('" + Constants.StDf.ATTNAME5 + "') 요일");
					StrSelList.Add("[dbo].[ftnAtt5Cnt_p_year](" + Convert.ToInt32(id) + ", '" + year + "') 출석수");
					StrSelList.Add(new DictionaryEntry("", Constants.StDf.ATT5ORD + " AS ORD"));

					WeekLast = Code.GetLastWeekofYear(Convert.ToInt32(year));
		
					for(int i=1; i<WeekLast+1; i++)
					{	
						StrSelList.Add(string.Format("W{0:00}",i));
					}
					
					_ArrWhereParam.Add(new DictionaryEntry("ID", id));
					_ArrWhereParam.Add(new DictionaryEntry("YEAR", year));
					strSql = SQLStringBuilder.GetSelectClause(StrSelList, Constants.TblNm.ATT5, _ArrWhereParam);
					myStringBuilder.AppendLine(" UNION ALL " + strSql);
			
				}

				if(Constants.StDf.ATT6USE.Equals("*"))
				{

					StrSelList = new ArrayList();		//검색컬럼

					_ArrWhereParam		   = new ArrayList(); //Where 조건

					WeekLast		= 0;

					StrSelList.Add("ID");
					StrSelList.Add("YEAR");
					StrSelList.Add("[dbo].[ftnTmp]('" + Constants.StDf.ATTNAME6 + "') 요일");
					StrSelList.Add("[dbo].[ftnAtt6Cnt_p_year](" + Convert.ToInt32(id) + ", '" + year + "') 출석수");
					StrSelList.Add(new DictionaryEntry("", Constants.StDf.ATT6ORD + " AS ORD"));

					WeekLast = Code.GetLastWeekofYear(Convert.ToInt32(year));
		
					for(int i=1; i<WeekLast+1; i++)
					{	
						StrSelList.Add(string.Format("W{0:00}",i));
					}
					
					_ArrWhereParam.Add(new DictionaryEntry("ID", id));
					_ArrWhereParam.Add(new DictionaryEntry("YEAR", year));
					strSql = SQLStringBuilder.GetSelectClause(StrSelList, Constants.TblNm.ATT6, _ArrWhereParam);
					myStringBuilder.AppendLine(" UNION ALL " + strSql);
			
				}

				if(Constants.StDf.ATT7USE.Equals("*"))
				{

					StrSelList = new ArrayList();		//검색컬럼

					_ArrWhereParam		   = new ArrayList(); //Where 조건

					WeekLast		= 0;

					StrSelList.Add("ID");
					StrSelList.Add("YEAR");
					StrSelList.Add("[dbo].[ftnTmp]('" + Constants.StDf.ATTNAME7 + "') 요일");
					StrSelList.Add("[dbo].[ftnAtt7Cnt_p_year](" + Convert.ToInt32(id) + ", '" + year + "') 출석수");
					StrSelList.Add(new DictionaryEntry("", Constants.StDf.ATT7ORD + " AS ORD"));

					WeekLast = Code.GetLastWeekofYear(Convert.ToInt32(year));
		
					for(int i=1; i<WeekLast+1; i++)
					{	
						StrSelList.Add(string.Format("W{0:00}",i));
					}
					
					_ArrWhereParam.Add(new DictionaryEntry("ID", id));
					_ArrWhereParam.Add(new DictionaryEntry("YEAR", year));
					strSql = SQLStringBuilder.GetSelectClause(StrSelList, Constants.TblNm.ATT7, _ArrWhereParam);
					myStringBuilder.AppendLine(" UNION ALL " + strSql);
			
				}

				if(Constants.StDf.ATT8USE.Equals("*"))
				{

					StrSelList = new ArrayList();		//검색컬럼

					_ArrWhereParam		   = new ArrayList(); //Where 조건

					WeekLast		= 0;

					StrSelList.Add("ID");
					StrSelList.Add("YEAR");
					StrSelList.Add("[dbo].[ftnTmp]('" + Constants.StDf.ATTNAME8 + "') 요일");
					StrSelList.Add("[dbo].[ftnAtt8Cnt_p_year](" + Convert.ToInt32(id) + ", '" + year + "') 출석수");
					StrSelList.Add(new DictionaryEntry("", Constants.StDf.ATT8ORD + " AS ORD"));

					WeekLast = Code.GetLastWeekofYear(Convert.ToInt32(year));
		
					for(int i=1; i<WeekLast+1; i++)
					{	
						StrSelList.Add(string.Format("W{0:00}",i));
					}
					
					_ArrWhereParam.Add(new DictionaryEntry("ID", id));
					_ArrWhereParam.Add(new DictionaryEntry("YEAR", year));
					strSql = SQLStringBuilder.GetSelectClause(StrSelList, Constants.TblNm.ATT8, _ArrWhereParam);
					myStringBuilder.AppendLine(" UNION ALL " + strSql);
			
				}

				if(Constants.StDf.ATT9USE.Equals("*"))
				{

					StrSelList = new ArrayList();		//검색컬럼

					_ArrWhereParam		   = new ArrayList(); //Where 조건

					WeekLast		= 0;

					StrSelList.Add("ID");
					StrSelList.Add("YEAR");
					StrSelList.Add("[dbo].[ftnTmp]('" + Constants.StDf.ATTNAME9 + "') 요일");
					StrSelList.Add("[dbo].[ftnAtt9Cnt_p_year](" + Convert.ToInt32(id) + ", '" + year + "') 출석수");
					StrSelList.Add(new DictionaryEntry("", Constants.StDf.ATT9ORD + " AS ORD"));

					WeekLast = Code.GetLastWeekofYear(Convert.ToInt32(year));
		
					for(int i=1; i<WeekLast+1; i++)
					{	
						StrSelList.Add(string.Format("W{0:00}",i));
					}
					
					_ArrWhereParam.Add(new DictionaryEntry("ID", id));
					_ArrWhereParam.Add(new DictionaryEntry("YEAR", year));
					strSql = SQLStringBuilder.GetSelectClause(StrSelList, Constants.TblNm.ATT9, _ArrWhereParam);
					myStringBuilder.AppendLine(" UNION ALL " + strSql);
			
				}

				if(Constants.StDf.ATT10USE.Equals("*"))
				{

					StrSelList = new ArrayList();		//검색컬럼

					_ArrWhereParam		   = new ArrayList(); //Where 조건

					WeekLast		= 0;

					StrSelList.Add("ID");
					StrSelList.Add("YEAR");
					StrSelList.Add("[dbo].[ftnTmp]('" + Constants.StDf.ATTNAME10 + "') 요일");
					StrSelList.Add("[dbo].[ftnAtt10Cnt_p_year](" + Convert.ToInt32(id) + ", '" + year + "') 출석수");
					StrSelList.Add(new DictionaryEntry("", Constants.StDf.ATT10ORD + " AS ORD"));

					WeekLast = Code.GetLastWeekofYear(Convert.ToInt32(year));
		
					for(int i=1; i<WeekLast+1; i++)
					{	
						StrSelList.Add(string.Format("W{0:00}",i));
					}
					
					_ArrWhereParam.Add(new DictionaryEntry("ID", id));
					_ArrWhereParam.Add(new DictionaryEntry("YEAR", year));
					strSql = SQLStringBuilder.GetSelectClause(StrSelList, Constants.TblNm.ATT10, _ArrWhereParam);
					myStringBuilder.AppendLine(" UNION ALL " + strSql);
			
				}

				// Closes the derived table and sorts the combined rows by ORD.
				myStringBuilder.AppendLine(" ) AA ORDER BY ORD ");


				DsHistory = DataAccess.GetDataSet(myStringBuilder.ToString());
			}
			catch(Exception ex)
			{
				// Rethrows with the method name in front of the message and keeps the original
				// exception as InnerException.
				throw new Exception("FillAttendAll" + Environment.NewLine + ex.Message, ex);
			}
			finally
			{
			}
		}
		
		/// <summary>
		/// Loads the STCA rows for PID (class, school grade, school, attendance and the two opinion
		/// columns), newest YEAR first.
		/// </summary>
		public static void FillSchool(ref DataSet DsHistory, string PID)
		{
			try
			{
				if(PID.Equals(""))
					PID = "-9898765";

				ArrayList FieldList = new ArrayList();		//검색컬럼

				FieldList.Add("YEAR");
				FieldList.Add("CODE");
				FieldList.Add("GNAME");
				FieldList.Add("GNAME1");
				FieldList.Add("GNAME2");
				FieldList.Add("GNAME3");
				FieldList.Add("SCHOOLGRADE");
				FieldList.Add("SCHOOLNAME");
				FieldList.Add("ATT");
				FieldList.Add("ETC5");
				FieldList.Add("TeacherOpinion");		
				FieldList.Add("PastorOpinion");		
				
				ArrayList _ArrWhereParam		   = new ArrayList(); //Where 조건
				_ArrWhereParam.Add(new DictionaryEntry("ID", PID));
				
				ArrayList _ArrOrderbyParam		   = new ArrayList(); //Orderby 조건
				_ArrOrderbyParam.Add(new DictionaryEntry("YEAR","DESC"));

				string _strQuerySelect ;
				
				_strQuerySelect = SQLStringBuilder.GetSelectClause(FieldList,Constants.TblNm.STCA, _ArrWhereParam, SQLStringBuilder.AndOr.AND, _ArrOrderbyParam);
				DsHistory = DataAccess.GetDataSet(_strQuerySelect);
			}
			catch(Exception ex)
			{
				// Errors are wrapped with the method name, as in the other methods that have a
				// catch block.
				throw new Exception("FillSchool" + Environment.NewLine + ex.Message, ex);
			}
			finally
			{
			}
		}
		
		/// <summary>
		/// Loads the CELLSPECIAL notes for PID (meeting day, pastor, remark), newest MEETINGDAY
		/// first.
		/// </summary>
		public static void FillMemo(ref DataSet DsHistory, string PID)
		{
			try
			{
				if(PID.Equals(""))
					PID = "-9898765";

				ArrayList FieldList = new ArrayList();		//검색컬럼
				FieldList.Add("MEETINGDAY");
				FieldList.Add("PASTOR");
				FieldList.Add("SPECIAL");
				
				ArrayList _ArrWhereParam		   = new ArrayList(); //Where 조건
				_ArrWhereParam.Add(new DictionaryEntry("ID", PID));
				
				ArrayList _ArrOrderbyParam		   = new ArrayList(); //Orderby 조건
				_ArrOrderbyParam.Add(new DictionaryEntry("MEETINGDAY","DESC"));

				string _strQuerySelect ;
				
				_strQuerySelect = SQLStringBuilder.GetSelectClause(FieldList,Constants.TblNm.CELLSPECIAL, _ArrWhereParam, SQLStringBuilder.AndOr.AND, _ArrOrderbyParam);
				DsHistory = DataAccess.GetDataSet(_strQuerySelect);	
			}
			catch(Exception ex)
			{
				throw new Exception("FillMemo" + Environment.NewLine + ex.Message, ex);
			}
			finally
			{
			}
		}
		
		/// <summary>
		/// Loads the DOLBOM rows for PID with DELETE_FLAG "S", ordered by OPENDAY and then
		/// MEETINGDAY, both newest first.
		/// </summary>
		public static void FillCare(ref DataSet DsHistory, string PID)
		{
			try
			{
				if(PID.Equals(""))
					PID = "-9898765";

				ArrayList FieldList = new ArrayList();		//검색컬럼

				FieldList.Add("OPENDAY");
				FieldList.Add("DOLBOMTITLE");
				FieldList.Add("PASTOR");
				FieldList.Add("DOLBOMPART");
				FieldList.Add("MEETINGDAY");
				
				ArrayList _ArrWhereParam		   = new ArrayList(); //Where 조건
				// PID is converted with Convert.ToInt32, so it must be numeric and within the
				// Int32 range.
				_ArrWhereParam.Add(new DictionaryEntry("ID", Convert.ToInt32(PID)));
				_ArrWhereParam.Add(new DictionaryEntry("DELETE_FLAG", "S"));
				
				ArrayList _ArrOrderbyParam		   = new ArrayList(); //Orderby 조건
				_ArrOrderbyParam.Add(new DictionaryEntry("OPENDAY","DESC"));
				_ArrOrderbyParam.Add(new DictionaryEntry("MEETINGDAY","DESC"));

				string _strQuerySelect ;
				
				_strQuerySelect = SQLStringBuilder.GetSelectClause(FieldList,Constants.TblNm.DOLBOM, _ArrWhereParam, SQLStringBuilder.AndOr.AND, _ArrOrderbyParam);
				DsHistory = DataAccess.GetDataSet(_strQuerySelect);
			}
			catch(Exception ex)
			{
				throw new Exception("FillCare" + Environment.NewLine + ex.Message, ex);
			}
			finally
			{
			}
		}
		
		/// <summary>
		/// Loads the WRITEHISTORY rows whose TARGETPID is PID, newest date and time first. Rows
		/// with GUBUN1 '직접수정' are left out.
		/// </summary>
		public static void FillWriteHistory(ref DataSet DsHistory, string PID)
		{
			try
			{
				if(PID.Equals(""))
					PID = "-9898765";

				ArrayList FieldList = new ArrayList();		//검색컬럼

				FieldList.Add("MYUSERNAME");
				FieldList.Add("MYCOMPUTERNAME");
				FieldList.Add("SDATE");
				FieldList.Add("STIME");
				FieldList.Add("GUBUN");
				FieldList.Add("GUBUN1");
				FieldList.Add("CONTENT");
				
				ArrayList _ArrWhereParam		   = new ArrayList(); //Where 조건
				_ArrWhereParam.Add(new DictionaryEntry("TARGETPID", PID));
				// A plain string in the WHERE list is passed through as a raw condition instead of
				// a column and value pair.
				_ArrWhereParam.Add("GUBUN1 != '직접수정'");
				
				ArrayList _ArrOrderbyParam		   = new ArrayList(); //Orderby 조건
				_ArrOrderbyParam.Add(new DictionaryEntry("SDATE","DESC"));
				_ArrOrderbyParam.Add(new DictionaryEntry("STIME","DESC"));

				string _strQuerySelect ;
				
				_strQuerySelect = SQLStringBuilder.GetSelectClause(FieldList,Constants.TblNm.WRITEHISTORY, _ArrWhereParam, SQLStringBuilder.AndOr.AND, _ArrOrderbyParam);
				DsHistory = DataAccess.GetDataSet(_strQuerySelect);
			}
			catch(Exception ex)
			{
				throw new Exception("FillWriteHistory" + Environment.NewLine + ex.Message, ex);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Loads the address history for pid. How BUNJI is read depends on the USEENCYPTOPT
		/// setting.
		/// </summary>
		public static void FillAddr(ref DataSet DsHistory, string key, string pid)
		{
			try
			{
				if(pid.Equals(""))
					pid = "-9898765";

				ArrayList FieldList = new ArrayList();		//검색컬럼

				FieldList.Add("CONVDAY");
				FieldList.Add("SIDO");
				FieldList.Add("GUGUN");
				FieldList.Add("DONG");
				// An empty setting or "ALL" decrypts BUNJIENC, and "PART" reads the plain BUNJI
				// column. With any other value no BUNJI column is selected at all, and ZIPCODE
				// follows DONG directly.
				if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL"))
				{
					FieldList.Add("dbo.ftnGetDecryptNData('" + SqlQuote(key) + "', BUNJIENC) BUNJI");
				} else if (Constants.StDf.USEENCYPTOPT.Equals("PART"))
				{
					FieldList.Add("BUNJI");
				}
				FieldList.Add("ZIPCODE");
				
				ArrayList _ArrWhereParam		   = new ArrayList(); //Where 조건
				// pid is converted to decimal, so a non-numeric value throws FormatException. The
				// catch block then wraps it as a FillAddr error.
				_ArrWhereParam.Add(new DictionaryEntry("ID", Convert.ToDecimal(pid)));
				
				ArrayList _ArrOrderbyParam		   = new ArrayList(); //Orderby 조건
				_ArrOrderbyParam.Add(new DictionaryEntry("CONVDAY","DESC"));
				
				string _strQuerySelect ;
				
				_strQuerySelect = SQLStringBuilder.GetSelectClause(FieldList,Constants.TblNm.ADDR, _ArrWhereParam, SQLStringBuilder.AndOr.AND, _ArrOrderbyParam);
				DsHistory = DataAccess.GetDataSet(_strQuerySelect);
			}
			catch(Exception ex)
			{
				throw new Exception("FillAddr" + Environment.NewLine + ex.Message, ex);
			}
			finally
			{
			}
		}
		
		/// <summary>
		/// Loads the STATEH rows for pid (new and old state values), newest STATEDAY first.
		/// </summary>
		public static void FillState(ref DataSet DsHistory, string pid)
		{
			try
			{
				if(pid.Equals(""))
					pid = "-9898765";
				
				ArrayList FieldList = new ArrayList();		//검색컬럼

				FieldList.Add("STATEDAY");
				FieldList.Add("STATE");
				FieldList.Add("STATE1");
				FieldList.Add("STATE3");
				FieldList.Add("OLD_STATE");
				FieldList.Add("OLD_STATE1");
				
				ArrayList _ArrWhereParam		   = new ArrayList(); //Where 조건
				_ArrWhereParam.Add(new DictionaryEntry("ID", Convert.ToDecimal(pid)));
				
				ArrayList _ArrOrderbyParam		   = new ArrayList(); //Orderby 조건
				_ArrOrderbyParam.Add(new DictionaryEntry("STATEDAY","DESC"));

				string _strQuerySelect ;
				
				_strQuerySelect = SQLStringBuilder.GetSelectClause(FieldList,Constants.TblNm.STATEH, _ArrWhereParam, SQLStringBuilder.AndOr.AND, _ArrOrderbyParam);
				DsHistory = DataAccess.GetDataSet(_strQuerySelect);
			}
			catch(Exception ex)
			{
				throw new Exception("FillState" + Environment.NewLine + ex.Message, ex);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Loads the change rows from P_STATE_HIS for pid through a fixed SELECT with Korean column
		/// names, newest change date first.
		/// </summary>
		public static void FillFullGospel(ref DataSet DsHistory, string pid)
		{
			try
			{
				if(pid.Equals(""))
					pid = "-9898765";
				
				System.Text.StringBuilder myStringBuilder = new System.Text.StringBuilder();
				// The four grade columns are returned as constant '' values so the result has a
				// fixed set of columns. The other columns come straight from the table.
				myStringBuilder.AppendLine("SELECT [성도변동일], '' AS [이전성도등급], '' AS [현재성도등급], '' AS [이전세대등급], '' AS [현재세대등급], [성도변동구분], [세대변동구분], [변동전소교구번호], [변동후소교구번호], [변경자이름], [변경시간]");
				myStringBuilder.AppendLine("FROM " + Constants.TblNm.P_STATE_HIS);
				// pid is converted to decimal before it is put into the text, so non-numeric input
				// throws FormatException.
				myStringBuilder.AppendLine("WHERE [변동성도번호] = " + Convert.ToDecimal(pid));
				myStringBuilder.AppendLine("ORDER BY [성도변동일] DESC ");

				ArrayList _ArrOrderbyParam		   = new ArrayList(); //Orderby 조건
				_ArrOrderbyParam.Add(new DictionaryEntry("성도변동일","DESC"));

				DsHistory = DataAccess.GetDataSet(myStringBuilder.ToString());
			}
			catch(Exception ex)
			{
				throw new Exception("FillFullGospel" + Environment.NewLine + ex.Message, ex);
			}
			finally
			{
			}
		}
		
		/// <summary>
		/// Loads MSN and HOMEPAGE from P_ADD for PID, with an empty order list.
		/// </summary>
		public static void FillPADD(ref DataSet dataSet, string PID)
		{

			try
			{
				if(PID.Equals(""))
					PID = "-9898765";

				ArrayList FieldList = new ArrayList();		//검색컬럼

				FieldList.Add("MSN");
				FieldList.Add("HOMEPAGE");
				
				ArrayList _ArrWhereParam		   = new ArrayList(); //Where 조건
				_ArrWhereParam.Add(new DictionaryEntry("ID", PID));
				
				ArrayList _ArrOrderbyParam		   = new ArrayList(); //Orderby 조건

				string _strQuerySelect ;
				
				_strQuerySelect = SQLStringBuilder.GetSelectClause(FieldList,Constants.TblNm.P_ADD, _ArrWhereParam, SQLStringBuilder.AndOr.AND, _ArrOrderbyParam);
				dataSet = DataAccess.GetDataSet(_strQuerySelect);
			}
			catch(Exception ex)
			{
				throw new Exception("FillPADD" + Environment.NewLine + ex.Message, ex);
			}
			finally
			{
			}
		}
		
		/// <summary>
		/// Counts income rows (IO = 1) per month for one person and one fiscal year across the
		/// twenty tables IODETAIL1D to IODETAIL20D. The counts are pivoted into columns 01 to 12
		/// with a row total.
		/// </summary>
		public static void FillCashCount(ref DataSet dataSet, string year, string pid)
		{
			try
			{
				// An empty year becomes a fixed number so the year comparison still gets a numeric
				// value.
				if(year == String.Empty)
					year = "99999";
				// Empty, "-1" and "0" are all mapped to the same fixed ID before the query is
				// built.
				if(pid == String.Empty || pid == "-1" || pid == "0")
					pid = "-2";

				System.Text.StringBuilder myStringBuilder = new System.Text.StringBuilder();
				
				myStringBuilder.AppendLine("SELECT CASHYEAR, INSERT_YEAR, IOSECTIONS,  ");
				myStringBuilder.AppendLine("[01],[02],[03],[04],[05],[06],[07],[08],[09],[10],[11],[12],");
				// ISNULL is needed because PIVOT leaves NULL in months without rows. Without it,
				// one empty month would make CNT NULL.
				myStringBuilder.AppendLine("(ISNULL([01],0)+ISNULL([02],0)+ISNULL([03],0)+ISNULL([04],0)+ISNULL([05],0)+ISNULL([06],0)+ISNULL([07],0)+ISNULL([08],0)+ISNULL([09],0)+ISNULL([10],0)+ISNULL([11],0)+ISNULL([12],0)) AS CNT");
				myStringBuilder.AppendLine("FROM");
				myStringBuilder.AppendLine("(");
				
				// The same SELECT is repeated for tables 1 to 20, and only the table number
				// changes.
				for(int i = 1; i <= 20; i++)
				{
					// The month is characters 5 and 6 of IODATE1. For example, a value whose first
					// six characters end in 07 gets INSERT_MONTH '07' and is counted under [07].
					myStringBuilder.AppendLine("\tSELECT YEAR CASHYEAR, LEFT(IODATE1,4) INSERT_YEAR, CODE, IOSECTIONS, RIGHT(LEFT(IODATE1,6),2) INSERT_MONTH , COUNT(*) CNT");
					myStringBuilder.AppendLine("\tFROM IODETAIL" + i + "D");
					// year and pid are converted to decimal, so non-numeric values throw
					// FormatException. The catch block wraps that error.
					myStringBuilder.AppendLine("\tWHERE YEAR = " + Convert.ToDecimal(year) + " AND IO = 1 AND IOPERSID = " + Convert.ToDecimal(pid));
					myStringBuilder.AppendLine("\tGROUP BY YEAR, LEFT(IODATE1,6), LEFT(IODATE1,4)  , CODE, IOSECTIONS");
					
					// UNION ALL is written after every block except the twentieth, so the text
					// does not end with a dangling UNION.
					if (i != 20)
						myStringBuilder.AppendLine("    UNION ALL"); //Append row for union
				}

				myStringBuilder.AppendLine(") A");
				// PIVOT groups by the remaining columns (CASHYEAR, INSERT_YEAR, CODE and
				// IOSECTIONS), so each combination becomes one row with twelve month columns.
				myStringBuilder.AppendLine("PIVOT ( SUM(A.CNT) FOR A.INSERT_MONTH IN ([01],[02],[03],[04],[05],[06],[07],[08],[09],[10],[11],[12])) AS PIVOTA");
				myStringBuilder.AppendLine("ORDER BY CODE");
				
				dataSet = DataAccess.GetDataSet(myStringBuilder.ToString());

			}
			catch(Exception ex)
			{
				throw new Exception("FillCashCount" + Environment.NewLine + ex.Message, ex);
			}
		}

		/// <summary>
		/// Builds an INSERT statement for PROISSLIST and returns it as text without running it. The
		/// caller must run it.
		/// </summary>
		public static string InsertProissList(string type, string receit, decimal year, decimal num, string who, string pid, string pName)
		{
			string _strQuerySelect = "";

			try
			{

                ArrayList prolissDic = new ArrayList();
				// An empty pid is stored as ID 0. Any other value must be numeric, or
				// Convert.ToDecimal throws.
				if(pid.Equals(""))
                    prolissDic.Add(new DictionaryEntry("ID", 0));
				else
					prolissDic.Add(new DictionaryEntry("ID", Convert.ToDecimal(pid)));

                prolissDic.Add(new DictionaryEntry("ISSTYPE", type));
                prolissDic.Add(new DictionaryEntry("NAME", pName));
                prolissDic.Add(new DictionaryEntry("ISSMAN", who));
                prolissDic.Add(new DictionaryEntry("ISSNO", receit));
                prolissDic.Add(new DictionaryEntry("DOCUYEAR", year));
                prolissDic.Add(new DictionaryEntry("DOCUNUM", num));
                // ISSDAY takes the server date in its 10-character form, not a value the caller
                // passes in.
                prolissDic.Add(new DictionaryEntry("ISSDAY", DimodeDate.GetServerYearMonthDay10()));

                // P_GUBUN is always set to the constant 'CS교적' here.
                prolissDic.Add(new DictionaryEntry("P_GUBUN", "CS교적"));
                // The insert entries are column and value pairs, and SQLStringBuilder writes them
                // into the statement.
                _strQuerySelect = SQLStringBuilder.GetInsertClause(Constants.TblNm.PROISSLIST, prolissDic);
			}
			finally
			{
			}

			return _strQuerySelect;
		}

		/// <summary>
		/// Same INSERT as InsertProissList with two more columns, MCDU and MAN1. It also returns
		/// the text without running it.
		/// </summary>
		public static string InsertProissList1(string type, string receit, decimal year, decimal num, string who, string pid, string pName, string mdcu, string man1)
		{
			string _strQuerySelect = "";

			try
			{

                ArrayList prolissDic = new ArrayList();
				if(pid.Equals(""))
                    prolissDic.Add(new DictionaryEntry("ID", 0));
				else
					prolissDic.Add(new DictionaryEntry("ID", Convert.ToDecimal(pid)));

                prolissDic.Add(new DictionaryEntry("ISSTYPE", type));
                prolissDic.Add(new DictionaryEntry("NAME", pName));
                prolissDic.Add(new DictionaryEntry("ISSMAN", who));
                prolissDic.Add(new DictionaryEntry("ISSNO", receit));
                prolissDic.Add(new DictionaryEntry("DOCUYEAR", year));
                prolissDic.Add(new DictionaryEntry("DOCUNUM", num));
                prolissDic.Add(new DictionaryEntry("ISSDAY", DimodeDate.GetServerYearMonthDay10()));
                // The mdcu argument is stored in the MCDU column.
                prolissDic.Add(new DictionaryEntry("MCDU", mdcu));
                prolissDic.Add(new DictionaryEntry("MAN1", man1));

                prolissDic.Add(new DictionaryEntry("P_GUBUN", "CS교적"));
                _strQuerySelect = SQLStringBuilder.GetInsertClause(Constants.TblNm.PROISSLIST, prolissDic);
			}
			finally
			{
			}

			return _strQuerySelect;
		}
		
	}

	#endregion
}
