/*
 * Shows people search results in the grid DvP and lets the user tick rows and act on them. A
 * search builds SQL from conditions, or takes SQL as given, fills DsP and binds its first table.
 * ApplyPTableStyle then hides, names, sizes and orders the columns using the user-defined style
 * chosen in comboPViewStyle, read from USERRES and cached in _DsPStyle. The unbound "Selected"
 * checkbox column marks rows, and many public getters return IDs, HIDs, RIDs or rows, ticked or
 * all, to other forms. Clicks pass through a timer that tells single from double clicks before the
 * current row's cells go to a docked detail form chosen by a registry value. The main window
 * (_mdiForm) holds the last query, the search history that RefreshDataGridView reruns, the current
 * cells and the status label; toolbar actions are gated by characters of _permcode.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win;
using System.Drawing.Printing;
using IxveNix.Win.Structs;
using DimodeChurch.Forms.인쇄;
using DimodeChurch.Forms.출결;
using System.Data.SqlClient;
using IxveNix.Win.Controls;
using System.Diagnostics;
using DimodeChurch.Forms.보기.바로수정;
using DimodeChurch.Forms.공통;

namespace DimodeChurch.Forms.보기
{
	public partial class 검색결과 : DimodeBaseSDI
	{
		#region 변수 및 기타

        /// <summary>
        /// Unbound checkbox column, set up in Load under the name "Selected"; the false argument
        /// makes it two-state. Its values live only in the grid, not in DsP, so handlers that
        /// rebind or sort save the ticked IDs first and tick those rows again afterwards.
        /// </summary>
        DataGridViewCheckBoxColumn _select = new DataGridViewCheckBoxColumn(false);
        /// <summary>
        /// Result of the last query, filled by reference in PTable.FillPTableToDataSet and bound as
        /// Tables[0]. UpdatePerson filters it in memory and GetSearchedHIDs1 reads it directly, so
        /// it can hold more rows than the grid shows.
        /// </summary>
        private DataSet DsP = null;
		/// <summary>
		/// Cached style rows for the selected style. ApplyPTableStyle queries only while this is
		/// null; comboPViewStyle_SelectedIndexChanged and 폭_Click set it back to null so the next
		/// styling pass rereads USERRES.
		/// </summary>
		private DataSet _DsPStyle = null;
		private 개인신상3 DoubleClickScreen = new 개인신상3();
        // 바로수정 add 070620 ------- start
        private 바로수정.Service ModifyService;
        /// <summary>
        /// Where the form sat before inline edit mode docked it to fill; tbtnModifiySetup_Click
        /// puts the form back here when editing stops.
        /// </summary>
        private Point prevLocation;
        private Size prevSize;
        // 바로수정 add 070620 ------- end

		//'10. 전체선택/해제 추가
		private bool AllChecked = true;

		/// <summary>
		/// Main window; whoever opens this form must assign it before any search, because the fill,
		/// refresh, detail-form and status code all go through it for history, current cells,
		/// docked forms and the status label.
		/// </summary>
		public MDIForm _mdiForm = null;
		private int _boundWidth = 0;
		private int _boundHeight = 0;
		private string _menuButton = "";

		/// <summary>
		/// Last header the user sorted by (-1 for none), recorded in DvP_ColumnHeaderMouseClick and
		/// replayed by RefreshDataGridView after the grid is rebound.
		/// </summary>
		private int _colindex = -1;
		/// <summary>
		/// First visible row index kept across a refresh; -1 means the view was at the top and
		/// needs no restoring.
		/// </summary>
		private int _scrollPosition = -1;
		/// <summary>
		/// Sort direction for _colindex: 0 ascending, 1 descending, -1 none.
		/// </summary>
		private int _sortOrder = -1;

		/// <summary>
		/// Created up front, so _frmYou is never null: btnYou_Click closes it and replaces it with
		/// a fresh instance, and 검색결과_FormClosed closes whichever instance is current.
		/// </summary>
		private DimodeChurch.Forms.공통.유튜브동영상안내_검색결과 _frmYou = new DimodeChurch.Forms.공통.유튜브동영상안내_검색결과();

        public 검색결과()
        {
            InitializeComponent();
            // Runs in the constructor, ahead of Load, where SetPermcode reads _permcode.
            GetPermCode();
        }
        
        public int GetSearchedPersonCount()
        {
            // AllowUserToAddRows is off in the designer, so no trailing new-row placeholder is
            // counted; after UpdatePerson this is the filtered count, not the size of DsP.
            return this.DvP.Rows.Count;
        }

		///<summary>
		///DataGridView의 스타일을 지정한다.
		///</summary>
		///<exception cref="Exception"></exception>
		private void ApplyPTableStyle()
		{
			DataGridViewCellStyle myProviderStyle = new DataGridViewCellStyle();
			// Display positions 0, 1 and 2 belong to ID, NAME and the Selected checkbox, so styled
			// columns are numbered from 3 upward in the order they are visited.
			int cnt = 3;

            // Forgets the IDs remembered by DvP_CellClick, so after a rebind a header click does
            // not tick rows again from the previous result.
            IDList = new List<string>();

			try
			{
				// With no style chosen the columns stay exactly as the binding generated them.
				if(comboPViewStyle.SelectedIndex == -1) return;

				// A style with an empty key is looked up as regmanid -1; the key goes into the SQL
				// as a number, while the style name goes through EscapeSqlText.
				string regmanid = ((DictionaryEntryPair)comboPViewStyle.SelectedItem).Key;
				if(regmanid.Equals("")) 
				{
					regmanid = "-1";
				}
				
				string strStandard = ((DictionaryEntryPair)comboPViewStyle.SelectedItem).Value;

				if(this._DsPStyle == null)
				{
					// Ordered by ORD, so the row order here becomes the left-to-right order of the
					// styled columns through cnt.
					_DsPStyle = DataAccess.GetDataSet("SELECT FieldName, titlename, ColumnSize, ColumnColor, [Use], ord FROM " + TblNm.USERRES + " WHERE regmanid = " + regmanid + " AND DEFNAME = '" + EscapeSqlText(strStandard) + "' ORDER BY ORD ");
				}

				if(_DsPStyle.Tables.Count == 0) return;

				// A style with no stored rows falls back to PTable.StyleItems: only the columns
				// listed there, plus ID, NAME and Selected, stay visible, each with the header,
				// width and color of its entry.
				if(_DsPStyle.Tables[0].Rows.Count == 0)
				{
					DataTable dto = DvP.DataSource as DataTable;
					List<StyleEntry> list = new List<StyleEntry>();
					foreach(StyleEntry StyleEntry in PTable.StyleItems)
					{
						list.Add(StyleEntry);
					}

					// Hiding every column first means any column the style does not mention stays
					// hidden; ID and NAME are turned back on right after.
					DvP.ColumnsInvisibleAll();

					DvP.Columns["ID"].Visible = true;
					DvP.Columns["NAME"].Visible = true;

					myProviderStyle.BackColor = Color.SeaShell;
					DvP.Columns["ID"].HeaderText = "ID";
					DvP.Columns["ID"].DefaultCellStyle = myProviderStyle;
					DvP.Columns["ID"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

					DvP.Columns["NAME"].HeaderText = "이름";
					DvP.Columns["NAME"].DefaultCellStyle = myProviderStyle;
					DvP.Columns["NAME"].Width = 80;

					DvP.Columns["ID"].ReadOnly = true;
					DvP.Columns["NAME"].ReadOnly = true;
					DvP.Columns["ID"].DisplayIndex = 0;
					DvP.Columns["NAME"].DisplayIndex = 1;

					// Freezing the first three display positions keeps the checkbox, ID and NAME
					// in view while scrolling sideways; their display indexes must already be 0 to
					// 2, because a frozen column also freezes every column to its left.
					DvP.Columns["Selected"].Visible = true;
					DvP.Columns["Selected"].Frozen = true;

					DvP.Columns["ID"].Frozen = true;
					DvP.Columns["NAME"].Frozen = true;

					// Puts the current cell on the first row's ID so record navigation has a
					// starting row; the FillPerson overloads clear the highlight again afterwards
					// with ClearSelection.
					if(DvP.Rows.Count != 0)
					{
						DvP.CurrentCell = DvP.Rows[0].Cells["ID"];
						DvP.CurrentRow.Selected = true;
						DvP.Select();
					}

					_select.Visible = true;
					_select.DisplayIndex = 2;

					foreach(DataGridViewColumn col in DvP.Columns)
					{
						// Find returns null for a column that has no entry in the list.
						StyleEntry StyleEntry = list.Find(x => x.FieldName == col.Name);
	
						//Style에 없는 Column은 모두 숨김 처리 
						if(StyleEntry == null && col.Name != "ID" && col.Name != "NAME" && col.Name != "Selected")
						{
							// Columns that are neither listed nor fixed are hidden; ID, NAME and
							// Selected go to the else branch with a null entry.
							col.Visible = false;
						}
							//Style의 정보대로 Column 정리
						else
						{
                            // For ID, NAME and Selected the entry is null, so the first assignment
                            // throws and the empty catch leaves their earlier header, width and
                            // position untouched, while the line after the catch still makes them
                            // visible. A listed column gets its entry's header, width and color
                            // and the next display index.
                            try
                            {
                                col.HeaderText = StyleEntry.HeaderText;
                                col.Width = StyleEntry.Width;
                                col.DefaultCellStyle.BackColor = StyleEntry.Color;
                                col.DisplayIndex = cnt++;
                                col.ReadOnly = true;
                            }
                            catch { }
							col.Visible = true;
						}
					}
					return;
				}

				// Stored-style path: the same fixed setup for ID, NAME and the checkbox, then one
				// pass over the style rows.
				this.DvP.ColumnsInvisibleAll();

				DvP.Columns["ID"].Visible = true;
				DvP.Columns["NAME"].Visible = true;

				myProviderStyle.BackColor = Color.SeaShell;
				DvP.Columns["ID"].HeaderText = "ID";
				DvP.Columns["ID"].DefaultCellStyle = myProviderStyle;
				DvP.Columns["ID"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

				DvP.Columns["NAME"].HeaderText = "이름";
				DvP.Columns["NAME"].DefaultCellStyle = myProviderStyle;
				DvP.Columns["NAME"].Width = 80;

				DvP.Columns["ID"].ReadOnly = true;
				DvP.Columns["NAME"].ReadOnly = true;
				DvP.Columns["ID"].DisplayIndex = 0;
				DvP.Columns["NAME"].DisplayIndex = 1;

				_select.Visible = true;
				_select.DisplayIndex = 2;

				//row title, width, color
				foreach(DataRow dr in this._DsPStyle.Tables[0].Rows)
				{
					#region Styling

					// Each stored FieldName must name a grid column; for an unknown name
					// Columns[...] returns null and the HeaderText line below throws outside any
					// try, so the exception leaves this method and reaches the caller's catch.
					string fileNmae = dr["FieldName"].ToString();
					Console.WriteLine(fileNmae);

					// Stored rows for ID, NAME or Selected are skipped, so a style cannot override
					// their fixed settings.
					if(new List<string>() {"ID", "NAME", "Selected"}.Exists(x => x.Equals(fileNmae)))
					{
						continue;
					}

					this.DvP.Columns[dr["FieldName"].ToString()].HeaderText = dr["titlename"].ToString();
					// A DBNull ColumnSize makes the cast throw and the catch falls back to 100;
					// for example a stored 150 gives width 150 and NULL gives 100.
					try
					{
                        // 여기서 DBNull이 나면 에러가 난다. 
						this.DvP.Columns[dr["FieldName"].ToString()].Width = (int)dr["ColumnSize"];
					}
					catch
					{
						this.DvP.Columns[dr["FieldName"].ToString()].Width = 100;
					}
					try
					{
						// Code.GetBoolByStar turns the Use field into visibility; if that call
						// throws, the column is shown.
						this.DvP.Columns[dr["FieldName"].ToString()].Visible = IxveNix.Win.DimodeUtils.Code.GetBoolByStar(dr["Use"].ToString());
					}
					catch
					{
						this.DvP.Columns[dr["FieldName"].ToString()].Visible = true;
					}
					try
					{
                        // 여기서 Null인 현상이 나는데
						this.DvP.Columns[dr["FieldName"].ToString()].DefaultCellStyle.BackColor = Color.FromName(dr["ColumnColor"].ToString());
					}
					catch
					{
						this.DvP.Columns[dr["FieldName"].ToString()].DefaultCellStyle.BackColor = Color.White;
					}
					this.DvP.Columns[dr["FieldName"].ToString()].ReadOnly = true;
					// cnt grows once per row that is not skipped, so three rows ordered A, B, C by
					// ORD get display indexes 3, 4 and 5.
					this.DvP.Columns[dr["FieldName"].ToString()].DisplayIndex = cnt++;
					#endregion
				}
				// The checkbox column is forced visible even when the stored style does not list
				// it.
				this.DvP.Columns["Selected"].Visible = true;
				this.DvP.Columns["Selected"].Frozen = true;

				this.DvP.Columns["ID"].Frozen = true;
				this.DvP.Columns["NAME"].Frozen = true;

				if(this.DvP.Rows.Count != 0)
				{
					this.DvP.CurrentCell = this.DvP.Rows[0].Cells["ID"];
					this.DvP.CurrentRow.Selected = true;
					this.DvP.Select();
				}
			}
			finally
			{
			}
		}

        /// <summary>
        /// 인원 검색을 합니다.
        /// </summary>
		///<exception cref="Exception"></exception>
		public void FillPerson(ArrayList whereCond, ArrayList orderCond)
		{
			string sqlStr = "";
			try
			{
				// Drops the main window's reference to the old current row's cells, which belong
				// to rows about to be replaced; SetDataToDetailForm sets it again for the new
				// current row.
				_mdiForm.CurrentCellsNew = null;
            
                // Builds the SELECT over PTable.BasicSelectItems with every where condition joined
                // by AND; the next overload lets the caller pick AND or OR.
                sqlStr = SQLStringBuilder.GetSelectClause(PTable.BasicSelectItems, "[" + TblNm.PTABLE + "]", whereCond, SQLStringBuilder.AndOr.And, orderCond);
                // The text is saved as the last query and appended to the search history before
                // the column replacements below, so RefreshDataGridView reruns the full text;
                // every call adds one entry, including calls made by a refresh.
                _mdiForm._lastQry = sqlStr;
                _mdiForm._listSearchHistoryNew.Add(sqlStr);

                // When the selected style has no GNAMEALL field, the function call in the select
                // list becomes an empty string literal under the same alias, so the column still
                // exists but the per-row function is not evaluated. Nothing changes unless the
                // text matches exactly, including the server year.
                if(!isContainGnameAll())
				{
					sqlStr = sqlStr.Replace("dbo.ftnGetGnameById(ID, '" + DimodeDate.GetServerYear() + "', '1', '1') GNAMEALL", "'' GNAMEALL");
                }

                // Same rule for the spouse phone column, keyed on the SPOUSEHANDPHONENEW field of
                // the style.
                if(!isContainSpousePhone())
				{
                    sqlStr = sqlStr.Replace("dbo.ftnSpouseCellPhoneNew(ID, '" + Constants.EVNKEY + "') SPOUSEHANDPHONENEW", "'' SPOUSEHANDPHONENEW");
				}                
                
                // DsP is reused by reference; the first table of the filled DataSet is what gets
                // bound.
                PTable.FillPTableToDataSet(ref DsP, sqlStr);
                
                // Layout is suspended during the rebind. Clearing the current cell and setting
                // DataSource to null before assigning the table makes the grid regenerate its
                // bound columns even when the same table object comes back; the unbound Selected
                // column stays, but its ticks are lost with the old rows.
                DvP.SuspendLayout();
				
				DvP.CurrentCell = null;
				DvP.DataSource = null;
				DvP.DataSource = DsP.Tables[0];

				// Styling has to follow binding because it looks up the generated columns by name.
				ApplyPTableStyle();

				DvP.ResumeLayout();

				// The status text uses the grid's row count, e.g. 42 rows gives "42 명의 교인을
				// 검색하였습니다.".
				_mdiForm.SetStatusLabel(DvP.Rows.Count.ToString() + " 명의 교인을 검색하였습니다.");
				// Removes the first-row highlight ApplyPTableStyle made while the current cell
				// stays where it is.
				DvP.ClearSelection();
			}
			catch(Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally{}
		}

        /// <summary>
        /// 인원 검색을 합니다.
        /// </summary>
		///<exception cref="Exception"></exception>
		public void FillPerson(ArrayList whereCond, ArrayList orderCond, SQLStringBuilder.AndOr AndOr)
		{
			string sqlStr = "";
			try
			{
				_mdiForm.CurrentCellsNew = null;
            
                // Same steps as the first overload, except that the caller's AndOr joins the where
                // conditions.
                sqlStr = SQLStringBuilder.GetSelectClause(PTable.BasicSelectItems, "[" + TblNm.PTABLE + "]", whereCond, AndOr, orderCond);
                _mdiForm._lastQry = sqlStr;
                _mdiForm._listSearchHistoryNew.Add(sqlStr);
              
                if(!isContainGnameAll())
				{
					sqlStr = sqlStr.Replace("dbo.ftnGetGnameById(ID, '" + DimodeDate.GetServerYear() + "', '1', '1') GNAMEALL", "'' GNAMEALL");
                }
                
                if(!isContainSpousePhone())
				{
                    // The alias replaced here is SPOUSEHANDPHONE; the text only changes if the
                    // select list holds exactly this expression.
                    sqlStr = sqlStr.Replace("dbo.ftnSpouseCellPhoneNew(ID, '" + Constants.EVNKEY + "') SPOUSEHANDPHONE", "'' SPOUSEHANDPHONE");
				}

				PTable.FillPTableToDataSet(ref DsP, sqlStr);
                
                DvP.SuspendLayout();
				
				DvP.CurrentCell = null;
				DvP.DataSource = null;
				DvP.DataSource = DsP.Tables[0];

				ApplyPTableStyle();

				DvP.ResumeLayout();

				_mdiForm.SetStatusLabel(DvP.Rows.Count.ToString() + " 명의 교인을 검색하였습니다.");
				DvP.ClearSelection();
			}
			catch(Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

        /// <summary>
        /// 검색 조건이 Gnameall을 포함 하는 지
        /// </summary>
        /// <returns>반환값 : true(포함할 때), false(불포함할 때)</returns>
		private bool isContainGnameAll()
		{
			try
			{
				bool isContaine = false;

				// Runs a COUNT query against USERRES for the selected style on every call. With no
				// style selected the answer is false, so FillPerson blanks the GNAMEALL column.
				if(comboPViewStyle.SelectedIndex > -1)
				{
					string regmanid = ((DictionaryEntryPair)comboPViewStyle.SelectedItem).Key;
					if(regmanid.Equals("")) 
					{
						regmanid = "-1";
					}
				
					string strStandard = ((DictionaryEntryPair)comboPViewStyle.SelectedItem).Value;

					if(IxveNix.Win.DimodeUtils.Code.GetNumberFromDataBaseType2("SELECT COUNT(*) CC FROM " + TblNm.USERRES + " WHERE regmanid = " + regmanid + " AND DEFNAME = '" + EscapeSqlText(strStandard) + "' AND FIELDNAME = 'GNAMEALL' ") > 0)
					{
						isContaine = true;
					}
				}
				return isContaine;
			}
			finally
			{
			}
		}

        /// <summary>
        /// 검색 조건이 SpousePhone을 포함 하는 지
        /// </summary>
        /// <returns>반환값 : true(포함할 때), false(불포함할 때)</returns>
		private bool isContainSpousePhone()
		{
			try
			{
				bool isContaine = false;
				// Field name looked for among the style rows; FillPerson blanks the spouse phone
				// expression when it is absent.
				string spouseCol = "SPOUSEHANDPHONENEW";
				
				if(comboPViewStyle.SelectedIndex > -1)
				{
					string regmanid = ((DictionaryEntryPair)comboPViewStyle.SelectedItem).Key;
					if(regmanid.Equals("")) 
					{
						regmanid = "-1";
					}
				
					string strStandard = ((DictionaryEntryPair)comboPViewStyle.SelectedItem).Value;

					if(IxveNix.Win.DimodeUtils.Code.GetNumberFromDataBaseType2("SELECT COUNT(*) CC FROM " + TblNm.USERRES + " WHERE regmanid = " + regmanid + " AND DEFNAME = '" + EscapeSqlText(strStandard) + "' AND FIELDNAME = '" + spouseCol + "' ") > 0)
					{
						isContaine = true;
					}
				}
				return isContaine;
			}
			finally
			{
			}
		}

        /// <summary>
        /// SQL 문자열 값 안의 작은따옴표를 이스케이프한다.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            // Doubles each single quote so a style name can sit inside a quoted SQL literal, e.g.
            // A'B becomes A''B; null stays null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 상태별 현황이 모두 보여지는 모드일때, 상태별 교인 통계를 작성 합니다.
        /// </summary>
        public void FillMainStateCountNewNew(string searchQuery, string statistic)
		{
			try
			{
				// Both queries are kept on the main window; the statistic query must return STATE
				// and STATECNT columns.
				_mdiForm._lastQryFirst = searchQuery;
				_mdiForm._lastQryMainCount = statistic;

				DataSet ds = DataAccess.GetDataSet(statistic);

				// The state buttons are only updated when MAINNEWSTATESHOW is Y; otherwise the
				// query still runs but nothing is shown.
				if(IxveNix.Win.Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
				{
					// Every counter is first reset to zero, so a state with no rows shows (0)
					// instead of an older number.
					_mdiForm.tstbtnAll.Text = " 전체(0) ";
					_mdiForm.tstbtnEtc.Text = " 그 외(0) ";
					for(int i = 0; i < _mdiForm.mainStateToolStripArray.Length; i++)
					{
						if(_mdiForm.mainStateToolStripArray[i].Name.ToLower().Equals("tstbtnall")
							|| _mdiForm.mainStateToolStripArray[i].Name.ToLower().Equals("tstbtnetc"))
						{
							continue;
						}
						_mdiForm.mainStateToolStripArray[i].Text = " " + _mdiForm._mdiForm.mainStateToolStripArray[i].Tag + "(0) ";
					}
                
					ArrayList ar = new ArrayList();
					ArrayList orginAr = new ArrayList();
					ArrayList arIn = new ArrayList();
					string stateString = "";
					int iTotal = 0;
					int iTmp = 0;
					int i2 = 0;
					int i3 =0;
					DataRow[] drs = ds.Tables[0].Select();
					if(ds.Tables[0].Rows.Count > 0)
					{
						foreach(DataRow ddr in drs)
						{
							// i2 becomes the grand total of STATECNT over all rows, with GetZero
							// used on each value before conversion.
							i2 += Convert.ToInt32(IxveNix.Win.DimodeUtils.Code.GetZero(ddr["STATECNT"]));
						}
						_mdiForm.tstbtnAll.Text = " 전체(" + i2.ToString() + ") ";

						for(int i = 0; i < _mdiForm.mainStateToolStripArray.Length; i++)
						{
							if(_mdiForm.mainStateToolStripArray[i].Name.ToLower().Equals("tstbtnall")
								|| _mdiForm.mainStateToolStripArray[i].Name.ToLower().Equals("tstbtnetc"))
							{
								continue;
							}
							i3 = 0;
							// Each state button's Tag is a comma list of state codes; i3 sums the
							// counts of those codes for this button alone.
							stateString = _mdiForm.mainStateToolStripArray[i].Tag.ToString();
							arIn = new ArrayList(stateString.Split(','));
							for(int j = 0; j < arIn.Count; j++)
							{
								drs = ds.Tables[0].Select("STATE = '" + arIn[j] + "'");
								if(drs.Length != 0)
								{
									i3 += Convert.ToInt32(Code.GetZero(drs[0]["STATECNT"]));
									iTmp = Convert.ToInt32(Code.GetZero(drs[0]["STATECNT"]));
									// ar remembers codes already counted by an earlier button, so
									// a code shared by two buttons adds to iTotal only once.
									if(!ar.Contains(arIn[j]))
									{
										ar.Add(arIn[j]);
										iTotal = iTotal + iTmp;
									}
								}
							}
							_mdiForm.mainStateToolStripArray[i].Text = " " + _mdiForm.mainStateToolStripArray[i].Tag + "(" + i3.ToString() + ") ";
						}
						// 그 외 is the grand total minus every count claimed by at least one button.
						// Example: rows A=10, B=5, C=3 and Tags "A,B" and "B" give buttons 15 and
						// 5, iTotal 15, and 그 외 18 - 15 = 3.
						_mdiForm.tstbtnEtc.Text = " 그 외(" + (i2 - iTotal).ToString() + ") ";
					}
				}
				// Lets the toolbar repaint with the new numbers before control returns.
				Application.DoEvents();
            }
			catch(Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}
        
        #region MainSelectStateData. 시작
		/// <summary>
		/// Replays the state button remembered in the registry under MDIFORM/STATEBTNTAGNAME by
		/// passing that button's name and Tag to tastbtn_Click_Action; a name matching none of the
		/// branches does nothing.
		/// </summary>
		public void MainSelectStateData()
		{
			//tstbtnall tstbtn2 tstbtn3 tstbtn4 tstbtn5 tstbtn6 tstbtn7

			string tagName = DimodeRegistry.GetRigistryProfile("MDIFORM", "STATEBTNTAGNAME").ToLower();

			// An empty registry value means no button was remembered, so the all button is used.
			if(tagName.Equals(""))
			{
			    _mdiForm.tastbtn_Click_Action("tstbtnall", _mdiForm.tstbtnAll.Tag.ToString());
                return;
            }
 
            if (tagName.Equals("tstbtnall"))
			{
                _mdiForm.tastbtn_Click_Action("tstbtnall", _mdiForm.tstbtnAll.Tag.ToString());
			}
			else if(tagName.Equals("tstbtn2"))
			{
                _mdiForm.tastbtn_Click_Action("tstbtn2", _mdiForm.tstbtn2.Tag.ToString());
            }
			else if(tagName.Equals("tstbtn3"))
			{
                _mdiForm.tastbtn_Click_Action("tstbtn3", _mdiForm.tstbtn3.Tag.ToString());
			}
			else if(tagName.Equals("tstbtn4"))
			{
                _mdiForm.tastbtn_Click_Action("tstbtn4", _mdiForm.tstbtn4.Tag.ToString());
			}
			else if(tagName.Equals("tstbtn5"))
			{
                _mdiForm.tastbtn_Click_Action("tstbtn5", _mdiForm.tstbtn5.Tag.ToString());
			}
			else if(tagName.Equals("tstbtn6"))
			{
                _mdiForm.tastbtn_Click_Action("tstbtn6", _mdiForm.tstbtn6.Tag.ToString());
			}
			else if(tagName.Equals("tstbtn7"))
			{
				_mdiForm.tastbtn_Click_Action("tstbtn7", _mdiForm.tstbtn7.Tag.ToString());
			}
			else if(tagName.Equals("tstbtnetc"))
			{
                _mdiForm.tastbtn_Click_Action("tstbtnetc", _mdiForm.tstbtnEtc.Tag.ToString());
			}
        }

		#endregion ---------- 끝

		///<summary>
		///경로 안에 이름 역순으로 성도 검색
		///</summary>
		///<exception cref="Exception"></exception>
		public void FillPerson(string StrSql)
		{
			try
			{
				// Unlike the other overloads this one takes ready-made SQL, leaves _lastQry alone,
				// and after filling asks an open 심방출결 window to recompute through DoAttend.
				_mdiForm.CurrentCellsNew = null;

				// The raw SQL is stored as a string history entry, so RefreshDataGridView reruns
				// it through this same overload.
				_mdiForm._listSearchHistoryNew.Add(StrSql);
				
                if(!isContainGnameAll())
                {
                    StrSql = StrSql.Replace("dbo.ftnGetGnameById(ID, '" + DimodeDate.GetServerYear() + "', '1', '1') GNAMEALL", "'' GNAMEALL");
                }

                if(!isContainSpousePhone())
                {
                    StrSql = StrSql.Replace("dbo.ftnSpouseCellPhoneNew(ID, '" + Constants.EVNKEY + "') SPOUSEHANDPHONE", "'' SPOUSEHANDPHONE");
                }

                PTable.FillPTableToDataSet(ref DsP, StrSql);

                DvP.SuspendLayout();
				
				DvP.CurrentCell = null;
				DvP.DataSource = null;
				DvP.DataSource = DsP.Tables[0];

				ApplyPTableStyle();

				DvP.ResumeLayout();

				_mdiForm.SetStatusLabel(DvP.Rows.Count.ToString() + " 명의 교인을 검색하였습니다.");
				DvP.ClearSelection();

				// The modeless window is looked up by name in the main window's table; nothing
				// happens when it is not open.
				if(_mdiForm._htModalLessFormsNew["심방출결"] != null)
				{
					((심방출결)_mdiForm._htModalLessFormsNew["심방출결"]).DoAttend();
				}
			}
			catch(Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}
        
		///<summary>
		///저장시 바뀐 상태대로 보여준다(전출 제외되는 예)
		///</summary>
		///<exception cref="Exception"></exception>
		public void UpdatePerson(ArrayList whereCond)
		{
			try
			{
				// Rebuilds the grid from rows already in DsP, without a new query, keeping only
				// rows that match the STATE, STATE1, STATE3 and RANGE entries of whereCond.
				DvP.SuspendLayout();
				DvP.CurrentCell = null;

				string STATE, STATE1, STATE3, range;
				STATE = "";
				STATE1 = "";
				STATE3 = "";
				range = "";

				// Clone copies only the schema, so dt starts as an empty table with the same
				// columns.
				DataTable dt = DsP.Tables[0].Clone();
				dt.Rows.Clear();

				foreach(DictionaryEntry de in whereCond)
				{
					// Repeated STATE, STATE1 or STATE3 keys build comma lists of quoted, trimmed
					// values, e.g. two STATE entries A and B give 'A', 'B'. A later RANGE entry
					// replaces an earlier one, and empty values are ignored.
					string key = de.Key.ToString();
					string value = de.Value.ToString();

					if(key == "STATE" && value != string.Empty)
						STATE += STATE.Length == 0 ? "'" + value.Trim() + "'" : ", '" + value.Trim() + "'";
					else if(key == "STATE1" && value != string.Empty)
						STATE1 += STATE1.Length == 0 ? "'" + value.Trim() + "'" : ", '" + value.Trim() + "'";
					else if(key == "STATE3" && value != string.Empty)
						STATE3 += STATE3.Length == 0 ? "'" + value.Trim() + "'" : ", '" + value.Trim() + "'";
					else if(key == "RANGE" && value != string.Empty)
						range = "RANGE = '" + value + "' OR SRANGE = '" + value + "'";
				}

				string selectString = "";
				// Each non-empty list becomes an IN clause and the present ones are joined with
				// AND, which covers all seven combinations; with none present the filter stays
				// empty.
				if(STATE.Length != 0
					&& STATE1.Length != 0
					&& STATE3.Length != 0) //상태가 모두 있을때
				{
					STATE = string.Format("STATE IN ({0})", STATE);
					STATE1 = string.Format("AND STATE1 IN ({0})", STATE1);
					STATE3 = string.Format("AND STATE3 IN ({0})", STATE3);
					selectString = STATE + STATE1 + STATE3;
				}
				else if(STATE.Length != 0 
					&& STATE1.Length != 0
					&& STATE3.Length == 0) //상태,상태1만 있을때
				{
					STATE = string.Format("STATE IN ({0})", STATE);
					STATE1 = string.Format("AND STATE1 IN ({0})", STATE1);
					selectString = STATE + STATE1;
				}
				else if(STATE.Length != 0 
					&& STATE1.Length == 0
					&& STATE3.Length == 0) //상태만 있을때
				{
					STATE = string.Format("STATE IN ({0})", STATE);
					selectString = STATE;
				}
				else if(STATE.Length != 0 
					&& STATE1.Length == 0
					&& STATE3.Length != 0) //상태,상태3만 있을때
				{
					STATE = string.Format("STATE IN ({0})", STATE);
					STATE3 = string.Format("AND STATE3 IN ({0})", STATE3);
					selectString = STATE + STATE3;
				}
				else if(STATE.Length == 0 
					&& STATE1.Length != 0
					&& STATE3.Length != 0) //상태1,상태3만 있을때
				{
					STATE1 = string.Format("STATE1 IN ({0})", STATE1);
					STATE3 = string.Format("AND STATE3 IN ({0})", STATE3);
					selectString = STATE1 + STATE3;
				}
				else if(STATE.Length == 0 
					&& STATE1.Length != 0
					&& STATE3.Length == 0) //상태1만 있을때
				{
					STATE1 = string.Format("STATE1 IN ({0})", STATE1);
					selectString = STATE1;
				}
				else if(STATE.Length == 0 
					&& STATE1.Length == 0
					&& STATE3.Length != 0) //상태3만 있을때
				{
					STATE3 = string.Format("STATE3 IN ({0})", STATE3);
					selectString = STATE3;
				}
				else
				{
					selectString = "";
				}
				if(range.Length != 0)
				{
					// RANGE matches either RANGE or SRANGE and is joined in parentheses; STATE A
					// and B with RANGE 3 give STATE IN ('A', 'B') AND (RANGE = '3' OR SRANGE =
					// '3').
					selectString = (selectString.Length == 0 ? range : selectString + " AND (" + range + ")");
				}

				// DataTable.Select with an empty filter returns every row, so with no conditions
				// the whole DsP table is copied.
				DataRow[] drs = DsP.Tables[0].Select(selectString);
                
				foreach(DataRow dr in drs)
					dt.ImportRow(dr);

				// The grid shows the filtered copy while DsP keeps the full result, so code
				// reading DsP directly still sees the unfiltered rows.
				DvP.DataSource = dt;

				ApplyPTableStyle();

				DvP.ResumeLayout();

				_mdiForm.SetStatusLabel(DvP.Rows.Count.ToString() + " 명의 교인을 검색하였습니다.");
				DvP.ClearSelection();
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
        
		///<summary>
		///검색결과 형식 콤보박스 채움
		///</summary>
		///<exception cref="Exception"></exception>
		private void FillStyleComboBox()
		{
			try
			{
				// With no logged-in person id the list for owner "0" is loaded; otherwise the
				// academy or the regular list for that user.
				if(Constants.Login.USERPID.Equals(""))
					DefineLists.FillPStyleList(ref comboPViewStyle, "0");
				else
                {
                    if (Constants.Login.IS_ACADEMY)
                    {
                        DefineLists.FillPStyleListAcaDemy(ref comboPViewStyle, Constants.Login.USERPID);
                    }
                    else
                    {
                        DefineLists.FillPStyleList(ref comboPViewStyle, Constants.Login.USERPID);
                    }
                }

				// Holds the style name saved by 검색결과_FormClosed.
				string valuex = DimodeRegistry.GetRigistryProfile("RESFRM", "STYLE");
				if(valuex.Equals(""))
				{
					if(comboPViewStyle.Items.Count != 0) comboPViewStyle.SelectedIndex = 0;
				}
				else
				{
					bool isExist = false;
					for(int i = 0; i < comboPViewStyle.Items.Count; i++)
					{
						// Selecting each item to read its Value raises
						// comboPViewStyle_SelectedIndexChanged on every step; during Load the grid
						// has no rows yet, so each call only clears _DsPStyle and returns. The
						// loop stops on the first matching name and leaves it selected.
						comboPViewStyle.SelectedIndex = i;
						string strStandard = ((DictionaryEntryPair)comboPViewStyle.SelectedItem).Value;
						if(strStandard.Equals(valuex))
						{
							isExist = true;
							break;
						}
					}
					// If the saved name is gone the loop has left the last item selected, so the
					// first style is chosen instead.
					if(!isExist)
					{
						if(comboPViewStyle.Items.Count != 0) comboPViewStyle.SelectedIndex = 0;
					}
				}
			}
			catch(Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

        /// <summary>
        /// 형식 콤보박스를 채우고 지정한 형식을 선택한다.
        /// </summary>
        /// <param name="name">형식 이름</param>
        public void FillStyleComboBox(string name)
        {
            try
            {
                if (Constants.Login.USERPID.Equals(""))
                    DefineLists.FillPStyleList(ref comboPViewStyle, "0");
                else
                {
                    if (Constants.Login.IS_ACADEMY)
                    {
                        DefineLists.FillPStyleListAcaDemy(ref comboPViewStyle, Constants.Login.USERPID);
                    }
                    else
                    {
                        DefineLists.FillPStyleList(ref comboPViewStyle, Constants.Login.USERPID);
                    }
                }
                
                // An empty name selects the first style.
                if (name.Equals(""))
                {
                    if (comboPViewStyle.Items.Count != 0) comboPViewStyle.SelectedIndex = 0;
                }
                else
                {
                    // Unlike the parameterless version this one reads Items without selecting each
                    // item, so only index 0 and the matching index raise SelectedIndexChanged.
                    comboPViewStyle.SelectedIndex = 0;
                    bool isExist = false;
                    for (int i = 0; i < comboPViewStyle.Items.Count; i++)
                    {
                        string strStandard = ((DictionaryEntryPair)comboPViewStyle.Items[i]).Value;
                        if (strStandard.Equals(name))
                        {
                            comboPViewStyle.SelectedIndex = i;
                            isExist = true;
                            break;
                        }
                    }
                    if (!isExist)
                    {
                        if (comboPViewStyle.Items.Count != 0) comboPViewStyle.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

		#endregion
		#region Event

		private void 검색결과_Load(object sender, System.EventArgs e)
		{
			try
			{
				//기본사이즈 설정
				_boundWidth = Screen.PrimaryScreen.Bounds.Width;
				_boundHeight = Screen.PrimaryScreen.Bounds.Height;

				//메뉴보기 버튼을 가져옴
				_menuButton = DimodeRegistry.GetRigistryProfile("MDIFORM", "MENUARRANGE");

				// Allows cells across several rows to be highlighted at once, which 선택_Click and
				// 제외_Click act on row by row.
				DvP.MultiSelect = true;

				// The style list is filled while the grid is still empty, so no styling runs yet.
				FillStyleComboBox();

                // The checkbox column starts hidden; ApplyPTableStyle shows it at display position
                // 2 once results are bound. Being unbound, it stays in the grid when DataSource
                // changes.
                _select.Name = "Selected";
                _select.HeaderText = "*";
                _select.Width = 20;
                _select.TrueValue = true;
                _select.FalseValue = false;
                _select.Visible = false;
                _select.ReadOnly = false;
                _select.DisplayIndex = 2;
                DvP.Columns.Add(_select);

                // Builds the comboAction entries and enables toolbar buttons from _permcode.
                SetPermcode();

                // The timer ticks every 50 ms while a click is pending; doubleClickTimer_Tick
                // counts each tick as 100 toward the double-click time.
                doubleClickTimer.Interval = 50;
                doubleClickTimer.Tick += new EventHandler(doubleClickTimer_Tick);

                hitTestRectangle.Location = new Point(0, 20);
                hitTestRectangle.Size = new Size(1193, 556);

                // For the academy login in the landerel environment an empty style list is an
                // error; throwing skips the rest of Load and reports through DisplayError.
                if (Constants.Login.IS_ACADEMY && IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    if (comboPViewStyle.Items.Count == 0)
                    {
                        throw new Exception("검색 결과에 대한 형식 설정을 해 주세요. ");
                    }
                }

                // 바로 수정
                tbtnModifiySetup.Visible = false;

                // Inline editing is offered only to the superuser login and in the obvodor and
                // askl environments.
                if (Constants.Login.USERID == "superuser")
                {
                    tbtnModifiySetup.Visible = true;
                }
                else if (IxveNix.Win.Constants.StDf.C_ENV.Equals("obvodor"))
                {
                    tbtnModifiySetup.Visible = true;
                }
                else if (IxveNix.Win.Constants.StDf.C_ENV.Equals("askl"))
                {
                    tbtnModifiySetup.Visible = true;
                }

			}
			catch(Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

        private void doubleClickTimer_Tick(object sender, EventArgs e)
        {
            // Each tick adds 100; once the sum reaches the system double-click time the pending
            // click is resolved. With a double-click time of 500 the fifth tick resolves it,
            // calling GridDoubleClick if a second click was seen and GridClick otherwise.
            milliseconds += 100;
            if (milliseconds >= SystemInformation.DoubleClickTime)
            {
                doubleClickTimer.Stop();
                if (isDoubleClick)
                {
                    GridDoubleClick();
                }
                else
                {
                    GridClick();
                }
                // Resetting the three values lets the next mouse-down start a new click.
                isFirstClick = true;
                isDoubleClick = false;
                milliseconds = 0;
            }
        }

		private void comboPViewStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
                // The cached style belongs to the old selection, so it is dropped even when the
                // method returns early below.
                this._DsPStyle = null;
                
				if(DvP.Rows.Count == 0) return;
				if(comboPViewStyle.SelectedIndex == -1) return;

                // A local list, separate from the IDList field, of ticked IDs;
                // EditedFormattedValue is read so a tick still being edited counts.
                List<String> IDList = new List<String>();
                for (int i = 0; i < DvP.Rows.Count; i++)
                {
                    if ((bool)DvP.Rows[i].Cells["Selected"].EditedFormattedValue)
                    {
                        IDList.Add(DvP.Rows[i].Cells["ID"].Value.ToString());
                    }
                }

                // Reruns the last search, which rebinds the grid, clears every tick and restyles
                // with the new selection.
                this.RefreshDataGridView();

				// When the history is empty RefreshDataGridView does nothing and only this call
				// restyles; otherwise this second pass reuses the freshly loaded cache.
				ApplyPTableStyle();


                // Ticks rows again by ID, so the order of the new result does not matter.
                if (IDList.Count > 0)
                {
                    for (int i = 0; i < DvP.Rows.Count; i++)
                    {
                        if (IDList.Contains(DvP.Rows[i].Cells["ID"].Value.ToString()))
                        {
                            DvP.Rows[i].Cells["Selected"].Value = true;
                        }
                    }
                }

                // 바로 수정
                if (this.tbtnModifiySetup.Text == "수정중지")
                {
                    // While inline editing is on, the rebound grid gets a new 바로수정.Service with
                    // the year from the main window, replacing the one built for the old rows.
                    prevLocation = this.Location;
                    prevSize = this.Size;
                    this.Dock = DockStyle.Fill;
                    this.BringToFront();

                    this.ModifyService = new DimodeChurch.Forms.보기.바로수정.Service(ref DvP, Convert.ToInt32(_mdiForm.cboYear.Text));
                    this.tbtnModifiySetup.Text = "수정중지";
                    this.DvP.ReadOnly = false;

                    doubleClickTimer.Stop();
                }
			}
			catch(Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

        /// <summary>
		///현재 셀 위치 보존해주는 보기창 리프레쉬
		///</summary>
		///<exception cref="Exception"></exception>
		public bool RefreshDataGridView()
		{
			try
			{
                // With no search history there is nothing to rerun and false is returned; every
                // other path returns true, even when the old row no longer exists.
                if (_mdiForm._listSearchHistoryNew.Count == 0) return false;
                
                // Only a scroll position past the first row is worth restoring.
                if(DvP.FirstDisplayedScrollingRowIndex > 0)
                {
                    _scrollPosition = DvP.FirstDisplayedScrollingRowIndex;
                }
                else
                {
                    _scrollPosition = -1;
                }
				
                // The current row is remembered by index, not by ID, so after a rerun the same
                // index may hold a different person.
                int sel = 0;
				if(DvP.CurrentRow != null)
					sel = DvP.CurrentRow.Index;
				
				// History entries are either SearchHistoryEntry objects, rerun with their stored
				// conditions, or raw SQL strings, rerun through the string overload; either rerun
				// appends a new string entry.
				if(_mdiForm._listSearchHistoryNew[_mdiForm._listSearchHistoryNew.Count - 1].GetType() == typeof(SearchHistoryEntry))
				{
					FillPerson(((SearchHistoryEntry)_mdiForm._listSearchHistoryNew[_mdiForm._listSearchHistoryNew.Count - 1]).whereCond,
					((SearchHistoryEntry)_mdiForm._listSearchHistoryNew[_mdiForm._listSearchHistoryNew.Count - 1]).orderCond, ((SearchHistoryEntry)_mdiForm._listSearchHistoryNew[_mdiForm._listSearchHistoryNew.Count - 1]).AndOr);   
				}
				else if(_mdiForm._listSearchHistoryNew[_mdiForm._listSearchHistoryNew.Count - 1].GetType() == typeof(string))
				{
					FillPerson((string)_mdiForm._listSearchHistoryNew[_mdiForm._listSearchHistoryNew.Count - 1]);                            
				}

                if(DvP.Rows.Count > 0)
                {
                    // A sort is only replayed for an index above zero, so a sort on column 0 is
                    // not restored.
                    if(_colindex > 0)
                    {
                        Console.WriteLine(DvP.Columns[_colindex]);
                        if(_sortOrder == 0)
                        {
                            DvP.Sort(DvP.Columns[_colindex], System.ComponentModel.ListSortDirection.Ascending);
                        }
                        else if(_sortOrder == 1)
                        {
                            DvP.Sort(DvP.Columns[_colindex], System.ComponentModel.ListSortDirection.Descending);
                        }
                    }

                    // A first displayed row past the new row count throws
                    // ArgumentOutOfRangeException, which the first catch below handles.
                    if(_scrollPosition > -1)
                    {
                        DvP.FirstDisplayedScrollingRowIndex = _scrollPosition;
                    }
                }

				// If the result shrank below the old index, nothing is selected and the detail
				// form is not updated.
				if(DvP.Rows.Count - 1 < sel) return true;

				// Otherwise the same index becomes current and its cells go to the detail form
				// through the full-clear path.
				DvP.CurrentCell = DvP.Rows[sel].Cells["ID"];
				DvP.CurrentRow.Selected = true;
				DvP.Select();
				SetDataToDetailForm();
			}
            catch(ArgumentOutOfRangeException)
			{
                DvP.CurrentRow.Selected = false;
            }
            catch(Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
            return true;
		}

		private void 형식수정_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Opens the style editor modally for the style name now shown in the combo box,
				// owned by the main window.
				DimodeChurch.Forms.검색결과.형식수정 pop = new DimodeChurch.Forms.검색결과.형식수정();
                pop.MDICategoryName = this.comboPViewStyle.Text;
				pop.Owner = _mdiForm;
				pop.ShowDialog();
			}
			catch(Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally{}
		}

		//'10. 전체선택/해제 추가
		private void 일괄선택_Click(object sender, EventArgs e)
		{
			try
			{
				// The current flag, true at first, is passed and then flipped, so clicks alternate
				// between check-all and uncheck-all. The Selected header click uses the same flag,
				// so both controls continue one shared alternation.
				DvP.SetCheckBoxColumn(AllChecked);
                AllChecked = !AllChecked;
            }
			catch(Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
        }

 		private void 선택_Click(object sender, EventArgs e)
		{
			try
			{
				// A row counts as picked when any of its cells is highlighted; its checkbox is set
				// and the inner loop stops at the first such cell.
				foreach(DataGridViewRow row in DvP.Rows)
				{
					for(int i=0; i < DvP.Columns.Count; i++)
					{
						if(row.Cells[i].Selected)
						{
							row.Cells["Selected"].Value = true;
							break;
						}
					}
				}
			}
			catch(Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		private void 선택도움말_Click(object sender, EventArgs e)
		{
			try
			{
				InformationMessage("일괄선택을 누르면 모두 선택이 됩니다. 1명만 선택할 때에는 선택, 제외할 때에는 제외를 눌러주세요.");
			}
			catch(Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		private void 제외_Click(object sender, EventArgs e)
		{
			try
			{
				// Mirror of 선택_Click: every row with a highlighted cell gets its checkbox cleared.
				foreach(DataGridViewRow row in DvP.Rows)
				{
					for(int i=0; i < DvP.Columns.Count; i++)
					{
						if(row.Cells[i].Selected)
						{
							row.Cells["Selected"].Value = false;
							break;
						}
					}
				}
			}
			catch(Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}
		public ArrayList GetSelectedPidByDataGridViewRowDatas()
		{
			// Returns the DataGridViewRow objects of ticked rows, so callers read live cells;
			// EditedFormattedValue counts a tick still being edited, as in the other getters.
			ArrayList ar = new ArrayList();
			for(int i=0; i < DvP.Rows.Count; i++)
			{
				if((bool)DvP.Rows[i].Cells["Selected"].EditedFormattedValue) ar.Add(DvP.Rows[i]);
			}
			return ar;
		}

		///<summary>
		///DGV에 매피된 DataTable에서 Pid만을 반환
		///</summary>
		///<exception cref="Exception"></exception>
		public ArrayList GetSearchPidByDataGridViewRowDatas()
		{
			// Every row, ticked or not, in current display order.
			ArrayList ar = new ArrayList();
			for(int i=0; i < DvP.Rows.Count; i++)
			{
				ar.Add(DvP.Rows[i]);
			}
			return ar;
		}

		///<summary>
		///검색된 학생반부원 리스트 반환
		///</summary>
		///<exception cref="Exception"></exception>
		public ArrayList GetSelectedPIDs()
		{
			ArrayList ar = new ArrayList();
			try
			{
				for(int i=0; i < DvP.Rows.Count; i++)
				{
					// IDs of ticked rows as strings in grid order; duplicates are kept.
					if((bool)DvP.Rows[i].Cells["Selected"].EditedFormattedValue) ar.Add(DvP.Rows[i].Cells["ID"].Value.ToString());
				}
				return ar;
			}
			finally
			{
			}
		}

		///<summary>
		///검색된 학생반부원 리스트 반환
		///</summary>
		///<exception cref="Exception"></exception>
		public ArrayList GetSelectedHIDs()
		{
			ArrayList ar = new ArrayList();
			try
			{
				for(int i=0; i < DvP.Rows.Count; i++)
				{
					if((bool)DvP.Rows[i].Cells["Selected"].EditedFormattedValue) 
					{
                        // HID values can repeat across rows, so each is added once, at the
                        // position of its first ticked row.
                        if (!ar.Contains(DvP.Rows[i].Cells["HID"].Value.ToString()))
                        {
                            ar.Add(DvP.Rows[i].Cells["HID"].Value.ToString());
                        }
					}
				}
				return ar;
			}
			finally
			{
			}
		}

		///<summary>
		///검색된 학생반부원 리스트 반환
		///</summary>
		///<exception cref="Exception"></exception>
		public List<string> GetSelectedHIDs1()
		{
			List<string> ar = new List<string>();
			try
			{
				for(int i=0; i < DvP.Rows.Count; i++)
				{
					if((bool)DvP.Rows[i].Cells["Selected"].EditedFormattedValue) 
					{
						// Same as GetSelectedHIDs but as a typed list that also drops empty HIDs.
						if(!ar.Contains(DvP.Rows[i].Cells["HID"].Value.ToString()) && !DvP.Rows[i].Cells["HID"].Value.ToString().Equals(""))
						{
							ar.Add(DvP.Rows[i].Cells["HID"].Value.ToString());
						}
					}
				}
				return ar;
			}
			finally
			{
			}
		}
        
        ///<summary> 
		///보이는 Rows 개수
		///</summary>
		///<exception cref="Exception"></exception>
		public decimal GetDvRowsCount()
		{
            decimal ar = default(decimal);
			try
			{

                // Same count as GetSearchedPersonCount, returned as a decimal.
                ar = DvP.Rows.Count;
                
			}
			finally
			{
			}
			return ar;
		}


        ///<summary> 
		///선택된 Rows 개수
		///</summary>
		///<exception cref="Exception"></exception>
		public decimal GetDvSelectedRowsCount()
		{
            decimal ar = default(decimal);
			try
			{

                foreach (DataGridViewRow row in DvP.Rows)	
				{
					// Counts ticked rows one at a time.
					if((bool)row.Cells["Selected"].EditedFormattedValue)
					{
                        ar = ar + 1;
					}
				}
			}
			finally
			{
			}
			return ar;
		}

        ///<summary>
		///선택된 Rid 반환
		///</summary>
		///<exception cref="Exception"></exception>
		public ArrayList GetSelectedRids()
		{
			ArrayList ar = new ArrayList();
			try
			{
				foreach(DataGridViewRow row in DvP.Rows)
				{
					// RIDs of ticked rows; unlike GetSearchedRids, duplicates are kept.
					if((bool)row.Cells["Selected"].EditedFormattedValue) ar.Add(row.Cells["RID"].Value.ToString());
				}
				return ar;
			}
			finally
			{
			}
		}

		///<summary>
		///검색된 id,name반환
		///</summary>
		///<exception cref="Exception"></exception>
		public ArrayList GetSelectedPIDsNAMEs()
		{
			ArrayList ar = new ArrayList();
			try
			{
				foreach(DataGridViewRow row in DvP.Rows)
				{
					// Each ticked row becomes a DictionaryEntry with ID as key and NAME as value.
					if((bool)row.Cells["Selected"].EditedFormattedValue) ar.Add(new DictionaryEntry(row.Cells["ID"].Value.ToString(), row.Cells["NAME"].Value.ToString()));
				}
				return ar;
			}
			finally
			{
			}
		}

		///<summary>
		///검색된 id,HID반환
		///</summary>
		///<exception cref="Exception"></exception>
		public ArrayList GetSelectedPIDsHIDs()
		{
			ArrayList ar = new ArrayList();
			try
			{
				foreach(DataGridViewRow row in DvP.Rows)
				{
					// Each ticked row becomes a DictionaryEntry with ID as key and HID as value;
					// HIDs are not deduplicated here.
					if((bool)row.Cells["Selected"].EditedFormattedValue) ar.Add(new DictionaryEntry(row.Cells["ID"].Value.ToString(), row.Cells["HID"].Value.ToString()));
				}
				return ar;
			}
			finally
			{
			}
		}

		///<summary>
		///검색된 id,name반환
		///</summary>
		///<exception cref="Exception"></exception>
		public ArrayList GetSelectedPIDsNAMEsNAMEDISTINCTs()
		{
			ArrayList ar = new ArrayList();
			try
			{
				foreach(DataGridViewRow row in DvP.Rows)
				{
					// Each ticked row becomes a TrioEntry of ID, NAME and NAMEDISTINCT, so the
					// grid must carry a NAMEDISTINCT column.
					if((bool)row.Cells["Selected"].EditedFormattedValue) 
						ar.Add(new TrioEntry(row.Cells["ID"].Value.ToString(), row.Cells["NAME"].Value.ToString(), row.Cells["NAMEDISTINCT"].Value.ToString()));
				}
				return ar;
			}
			finally
			{
			}
		}

		///<summary>
		///검색된 id,name반환
		///</summary>
		///<exception cref="Exception"></exception>
		public ArrayList GetSearchedPIDsNAMEsNAMEDISTINCTs()
		{
			ArrayList ar = new ArrayList();
			try
			{
				foreach(DataGridViewRow row in DvP.Rows)
				{
                    // Same triple for every row, ticked or not.
                    ar.Add(new TrioEntry(row.Cells["ID"].Value.ToString(), row.Cells["NAME"].Value.ToString(), row.Cells["NAMEDISTINCT"].Value.ToString()));
				}
				return ar;
			}
			finally
			{
			}
		}

		///<summary>
		///검색된 id,name반환
		///</summary>
		///<exception cref="Exception"></exception>
		public ArrayList GetCurrentPIDsNAMEsNAMEDISTINCTs()
		{
			ArrayList ar = new ArrayList();
			try
			{
				// With no current row the list is empty; otherwise it holds exactly one entry.
				if(DvP.CurrentRow == null) return ar;

                ar.Add(new TrioEntry(DvP.CurrentRow.Cells["ID"].Value.ToString(), DvP.CurrentRow.Cells["NAME"].Value.ToString(), DvP.CurrentRow.Cells["NAMEDISTINCT"].Value.ToString()));

				return ar;
			}
			finally
			{
			}
		}

		///<summary>
		///검색된 id,name반환
		///</summary>
		///<exception cref="Exception"></exception>
		public ArrayList GetSelectedPIDsNAMEsRANGEsRANGE1sRANGE2s()
		{
            ArrayList ar = new ArrayList();
			try
			{
				foreach(DataGridViewRow row in DvP.Rows)
				{
					// Each ticked row becomes an array of eleven strings in this fixed order: ID,
					// NAME, RANGE, RANGE1, RANGE2, RANGE3, SRANGE, SRANGE1, SRANGE2, SRANGE3,
					// NAMEDISTINCT; readers rely on these positions.
					if((bool)row.Cells["Selected"].EditedFormattedValue) 
						ar.Add(new Object[] { row.Cells["ID"].Value.ToString(), row.Cells["NAME"].Value.ToString(), row.Cells["RANGE"].Value.ToString()
												, row.Cells["RANGE1"].Value.ToString(), row.Cells["RANGE2"].Value.ToString()
												, row.Cells["RANGE3"].Value.ToString(), row.Cells["SRANGE"].Value.ToString()
												, row.Cells["SRANGE1"].Value.ToString(), row.Cells["SRANGE2"].Value.ToString()
												, row.Cells["SRANGE3"].Value.ToString(), row.Cells["NAMEDISTINCT"].Value.ToString() });
				}
				return ar;
			}
			finally
			{
			}
		}

		///<summary>
		///검색된 학생반부원 리스트 반환
		///</summary>
		///<exception cref="Exception"></exception>
		public ArrayList GetSearchedPIDs()
		{
			ArrayList ar = new ArrayList();
			try
			{
				for(int i=0; i < DvP.Rows.Count; i++)
				{
					// IDs of every row in display order.
					ar.Add(DvP.Rows[i].Cells["ID"].Value.ToString());
				}
				return ar;
			}
			finally
			{
			}
		}

		///<summary>
		///검색된 세대들 리스트 반환
		///</summary>
		///<exception cref="Exception"></exception>
		public ArrayList GetSearchedHIDs()
		{
			ArrayList ar = new ArrayList();
			try
			{
				for(int i=0; i < DvP.Rows.Count; i++)
				{
					// Distinct HIDs of every row, in order of first appearance.
					if(!ar.Contains(DvP.Rows[i].Cells["HID"].Value.ToString()))
					{
						ar.Add(DvP.Rows[i].Cells["HID"].Value.ToString());
					}
				}
				return ar;
			}
			finally{}
		}

		///<summary>
		///검색된 학생반부원 리스트 반환
		///</summary>
		///<exception cref="Exception"></exception>
		public List<string> GetSearchedHIDs1()
		{
			List<string> ar = new List<string>();
			try
			{
				// Reads the HID column of DsP, not the grid, so after UpdatePerson it still
				// includes filtered-out rows; ToTable with false keeps duplicates, and only empty
				// HIDs are skipped.
				DataTable dt = new DataView(DsP.Tables[0]).ToTable(false, new string[] {"HID"});
				
				for(int i=0; i < dt.Rows.Count; i++)
				{
					if(!dt.Rows[i]["HID"].ToString().Equals(""))
					{
						ar.Add(dt.Rows[i]["HID"].ToString());
					}
				}
				return ar;
			}
			finally{}
		}

        ///<summary>
		///검색된 Rid 반환
		///</summary>
		///<exception cref="Exception"></exception>
		public ArrayList GetSearchedRids()
		{
			ArrayList ar = new ArrayList();
			try
			{
				for(int i=0; i < DvP.Rows.Count; i++)
				{
                    // Distinct RIDs of every row, in order of first appearance.
                    if (!ar.Contains(DvP.Rows[i].Cells["RID"].Value.ToString()))
                    {
                        ar.Add(DvP.Rows[i].Cells["RID"].Value.ToString());
                    }
				}
				return ar;
			}
			finally{}
		}

		///<summary>
		///검색결과의 폭 저장
		///</summary>
		///<exception cref="Exception"></exception>
		private void 폭_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Saving widths needs a selected style and at least one result row, since the
				// widths come from the bound columns.
				if(comboPViewStyle.SelectedIndex == -1)
				{
					InformationMessage("스타일을 선택하세요.");
					return;
				}
				if(DvP.Rows.Count == 0)
				{
					InformationMessage("한명이라도 검색한 후에 폭을 설정하셔야합니다.");
					return;
				}
				if(this.ConfirmMessage("현재 검색 결과창에 있는 폭대로 설정하겠습니까?") != DialogResult.OK)return;

				ArrayList ar = new ArrayList();
				string regmanid, strStandard;
				
				regmanid = ((DictionaryEntryPair)comboPViewStyle.SelectedItem).Key;
				// A blank style key is written with REGMANID 0.
				if(regmanid.Trim().Equals("")) 
				{
					regmanid = "0";
				}
				strStandard = ((DictionaryEntryPair)comboPViewStyle.SelectedItem).Value;

				foreach(DataGridViewColumn col in DvP.Columns)
				{
					// One UPDATE per column, hidden columns included, storing the current width as
					// ColumnSize; ID, NAME and Selected keep fixed widths and are skipped. A
					// column with no USERRES row for this style matches nothing.
					if((col.Name.Equals("ID") || col.Name.Equals("NAME")) || col.Name.Equals("Selected")) continue;

					ArrayList AL = new ArrayList();
					AL.Add(new DictionaryEntry("ColumnSize", col.Width));

					ArrayList where = new ArrayList();
					where.Add(new DictionaryEntry("REGMANID", regmanid));
					where.Add(new DictionaryEntry("DEFNAME", strStandard));
					where.Add(new DictionaryEntry("FieldName", col.Name));

					ar.Add(SQLStringBuilder.GetUpdateClause(TblNm.USERRES, AL, where, SQLStringBuilder.AndOr.And));
				}
				// All updates go through ExecuteMultiple, with the form name and the button text
				// passed alongside.
				int i = DataAccess.ExecuteMultiple(ar, this.Name, ((ToolStripButton)(sender)).Text);
				// Drops the cache so the saved widths are read back on the next styling pass.
				_DsPStyle = null;
				InformationMessage("완료하였습니다.");
			}
			catch(Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally{}
		}

		///<summary>
		///처음으로 이동
		///</summary>
		///<exception cref="Exception"></exception>
		public void RecordFirst()
		{
			try
			{
				// Does nothing on an empty grid, with no current row, or when already on the first
				// row; otherwise moves to the first row's column 0 and refreshes the detail form
				// through the lighter Type2 path.
				if(DvP.Rows.Count == 0) return;
				if(DvP.CurrentRow == null) return;
				if(DvP.CurrentRow.Index == 0) return;

				DvP.CurrentCell = DvP.Rows[0].Cells[0];
                SetDataToDetailFormType2();
			}
			finally
			{
			}
		}

		///<summary>
		///끝으로 이동
		///</summary>
		///<exception cref="Exception"></exception>
		public void RecordEnd()
		{
			try
			{
				if(DvP.Rows.Count == 0) return;
				if(DvP.CurrentRow == null) return;

				// Already on the last row leaves nothing to do.
				if(DvP.CurrentRow.Index == DvP.Rows.Count - 1) return;

				DvP.CurrentCell = DvP.Rows[DvP.Rows.Count - 1].Cells[0];
                SetDataToDetailFormType2();
			}
			finally
			{
			}
		}

		///<summary>
		///한 레코드 이전으로
		///</summary>
		///<exception cref="Exception"></exception>
		public void RecordPrev()
		{
			try
			{
				if(DvP.Rows.Count == 0) return;
				if(DvP.CurrentRow == null) return;

				if(DvP.CurrentRow.Index == 0) return;

				// Moves one row up in current display order, landing on column 0.
				DvP.CurrentCell = DvP.Rows[DvP.CurrentRow.Index - 1].Cells[0];
                SetDataToDetailFormType2();
			}
			finally
			{
			}
		}

		///<summary>
		///한 레코드 뒤로
		///</summary>
		///<exception cref="Exception"></exception>
		public void RecordFwd()
		{
			try
			{
				if(DvP.Rows.Count == 0) return;
				if(DvP.CurrentRow == null) return;
				if(DvP.CurrentRow.Index == DvP.Rows.Count - 1) return;

				// Moves one row down in current display order, landing on column 0.
				DvP.CurrentCell = DvP.Rows[DvP.CurrentRow.Index + 1].Cells[0];
                SetDataToDetailFormType2();
			}
			finally
			{
			}
		}

		///<summary>
		///현재 ID
		///</summary>
		///<exception cref="Exception"></exception>
		public string Currentid()
		{
			string val = string.Empty;
			try
			{
				// Returns an empty string when no row is current.
				if(DvP.CurrentRow != null)
				{
					val = DvP.CurrentRow.Cells["ID"].Value.ToString();
				}
			}
			finally{}
			return val;
		}

		///<summary>
		///현재 이름
		///</summary>
		///<exception cref="Exception"></exception>
		public string CurrentName()
		{
			string val = string.Empty;
			try
			{
				if(DvP.CurrentRow != null)
				{
					val = DvP.CurrentRow.Cells["NAME"].Value.ToString();
				}
			}
			finally{}
			return val;
		}

		///<summary>
		///교인전입/전출
		///</summary>
		///<exception cref="Exception"></exception>
		private void 교인전입전출_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Each batch-edit window from here on is created fresh on every call and shown
				// modeless, so choosing the same action twice opens two windows.
				DimodeChurch.Forms.검색결과.교인전입전출 pop = new DimodeChurch.Forms.검색결과.교인전입전출();
				pop.Owner = this.ParentForm;
				pop.Show();
			}
			catch(Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally{}
		}

		///<summary>
		///셀원이동
		///</summary>
		///<exception cref="Exception"></exception>
		private void 셀원이동_Click(object sender, System.EventArgs e)
		{
			try
			{
				DimodeChurch.Forms.검색결과.셀원이동 pop = new DimodeChurch.Forms.검색결과.셀원이동();
				pop.Owner = this.ParentForm;
				pop.Show();
			}
			catch(Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally{}
		}

		///<summary>
		///부셀원이동
		///</summary>
		///<exception cref="Exception"></exception>
		private void 부셀원이동_Click(object sender, System.EventArgs e)
		{
			try
			{
				DimodeChurch.Forms.검색결과.부셀원이동 pop = new DimodeChurch.Forms.검색결과.부셀원이동();
				pop.Owner = this.ParentForm;
				pop.Show();
			}
			catch(Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally{}
		}

		///<summary>
		///직분수정
		///</summary>
		///<exception cref="Exception"></exception>
		private void 직분수정_Click(object sender, System.EventArgs e)
		{
			try
			{
				DimodeChurch.Forms.검색결과.직분수정 pop = new DimodeChurch.Forms.검색결과.직분수정();
				pop.Owner = this.ParentForm;
				pop.Show();
			}
			catch(Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally{}
		}

		///<summary>
		///신급수정
		///</summary>
		///<exception cref="Exception"></exception>
		private void 신급수정_Click(object sender, System.EventArgs e)
		{
			try
			{
				DimodeChurch.Forms.검색결과.신급수정 pop = new DimodeChurch.Forms.검색결과.신급수정();
				pop.Owner = this.ParentForm;
				pop.Show();
			}
			catch(Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally{}
		}

		///<summary>
		///활동추가
		///</summary>
		///<exception cref="Exception"></exception>
		private void 활동추가_Click(object sender, System.EventArgs e)
		{
			try
			{
				DimodeChurch.Forms.검색결과.활동수정 pop = new DimodeChurch.Forms.검색결과.활동수정();
				pop.Owner = this.ParentForm;
				pop.Show();
			}
			catch(Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally{}
		}

		///<summary>
		///학교추가
		///</summary>
		///<exception cref="Exception"></exception>
		private void 학교추가_Click(object sender, System.EventArgs e)
		{
			try
			{
				DimodeChurch.Forms.검색결과.학교추가 pop = new DimodeChurch.Forms.검색결과.학교추가();
				pop.Owner = this.ParentForm;
				pop.Show();
			}
			catch(Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally{}
		}

		///<summary>
		///청년부추가
		///</summary>
		///<exception cref="Exception"></exception>
		private void 청년부추가_Click(object sender, System.EventArgs e)
		{
			try
			{
				DimodeChurch.Forms.검색결과.청년부수정 pop = new DimodeChurch.Forms.검색결과.청년부수정();
				pop.Owner = this.ParentForm;
				pop.Show();
			}
			catch(Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally{}
		}

		///<summary>
		///교육이력추가
		///</summary>
		///<exception cref="Exception"></exception>
		private void 개인교육이력추가_Click(object sender, System.EventArgs e)
		{
			try
			{
				DimodeChurch.Forms.검색결과.개인교육이력추가 pop = new DimodeChurch.Forms.검색결과.개인교육이력추가();
				pop.Owner = this.ParentForm;
				pop.Show();
			}
			catch(Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally{}
		}

		///<summary>
		///심방일괄등록
		///</summary>
		///<exception cref="Exception"></exception>
		private void 일괄심방등록_Click(object sender, System.EventArgs e)
		{
			try
			{
				DimodeChurch.Forms.검색결과.심방일괄등록 pop = new DimodeChurch.Forms.검색결과.심방일괄등록();
				pop.Owner = this.ParentForm;
				pop.Show();
			}
			catch(Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally{}
		}

		///<summary>
		///출결수정
		///</summary>
		///<exception cref="Exception"></exception>
		private void 출결수정_Click(object sender, System.EventArgs e)
		{
			try
			{
				DimodeChurch.Forms.검색결과.출결일괄수정 pop = new DimodeChurch.Forms.검색결과.출결일괄수정();
				pop.Owner = this.ParentForm;
				pop.Show();
			}
			catch(Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally{}
		}

		///<summary>
		///백신접종추가
		///</summary>
		///<exception cref="Exception"></exception>
		private void 백신접종추가_Click(object sender, System.EventArgs e)
		{
			try
			{
				DimodeChurch.Forms.검색결과.백신정보추가 pop = new DimodeChurch.Forms.검색결과.백신정보추가();
				pop.Owner = this.ParentForm;
				pop.Show();
			}
			catch(Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally{}
		}

		///<summary>
		///SMS 거부
		///</summary>
		///<exception cref="Exception"></exception>
		private void 문자거부수정_Click(object sender, System.EventArgs e)
		{
			try
			{
				DimodeChurch.Forms.검색결과.문자거부수정 pop = new DimodeChurch.Forms.검색결과.문자거부수정();
				pop.Owner = this.ParentForm;
				pop.Show();
			}
			catch(Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally{}
		}

		///<summary>
		///교인<->수료자이동
		///</summary>
		///<exception cref="Exception"></exception>
		private void DB이동_Click(object sender, System.EventArgs e)
		{
			try
			{
				// This window and the two below are owned by the main window rather than the
				// parent form.
				DimodeChurch.Forms.검색결과.DB이동 pop = new DimodeChurch.Forms.검색결과.DB이동();
				pop.Owner = _mdiForm;
				pop.Show();
			}
			catch(Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally{}
		}

		///<summary>
		///신상수정
		///</summary>
		///<exception cref="Exception"></exception>
		private void 신상수정_Click(object sender, System.EventArgs e)
		{
			try
			{
				DimodeChurch.Forms.검색결과.신상수정 pop = new DimodeChurch.Forms.검색결과.신상수정();
				pop.Owner = _mdiForm;
				pop.Show();
			}
			catch(Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally{}
		}

		///<summary>
		///교인구분수정
		///</summary>
		///<exception cref="Exception"></exception>
		private void 교인구분수정_Click(object sender, System.EventArgs e)
		{
			try
			{
				DimodeChurch.Forms.검색결과.교인구분수정 pop = new DimodeChurch.Forms.검색결과.교인구분수정();
				pop.Owner = _mdiForm;
				pop.Show();
			}
			catch(Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally{}
		}

		///<summary>
		///인쇄
		///</summary>
		///<exception cref="Exception"></exception>
		private void 인쇄_Click(object sender, System.EventArgs e)
		{
			try
			{
				string strLocalDate = DimodeDate.GetServerYearMonthDay10();
				string strLocalDateTime = DimodeDate.GetCurrentDateTimeType5();
				ArrayList where = new ArrayList();
				where.Add(new DictionaryEntry("-1", "없음"));

				// Writes a history record under this key with a single condition pair (-1, 없음),
				// then opens the print window modeless.
				string strKey = "검색결과->인쇄진입";

				IxveNix.Win.DataAccess.WriteHistory(strKey, this.Name, "검색결과", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, where, strLocalDate, strLocalDateTime);
                
                DimodeChurch.Forms.검색결과.검색결과인쇄 pop = new DimodeChurch.Forms.검색결과.검색결과인쇄();
                pop.Owner = _mdiForm;
                pop.Show();
			}
			catch(Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally{}
		}
        
		///<summary>
		///교적부 인쇄
		///</summary>
		///<exception cref="Exception"></exception>
		private void 인쇄1_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Opened modally, so this form waits until the print window closes.
				교적부인쇄 pop = new 교적부인쇄();
				pop.Owner = _mdiForm;
				pop.ShowDialog();
			}
			catch(Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally{}
		}

		///<summary>
		///Dv
		///</summary>
		///<exception cref="Exception"></exception>
		public DataGridView GetDvP()
		{
			try
			{
				// Returns the live grid itself, so a caller's changes show up here.
				return DvP;
			}
			finally
			{
			}
		}

		///<summary>
		///표시 순서대로 복사한 DataGridView 반환
		///</summary>
		///<exception cref="Exception"></exception>
		public DataGridView GetDvP1()
		{
			try
			{

				// Builds a detached grid of cloned columns placed in display order, then copies
				// each row's values by column name; hidden columns are copied too.
				DataGridView DvTmpP = new DataGridView();
				DvTmpP.Name = "DvTmpP";
				DvTmpP.Rows.Clear();
				DvTmpP.Columns.Clear();
				// col ends up equal to the number of columns.
				int col = 0;
				foreach(DataGridViewColumn column in DvP.Columns)
					col++;

				// For each display position 0, 1, 2 and so on, all columns are scanned for the one
				// at that position, so a styled result starts with ID, NAME and Selected.
				for(int i = 0; i < col; i ++)
				{
					for(int j=0; j < DvP.Columns.Count; j++)
					{
						if(DvP.Columns[j].DisplayIndex.Equals(i))
							DvTmpP.Columns.Add(DvP.Columns[j].Clone() as DataGridViewColumn);
					}
				}

				int rowIndex =- 1;
				foreach(DataGridViewRow row in DvP.Rows)
				{
					// Rows.Add returns the new index; values are matched by name, so each cloned
					// column gets the source cell of the same name wherever it sits.
					rowIndex = DvTmpP.Rows.Add();
					DataGridViewRow rowNew = DvTmpP.Rows[rowIndex];
					for( int i=0; i < col; i++)
					{
						rowNew.Cells[DvTmpP.Columns[i].Name].Value = row.Cells[DvTmpP.Columns[i].Name].Value;
					}
				}
				return DvTmpP;
			}
			finally
			{
			}
		}

		///<summary>
		///검색된 자료가 있는지 여부
		///</summary>
		///<exception cref="Exception"></exception>
		public bool IsExistData()
		{
			bool val = false;
			try
			{
				// True as soon as the grid holds one row.
				if(DvP.RowCount > 0)
					val = true;
			}
			finally
			{
			}
			return val;
		}

		///<summary>
		///선택된 자료가 있는지 여부
		///</summary>
		///<exception cref="Exception"></exception>
		public bool IsExistSelectedData()
		{
			bool val = false;
			try
			{
				// Stops at the first ticked row.
				foreach( DataGridViewRow row in DvP.Rows)
				{
					if((bool)row.Cells["Selected"].EditedFormattedValue)
					{
						val = true;
						break;
					}
				}
			}
			finally
			{
			}
			return val;
		}

		///<summary>
		///메뉴에 따른 권한 설정
		///</summary>
		///<exception cref="Exception"></exception>
		private void SetPermcode()
		{
			try
			{
				// The print, record print and style buttons start disabled and are only enabled by
				// their flags below.
				this.인쇄.Enabled = false;
				this.인쇄1.Enabled = false;
                this.형식설정.Enabled = false;

				// The Excel import button is hidden in landerel and when FULLGOSPELYN is Y;
				// elsewhere only admins see it.
				this.toolStripExcelUpdate.Visible = false;

				// The first entry is a heading that is selected at the end;
				// comboAction_SelectedIndexChanged matches no action to it, so it opens nothing.
				this.comboAction.Items.Add("선택자료 일괄수정 메뉴");
				
				if(IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
				{
					this.toolStripExcelUpdate.Visible = false;
				}
				else
				{
					if(Constants.Login.IS_ADMIN)
					{
						this.toolStripExcelUpdate.Visible = true;
					}
					
					if(IxveNix.Win.Constants.StDf.FULLGOSPELYN.Equals("Y"))
					{
						this.toolStripExcelUpdate.Visible = false;
					}
				}

				// 검색결과
				if(_permcode.Length >= 188)
				{
					
					// _permcode is read as a string of 0/1 flags by position, and every entry
					// below needs it to be at least 188 characters long. Index 139 enables the
					// print button, 140 the record print button and 141 the style button.
					if(_permcode.Substring(139,1).Equals("1"))
						this.인쇄.Enabled = true;

					if(_permcode.Substring(140,1).Equals("1"))
						this.인쇄1.Enabled = true;
					
					if(_permcode.Substring(141,1).Equals("1"))
						this.형식설정.Enabled = true;
					
					// Index 142 adds the move actions: one transfer entry when FULLGOSPELYN is Y,
					// otherwise a pair named after the level picked by RANGEDEPTH 1 to 4;
					// RANGEDEPTH 2 with TRANGE1NAME X gives "*X이동" and "*부X이동".
					if(_permcode.Substring(142,1).Equals("1"))
					{						
						if(IxveNix.Win.Constants.StDf.FULLGOSPELYN.Equals("Y"))
						{
							this.comboAction.Items.Add("*교인전입/전출");
						}
						else
						{
							if(IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("1"))
							{
								this.comboAction.Items.Add("*" + IxveNix.Win.Constants.StDf.TRANGENAME + "이동");
								this.comboAction.Items.Add("*부" + IxveNix.Win.Constants.StDf.TRANGENAME + "이동");
							}

							if(IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("2"))
							{
								this.comboAction.Items.Add("*" + IxveNix.Win.Constants.StDf.TRANGE1NAME + "이동");
								this.comboAction.Items.Add("*부" + IxveNix.Win.Constants.StDf.TRANGE1NAME + "이동");
							}

							if(IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("3"))
							{
								this.comboAction.Items.Add("*" + IxveNix.Win.Constants.StDf.TRANGE2NAME + "이동");
								this.comboAction.Items.Add("*부" + IxveNix.Win.Constants.StDf.TRANGE2NAME + "이동");
							}

							if(IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("4"))
							{
								this.comboAction.Items.Add("*" + IxveNix.Win.Constants.StDf.TRANGE3NAME + "이동");
								this.comboAction.Items.Add("*부" + IxveNix.Win.Constants.StDf.TRANGE3NAME + "이동");
							}
						}
					}
					
					// Index 143 adds 신상수정, plus 교인구분수정 unless FULLGOSPELYN is Y.
					if(_permcode.Substring(143,1).Equals("1"))
                    {
                        this.comboAction.Items.Add("*신상수정");
						
						if(!IxveNix.Win.Constants.StDf.FULLGOSPELYN.Equals("Y"))
						{
							this.comboAction.Items.Add("*교인구분수정");
						}
					}
					
					if(_permcode.Substring(144,1).Equals("1"))
						this.comboAction.Items.Add("*직분수정");
					
					if(_permcode.Substring(145,1).Equals("1"))
						this.comboAction.Items.Add("*신급수정");
					
					if(_permcode.Substring(146,1).Equals("1"))
						this.comboAction.Items.Add("*활동수정");
					
					// Index 147 adds two move entries named from TSCHOOLNAME and TYOUTHNAME.
					if(_permcode.Substring(147,1).Equals("1"))
					{
						this.comboAction.Items.Add("*" + IxveNix.Win.Constants.StDf.TSCHOOLNAME + "이동");
						this.comboAction.Items.Add("*" + IxveNix.Win.Constants.StDf.TYOUTHNAME + "이동");
					}
					
					// Index 148 adds the move to and from PDELETENAME, except in the seltador
					// environment.
					if(_permcode.Substring(148,1).Equals("1"))
                    {
                        if (!IxveNix.Win.Constants.StDf.C_ENV.Equals("seltador"))
                        {
                            this.comboAction.Items.Add("*교인<->" + IxveNix.Win.Constants.StDf.PDELETENAME);
                        }
                    }
					
					if(_permcode.Substring(149,1).Equals("1"))
						this.comboAction.Items.Add("*개인교육이력추가");
					
					// Index 24 gates the batch visit entry and index 151 the attendance entry.
					if(_permcode.Substring(24,1).Equals("1"))//심방01
						this.comboAction.Items.Add("*일괄심방등록");
            
					if(_permcode.Substring(151,1).Equals("1"))//출결01
						this.comboAction.Items.Add("*출결수정");
					
					// Index 192 needs a string longer than the 188 checked above, hence the extra
					// length test; a shorter code just lacks this entry.
					if(_permcode.Length > 192 && _permcode.Substring(192, 1).Equals("1"))
						this.comboAction.Items.Add("*백신접종추가");

                    if (IxveNix.Win.Constants.StDf.C_ENV.Equals("dratatra"))
                    {
                        this.comboAction.Items.Add("*문자거부일괄수정");
                    }
				}
				// Selecting the heading raises comboAction_SelectedIndexChanged once, which
				// matches nothing.
				this.comboAction.SelectedIndex = 0;
			}
			catch(Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally{}
		}

		///<summary>
		///메뉴에 따른 개인관리 실행
		///</summary>
		///<exception cref="Exception"></exception>
		private void comboAction_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
                #region 관리. 시작
                // Dispatches by the selected text, which must equal a label SetPermcode built from
                // the same settings; the move labels are rebuilt with the current RANGEDEPTH.
                // Nothing runs when _permcode is shorter than 188 characters.
                if (_permcode.Length >= 188)
				{
                    if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("1"))
                    {
                        // At every RANGEDEPTH the two move labels open the same two windows; only
                        // the names differ.
                        if (comboAction.Text.Equals("*" + IxveNix.Win.Constants.StDf.TRANGENAME + "이동"))
                        {
                            셀원이동_Click(sender, e);
                        }

                        if (comboAction.Text.Equals("*부" + IxveNix.Win.Constants.StDf.TRANGENAME + "이동"))
                        {
                            부셀원이동_Click(sender, e);
                        }
                    }

                    if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("2"))
                    {
                        if (comboAction.Text.Equals("*" + IxveNix.Win.Constants.StDf.TRANGE1NAME + "이동"))
                        {
                            셀원이동_Click(sender, e);
                        }

                        if (comboAction.Text.Equals("*부" + IxveNix.Win.Constants.StDf.TRANGE1NAME + "이동"))
                        {
                            부셀원이동_Click(sender, e);
                        }
                    }

                    if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("3"))
                    {
                        if (comboAction.Text.Equals("*" + IxveNix.Win.Constants.StDf.TRANGE2NAME + "이동"))
                        {
                            셀원이동_Click(sender, e);
                        }

                        if (comboAction.Text.Equals("*부" + IxveNix.Win.Constants.StDf.TRANGE2NAME + "이동"))
                        {
                            부셀원이동_Click(sender, e);
                        }
                    }

                    if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("4"))
                    {
                        if (comboAction.Text.Equals("*" + IxveNix.Win.Constants.StDf.TRANGE3NAME + "이동"))
                        {
                            셀원이동_Click(sender, e);
                        }

                        if (comboAction.Text.Equals("*부" + IxveNix.Win.Constants.StDf.TRANGE3NAME + "이동"))
                        {
                            부셀원이동_Click(sender, e);
                        }
                    }
						
					if(comboAction.Text.Equals("*교인전입/전출"))
                    {
                        교인전입전출_Click(sender, e);
                    }
						
					if(comboAction.Text.Equals("*신상수정"))
                    {
                        신상수정_Click(sender, e);
                    }
						
					if(comboAction.Text.Equals("*교인구분수정"))
                    {
                        교인구분수정_Click(sender, e);
                    }
						
					if(comboAction.Text.Equals("*직분수정"))
                    {
                        직분수정_Click(sender, e);
                    }
						
					if(comboAction.Text.Equals("*신급수정"))
                    {
                        신급수정_Click(sender, e);
                    }
						
					if(comboAction.Text.Equals("*활동수정"))
                    {
                        활동추가_Click(sender, e);
                    }

                    if (comboAction.Text.Equals("*" + IxveNix.Win.Constants.StDf.TSCHOOLNAME + "이동"))
                    {
                        학교추가_Click(sender, e);
                    }

                    if (comboAction.Text.Equals("*" + IxveNix.Win.Constants.StDf.TYOUTHNAME + "이동"))
                    {
                        청년부추가_Click(sender, e);
                    }
						
					if(comboAction.Text.Equals("*교인<->" + IxveNix.Win.Constants.StDf.PDELETENAME))
                    {
                        DB이동_Click(sender, e);
                    }
						
					if(comboAction.Text.Equals("*개인교육이력추가"))
                    {
                        개인교육이력추가_Click(sender, e);
                    }
						
					if(comboAction.Text.Equals("*일괄심방등록")) //심방01
                    {
                        일괄심방등록_Click(sender, e);
                    }
						
					if(comboAction.Text.Equals("*출결수정")) //출결01
                    {
                        출결수정_Click(sender, e);
                    }
						
					if(comboAction.Text.Equals("*백신접종추가"))
                    {
                        백신접종추가_Click(sender, e);
                    }

                    // This entry is matched only in the dratatra environment, the one where
                    // SetPermcode adds it.
                    if (IxveNix.Win.Constants.StDf.C_ENV.Equals("dratatra"))
                    {
                        if (comboAction.Text.Equals("*문자거부일괄수정"))
                        {
                            문자거부수정_Click(sender, e);
                        }
                    }
				}
				#endregion ---------- 끝
			}
			catch(Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally{}
		}

		///<summary>
		///개인상세 수정정보로 넘김
		///</summary>
		///<exception cref="Exception"></exception>
		public void SetDataToDetailForm()
		{
			try
            {
                // The registry value MDIFORM/PERSMFRM picks the detail form and defaults to 개인신상2;
                // any other value does nothing.
                string formName = DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();
                
                if (formName.Equals(""))
                {
                    formName = "개인신상2";
                }

                if(formName.Equals("개인신상2"))
                {
                    // Shows the docked form and clears its sections before checking for a current
                    // row, so with no row the form is left blank rather than showing the previous
                    // person.
                    _mdiForm.ShowPersonForm("개인신상2");
                    개인신상2 prsna = (개인신상2)_mdiForm._htDockingFormsNew["개인신상2"];
                    prsna.CelarPermText();
                    prsna.ClearComboInfo();
                    prsna.ClearDimodeTimePic();
                    prsna.ClearEtc();
                    if(DvP.CurrentRow == null) return;
                    if(DvP.Rows.Count == 0) return;
                    // The main window keeps the current row's cells, the form is filled from them,
                    // and family data and a view history record follow.
                    _mdiForm.CurrentCellsNew = DvP.CurrentRow.Cells;
                    prsna.FillInfo(DvP.CurrentRow.Cells);
                    //Siblings는 항상 검색 당시에 보이도록 한다.
                    prsna.SetFamilyInformation();
                    Writehistory1();
                }
                else if(formName.Equals("개인신상3"))
                {
                    
                    _mdiForm.ShowPersonForm("개인신상3");
                    개인신상3 prsnad = (개인신상3)_mdiForm._htDockingFormsNew["개인신상3"];
                    prsnad.CelarPermText();
                    prsnad.ClearComboInfo();
                    prsnad.ClearDimodeTimePic();
                    prsnad.ClearEtc();
                    if(DvP.CurrentRow == null) return;
                    if(DvP.Rows.Count == 0) return;
                    _mdiForm.CurrentCellsNew = DvP.CurrentRow.Cells;
                    prsnad.FillInfo(DvP.CurrentRow.Cells);
                    //Siblings는 항상 검색 당시에 보이도록 한다.
                    prsnad.SetFamilyInformation();
                    Writehistory1();
                }
			}
			catch(Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally{}
		}

		private void SetDataToDetailFormType2()
		{
			try
			{
				// Lighter path used by clicks and record navigation: it returns before touching
				// the detail form when there is no current row, and fills the form after
				// ClearSetLastId instead of clearing every section.
				if(DvP.CurrentRow == null) return;
				if(DvP.Rows.Count == 0) return;

				_mdiForm.CurrentCellsNew = DvP.CurrentRow.Cells;

                string formName = DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();
                
                if (formName.Equals(""))
                {
                    formName = "개인신상2";
                }

                if(formName.Equals("개인신상2"))
                {
                    _mdiForm.ShowPersonForm("개인신상2");
                    개인신상2 prsna = (개인신상2)_mdiForm._htDockingFormsNew["개인신상2"];
                    prsna.ClearSetLastId();
                    prsna.FillInfo(DvP.CurrentRow.Cells);
                    Writehistory1();
                }
                else if(formName.Equals("개인신상3"))
                {
                    // IsNewForm is set false on both sides of ShowPersonForm, while
                    // GridDoubleClick sets it true for the separate window it opens.
                    _mdiForm._htDockingFormsNew.IsNewForm = false;
                    _mdiForm.ShowPersonForm("개인신상3");
                    _mdiForm._htDockingFormsNew.IsNewForm = false;
                    개인신상3 prsnad = (개인신상3)_mdiForm._htDockingFormsNew["개인신상3"];
                    prsnad.ClearSetLastId();
                    prsnad.FillInfo(DvP.CurrentRow.Cells);
                    Writehistory1();
                }
			}
			catch(Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally{}
		}

		private void Writehistory1()
		{
            // Runs only when USEWRITEHISTORY1 is on.
            if(IxveNix.Win.Constants.StDf.USEWRITEHISTORY1)
            {
                string id = string.Empty;
                string name = string.Empty;
                string CVNAME = string.Empty;
                string CVNAME1 = string.Empty;
                string STATE = string.Empty;
                string STATE1 = string.Empty;
                string STATE3 = string.Empty;
			
                // Each cell is read in its own try, so a missing column or null value leaves that
                // part empty without losing the rest.
                try
                {
                    id = DvP.CurrentRow.Cells["ID"].Value.ToString();
                }catch{}
                try
                {
                    name = DvP.CurrentRow.Cells["NAME"].Value.ToString();
                }catch{}
                try
                {
                    CVNAME = DvP.CurrentRow.Cells["CVNAME"].Value.ToString();
                }catch{}
                try
                {
                    CVNAME1 = DvP.CurrentRow.Cells["CVNAME1"].Value.ToString();
                }catch{}
                try
                {
                    STATE = DvP.CurrentRow.Cells["STATE"].Value.ToString();
                }catch{}
                try
                {
                    STATE1 = DvP.CurrentRow.Cells["STATE1"].Value.ToString();
                }catch{}
                try
                {
                    STATE3 = DvP.CurrentRow.Cells["STATE3"].Value.ToString();
                }catch{}

                // Fields go in a fixed order; a row with only ID 7 and NAME A gives "7 / A /  /  /
                // /  / ".
                string results = string.Format("{0} / {1} / {2} / {3} / {4} / {5} / {6}", id, name, CVNAME, CVNAME1, STATE, STATE1, STATE3);

                string strLocalDate = DimodeDate.GetServerYearMonthDay10();
                string strLocalDateTime = DimodeDate.GetCurrentDateTimeType5();
                ArrayList arWhereCondition = new ArrayList();
                // The ID and NAME pair is also passed as the condition list of the history record.
                arWhereCondition.Add(new DictionaryEntry(id, name));

                IxveNix.Win.DataAccess.WriteHistory1(results, "조회", "개인신상", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arWhereCondition, strLocalDate, strLocalDateTime);
            }

		}

		// 바탕화면 resize
		private void 검색결과_Resize(object sender, System.EventArgs e)
		{
			try
			{
			}
			catch(Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally{}
		}

		///<summary>
		///엑셀 업로드/다운로드
		///</summary>
		///<exception cref="Exception"></exception>
		private void toolStripExcelUpdate_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Resets the main window's table selector to its first entry before the import.
				_mdiForm.comboPTableSelect.SelectedIndex = 0;

				System.Text.StringBuilder strQry = new System.Text.StringBuilder();

                if (IxveNix.Win.Constants.StDf.F1000YN.Equals("Y"))
                {
                    decimal iResult = PTable.Get1000Count();

                    // With the F1000YN limit on, a count above 1001 shows a notice and stops; 1001
                    // continues, 1002 stops.
                    if (iResult > 1001)
                    {
                        strQry = new System.Text.StringBuilder();
                        strQry.AppendLine("귀 교회의 등록인원이 1000명이 넘는 교회로 성장한 것을 축하드립니다.");
                        strQry.AppendLine("이 버전은 1000명까지만 사용가능한 버전입니다. ");
                        strQry.AppendLine("더 이상의 추가등록이 불가하니 정식 버전 사용을 부탁드립니다. ");
                        strQry.AppendLine("");
                        strQry.AppendLine("(주)예시소프트 02-000-0000 ");
                        strQry.AppendLine("http://www.vendor.example");

                        MessageBox.Show(strQry.ToString());
                        return;
                    }
                }

				// As in ApplyPTableStyle, an empty style key is read as -1; the style rows are
				// queried fresh rather than from the cache and handed to the import window through
				// DsPStyle.
				if(comboPViewStyle.SelectedIndex == -1) return;

				ArrayList where = new ArrayList();
				where.Add(new DictionaryEntry("-1", "없음"));
				string regmanid = ((DictionaryEntryPair)comboPViewStyle.SelectedItem).Key;
				if(regmanid.Equals("")) 
				{
					regmanid = "-1";
				}
				string strStandard = ((DictionaryEntryPair)comboPViewStyle.SelectedItem).Value;

				strQry = new System.Text.StringBuilder();
				strQry.AppendLine(" SELECT FieldName, titlename, ColumnSize, ColumnColor, [Use], ord  ");
				strQry.AppendLine(" FROM " + TblNm.USERRES);
				strQry.AppendLine(" WHERE regmanid = " + regmanid + " AND DEFNAME = '" + EscapeSqlText(strStandard) + "' ORDER BY ORD ");

				DataSet DsPStyle = DataAccess.GetDataSet(strQry.ToString());

				string strLocalDate = DimodeDate.GetServerYearMonthDay10();
				string strLocalDateTime = DimodeDate.GetCurrentDateTimeType5();

				// Two history records are written: the style query text and the chosen style name.
				IxveNix.Win.DataAccess.WriteHistory(strQry.ToString(), this.Name, "엑셀로업데이트", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, where, strLocalDate, strLocalDateTime);
				IxveNix.Win.DataAccess.WriteHistory(((DictionaryEntryPair)comboPViewStyle.SelectedItem).Value + " 형식 선택 후 엑셀로 업데이트", this.Name, "엑셀로업데이트", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, where, strLocalDate, strLocalDateTime);

				DimodeChurch.Forms.검색결과.엑셀로업데이트 pop = new DimodeChurch.Forms.검색결과.엑셀로업데이트();
				pop.DsPStyle = DsPStyle;
				pop.Owner = _mdiForm;
				pop.Show();

			}
			catch(Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally{}
		}
        #endregion

        ///<summary>
        ///형식설정 설명서
        ///</summary>
        ///<exception cref="Exception"></exception>
        private void 검색결과형식설정_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Process.Start hands the manual value to the shell, which opens it with its
            // associated program.
            Process.Start(Manual.검색결과_형식설정);
        }

		#region Event

		///<summary>
		///엑셀보기
		///</summary>
		///<exception cref="Exception"></exception>
		private void btninfoExcel_Click(object sender, System.EventArgs e)
		{
			// Opens the activity, education and grade export window modeless, owned by the main
			// window.
			DimodeChurch.Forms.검색결과.활동교육신급직분엑셀출력 pop = new DimodeChurch.Forms.검색결과.활동교육신급직분엑셀출력();
			pop.Owner = _mdiForm;
            pop.Show();
		}
		#endregion

		private void 검색결과_FormClosed(object sender, FormClosedEventArgs e)
		{
			try
			{

				// Saves the shown style name under RESFRM/STYLE for FillStyleComboBox to restore
				// on the next Load; an empty name makes that Load pick the first style.
				if(comboPViewStyle.Text.Equals(""))
				{
					DimodeRegistry.SetRegistryProfile("RESFRM", "STYLE", "");
				}
				else
				{
					DimodeRegistry.SetRegistryProfile("RESFRM", "STYLE", comboPViewStyle.Text);
				}
                // Closes the guide window opened from btnYou_Click along with this form.
                if (_frmYou != null)
                {
                    _frmYou.Close();
                }
			}
			catch(Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

        //Grid Single Click
        private void GridClick()
        {
            // A confirmed single click shows the current row through the lighter detail path.
            SetDataToDetailFormType2();
        }

        //더블 클릭 이벤트 
        private void GridDoubleClick()
        {

            // Acts only when DOBLECLICKEVENT is 1 and the detail form is 개인신상3; otherwise a double
            // click does nothing, not even the single-click update.
            string openDoubleCllic = DimodeRegistry.GetRigistryProfile("SERCHLIST", "DOBLECLICKEVENT");
            string formName = DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();

            if (openDoubleCllic == "1" && formName == "개인신상3")
            {
                // The flag stays true while the separate window is prepared and is reset once it
                // is filled.
                _mdiForm._htDockingFormsNew.IsNewForm = true;

                개인신상3 prsnad = _mdiForm._htDockingFormsNew["개인신상3_Show"] as 개인신상3;
                // The separate window lives under the key 개인신상3_Show; a missing or disposing one
                // is replaced by a new one placed at the main window's location.
                if (prsnad == null || prsnad.Disposing)
                {
                    개인신상3 newForm = new 개인신상3();
                    newForm._mdiForm = _mdiForm;
                    newForm.Location = _mdiForm.Location;
                    _mdiForm._htDockingFormsNew.Remove("개인신상3_Show");
                    _mdiForm._htDockingFormsNew.Add("개인신상3_Show", newForm);
                }
                prsnad = _mdiForm._htDockingFormsNew["개인신상3_Show"] as 개인신상3;

                // If the stored window was already disposed, Show throws ObjectDisposedException
                // and the first catch builds a fresh window and repeats the same steps.
                try
                {
                    prsnad.Show();
                    prsnad.Activate();
                    prsnad.BringToFront();
                    prsnad.ClearSetLastId();
                    if (DvP.CurrentRow != null) prsnad.FillInfo(DvP.CurrentRow.Cells);
                    prsnad.BringToFront();
                    _mdiForm._htDockingFormsNew.IsNewForm = false;
                }
                catch (ObjectDisposedException)
                {
                    prsnad = new 개인신상3();
                    _mdiForm._htDockingFormsNew["개인신상3_Show"] = prsnad;
                    prsnad._mdiForm = _mdiForm;
                    prsnad.Location = _mdiForm.Location;
                    prsnad.Show();
                    prsnad.Activate();
                    prsnad.BringToFront();
                    prsnad.ClearSetLastId();
                    if (DvP.CurrentRow != null) prsnad.FillInfo(DvP.CurrentRow.Cells);
                    prsnad.BringToFront();
                    _mdiForm._htDockingFormsNew.IsNewForm = false;
                }
                catch (Exception ex)
                {
                    this.DisplayError(this.Name, ex.Message, ex);
                }
            }
        }

        #region ComboBox 이벤트
        private void comboAction_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void comboAction_MouseDown(object sender, MouseEventArgs e)
        {
            // A right click reruns the action for the current entry, so the same window can be
            // opened again without picking another entry; the handlers reached there do not read
            // the null EventArgs.
            if (e.Button == MouseButtons.Right)
            {
                comboAction_SelectedIndexChanged(sender, null);
            }
        }
        #endregion

        //그리드를 클릭이벤트 없이 선택만 하게 만드는 부분
        public bool PerformClick(string ID)
        {

            // Finds the first row whose ID text matches, makes it current and updates the detail
            // form at once, skipping the click timer; returns false when no row matches.
            foreach (DataGridViewRow dr in DvP.Rows)
            {
                if (dr.Cells["ID"].Value.ToString().Equals(ID))
                {
                    DvP.CurrentCell = dr.Cells["ID"];
                    // Resetting the flag means the next mouse-down starts a new click.
                    isFirstClick = true;
                    GridClick();
                    return true;
                }
            }
            return false;
        }

        private void comboPViewStyle_Click(object sender, EventArgs e)
        {

        }

        #region 바로 수정 추가, 2007.06.20 
        private void tbtnModifiySetup_Click(object sender, EventArgs e)
        {
            // The button's text is the mode flag: 수정시작 means browsing, 수정중지 means editing;
            // DvP_MouseDown, comboPViewStyle_DropDown and the style change handler test the same
            // strings.
            if (this.tbtnModifiySetup.Text == "수정시작")
            {
                // Remembers location and size, fills the parent with the form and grid, and hands
                // the grid by reference to 바로수정.Service with the year from the main window's year
                // box, which must hold a number.
                prevLocation = this.Location;
                prevSize = this.Size;
                this.Dock = DockStyle.Fill;
                this.DvP.Dock = DockStyle.Fill;
                this.BringToFront();

                this.ModifyService = new DimodeChurch.Forms.보기.바로수정.Service(ref DvP, Convert.ToInt32(_mdiForm.cboYear.Text));
                this.tbtnModifiySetup.Text = "수정중지";
                this.DvP.ReadOnly = false;

                // Stops any pending click so a click made just before editing does not reach the
                // detail form; DvP_MouseDown also ignores clicks while editing.
                doubleClickTimer.Stop();
            }
            else if (this.tbtnModifiySetup.Text == "수정중지")
            {
                this.tbtnModifiySetup.Text = "수정시작";
                // Confirming calls Save on the service; otherwise PrevData is called.
                if (this.ConfirmMessage("최종 저장하시겠습니까?") == DialogResult.OK)
                {
                    ModifyService.Save();
                }
                else
                    ModifyService.PrevData();

                this.tbtnModifiySetup.Text = "수정시작";
                this.DvP.ReadOnly = true;
                this.Dock = DockStyle.None;

                // Restarting the timer with no click pending still runs doubleClickTimer_Tick to
                // its limit, which calls GridClick and shows the current row in the detail form.
                doubleClickTimer.Start();

                // Returns the form to where it was before editing started.
                this.Location = prevLocation;
                this.Size = prevSize;
            }
        }

        private void comboPViewStyle_DropDown(object sender, EventArgs e)
        {
            // While editing, the style list is kept closed, since a style change would rebind the
            // grid.
            if (this.tbtnModifiySetup.Text == "수정중지")
            {
                this.comboPViewStyle.DroppedDown = false;
                InformationMessage("직접수정 기능이 동작중일때는 형식변경이 불가능합니다.");
            }
        }
        #endregion --------- end

        #region DataGridView 이벤트

        /// <summary>
        /// IDs whose checkbox was ticked, rebuilt by DvP_CellClick when the current cell is in the
        /// Selected column and cleared by ApplyPTableStyle; DvP_ColumnHeaderMouseClick uses it to
        /// tick rows again after a sort.
        /// </summary>
        List<String> IDList = new List<String>();

        private void DvP_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click in column index 0 on a data row toggles the current row's Selected value;
            // null counts as unticked.
            if (e.ColumnIndex.ToString().Equals("0") && e.RowIndex >= 0)
            {
                if (DvP.CurrentRow != null)
                {
                    if (DvP.CurrentRow.Cells["Selected"].Value == null || DvP.CurrentRow.Cells["Selected"].Value.Equals(false))
                    {
                        DvP.CurrentRow.Cells["Selected"].Value = true;
                    }
                    else
                    {
                        DvP.CurrentRow.Cells["Selected"].Value = false;
                    }
                }
            }

            if (!DvP.Rows.Count.Equals(0))
            {
                if (DvP.CurrentRow == null) return;
                if (DvP.CurrentCell == null) return;

                // Only a click in the Selected column rebuilds the list, from committed Value
                // rather than EditedFormattedValue, so the toggle made just above is already
                // included.
                if (DvP.CurrentCell.ColumnIndex == DvP.Columns["Selected"].Index)
                {
                    IDList = new List<string>();
                    foreach (DataGridViewRow dr in DvP.Rows)
                    {
                        if (dr.Cells["Selected"].Value == null)
                        {
                        }
                        else if((bool)dr.Cells["Selected"].Value)
                        {
                            IDList.Add(dr.Cells["ID"].Value.ToString());
                        }
                    }
                }
            }
        }

        //체크박스 타이틀 누를시 Reset
        private void DvP_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // The checkbox header toggles all rows with the flag shared with 일괄선택_Click.
                if (e.ColumnIndex == DvP.Columns["Selected"].Index)
                {
                    DvP.SetCheckBoxColumn(AllChecked);
                    AllChecked = !AllChecked;
                }
                else
                {
                    // Any other header records the column and whatever sort direction the grid
                    // reports now, for RefreshDataGridView to replay.
                    _sortOrder = -1;
                    _colindex = e.ColumnIndex;
                    Console.WriteLine(DvP.SortOrder);
                    if (DvP.SortOrder == System.Windows.Forms.SortOrder.Ascending)
                    {
                        _sortOrder = 0;
                    }
                    if (DvP.SortOrder == System.Windows.Forms.SortOrder.Descending)
                    {
                        _sortOrder = 1;
                    }

                    // Sorting a bound grid rebuilds its rows and drops ticks in the unbound
                    // Selected column, so rows whose ID is in IDList are ticked again.
                    foreach (DataGridViewRow dr in DvP.Rows)
                    {
                        foreach (string ID in IDList)
                        {
                            if (ID.Equals(dr.Cells["ID"].Value.ToString()))
                            {
                                dr.Cells["Selected"].Value = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        ///<summary>
        ///개인 검색시 상세화면개인정보 보이기
        ///</summary>
        ///<exception cref="Exception"></exception>
        private void DvP_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Down)
                {
                    // Arrow keys are marked handled so the grid does not move by itself; the move
                    // to column 0 of the neighbouring row happens here, stops at either end, and
                    // uses the full detail refresh.
                    e.Handled=true;

                    if (DvP.Rows.Count == 0) return;
                    if (DvP.CurrentRow == null) return;

                    if (DvP.CurrentRow.Index == DvP.Rows.Count - 1) return;

                    DvP.CurrentCell = DvP.Rows[DvP.CurrentRow.Index + 1].Cells[0];
                    SetDataToDetailForm();
                }
                if (e.KeyCode == Keys.Up)
                {
                    e.Handled = true;

                    if (DvP.Rows.Count == 0) return;
                    if (DvP.CurrentRow == null) return;

                    if (DvP.CurrentRow.Index == 0) return;

                    DvP.CurrentCell = DvP.Rows[DvP.CurrentRow.Index - 1].Cells[0];
                    SetDataToDetailForm();
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        // define a Timer object for tracking double-click operations
        Timer doubleClickTimer = new Timer();
        /// <summary>
        /// isFirstClick is true while no click is pending, isDoubleClick records a second click
        /// inside the window, and milliseconds is the time counted by ticks.
        /// </summary>
        bool isFirstClick = true;   // true iff no click in progress
        bool isDoubleClick = false; // true iff double-click has been detected
        int milliseconds = 0;

        // define rectangles for hit test in double clicks
        Rectangle hitTestRectangle = new Rectangle();
        /// <summary>
        /// Area around the first click inside which a second click counts as a double click, sized
        /// by the system double-click size.
        /// </summary>
        Rectangle doubleClickRectangle = new Rectangle();

        private void DvP_MouseDown(object sender, MouseEventArgs e)
        {
            // Clicks are only tracked outside edit mode.
            if (this.tbtnModifiySetup.Text == "수정시작")
            {
                if (isFirstClick)
                {
                    // single click operation
                    isFirstClick = false;
                    // Centers the rectangle on the first click; with a 4 by 4 system size and a
                    // click at (100, 50) it covers x 98 to 101 and y 48 to 51.
                    doubleClickRectangle = new Rectangle(
                        e.X - SystemInformation.DoubleClickSize.Width / 2,
                        e.Y - SystemInformation.DoubleClickSize.Height / 2,
                        SystemInformation.DoubleClickSize.Width,
                        SystemInformation.DoubleClickSize.Height);
                    Invalidate();
                    // Starts counting; doubleClickTimer_Tick resolves the click once the
                    // double-click time has passed.
                    doubleClickTimer.Start();
                }
                else
                {
                    // not a single click; is it within the rectangle?
                    if (doubleClickRectangle.Contains(e.Location) &&
                        milliseconds < SystemInformation.DoubleClickTime)
                    {
                        // A second click inside the rectangle before time runs out marks a double
                        // click; a click outside it or too late is ignored and the pending single
                        // click stands.
                        isDoubleClick = true;
                    }
                }
            }
        }

        #endregion ------ 끝
        #region  유튜브 시작

        private void btnYou_Click(object sender, EventArgs e)
        {
            // Closes the previous guide window and opens a fresh one as an MDI child of this
            // form's owner at the top-left corner.
            if (_frmYou != null)
            {
                _frmYou.Close();
            }

            _frmYou = new DimodeChurch.Forms.공통.유튜브동영상안내_검색결과();
            
            _frmYou.MdiParent = this.Owner;
            _frmYou.StartPosition = FormStartPosition.Manual;
            _frmYou.Location = new Point(0, 0);
            _frmYou.Show();
            _frmYou.BringToFront();
        }
        #endregion --------- 유튜브 끝

    }
}
