/*
 * Builds the search trees for this form from database rows and shows one tree at a time. Load
 * fills the area tree, sets the button captions from the configured names, hides every tree except
 * treeArea and binds all ten trees' AfterSelect to one shared handler. The year-filtered fills
 * read the year from the parent MDI form's cboYear and use the server year when it is empty, so
 * _mdiForm must be assigned before Load runs. The group1 fills share one query shape that yields a
 * depth-based parentid and pass the rows to LoadItems. The name-based fills build two or three
 * levels by filtering or re-querying per parent node. C_ENV adds extra behaviour for "cs_manna"
 * and "renlevex".
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Structs;
using IxveNix.DataAccess;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using System.Linq;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;
using System.Data;
using System.Runtime.CompilerServices;
using DimodeChurch.Forms.통계;


namespace DimodeChurch.Forms.보기
{
	public partial class 트리보기검색 : DimodeBaseSDI
	{
		/// <summary>
		/// Assigned by the caller. Every year-based fill and FillMannaGroupManager read
		/// _mdiForm.cboYear, so a null here ends each of them in its catch or in Load's catch.
		/// </summary>
		public MDIForm _mdiForm = null;
		String _strState = string.Empty;
		String _strState1 = string.Empty;
		String _strState3 = string.Empty;
		TreeNode previousSelectedNode = null;

		public 트리보기검색()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Order matters: FillRangeTreeInfo runs first, so the area tree is populated before the
		/// trees are hidden or shown and before the handlers are attached. Any exception in the
		/// block is shown through DisplayError, and the form stays open with whatever was built by
		/// then.
		/// </summary>
		private void 트리보기검색_Load(object sender, EventArgs e)
        {
			try
			{
				{
					//1. 전체 지역데이터 Fill
					FillRangeTreeInfo();

					//1. 복음방검색 온라인용 Disable
					if (IxveNix.Win.Constants.StDf.FULLGOSPELYN.Equals("Y"))
					{
						btnState.Visible = false;
					}

					//2.Button Name 설정
					btnRangeSearch.Text = IxveNix.Win.Constants.StDf.TRANGENAME + "검색";
					btnYouthSearch.Text = IxveNix.Win.Constants.StDf.TYOUTHNAME + "검색";
					btnSchoolSearch.Text = IxveNix.Win.Constants.StDf.TSCHOOLNAME + "검색";
					btnVdSearch.Text = "직분검색";

					// If the configured header contains "봉사", a fixed caption is used. Otherwise
					// the header itself is suffixed with "검색", as with the other buttons.
					if (IxveNix.Win.Constants.StDf.BONGSA_HEADERTEXT.Contains("봉사") )
						btnGSearch.Text = "봉사자검색";
					else
						btnGSearch.Text = IxveNix.Win.Constants.StDf.BONGSA_HEADERTEXT + "검색";

					btnMyGroupSearch.Text = "그룹검색";
					btnMyGroupAttSearch.Text = "출결그룹검색";
					btnState.Text = "교인구분검색";

					// Only treeArea starts visible. This matches the highlighted btnRangeSearch
					// and the range-search window title set below.
					treeArea.Visible = true;
					treeSchool.Visible = false;
					treeYouth.Visible = false;
					treeAreaCvname.Visible = false;
					treeAreaG.Visible = false;
					treeZundo.Visible = false;
					treeEducation.Visible = false;
					treeMyGroup.Visible = false;
					treeGroupAtt.Visible = false;
					treeState.Visible = false;

					btnEducationSearch.Text = "교육검색";
					btnZundoSearch.Text = IxveNix.Win.Constants.StDf.TG + "검색";

					this.Text = "트리보기(" + IxveNix.Win.Constants.StDf.TRANGENAME + "검색)";

					// comboJD is passed by ref, so FillJDList fills the combo that is on the form.
					DefineLists.FillJDList(ref comboJD);

					// This ToolTip is created locally and is not stored in a field.
					ToolTip toolTip = new ToolTip();
					toolTip.SetToolTip(chkRvname, "체크하시면 직책으로만 검색합니다." );

					SetButtonColor("btnRangeSearch");

					toolTip.SetToolTip(chkRvname, "체크하시면 직책으로만 검색합니다.");
                    //3.TreeView Event Binding //트리박스 클릭하면 실행되는 이벤트 붙임
                    treeArea.AfterSelect += new TreeViewEventHandler(treeView_PublicEvent_AfterSelect);
					// Every tree uses the same handler. Whatever that handler does differently per
					// tree has to come from its sender or event arguments.
					treeSchool.AfterSelect += new TreeViewEventHandler(treeView_PublicEvent_AfterSelect);
					treeYouth.AfterSelect += new TreeViewEventHandler(treeView_PublicEvent_AfterSelect);
					treeAreaCvname.AfterSelect += new TreeViewEventHandler(treeView_PublicEvent_AfterSelect);
					treeAreaG.AfterSelect += new TreeViewEventHandler(treeView_PublicEvent_AfterSelect);
					treeZundo.AfterSelect += new TreeViewEventHandler(treeView_PublicEvent_AfterSelect);
					treeEducation.AfterSelect += new TreeViewEventHandler(treeView_PublicEvent_AfterSelect);
					treeMyGroup.AfterSelect += new TreeViewEventHandler(treeView_PublicEvent_AfterSelect);
					treeGroupAtt.AfterSelect += new TreeViewEventHandler(treeView_PublicEvent_AfterSelect);
					treeState.AfterSelect += new TreeViewEventHandler(treeView_PublicEvent_AfterSelect);
				}
                //4. 고객 환경별 추가 로직
                SetCEnv();
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{

			}
		}
		/// <summary>
		/// The two checks are independent, but C_ENV equals at most one of these strings, so only
		/// one block applies. For cs_manna, FillRangeTreeInfo has already called
		/// FillMannaGroupManager during Load, so GROUP1_MANAGER is read a second time here.
		/// </summary>
		private void SetCEnv()
        {
			if (IxveNix.Win.Constants.StDf.C_ENV.Equals("cs_manna"))
			{
                FillMannaGroupManager();
                lblMannaStatus.Visible = true;
				lblMannaStatus.Text = string.Empty; //모임 데이터 로딩 전 상태
			}
            else
            {
                // Every other environment hides the label, so only cs_manna shows it.
                lblMannaStatus.Visible = false;
			}
			if (IxveNix.Win.Constants.StDf.C_ENV.Equals("renlevex"))
			{
				// The handler attached in the designer is detached first so that only the renlevex
				// handler runs on click. This works only if the designer attached that same
				// method.
				this.btnZundoSearch.Click -= new System.EventHandler(this.btnZundoSearch_Click);
				this.btnZundoSearch.Click += new System.EventHandler(this.btnZundoSearch_renlevex_Click);
            }

        }
		/// <summary>
		/// Builds a three-level area tree with one FillGroup1Type4 call per parent. A first level
		/// of 3 nodes, each with 4 children, costs 1 + 3 + 12 = 16 calls. Nodes are appended
		/// without clearing treeArea first.
		/// </summary>
		private void FillRangeTreeInfoOld()
		{
			try
			{
				string year = this._mdiForm.cboYear.Text;

				if (year.Equals(""))
				{
					year = DimodeDate.GetServerYear();
				}

				ArrayList arrAreaCodeList = DefineLists.FillGroup1Type4(year, IxveNix.Win.Constants.StDf.TRANGECODEFROM, IxveNix.Win.Constants.StDf.TRANGECODETO, "", "", "", "", 1);

				//1.Depth Sec1
				foreach (IxveNix.Win.Structs.DictionaryEntryPair entryItemSec1 in arrAreaCodeList)
				{
					TreeNode nodeSec1 = new TreeNode();

					nodeSec1.Text = entryItemSec1.Value.ToString();
					nodeSec1.Name = entryItemSec1.Key;   //ID-Code

					treeArea.Nodes.Add(nodeSec1);

					// Level-2 rows are selected by the parent's display Value, not by its Key.
					ArrayList arrAreaCodeList2 = DefineLists.FillGroup1Type4(year, IxveNix.Win.Constants.StDf.TRANGECODEFROM, IxveNix.Win.Constants.StDf.TRANGECODETO, entryItemSec1.Value.ToString(), "", "", "", 2);

					//2.Depth Sec2
					foreach (IxveNix.Win.Structs.DictionaryEntryPair entryItemSec2 in arrAreaCodeList2)
					{
						TreeNode nodeSec2 = new TreeNode();

						nodeSec2.Text = entryItemSec2.Value.ToString();
						// Nodes at all three depths get the level-1 Key as Name, so
						// TreeView.Nodes.Find on a key returns the root and every descendant.
						nodeSec2.Name = entryItemSec1.Key; //상위 ID-Code

						nodeSec1.Nodes.Add(nodeSec2);

						// Level 3 is filtered by both ancestors' display values.
						ArrayList arrAreaCodeList3 = DefineLists.FillGroup1Type4(year, IxveNix.Win.Constants.StDf.TRANGECODEFROM, IxveNix.Win.Constants.StDf.TRANGECODETO, entryItemSec1.Value.ToString(), entryItemSec2.Value.ToString(), "", "", 3);

						//3.Depth Sec3
						foreach (IxveNix.Win.Structs.DictionaryEntryPair entryItemSec3 in arrAreaCodeList3)
						{
							TreeNode nodeSec3 = new TreeNode();

							nodeSec3.Text = entryItemSec3.Value.ToString();
							nodeSec3.Name = entryItemSec1.Key; //상상위 ID-Code

							nodeSec2.Nodes.Add(nodeSec3);
						}
					}
				}
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{

			}

		}

		/// <summary>
		/// Loads the year's GROUP1_MANAGER rows, including the meeting edit fields, into the shared
		/// 분당만나공동체관리보기Service singleton. This has no try/catch of its own, so errors surface in the
		/// caller's catch.
		/// </summary>
		public void FillMannaGroupManager()
		{
			var actualTableName = "GROUP1_MANAGER";
			var columnList = new ArrayList();
			columnList.Add("U");
			columnList.Add("GID");
			columnList.Add("YEAR");
			columnList.Add("SECTION1");
			columnList.Add("SECTION2");
			columnList.Add("SECTION3");
			columnList.Add("SECTION4");
			columnList.Add("SECTION5");
			columnList.Add("INSERTDATE");
			columnList.Add("UPDATEDATE");
			//20241016 모임 편집용 필드
			columnList.Add("WEEKMEET");
			columnList.Add("TIMEMEET");
			columnList.Add("AGEMEET");
			columnList.Add("FMEET");
			columnList.Add("ONMEET");
			columnList.Add("MANAGERMEET");
			columnList.Add("ETCMEET");
			ArrayList searchCondition = new ArrayList();
			// Uses cboYear.Text as it is, without the server-year fallback that the tree fills
			// apply.
			searchCondition.Add(new DictionaryEntry("YEAR", _mdiForm.cboYear.Text));
			ArrayList groupColumn = new ArrayList();
			groupColumn.Add("GID");
			String SQLQuery = SQLStringBuilder.GetSelectClause(columnList, actualTableName, searchCondition, groupColumn);
			DataSet MannaGroupManagerDataset = DataAccess.GetDataSet(SQLQuery);
			var MannaGroupManagerDatatable = MannaGroupManagerDataset.Tables[0];
            // Registers the singleton under this key only once. An Add with a key that is already
            // present would throw on a repeat call.
            if (this._mdiForm._htDockingFormsNew.ContainsKey("분당만나공동체관리화면").Equals(false))
            {
                _mdiForm._htDockingFormsNew.Add("분당만나공동체관리화면", DimodeChurch.Forms.보기.분당만나공동체관리보기Service.Instance);
			}
			// The data is replaced on every call. Because the service is a single Instance, every
			// form holding it sees the latest table and the latest _mdiForm.
			DimodeChurch.Forms.보기.분당만나공동체관리보기Service.Instance.SetListData(MannaGroupManagerDatatable);
			DimodeChurch.Forms.보기.분당만나공동체관리보기Service.Instance._mdiForm = this._mdiForm;



		}
        /// <summary>
        /// Rebuilds treeArea from the group1 rows for the year whose ID lies in the configured
        /// range codes, ordered by id.
        /// </summary>
        private void FillRangeTreeInfo()
        {
            try
            {
                string year = this._mdiForm.cboYear.Text;

                if (year.Equals(""))
                {
                    year = DimodeDate.GetServerYear();
                }


                StringBuilder sqlQuery = new StringBuilder();
                sqlQuery.AppendLine(" SELECT id, ");
                // parentid is 0 for depth 1, which has no parent row. Deeper rows take the SEC
                // column one level up, so a depth-3 row with SEC2 = 1205 gets parentid 1205.
                sqlQuery.AppendLine(" case when depth=1 then 0  ");
				sqlQuery.AppendLine("	when DEPTH=2 then SEC1");
				sqlQuery.AppendLine("	when DEPTH=3 then SEC2 ");
				sqlQuery.AppendLine("	when DEPTH=4 then SEC3");
				sqlQuery.AppendLine(" end as parentid, SECTION,");
				sqlQuery.AppendLine(" depth, SECTION1, SECTION2, SECTION3, SECTION4 ");
				sqlQuery.AppendLine(" FROM group1 ");
				// The year is quoted with its single quotes doubled. The range bounds are
				// concatenated unquoted, so they must be numeric text for the BETWEEN to parse.
				sqlQuery.AppendLine(" WHERE ([year]= '" + year.Replace("'", "''") + "') ");
				sqlQuery.AppendLine(" AND ID BETWEEN " + IxveNix.Win.Constants.StDf.TRANGECODEFROM);
				sqlQuery.AppendLine(" AND " + IxveNix.Win.Constants.StDf.TRANGECODETO);
				sqlQuery.AppendLine(" ORDER BY id ASC");



				// BeginUpdate suspends repainting while the nodes are cleared and reloaded.
				// EndUpdate below resumes it.
				treeArea.BeginUpdate();
				treeArea.Nodes.Clear();


				DataSet dataSetResult = DataAccess.GetDataSet(sqlQuery.ToString());
				List<GroupCodes> LGroupCodes = GroupCodes.GetEmployees(dataSetResult.Tables[0]);
				var dtst = DateTime.Now;
				// LoadItems is given EmployeeId as the key selector, ManagerId as the parent
				// selector and Name as the text selector for each GroupCodes item.
				treeArea.LoadItems(LGroupCodes, x => x.EmployeeId, x => x.ManagerId, x => x.Name);


				// DoEvents processes pending window messages before repainting resumes.
				Application.DoEvents();
				treeArea.EndUpdate();

				// Under cs_manna, the manager data is reloaded every time the area tree is
				// rebuilt. It sits inside this try, so its failure is shown here.
				if (IxveNix.Win.Constants.StDf.C_ENV.Equals("cs_manna"))
					FillMannaGroupManager();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }

        }
		/// <summary>
		/// Uses the same school-range query as FillSchoolTreeInfo, but loads dimodeTreeViewFast1
		/// without BeginUpdate, Clear or EndUpdate.
		/// </summary>
		private void FillTest()
        {
            try
            {
                string year = this._mdiForm.cboYear.Text;

                if (year.Equals(""))
                {
                    year = DimodeDate.GetServerYear();
                }


                StringBuilder sqlQuery = new StringBuilder();
                sqlQuery.AppendLine(" SELECT id, ");
                sqlQuery.AppendLine(" case when depth=1 then 0  ");
                sqlQuery.AppendLine("	when DEPTH=2 then SEC1");
                sqlQuery.AppendLine("	when DEPTH=3 then SEC2 ");
                sqlQuery.AppendLine("	when DEPTH=4 then SEC3");
                sqlQuery.AppendLine(" end as parentid, SECTION,");
                sqlQuery.AppendLine(" depth, SECTION1, SECTION2, SECTION3, SECTION4 ");
                sqlQuery.AppendLine(" FROM group1 ");
                sqlQuery.AppendLine(" WHERE ([year]= '" + year.Replace("'", "''") + "') ");
                sqlQuery.AppendLine(" AND ID BETWEEN " + IxveNix.Win.Constants.StDf.TSCHOOLCODEFROME);
                sqlQuery.AppendLine(" AND " + IxveNix.Win.Constants.StDf.TSCHOOLCODETO);
                sqlQuery.AppendLine(" ORDER BY id ASC");







                DataSet dataSetResult = DataAccess.GetDataSet(sqlQuery.ToString());
                List<GroupCodes> LGroupCodes = GroupCodes.GetEmployees(dataSetResult.Tables[0]);
                var dtst = DateTime.Now;
                dimodeTreeViewFast1.LoadItems(LGroupCodes, x => x.EmployeeId, x => x.ManagerId, x => x.Name);


                Application.DoEvents();



            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }

        }
		/// <summary>
		/// Same query shape as FillRangeTreeInfo, limited to the youth code range and loaded into
		/// treeYouth.
		/// </summary>
		private void FillYouthTreeInfo()
        {
            try
            {
                string year = this._mdiForm.cboYear.Text;

                if (year.Equals(""))
                {
                    year = DimodeDate.GetServerYear();
                }


                StringBuilder sqlQuery = new StringBuilder();
                sqlQuery.AppendLine(" SELECT id, ");
                sqlQuery.AppendLine(" case when depth=1 then 0  ");
                sqlQuery.AppendLine("	when DEPTH=2 then SEC1");
                sqlQuery.AppendLine("	when DEPTH=3 then SEC2 ");
                sqlQuery.AppendLine("	when DEPTH=4 then SEC3");
                sqlQuery.AppendLine(" end as parentid, SECTION,");
                sqlQuery.AppendLine(" depth, SECTION1, SECTION2, SECTION3, SECTION4 ");
                sqlQuery.AppendLine(" FROM group1 ");
                sqlQuery.AppendLine(" WHERE ([year]= '" + year.Replace("'", "''") + "') ");
                sqlQuery.AppendLine(" AND ID BETWEEN " + IxveNix.Win.Constants.StDf.TYOUTHCODEFROM);
                sqlQuery.AppendLine(" AND " + IxveNix.Win.Constants.StDf.TYOUTHCODETO);
                sqlQuery.AppendLine(" ORDER BY id ASC");



                treeYouth.BeginUpdate();
                treeYouth.Nodes.Clear();


                DataSet dataSetResult = DataAccess.GetDataSet(sqlQuery.ToString());
                List<GroupCodes> LGroupCodes = GroupCodes.GetEmployees(dataSetResult.Tables[0]);
                var dtst = DateTime.Now;
                treeYouth.LoadItems(LGroupCodes, x => x.EmployeeId, x => x.ManagerId, x => x.Name);
                
				Application.DoEvents();
				treeYouth.EndUpdate();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }

        }
		/// <summary>
		/// Same query shape, limited to TSCHOOLCODEFROME through TSCHOOLCODETO and loaded into
		/// treeSchool.
		/// </summary>
		private void FillSchoolTreeInfo()
        {
            try
            {
                string year = this._mdiForm.cboYear.Text;

                if (year.Equals(""))
                {
                    year = DimodeDate.GetServerYear();
                }


                StringBuilder sqlQuery = new StringBuilder();
                sqlQuery.AppendLine(" SELECT id, ");
                sqlQuery.AppendLine(" case when depth=1 then 0  ");
                sqlQuery.AppendLine("	when DEPTH=2 then SEC1");
                sqlQuery.AppendLine("	when DEPTH=3 then SEC2 ");
                sqlQuery.AppendLine("	when DEPTH=4 then SEC3");
                sqlQuery.AppendLine(" end as parentid, SECTION,");
                sqlQuery.AppendLine(" depth, SECTION1, SECTION2, SECTION3, SECTION4 ");
                sqlQuery.AppendLine(" FROM group1 ");
                sqlQuery.AppendLine(" WHERE ([year]= '" + year.Replace("'", "''") + "') ");
                sqlQuery.AppendLine(" AND ID BETWEEN " + IxveNix.Win.Constants.StDf.TSCHOOLCODEFROME);
                sqlQuery.AppendLine(" AND " + IxveNix.Win.Constants.StDf.TSCHOOLCODETO);
                sqlQuery.AppendLine(" ORDER BY id ASC");



                treeSchool.BeginUpdate();
                treeSchool.Nodes.Clear();


                DataSet dataSetResult = DataAccess.GetDataSet(sqlQuery.ToString());
                List<GroupCodes> LGroupCodes = GroupCodes.GetEmployees(dataSetResult.Tables[0]);
                var dtst = DateTime.Now;
                treeSchool.LoadItems(LGroupCodes, x => x.EmployeeId, x => x.ManagerId, x => x.Name);
                
				Application.DoEvents();
				treeSchool.EndUpdate();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }

        }
		/// <summary>
		/// Fills treeAreaG, the tree shown for the configured BONGSA_HEADERTEXT search.
		/// </summary>
		private void FillG()
		{
			try
			{
				string year = this._mdiForm.cboYear.Text;

				if (year.Equals(""))
				{
					year = DimodeDate.GetServerYear();
				}


				StringBuilder sqlQuery = new StringBuilder();

				//20240415 : 지역부서번호도 ID를 체크해서 가져옴
				sqlQuery.AppendLine(" SELECT id, ");
				sqlQuery.AppendLine(" case when depth=1 then 0  ");
				sqlQuery.AppendLine("	when DEPTH=2 then SEC1");
				sqlQuery.AppendLine("	when DEPTH=3 then SEC2 ");
				sqlQuery.AppendLine("	when DEPTH=4 then SEC3");
				sqlQuery.AppendLine(" end as parentid, SECTION,");
				sqlQuery.AppendLine(" depth, SECTION1, SECTION2, SECTION3, SECTION4 ");
				sqlQuery.AppendLine(" FROM group1 ");
				sqlQuery.AppendLine(" WHERE ([year]= '" + year.Replace("'", "''") + "') ");
				// Only a lower bound is applied. Every group1 row for the year with ID at or above
				// TRANGECODEFROM is included, so this tree also covers the code blocks above the
				// range, such as youth or school if their codes are higher.
				sqlQuery.AppendLine(" AND ID >= " + IxveNix.Win.Constants.StDf.TRANGECODEFROM);
				sqlQuery.AppendLine(" ORDER BY id ASC");

				treeAreaG.BeginUpdate();
				treeAreaG.Nodes.Clear();


				DataSet dataSetResult = DataAccess.GetDataSet(sqlQuery.ToString());
				List<GroupCodes> LGroupCodes = GroupCodes.GetEmployees(dataSetResult.Tables[0]);
				var dtst = DateTime.Now;
				treeAreaG.LoadItems(LGroupCodes, x => x.EmployeeId, x => x.ManagerId, x => x.Name);

				Application.DoEvents();

				treeAreaG.EndUpdate();


			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{

			}

		}
		/// <summary>
		/// Reads the whole VD table once and builds two levels in memory with DataTable.Select.
		/// Nodes use the name string for both Text and Name, not a code. The tree is not cleared
		/// first, so a second call appends duplicates.
		/// </summary>
		private void FillCvname()
		{
			try
			{
				StringBuilder queryStr = new StringBuilder();
				queryStr.Append(" SELECT DISTINCT U, NAME, NAME1,ORD, ORD1, DEPTH, [USE] FROM " + IxveNix.Win.Constants.TblNm.VD );
				queryStr.Append(" ORDER BY ORD asc ");

				DataSet CategoryDs = DataAccess.GetDataSet(queryStr.ToString());

				//1. ROW Item 추가
				DataRow[] Depth1Rows = CategoryDs.Tables[0].Select("depth = 1 AND [USE] = '*' AND LEN(NAME) > 1  ", "ORD asc");

				foreach (System.Data.DataRow dr in Depth1Rows)
				{
					System.Windows.Forms.TreeNode node = new System.Windows.Forms.TreeNode();

					node.Text = dr["NAME"].ToString();
					node.Name = dr["NAME"].ToString();

					treeAreaCvname.Nodes.Add(node);


					// Apostrophes are removed from the filter value rather than escaped. A name
					// containing one is compared in its shortened form and finds no children
					// stored under the full name.
					DataRow[] LDepth2Rows = CategoryDs.Tables[0].Select("depth = 2 AND NAME = '" + dr["NAME"].ToString().Replace("'", "") + "' AND [USE] = '*' AND LEN(NAME1) > 1 ", "ORD1 asc");

					foreach (System.Data.DataRow dr2 in LDepth2Rows)
					{
						System.Windows.Forms.TreeNode node2 = new System.Windows.Forms.TreeNode();
						node2.Text = dr2["NAME1"].ToString();
						node2.Name = dr2["NAME1"].ToString();
						node.Nodes.Add(node2);
					}
				}
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{

			}

		}

		/// <summary>
		/// Same two-level pattern as FillCvname, over the STATE table into treeState. The length
		/// checks here are &gt; 0, so one-character names are kept.
		/// </summary>
		private void FillState()
		{
			try
			{
				StringBuilder queryStr = new StringBuilder();
				queryStr.Append(" SELECT DISTINCT U, NAME, NAME1,ORD, ORD1, DEPTH, [USE] FROM " + IxveNix.Win.Constants.TblNm.STATE);
				queryStr.Append(" ORDER BY ORD asc ");

				DataSet CategoryDs = DataAccess.GetDataSet(queryStr.ToString());

				//1. ROW Item 추가
				DataRow[] Depth1Rows = CategoryDs.Tables[0].Select("depth = 1 AND [USE] = '*' AND LEN(NAME) > 0  ", "ORD asc");

				foreach (System.Data.DataRow dr in Depth1Rows)
				{
					System.Windows.Forms.TreeNode node = new System.Windows.Forms.TreeNode();

					node.Text = dr["NAME"].ToString();
					node.Name = dr["NAME"].ToString();

					treeState.Nodes.Add(node);


					// Children are matched by the parent's NAME and kept only when USE is '*' and
					// NAME1 is non-empty, ordered by ORD1.
					DataRow[] LDepth2Rows = CategoryDs.Tables[0].Select("depth = 2 AND NAME = '" + dr["NAME"].ToString().Replace("'", "") + "' AND [USE] = '*' AND LEN(NAME1) > 0 ", "ORD1 asc");

					foreach (System.Data.DataRow dr2 in LDepth2Rows)
					{
						System.Windows.Forms.TreeNode node2 = new System.Windows.Forms.TreeNode();
						node2.Text = dr2["NAME1"].ToString();
						node2.Name = dr2["NAME1"].ToString();
						node.Nodes.Add(node2);
					}
				}
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{

			}

		}
		/// <summary>
		/// Same group1 query shape, limited to TGCODEFROM through TGCODETO and loaded into
		/// treeZundo, whose search button caption comes from StDf.TG.
		/// </summary>
		private void FillZundo()
		{
            try
            {
                string year = this._mdiForm.cboYear.Text;

				if (year.Equals(""))
				{
					year = DimodeDate.GetServerYear();
				}


				StringBuilder sqlQuery = new StringBuilder();

				//20240415 : 지역부서번호도 ID를 체크해서 가져옴
				sqlQuery.AppendLine(" SELECT id, ");
				sqlQuery.AppendLine(" case when depth=1 then 0  ");
				sqlQuery.AppendLine("	when DEPTH=2 then SEC1");
				sqlQuery.AppendLine("	when DEPTH=3 then SEC2 ");
				sqlQuery.AppendLine("	when DEPTH=4 then SEC3");
				sqlQuery.AppendLine(" end as parentid, SECTION,");
				sqlQuery.AppendLine(" depth, SECTION1, SECTION2, SECTION3, SECTION4 ");
				sqlQuery.AppendLine(" FROM group1 ");
				sqlQuery.AppendLine(" WHERE ([year]= '" + year.Replace("'", "''") + "') ");
				sqlQuery.AppendLine(" AND ID BETWEEN " + IxveNix.Win.Constants.StDf.TGCODEFROM);
				sqlQuery.AppendLine(" AND " + IxveNix.Win.Constants.StDf.TGCODETO);
				sqlQuery.AppendLine(" ORDER BY id ASC");


				treeZundo.BeginUpdate();
				treeZundo.Nodes.Clear();


				DataSet dataSetResult = DataAccess.GetDataSet(sqlQuery.ToString());
				List<GroupCodes> LGroupCodes = GroupCodes.GetEmployees(dataSetResult.Tables[0]);
				var dtst = DateTime.Now;
				treeZundo.LoadItems(LGroupCodes, x => x.EmployeeId, x => x.ManagerId, x => x.Name);
				
				Application.DoEvents();
				treeZundo.EndUpdate();


            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }

        }
		/// <summary>
		/// Builds up to three levels with one database query per parent node. With 2 top-level rows
		/// holding 3 second-level rows each, that is 1 + 2 + 6 = 9 queries. The tree is not cleared
		/// first.
		/// </summary>
		private void FillEducation()
		{
			try
			{
				StringBuilder queryStr = new StringBuilder();
				queryStr.Append(" SELECT DISTINCT ID, NAME, CONVERT(bigINT, EDUCODE) EDUCODE FROM " + IxveNix.Win.Constants.TblNm.EDUCATION);
				queryStr.Append(" WHERE DEPTH = 1 AND LEN(NAME) > 1 ");
				// EDUCODE is converted to bigint, so ordering is numeric ("9" sorts before "10").
				// A non-numeric EDUCODE makes the query fail, leaving the tree partly built when a
				// deeper query fails.
				queryStr.Append(" ORDER BY CONVERT(bigINT, EDUCODE) ");

				DataSet CategoryDs = DataAccess.GetDataSet(queryStr.ToString());

				foreach (System.Data.DataRow dr in CategoryDs.Tables[0].Rows)
				{
					System.Windows.Forms.TreeNode node = new System.Windows.Forms.TreeNode();

					node.Text = dr["NAME"].ToString();
					node.Name = dr["NAME"].ToString();
					treeEducation.Nodes.Add(node);
					// Reassigning queryStr is harmless to the loop, because the outer rows were
					// already loaded into CategoryDs.
					queryStr = new StringBuilder();
					queryStr.Append(" SELECT DISTINCT ID, NAME1, CONVERT(bigINT, EDUCODE) EDUCODE FROM " + IxveNix.Win.Constants.TblNm.EDUCATION);
					queryStr.Append(" WHERE DEPTH = 2 AND LEN(NAME1) > 1 ");
					// Here quotes are doubled, so names containing an apostrophe still match,
					// unlike the in-memory filters in FillCvname and FillState.
					queryStr.Append(" AND NAME = '" + dr["NAME"].ToString().Replace("'", "''") + "' ");
					queryStr.Append(" ORDER BY CONVERT(bigINT, EDUCODE) ");


					DataSet CategoryDs2 = DataAccess.GetDataSet(queryStr.ToString());

					foreach (System.Data.DataRow dr2 in CategoryDs2.Tables[0].Rows)
					{
						System.Windows.Forms.TreeNode node2 = new System.Windows.Forms.TreeNode();
						node2.Text = dr2["NAME1"].ToString();
						node2.Name = dr2["NAME1"].ToString();
						node.Nodes.Add(node2);

						queryStr = new StringBuilder();
						queryStr.Append(" SELECT DISTINCT ID, NAME2, CONVERT(bigINT, EDUCODE) EDUCODE FROM " + IxveNix.Win.Constants.TblNm.EDUCATION);
						queryStr.Append(" WHERE DEPTH = 3 AND LEN(NAME2) > 1 ");
						// The third level is filtered by both ancestor names, so identical NAME1
						// values under different top-level names stay separate.
						queryStr.Append(" AND NAME = '" + dr["NAME"].ToString().Replace("'", "''") + "' AND NAME1 = '" + dr2["NAME1"].ToString().Replace("'", "''") + "' ");
						queryStr.Append(" ORDER BY CONVERT(bigINT, EDUCODE) ");


						DataSet CategoryDs3 = DataAccess.GetDataSet(queryStr.ToString());

						foreach (System.Data.DataRow dr3 in CategoryDs3.Tables[0].Rows)
						{
							System.Windows.Forms.TreeNode node3 = new System.Windows.Forms.TreeNode();
							node3.Text = dr3["NAME2"].ToString();
							node3.Name = dr3["NAME2"].ToString();
							node2.Nodes.Add(node3);
						}
					}
				}
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{

			}
		}
	}
}
