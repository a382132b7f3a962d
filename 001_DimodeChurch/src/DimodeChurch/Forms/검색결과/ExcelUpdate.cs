/*
 * Updates the member table from an Excel sheet whose columns must follow the layout rows the
 * caller puts in DsPStyle. Load lists the expected first row in listHeader, and the user picks a
 * file with the file button. UpdateFromFile checks that the file exists, has UpdatePFromExcel
 * check the sheet's header against DsPStyle, then writes through UpdateDataZ or UpdateDataDefault
 * depending on StDf.AUTONUM. A successful write sets Dirty, and closing a dirty form shows and
 * refreshes the 검색결과 result window of the owning MDIForm.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using static IxveNix.Win.Constants;

namespace DimodeChurch.Forms.검색결과
{
    /// <summary>
    /// 엑셀로업데이트: reads an Excel sheet laid out as the chosen result layout (ID, 이름, *, then
    /// the layout's titles) and writes its rows into the member table through UpdatePFromExcel.
    /// </summary>
    public class 엑셀로업데이트 : DimodeBaseSDI
    {
        private MDIForm _mdiForm = null;
        /// <summary>
        /// Set only after a successful update and read only when the form closes.
        /// </summary>
        private bool Dirty = false;
        /// <summary>The layout rows (FieldName, titlename, ...) the sheet's columns must follow.</summary>
        public DataSet DsPStyle = new DataSet();
        public ListBox listHeader;
        public TextBox txtFile;
        private Button btnFile;
        private Button btnUpdate;
        private Button btnClose;

        public 엑셀로업데이트()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.listHeader = new ListBox();
            this.txtFile = new TextBox();
            this.btnFile = new Button();
            this.btnUpdate = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            this.listHeader.Location = new System.Drawing.Point(12, 12);
            this.listHeader.Size = new System.Drawing.Size(300, 160);
            this.txtFile.Location = new System.Drawing.Point(12, 180);
            this.txtFile.Size = new System.Drawing.Size(220, 21);
            this.btnFile.Text = "파일선택";
            this.btnFile.Location = new System.Drawing.Point(238, 178);
            this.btnFile.Size = new System.Drawing.Size(74, 24);
            this.btnFile.Click += new EventHandler(this.btnFile_Click);
            this.btnUpdate.Text = "업데이트";
            this.btnUpdate.Location = new System.Drawing.Point(148, 210);
            this.btnUpdate.Size = new System.Drawing.Size(80, 26);
            this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);
            this.btnClose.Text = "닫기";
            this.btnClose.Location = new System.Drawing.Point(232, 210);
            this.btnClose.Size = new System.Drawing.Size(80, 26);
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.ClientSize = new System.Drawing.Size(324, 246);
            dimodeGroupBoxFill1.Controls.Add(this.listHeader);
            dimodeGroupBoxFill1.Controls.Add(this.txtFile);
            dimodeGroupBoxFill1.Controls.Add(this.btnFile);
            dimodeGroupBoxFill1.Controls.Add(this.btnUpdate);
            dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.Name = "엑셀로업데이트";
            this.Text = "엑셀로 업데이트";
            this.Load += new EventHandler(this.엑셀로업데이트_Load);
            this.FormClosed += new FormClosedEventHandler(this.엑셀로업데이트_FormClosed);
            this.ResumeLayout(false);
        }

        /// <summary>The first row the sheet must have, column by column.</summary>
        public List<string> GetExpectedHeader()
        {
            List<string> header = new List<string>();
            // The first three columns are fixed; the layout's titles follow in row order. Example:
            // titles A and B give ID, 이름, *, A, B.
            header.Add("ID");
            header.Add("이름");
            header.Add("*");
            // Without a layout table only the three fixed columns are expected.
            if (DsPStyle.Tables.Count > 0)
                foreach (DataRow dr in DsPStyle.Tables[0].Rows)
                    header.Add(dr["titlename"].ToString());
            return header;
        }

        private void 엑셀로업데이트_Load(object sender, EventArgs e)
        {
            try
            {
                this._mdiForm = this.Owner as MDIForm;
                foreach (string h in GetExpectedHeader()) listHeader.Items.Add(h);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void btnFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Excel (*.xls;*.xlsx)|*.xls;*.xlsx";
                // Cancelling the dialog keeps whatever path was already in the box.
                if (dlg.ShowDialog(this) == DialogResult.OK) txtFile.Text = dlg.FileName;
            }
        }

        /// <summary>
        /// Checks the sheet's first row against the layout, then updates (AUTONUM "Z" keeps the
        /// sheet's own ids, inserting the ones not yet in the table). Returns false, with a
        /// message, when nothing was written.
        /// </summary>
        public bool UpdateFromFile(string fileName)
        {
            // A missing or null path writes nothing and returns false with a message.
            if (fileName == null || !System.IO.File.Exists(fileName))
            {
                InformationMessage("엑셀 파일을 선택하세요.");
                return false;
            }
            UpdatePFromExcel up = new UpdatePFromExcel();
            // GetExpectedHeader reads the same DsPStyle, so the message below lists the columns
            // built from the layout that the header check receives.
            up.headerDataSet = DsPStyle;
            if (!up.CheckHeader(fileName))
            {
                InformationMessage("엑셀 첫 줄이 선택한 형식(" + string.Join(", ", GetExpectedHeader().ToArray()) + ")과 맞지 않습니다.");
                return false;
            }
            // Only an exact, case-sensitive "Z" picks UpdateDataZ; any other value goes through
            // UpdateDataDefault, and either method's return value becomes this method's result.
            if (StDf.AUTONUM.Equals("Z"))
                return up.UpdateDataZ(fileName);
            return up.UpdateDataDefault(fileName);
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // Dirty changes only when the update returns true; an exception goes to
                // DisplayError and leaves Dirty as it was.
                if (UpdateFromFile(txtFile.Text))
                {
                    this.Dirty = true;
                    InformationMessage("자료 처리가 완료되었습니다.");
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void 엑셀로업데이트_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // The result window is refreshed only when something was written and an MDIForm
                // owner was found on Load. It is shown before it is fetched from
                // _htDockingFormsNew and refreshed.
                if (this.Dirty && _mdiForm != null)
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
