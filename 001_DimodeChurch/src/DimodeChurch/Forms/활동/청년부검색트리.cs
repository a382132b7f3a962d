/*
 * Builds a tree of up to four levels of youth-group categories for the year in the combo box, and
 * turns a selected node's path into filters for a record search. The results go to a results
 * window held by the owning MDI form. Load must run first: it stores the owner in _mdiForm, fills
 * the year list and copies the owner's year. The search button rebuilds the tree. Selecting a node
 * builds two SQL queries, one for records and one for state counts, hands them to the results form
 * and writes a history entry.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Text;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Structs;
using static IxveNix.Win.Constants;
using DimodeChurch.Forms.보기;

namespace DimodeChurch.Forms.활동
{
    public class 청년부검색트리 : DimodeBaseSDI
    {
        #region < declare variables >
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private DimodeComboBox cboYear;
        private DimodeTreeView group1TreeView;
        private DimodeGroupBox dimodeGroupBox1;
        private DimodeFlatButton btnCopy;
        private DimodeFlatButton btnClose;
        private DimodeFlatButton btnSearch;
        string _mdiformYear = string.Empty;

        /// <summary>
        /// Set only in Load, through SetMdiform, from this.Owner. It stays null until then, and the
        /// node-select handler reads it without checking.
        /// </summary>
        MDIForm _mdiForm = null;
        #endregion
        #region < Constructor >
        /// <summary>
        /// SetPermissions runs after InitializeComponent because this.Name is assigned there.
        /// </summary>
        public 청년부검색트리()
        {
            
            InitializeComponent();

            SetPermissions(this.Name);
        }
        #endregion
        #region < Procedure >
        /// <summary>
        /// Each level's nodes come from DefineLists.FillGroup1Type4, called with the year, the
        /// youth code range, the display texts of all ancestors and the level number. That is one
        /// call per node at each of the first three levels, plus one for the roots. For example, 2
        /// roots with 3 children each and no deeper nodes make 1 + 2 + 6 = 9 calls. Node Text holds
        /// the entry value and Name holds the key. An exception shows an error and leaves the
        /// partly built tree in place.
        /// </summary>
        private void FillInfo()
        {
            try
            {
                // Cleared first so that repeated searches do not append duplicate branches.
                group1TreeView.Nodes.Clear();

                ArrayList level1 = DefineLists.FillGroup1Type4(cboYear.Text, StDf.TYOUTHCODEFROM, StDf.TYOUTHCODETO,
                                                 "", "", "", "", 1);

                foreach (DictionaryEntryPair de in level1)
                {
                    TreeNode levelnode1 = new TreeNode();
                    levelnode1.Text = de.Value.ToString();
                    levelnode1.Name = de.Key;
                    group1TreeView.Nodes.Add(levelnode1);

                    // The parent's display text, not its key, is passed as the filter. The
                    // node-select handler also rebuilds the path from Text, so both sides use the
                    // same values.
                    ArrayList level2 = DefineLists.FillGroup1Type4(cboYear.Text, StDf.TYOUTHCODEFROM, StDf.TYOUTHCODETO,
                                                 de.Value.ToString(), "", "", "", 2);

                    foreach (DictionaryEntryPair de2 in level2)
                    {
                        TreeNode levelnode2 = new TreeNode();
                        levelnode2.Text = de2.Value.ToString();
                        levelnode2.Name = de2.Key;
                        levelnode1.Nodes.Add(levelnode2);

                        ArrayList level3 = DefineLists.FillGroup1Type4(cboYear.Text, StDf.TYOUTHCODEFROM, StDf.TYOUTHCODETO,
                                                     de.Value.ToString(), de2.Value.ToString(),
                                                     "", "", 3);
                        foreach (DictionaryEntryPair de3 in level3)
                        {
                            TreeNode levelnode3 = new TreeNode();
                            levelnode3.Text = de3.Value.ToString();
                            levelnode3.Name = de3.Key;
                            levelnode2.Nodes.Add(levelnode3);

                            ArrayList level4 = DefineLists.FillGroup1Type4(cboYear.Text, StDf.TYOUTHCODEFROM, StDf.TYOUTHCODETO,
                                                         de.Value.ToString(),
                                                         de2.Value.ToString(),
                                                         de3.Value.ToString(),
                                                         "", 4);
                            foreach (DictionaryEntryPair de4 in level4)
                            {
                                TreeNode levelnode4 = new TreeNode();
                                levelnode4.Text = de4.Value.ToString();
                                levelnode4.Name = de4.Key;
                                levelnode3.Nodes.Add(levelnode4);
                            }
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
        #endregion
        #region < event area >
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
            finally
            {
            }
        }
        /// <summary>
        /// This handler has no catch block, so a failure here propagates to the caller of Load.
        /// </summary>
        private void 청년부검색트리_Load(object sender, EventArgs e)
        {
            try
            {
                // Must come before the next lines, because the year copy below reads _mdiForm.
                SetMdiform();
                DefineLists.FillYears(ref cboYear);
                // Converts the owner's year text to int. Non-numeric text throws FormatException.
                cboYear.SelectedItem = Convert.ToInt32(_mdiForm.cboYear.Text);
                this.Text = StDf.TYOUTHNAME + " 트리 검색";
            }
            finally
            {
            }

        }

        /// <summary>
        /// Rebuilds the whole tree on each click. FillInfo handles its own errors.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            FillInfo();
        }

        /// <summary>
        /// Walks up from the selected node to fill one group value per ancestor level. For example,
        /// node C under B under A (level 2) gives group1=A, group2=B, group3=C and an empty group4.
        /// Deeper levels match no branch and leave all four values empty.
        /// </summary>
        private void group1TreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                string group1 = string.Empty;
                string group2 = string.Empty;
                string group3 = string.Empty;
                string group4 = string.Empty;

                if (group1TreeView.SelectedNode.Level == 0)
                {
                    group1 = group1TreeView.SelectedNode.Text;
                }

                if (group1TreeView.SelectedNode.Level == 1)
                {
                    group1 = group1TreeView.SelectedNode.Parent.Text;
                    group2 = group1TreeView.SelectedNode.Text;
                }

                if (group1TreeView.SelectedNode.Level == 2)
                {
                    group1 = group1TreeView.SelectedNode.Parent.Parent.Text;
                    group2 = group1TreeView.SelectedNode.Parent.Text;
                    group3 = group1TreeView.SelectedNode.Text;
                }

                if (group1TreeView.SelectedNode.Level == 3)
                {
                    group1 = group1TreeView.SelectedNode.Parent.Parent.Parent.Text;
                    group2 = group1TreeView.SelectedNode.Parent.Parent.Text;
                    group3 = group1TreeView.SelectedNode.Parent.Text;
                    group4 = group1TreeView.SelectedNode.Text;
                }

                ArrayList al2 = new ArrayList();

                // These fixed entries go through SQLStringBuilder.GetWhere. Its WHERE keyword is
                // then replaced with AND, so they extend the outer filter on PTABLE rather than
                // the subquery.
                al2.Add(new DictionaryEntry("", "3=3"));
                al2.Add(new DictionaryEntry("", "4=4"));
                al2.Add(new DictionaryEntry("", "5=5"));
                al2.Add(new DictionaryEntry("", "6=6"));

                ArrayList al = new ArrayList();

                // The keys are column names for the YOUTHCA subquery. The selected year and
                // AUTH_FLAG are always added alongside the path values.
                al.Add(new DictionaryEntry("YOUTH", group1));
                al.Add(new DictionaryEntry("YOUTH1", group2));
                al.Add(new DictionaryEntry("YOUTH2", group3));
                al.Add(new DictionaryEntry("YOUTH3", group4));
                
                al.Add(new DictionaryEntry("YEAR", cboYear.Text));
                al.Add(new DictionaryEntry("AUTH_FLAG", "1"));

                StringBuilder query = new StringBuilder();
                if (al.ToString().Length > 0)
                {
                    // The column-list template has two placeholders, swapped for the real table
                    // name and Constants.EVNKEY before use.
                    string itemsex = StDf.TPITEMS.Replace("PTABLE", TblNm.PTABLE);

                    query.AppendLine(" SELECT " + itemsex.Replace("PWPWPWPW", Constants.EVNKEY));
                    query.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                    query.AppendLine(" WHERE ID IN ( ");
                    query.AppendLine("                SELECT DISTINCT ID  ");
                    query.AppendLine("                FROM " + TblNm.YOUTHCA);
                    query.AppendLine("                " + SQLStringBuilder.GetWhere(al));
                    query.AppendLine("             ) ");
                    query.AppendLine(SQLStringBuilder.GetWhere(al2).Replace("WHERE", "AND"));
                    query.AppendLine(" ORDER BY NAME, NAMEDISTINCT");

                    // Uses the same ID subquery and extra filter as the record query, but groups
                    // by STATE to count rows per state for the results form.
                    StringBuilder statecnt = new StringBuilder();
                    statecnt.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                    statecnt.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                    statecnt.AppendLine(" WHERE ID IN ( ");
                    statecnt.AppendLine("                SELECT DISTINCT ID  ");
                    statecnt.AppendLine("                FROM " + TblNm.YOUTHCA);
                    statecnt.AppendLine("                " + SQLStringBuilder.GetWhere(al));
                    statecnt.AppendLine("             ) ");
                    statecnt.AppendLine(SQLStringBuilder.GetWhere(al2).Replace("WHERE", "AND"));
                    statecnt.AppendLine(" GROUP BY STATE ");

                    // With the setting at "Y", the query is also stored on the MDI form and the
                    // results form is filled with state counts. Otherwise it gets only the record
                    // list and the detail form.
                    if (StDf.MAINNEWSTATESHOW.Equals("Y"))
                    {
                        String statenm = DimodeRegistry.GetRigistryProfile("MDIFORM", "STATEBTNTAGNAME");

                        _mdiForm._lastQry = query.ToString();

                        // ShowResForm runs before the lookup below, which fetches the results form
                        // from _htDockingFormsNew under the same "검색결과" key and casts it.
                        _mdiForm.ShowResForm("검색결과");

                        ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"])
                            .FillMainStateCountNewNew(query.ToString(), statecnt.ToString());
                        ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();
                    }
                    else
                    {
                        _mdiForm.ShowResForm("검색결과");
                        ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(query.ToString());
                        ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();
                    }


                    // The history entry is written only after the results form is filled, so an
                    // exception while displaying skips it. It records the query text, form name,
                    // user identity, a single placeholder entry and the server and current
                    // timestamps.
                    string dt = DimodeDate.GetServerYearMonthDay10();
                    string dtt = DimodeDate.GetCurrentDateTimeType5();
                    ArrayList arCust = new ArrayList();
                    arCust.Add(new DictionaryEntry("-1", "없음"));

                    IxveNix.Win.DataAccess.WriteHistory(query.ToString(), this.Name, "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME,
                                                arCust, dt, dtt);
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

        #endregion

        /// <summary>
        /// The cast throws InvalidCastException if the owner is not an MDIForm. A null owner leaves
        /// _mdiForm null, and Load then fails on its next line.
        /// </summary>
        private void SetMdiform()
        {
            try
            {
                _mdiForm = (MDIForm)this.Owner;
            }
            finally
            {
            }

        }

        /// <summary>
        /// Opens a new, unowned, non-modal copy form on every click, so repeated clicks open
        /// several instances.
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            try
            {
                청년부항목복사 form1 = new 청년부항목복사();
                form1.Show();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #region < Windows Form Designer generated code >
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on explicit disposal, not from a finalizer,
            // before the base class cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.group1TreeView = new IxveNix.Win.Controls.DimodeTreeView();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnCopy = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnCopy);
            this.dimodeGroupBoxFill1.Controls.Add(this.group1TreeView);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Padding = new System.Windows.Forms.Padding(0);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(735, 525);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(12, 12);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel1.TabIndex = 0;
            this.dimodeLabel1.Text = "년도";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // cboYear
            // 
            this.cboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYear.FormattingEnabled = true;
            this.cboYear.Location = new System.Drawing.Point(48, 6);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(92, 20);
            this.cboYear.TabIndex = 1;
            // 
            // group1TreeView
            // 
            this.group1TreeView.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.group1TreeView.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.group1TreeView.Location = new System.Drawing.Point(0, 44);
            this.group1TreeView.Name = "group1TreeView";
            this.group1TreeView.Size = new System.Drawing.Size(735, 481);
            this.group1TreeView.TabIndex = 3;
            this.group1TreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.group1TreeView_AfterSelect);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.cboYear);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(5, 5);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(154, 35);
            this.dimodeGroupBox1.TabIndex = 4;
            // 
            // btnCopy
            // 
            this.btnCopy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnCopy.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCopy.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Etc;
            this.btnCopy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCopy.ForeColor = System.Drawing.Color.White;
            this.btnCopy.Location = new System.Drawing.Point(633, 5);
            this.btnCopy.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Const;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(90, 32);
            this.btnCopy.TabIndex = 231;
            this.btnCopy.Text = "항목복사";
            this.btnCopy.UseVisualStyleBackColor = false;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Exit;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(246, 11);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Const;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 233;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(165, 11);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Const;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 232;
            this.btnSearch.Text = "트리보기";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // 청년부검색트리
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(735, 525);
            this.Name = "청년부검색트리";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "청년부 트리보기";
            this.Load += new System.EventHandler(this.청년부검색트리_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
