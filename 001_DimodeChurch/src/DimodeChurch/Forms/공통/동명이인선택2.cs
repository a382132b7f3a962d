/*
 * Lets the user pick one person from all people whose name contains a search text, and returns
 * that pick as an ID/label pair. FindPidByNameLike queries the person table with its pictures,
 * binds the rows to the grid, then orders and labels the columns by the configured range depth. It
 * shows itself as a modal dialog only when at least one row matched. Double-click or Enter stores
 * the row index in selectedIndex and closes with OK, while the Close button or Escape closes with
 * Cancel. After ShowDialog returns, the method reads the chosen row's cells and then disposes the
 * DataSet.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using Excel = Microsoft.Office.Interop.Excel;
using IxveNix.Win.BaseForms;
using IxveNix.Win.Controls;

namespace DimodeChurch.Forms.공통 {
  public partial class 동명이인선택2 : IxveNix.Win.BaseForms.BasicPageBase {
    /// <summary>
    /// Grid row index of the user's choice, written by the double-click and Enter handlers and read
    /// by FindPidByNameLike once ShowDialog returns. It starts at 0 and is only read on an OK
    /// result, which only those handlers set.
    /// </summary>
    int selectedIndex = 0;
    string _USERPID = string.Empty;
    /// <summary>
    /// These hold the parts of the last selection and are assembled into the returned entry's
    /// value.
    /// </summary>
    string rID = string.Empty;
    string rNAME = string.Empty;
    string rNAMEDISTINCT = string.Empty;
    string rCVNAME = string.Empty;
    public 동명이인선택2() {
      InitializeComponent();
      _USERPID = Constants.Login.USERPID;
    }
    private void 닫기_Click(object sender, EventArgs e) {
      this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Close();
    }
    /// <summary>
    /// The null check matters because the Shown handler clears CurrentCell, so a double-click can
    /// arrive before any row is current.
    /// </summary>
    private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
      if (this.dataGridView1.CurrentRow == null) return;
      selectedIndex = this.dataGridView1.CurrentRow.Index;
      this.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.Close();
    }
    /// <summary>
    /// Enter works like a double-click, so the user can choose a row from the keyboard.
    /// </summary>
    private void dataGridView1_KeyDown(object sender, KeyEventArgs e) {
      if (e.KeyCode == Keys.Enter) {
        if (this.dataGridView1.CurrentRow == null) return;
        selectedIndex = this.dataGridView1.CurrentRow.Index;
        this.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.Close();
      }
    }
    private void 동명이인선택_Load(object sender, EventArgs e) {

    }
    /// <summary>
    /// Convenience overload that leaves the distinguishing suffix out of the returned label.
    /// </summary>
    public System.Collections.DictionaryEntry FindPidByNameLike(string encType, string key, string NAME, string etcCond) {
      return FindPidByNameLike(encType, key, NAME, etcCond, false);
    }
    /// <summary>
    /// The returned Key is the chosen ID, and the Value is name, optional suffix, a space and
    /// CVNAME, each of the last three passed through Code.GetFd. For example, NAME "A",
    /// NAMEDISTINCT "2" and CVNAME "B" give "A2 B" when importNAMEDISTINCT is true and "A B" when
    /// it is false. No matches or a cancelled dialog give a default entry whose Key and Value are
    /// null.
    /// </summary>
    public System.Collections.DictionaryEntry FindPidByNameLike(string encType, string key, string NAME, string etcCond, bool importNAMEDISTINCT) {
      System.Data.DataSet ds = null;
      try {

        dataGridView1.AllowUserToAddRows = false;
        // Clearing the columns before rebinding means a second call on the same form starts from
        // the new table's columns only.
        dataGridView1.Columns.Clear();

        string tableName = IxveNix.Win.Constants.TblNm.PTABLE;
        string selectSql = string.Empty;
        // An empty or "ALL" setting decrypts the phone inside SQL, and "PART" reads the plain
        // HANDPHONE column. Both alias the result as HANDPHONE, so the column setup below finds it
        // either way. RANGEDEPTH decides how many RANGE columns (one to four) are selected, and
        // the same depth decides which ones are formatted later.
        if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals(string.Empty) || IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("ALL")) {
          if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("1")) {
            selectSql =
              "SELECT P.ID, P.NAME, P.NAMEDISTINCT, P.AGE, P.STATE, P.STATE1, P.CVNAME, P.RANGE, dbo.[ftnGetDecryptNData]('ENCRYPTION_KEY',P.HANDPHONEENC) AS HANDPHONE, PIC.PIMAGE ";
          } else if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("2")) {
            selectSql =
              "SELECT P.ID, P.NAME, P.NAMEDISTINCT, P.AGE, P.STATE, P.STATE1, P.CVNAME, P.RANGE, P.RANGE1, dbo.[ftnGetDecryptNData]('ENCRYPTION_KEY',P.HANDPHONEENC) AS HANDPHONE, PIC.PIMAGE ";
          } else if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("3")) {
            selectSql =
              "SELECT P.ID, P.NAME, P.NAMEDISTINCT, P.AGE, P.STATE, P.STATE1, P.CVNAME, P.RANGE, P.RANGE1,P.RANGE2, dbo.[ftnGetDecryptNData]('ENCRYPTION_KEY',P.HANDPHONEENC) AS HANDPHONE, PIC.PIMAGE ";
          } else if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("4")) {
            selectSql =
              "SELECT P.ID, P.NAME, P.NAMEDISTINCT, P.AGE, P.STATE, P.STATE1, P.CVNAME, P.RANGE, P.RANGE1,P.RANGE2,P.RANGE3, dbo.[ftnGetDecryptNData]('ENCRYPTION_KEY',P.HANDPHONEENC) AS HANDPHONE, PIC.PIMAGE ";
          }

        } else if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("PART")) {
          if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("1")) {
            selectSql =
              "SELECT P.ID, P.NAME, P.NAMEDISTINCT, P.AGE, P.STATE, P.STATE1, P.CVNAME, P.RANGE, P.HANDPHONE, PIC.PIMAGE ";
          } else if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("2")) {
            selectSql =
              "SELECT P.ID, P.NAME, P.NAMEDISTINCT, P.AGE, P.STATE, P.STATE1, P.CVNAME, P.RANGE, P.RANGE1, P.HANDPHONE, PIC.PIMAGE ";
          } else if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("3")) {
            selectSql =
              "SELECT P.ID, P.NAME, P.NAMEDISTINCT, P.AGE, P.STATE, P.STATE1, P.CVNAME, P.RANGE, P.RANGE1,P.RANGE2, P.HANDPHONE, PIC.PIMAGE ";
          } else if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("4")) {
            selectSql =
              "SELECT P.ID, P.NAME, P.NAMEDISTINCT, P.AGE, P.STATE, P.STATE1, P.CVNAME, P.RANGE, P.RANGE1,P.RANGE2,P.RANGE3, P.HANDPHONE, PIC.PIMAGE ";
          }
        }

        // The LEFT JOIN keeps people with no picture; their PIMAGE is null. The name is trimmed
        // and each single quote doubled so it stays inside the literal, e.g. " O'Neil " becomes
        // LIKE '%O''Neil%'. Sorting by NAME then NAMEDISTINCT puts same-named people next to each
        // other.
        selectSql += "FROM " + tableName + " LEFT JOIN" +
            "(SELECT ID, PIMAGE FROM PIMAGE) PIC" +
            " ON P.ID = PIC.ID " +
            " WHERE NAME LIKE '%" + NAME.Trim().Replace("'", "''") + "%' ORDER BY NAME ASC, NAMEDISTINCT ASC";

        ds = DataAccess.GetDataSet(selectSql);

        dataGridView1.SortDisable();
        dataGridView1.DataSource = ds.Tables[0];

        // i is the next display position, so the columns appear in the order they are set up here
        // whatever their order in the query. With RANGEDEPTH "2": ID 0, NAME 1, NAMEDISTINCT 2,
        // AGE 3, STATE 4, STATE1 5, CVNAME 6, RANGE 7, RANGE1 8, HANDPHONE 9, PIMAGE 10.
        int i = 0;

        dataGridView1.Columns["ID"].HeaderText = "교번";
        dataGridView1.Columns["ID"].Width = 65;
        dataGridView1.Columns["ID"].DisplayIndex = i;
        dataGridView1.Columns["ID"].Frozen = true;
        dataGridView1.Columns["ID"].ReadOnly = true;
        i++;

        dataGridView1.Columns["NAME"].HeaderText = "이름";
        dataGridView1.Columns["NAME"].Width = 75;
        dataGridView1.Columns["NAME"].DisplayIndex = i;
        dataGridView1.Columns["NAME"].Frozen = true;
        dataGridView1.Columns["NAME"].ReadOnly = true;
        i++;

        // The header is left blank so this narrow column reads as part of the name beside it.
        dataGridView1.Columns["NAMEDISTINCT"].HeaderText = "";
        dataGridView1.Columns["NAMEDISTINCT"].Width = 30;
        dataGridView1.Columns["NAMEDISTINCT"].DisplayIndex = i;
        dataGridView1.Columns["NAMEDISTINCT"].Frozen = true;
        dataGridView1.Columns["NAMEDISTINCT"].ReadOnly = true;
        i++;

        dataGridView1.Columns["AGE"].HeaderText = "나이";
        dataGridView1.Columns["AGE"].Width = 50;
        dataGridView1.Columns["AGE"].DisplayIndex = i;
        dataGridView1.Columns["AGE"].Frozen = true;
        dataGridView1.Columns["AGE"].ReadOnly = true;
        i++;

        dataGridView1.Columns["STATE"].HeaderText = "교인구분1";
        dataGridView1.Columns["STATE"].Width = 80;
        dataGridView1.Columns["STATE"].DisplayIndex = i;
        dataGridView1.Columns["STATE"].Frozen = true;
        dataGridView1.Columns["STATE"].ReadOnly = true;
        i++;

        dataGridView1.Columns["STATE1"].HeaderText = "교인구분2";
        dataGridView1.Columns["STATE1"].Width = 80;
        dataGridView1.Columns["STATE1"].DisplayIndex = i;
        dataGridView1.Columns["STATE1"].Frozen = true;
        dataGridView1.Columns["STATE1"].ReadOnly = true;
        i++;

        dataGridView1.Columns["CVNAME"].HeaderText = "직분";
        dataGridView1.Columns["CVNAME"].Width = 75;
        dataGridView1.Columns["CVNAME"].DisplayIndex = i;
        dataGridView1.Columns["CVNAME"].Frozen = true;
        dataGridView1.Columns["CVNAME"].ReadOnly = true;
        i++;

        // The range headers come from configured names, and these branches must match the depth
        // branches of the SELECT, since indexing a column the query did not return fails.
        if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("1")) {
          dataGridView1.Columns["RANGE"].HeaderText = IxveNix.Win.Constants.StDf.TRANGENAME.ToString();
          dataGridView1.Columns["RANGE"].Width = 75;
          dataGridView1.Columns["RANGE"].DisplayIndex = i;
          dataGridView1.Columns["RANGE"].Frozen = true;
          dataGridView1.Columns["RANGE"].ReadOnly = true;
          i++;
        } else if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("2")) {
          dataGridView1.Columns["RANGE"].HeaderText = IxveNix.Win.Constants.StDf.TRANGENAME.ToString();
          dataGridView1.Columns["RANGE"].Width = 75;
          dataGridView1.Columns["RANGE"].DisplayIndex = i;
          dataGridView1.Columns["RANGE"].Frozen = true;
          dataGridView1.Columns["RANGE"].ReadOnly = true;
          i++;
          dataGridView1.Columns["RANGE1"].HeaderText = IxveNix.Win.Constants.StDf.TRANGE1NAME.ToString();
          dataGridView1.Columns["RANGE1"].Width = 75;
          dataGridView1.Columns["RANGE1"].DisplayIndex = i;
          dataGridView1.Columns["RANGE1"].Frozen = true;
          dataGridView1.Columns["RANGE1"].ReadOnly = true;
          i++;
        } else if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("3")) {
          dataGridView1.Columns["RANGE"].HeaderText = IxveNix.Win.Constants.StDf.TRANGENAME.ToString();
          dataGridView1.Columns["RANGE"].Width = 75;
          dataGridView1.Columns["RANGE"].DisplayIndex = i;
          dataGridView1.Columns["RANGE"].Frozen = true;
          dataGridView1.Columns["RANGE"].ReadOnly = true;
          i++;
          dataGridView1.Columns["RANGE1"].HeaderText = IxveNix.Win.Constants.StDf.TRANGE1NAME.ToString();
          dataGridView1.Columns["RANGE1"].Width = 75;
          dataGridView1.Columns["RANGE1"].DisplayIndex = i;
          dataGridView1.Columns["RANGE1"].Frozen = true;
          dataGridView1.Columns["RANGE1"].ReadOnly = true;
          i++;
          dataGridView1.Columns["RANGE2"].HeaderText = IxveNix.Win.Constants.StDf.TRANGE2NAME.ToString();
          dataGridView1.Columns["RANGE2"].Width = 75;
          dataGridView1.Columns["RANGE2"].DisplayIndex = i;
          dataGridView1.Columns["RANGE2"].Frozen = true;
          dataGridView1.Columns["RANGE2"].ReadOnly = true;
          i++;
        } else if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("4")) {
          dataGridView1.Columns["RANGE"].HeaderText = IxveNix.Win.Constants.StDf.TRANGENAME.ToString();
          dataGridView1.Columns["RANGE"].Width = 75;
          dataGridView1.Columns["RANGE"].DisplayIndex = i;
          dataGridView1.Columns["RANGE"].Frozen = true;
          dataGridView1.Columns["RANGE"].ReadOnly = true;
          i++;
          dataGridView1.Columns["RANGE1"].HeaderText = IxveNix.Win.Constants.StDf.TRANGE1NAME.ToString();
          dataGridView1.Columns["RANGE1"].Width = 75;
          dataGridView1.Columns["RANGE1"].DisplayIndex = i;
          dataGridView1.Columns["RANGE1"].Frozen = true;
          dataGridView1.Columns["RANGE1"].ReadOnly = true;
          i++;
          dataGridView1.Columns["RANGE2"].HeaderText = IxveNix.Win.Constants.StDf.TRANGE2NAME.ToString();
          dataGridView1.Columns["RANGE2"].Width = 75;
          dataGridView1.Columns["RANGE2"].DisplayIndex = i;
          dataGridView1.Columns["RANGE2"].Frozen = true;
          dataGridView1.Columns["RANGE2"].ReadOnly = true;
          i++;
          dataGridView1.Columns["RANGE3"].HeaderText = IxveNix.Win.Constants.StDf.TRANGE3NAME.ToString();
          dataGridView1.Columns["RANGE3"].Width = 75;
          dataGridView1.Columns["RANGE3"].DisplayIndex = i;
          dataGridView1.Columns["RANGE3"].Frozen = true;
          dataGridView1.Columns["RANGE3"].ReadOnly = true;
          i++;
        }

        dataGridView1.Columns["HANDPHONE"].HeaderText = "핸드폰";
        dataGridView1.Columns["HANDPHONE"].Width = 100;
        dataGridView1.Columns["HANDPHONE"].DisplayIndex = i;
        dataGridView1.Columns["HANDPHONE"].Frozen = true;
        dataGridView1.Columns["HANDPHONE"].ReadOnly = true;
        i++;
        // The grid generates an image column for the binary PIMAGE field, so the cast picks up
        // that column and sets how it is displayed.
        DataGridViewImageColumn column = new DataGridViewImageColumn();
        column = (DataGridViewImageColumn)dataGridView1.Columns["PIMAGE"];
        column.ImageLayout = DataGridViewImageCellLayout.Stretch;
        column.HeaderText = "사진";
        column.DisplayIndex = i;
        column.Width = 105;
        // A null NullValue makes rows without a picture show an empty cell rather than the grid's
        // default placeholder image.
        column.DefaultCellStyle.NullValue = null;
        column.Frozen = true;
        i++;

        // With no rows the dialog is never shown and a default entry is returned at once.
        if (ds.Tables[0].Rows.Count == 0) {
          return new System.Collections.DictionaryEntry();

        } else if (ds.Tables[0].Rows.Count > 0) {
          // ShowDialog blocks until a handler or the Close button closes the form, and
          // selectedIndex is only meaningful on an OK result.
          this.ShowDialog();
          if (this.DialogResult == DialogResult.Cancel)
            return new System.Collections.DictionaryEntry();
          // The cells are read before the finally block disposes the DataSet that backs the grid.
          rID = this.dataGridView1.Rows[selectedIndex].Cells["ID"].Value.ToString();
          rNAME = rNAME = Code.GetFd(this.dataGridView1.Rows[selectedIndex].Cells["NAME"].Value.ToString());
          rNAMEDISTINCT = Code.GetFd(this.dataGridView1.Rows[selectedIndex].Cells["NAMEDISTINCT"].Value.ToString());
          rCVNAME = Code.GetFd(this.dataGridView1.Rows[selectedIndex].Cells["CVNAME"].Value.ToString());
          if (!importNAMEDISTINCT) rNAMEDISTINCT = string.Empty;
          return new System.Collections.DictionaryEntry(rID, rNAME + rNAMEDISTINCT + " " + rCVNAME);
        }
      } finally {
        if (ds != null)
          ds.Dispose();
      }
      return new System.Collections.DictionaryEntry();
    }
    private void btnClose_Click(object sender, EventArgs e) {
      try {
        this.Close();
      } catch (Exception ex) {
        this.DisplayError(this.Name, ex.Message, ex);
      } finally {

      }
    }
    /// <summary>
    /// Every paint resets all rows to 115 pixels, overriding the 23-pixel row template so the
    /// stretched photos are tall enough to see.
    /// </summary>
    private void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) {
      foreach (DataGridViewRow row in dataGridView1.Rows) {
        row.Height = 115;
      }
    }

    /// <summary>
    /// Clearing the current cell once the form is shown leaves no row highlighted, so Enter does
    /// nothing until the user picks a row.
    /// </summary>
    private void 동명이인선택2_Shown(object sender, EventArgs e) {
      dataGridView1.CurrentCell = null;
    }
  }
}
