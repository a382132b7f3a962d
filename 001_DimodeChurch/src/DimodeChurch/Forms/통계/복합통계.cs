/*
 * Builds a cross-tab of row counts from TblNm.PTABLE, where the user picks one field for rows and
 * one for columns from the same key list. Load fills both combos and the two checked state
 * filters. Search first reads the distinct non-empty values of the column field, then builds one
 * count column per value, grouped by the row field and filtered by the checked states, and binds
 * the result to DvCrossTab. Excel exports whatever the grid currently shows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Structs;
using IxveNix.Win.Controls;
using System.Text;

namespace DimodeChurch.Forms.통계
{
  public partial class 복합통계 : DimodeBaseSDI
  {
    #region [Form]
    public 복합통계()
    {
      InitializeComponent();

      // Name is assigned inside InitializeComponent, so this call has to come after it to pass the
      // form's name.
      SetPermissions(this.Name);
    }

    /// <summary>
    /// 콤보박스에 들어갈 항목을 정의한다.
    /// </summary>
    void FillComboBox()
    {
      try
      {
        // 교인표 항목(키이름, 항목명)
        DictionaryEntryPair[] Items =
        {
                new DictionaryEntryPair("sex", "성별")                          // 0
          , new DictionaryEntryPair("age", "나이")                             // 1
          , new DictionaryEntryPair("relative", "관계")                        // 2
          , new DictionaryEntryPair("range", StDf.TRANGENAME)         // 3
					, new DictionaryEntryPair("range1", StDf.TRANGE1NAME)        // 4
					, new DictionaryEntryPair("range2", StDf.TRANGE2NAME)        // 5
          , new DictionaryEntryPair("school", "학교")                          // 6
          , new DictionaryEntryPair("major", "전공")                           // 7
          , new DictionaryEntryPair("cellatt", "부부구역여부")					        // 8
					, new DictionaryEntryPair("lastschool", "최종학교")                  // 9
					, new DictionaryEntryPair("relinlaw", "결혼여부")			              // 10
					, new DictionaryEntryPair("salvation", "구원확신")				          // 11
					, new DictionaryEntryPair("grade", "신급")						              // 12
					, new DictionaryEntryPair("state", "교인구분")						          // 13
					, new DictionaryEntryPair("state1", "교인구분1")						        // 14
					, new DictionaryEntryPair("g", "활동")						                  // 15
					, new DictionaryEntryPair("occu", "직종")	                          // 16
					, new DictionaryEntryPair("cvname", "직분")						              // 17
					, new DictionaryEntryPair("cvname1", "직분1")						            // 18
					, new DictionaryEntryPair("gname", StDf.TSCHOOLNAME)					      // 19
          , new DictionaryEntryPair("gname1", "부")                           // 20
					, new DictionaryEntryPair("gname2", "학년")						              // 21
					, new DictionaryEntryPair("gname3", "반")						                // 22
					, new DictionaryEntryPair("gnamestate", StDf.TSCHOOLNAME + "년도")  // 23
					, new DictionaryEntryPair("youth", StDf.TYOUTHNAME + "1단계")				// 24
					, new DictionaryEntryPair("youth1", StDf.TYOUTHNAME+"2단계")				// 25
					, new DictionaryEntryPair("youth2", StDf.TYOUTHNAME+"3단계")				// 26
					, new DictionaryEntryPair("youthstate", StDf.TYOUTHNAME + "년도")   // 27
					, new DictionaryEntryPair("GUGUN", "구군")                          // 28
					, new DictionaryEntryPair("SIDO", "시도")                           // 29
				};

        // Both combos get the same array, so their keys match and either field can serve as rows
        // or columns; each key is later spliced into SQL as a PTABLE column name.
        comboColumns.Items.AddRange(Items);
        comboRows.Items.AddRange(Items);
      }
      finally
      {
      }
    }

    private void 복합통계_Load(object sender, EventArgs e)
    {
      try
      {
        FillComboBox();

				//항목상태를 체크박스 콤보박스에 나타내준다
				IxveNix.Win.DimodeUtils.DefineLists.FillDefineItemLv1ListType1(ref cboState, TblNm.STATE); 
				IxveNix.Win.DimodeUtils.DefineLists.FillState1New(ref cboState1, TblNm.STATE);

				// AllCells sizes each column to its content, which matters because the number and
				// width of columns change with every search.
				DvCrossTab.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;

			}
      catch( Exception ex )
      {
        DisplayError( this.Name, ex.Message, ex );
      }
    }
    #endregion

    #region [Event]

    #region [Main Button Click Event]
    private void btnSearch_Click(object sender, EventArgs e)
    {
      try
      {
				if (comboColumns.SelectedIndex == -1 || comboRows.SelectedIndex == -1) {
					InformationMessage("두 항목을 모두 선택해주세요.");
					return;
				}

				#region [상태]
				// An empty condition means nothing is checked, so no filter is added; otherwise
				// the leading AND lets it append to the "WHERE 1 = 1" clause below.
				string ss = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInConditionName("STATE", cboState.Text, false);
				string ss1 = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInConditionName("STATE1", cboState1.Text, false);
				if (!ss.Equals("")) {
					ss = " AND " + ss;
				}
				if (!ss1.Equals("")) {
					ss1 = " AND " + ss1;
				}
				#endregion


				string row   = comboRows.SelectedItemKey;
        string col   = comboColumns.SelectedItemKey;

        // 컬럼의 종류를 가져오기 위한 쿼리
        string query = "select distinct " + col + " from " + TblNm.PTABLE
                     + " where " + col + " is not null and " + col + " <> '' order by 1";

        // This query applies no state filter, so a column may appear whose counts are all zero
        // once the filters are applied.
        DataSet colSet = DataAccess.GetDataSet(query);
        // With no result table the method stops and the grid keeps its previous contents.
        if (colSet.Tables.Count == 0) return;

        // 상세집계(크로스탭) 쿼리
        StringBuilder sb = new StringBuilder();
        // The first output column is the row field, aliased with the chosen row item's string
        // form.
        sb.AppendLine("select " + row + " '" + comboRows.SelectedItem.ToString()+"'");

				foreach (DataRow dr in colSet.Tables[0].Rows)
        {
          // Single quotes are doubled so a value such as O'Neil becomes the literal 'O''Neil'.
          string value = dr[0].ToString().Replace("'", "''");
          // COUNT skips NULLs, and the CASE yields NULL unless the column field equals this value.
          // For values A and B, each group gets two columns counting rows with A and rows with B.
          // If the column field has no values, only the row column is produced.
          sb.AppendLine(", count ( case " + col + " when '" + value
            + "' then '" + value + "' end ) '" + value + "'");
				}

				sb.AppendLine(" from " + TblNm.PTABLE);
				sb.AppendLine(" WHERE 1 = 1 " + ss+ss1);
				// Groups whose row value is NULL are dropped.
				sb.AppendLine(" group by " + row + " having "+row+" is not null ");
        sb.AppendLine(" order by " + row);

                System.Console.WriteLine(sb.ToString());
				DataSet resultSet = DataAccess.GetDataSet(sb.ToString());
				if (resultSet.Tables.Count == 0) return;

				DvCrossTab.DataSource = resultSet.Tables[0];
			}
		  catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
      }
		}
    #endregion

    private void btnExcel_Click( object sender, EventArgs e )
    {
      try
      {
        // Export runs only when the grid has rows; an empty grid is silently ignored.
        if( DvCrossTab.Rows.Count > 0 )
        {
          DimodeExcel a_Excel = new DimodeExcel();
          a_Excel.ShowExcel( this.DvCrossTab );
        }
      }
      catch( Exception ex )
      {
        DisplayError( this.Name, ex.Message, ex );
      }
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
      try
      {
        this.Close();
      }
      catch (Exception ex)
      {
        DisplayError(this.Name, ex.Message, ex);
      }
    }

    #endregion
  }
}
