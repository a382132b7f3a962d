/*
 * Shows the family group photo of the household selected in the owning MDI form, and lets the user
 * load an image file into the family image table. The Load handler takes the selected row from the
 * owner's CurrentCellsNew, keeps its HID in _hid and shows the stored picture. The button handler
 * then picks a file and looks for an existing row with that HID. It inserts a new row, or first
 * backs up the old image to disk through SavePicture and then updates the row, and finally reloads
 * the picture. Load must run before the button is used, because _mdiForm and _hid are only set
 * there.
 */
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.IO;
using System.Text;
using IxveNix.Win;

namespace DimodeChurch.Forms.교적
{
    /// <summary>
    /// Single-document form built on DimodeBaseSDI; its group box holds the picture box and the
    /// load-and-save button.
    /// </summary>
    public class 가족사진단체 : DimodeBaseSDI
    {
        #region [Field]

        private DimodePictureBox picFamily;
        private DimodeButton btnPictureSave;
        private OpenFileDialog openFileDialog;
        private string _hid = string.Empty;
        /// <summary>
        /// Owner form cast in SetMdiform; null until Load runs.
        /// </summary>
        private MDIForm _mdiForm = null;

        #endregion [Field]

        #region [생성자]

        public 가족사진단체()
        {
            InitializeComponent();
            SetPermissions(Name);
        }

        #endregion [생성자]

        #region [사진 파일 버튼 클릭 이벤트]

        private void btnPictureSave_Click(object sender, EventArgs e)
        {
            try
            {
                openFileDialog.InitialDirectory = Constants.PICTURELOADPATH;
                // Offers only the five image extensions listed; the part before the pipe is the
                // caption the dialog shows.
                openFileDialog.Filter = "그림파일(*.jpg,*.bmp,*.gif,*.png,*.jpeg) |*.jpg;*.bmp;*.gif;*.png;*.jpeg";

                // Cancelling the dialog returns before any database access.
                if (openFileDialog.ShowDialog() != DialogResult.OK)
                    return;

                if (openFileDialog.FileName.Equals(""))
                    return;

                // The file's length, extension and creation time all feed the parameters below.
                FileInfo fileInfo = new FileInfo(openFileDialog.FileName);

                //사진 존재 여부 확인
                StringBuilder sqlSelect = new StringBuilder();
                sqlSelect.AppendLine(" SELECT * FROM " + IxveNix.Win.Constants.TblNm.FIMAGE);
                sqlSelect.AppendLine(" WHERE HID =" + int.Parse(_hid));

                DataSet ds = DataAccess.GetDataSet(sqlSelect.ToString());

                StringBuilder sql = new StringBuilder();
                SqlParameter[] paras = new SqlParameter[6];

                // No table or no row for this HID means insert; otherwise the existing row is
                // updated.
                if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                {
                    paras[0] = new SqlParameter("@HID", SqlDbType.Int, 4);
                    paras[0].Value = _hid;
                    paras[1] = new SqlParameter("@NAME", SqlDbType.NVarChar, 20);
                    paras[1].Value = _mdiForm.CurrentCellsNew["NAME"].Value.ToString();
                    // The parameter size is the file length; Convert.ToInt32 throws
                    // OverflowException for files over int.MaxValue bytes, which the catch below
                    // reports.
                    paras[2] = new SqlParameter("@FIMAGE", SqlDbType.Image, Convert.ToInt32(fileInfo.Length));
                    paras[2].Value = ExtUtil.ReadFile(fileInfo);
                    paras[3] = new SqlParameter("@EXTENTION", SqlDbType.NVarChar, 5);
                    // Strips the dot, so ".jpeg" becomes "jpeg", which fits the 5-character
                    // column.
                    paras[3].Value = fileInfo.Extension.Replace(".", "");
                    paras[4] = new SqlParameter("@SDATE", SqlDbType.NVarChar, 10);
                    // Date and time come from the file's creation time, not the save time; a file
                    // created 2:05:09 PM gives "14:05:09" in STIME.
                    paras[4].Value = fileInfo.CreationTime.ToString("yyyy-MM-dd");
                    paras[5] = new SqlParameter("@STIME", SqlDbType.NVarChar, 10);
                    paras[5].Value = fileInfo.CreationTime.ToString("HH:mm:ss");

                    sql.AppendLine(" INSERT INTO " + IxveNix.Win.Constants.TblNm.FIMAGE);
                    sql.AppendLine(" ( HID, NAME, FIMAGE, EXTENTION, SDATE, STIME  ) ");
                    sql.AppendLine(" VALUES (@HID, @NAME, @FIMAGE, @EXTENTION, @SDATE, @STIME  ) ");

                    // The trailing arguments (form name, button caption, HID and member name) are
                    // passed along with the statement.
                    int ret = DataAccess.Execute(sql.ToString(),
                                                 paras,
                                                 Name,
                                                 ((DimodeButton)sender).Text,
                                                 _hid,
                                                 _mdiForm.CurrentCellsNew["NAME"].Value.ToString());
                }
                else
                {
                    // Only a non-null first column in the first row triggers the prompt; when it
                    // is null the update runs without asking.
                    if (ds.Tables[0].Rows[0][0] != DBNull.Value)
                    {
                        if (ConfirmMessage("원래 사진이 있습니다. 덮어 씌우시겠습니까?") == DialogResult.Cancel)
                            return;

                        // The current stored image is written to disk before the UPDATE replaces
                        // it.
                        SavePicture(ds.Tables[0]);
                    }

                    paras[0] = new SqlParameter("@HID", SqlDbType.Int, 4);
                    paras[0].Value = _hid;
                    paras[1] = new SqlParameter("@NAME", SqlDbType.NVarChar, 20);
                    paras[1].Value = _mdiForm.CurrentCellsNew["NAME"].Value.ToString();
                    paras[2] = new SqlParameter("@FIMAGE", SqlDbType.Image, Convert.ToInt32(fileInfo.Length));
                    paras[2].Value = ExtUtil.ReadFile(fileInfo);
                    paras[3] = new SqlParameter("@EXTENTION", SqlDbType.NVarChar, 5);
                    paras[3].Value = fileInfo.Extension.Replace(".", "");
                    paras[4] = new SqlParameter("@SDATE", SqlDbType.NVarChar, 10);
                    paras[4].Value = fileInfo.CreationTime.ToString("yyyy-MM-dd");
                    paras[5] = new SqlParameter("@STIME", SqlDbType.NVarChar, 10);
                    paras[5].Value = fileInfo.CreationTime.ToString("HH:mm:ss");

                    sql.AppendLine(" UPDATE " + IxveNix.Win.Constants.TblNm.FIMAGE);
                    sql.AppendLine(" SET HID = @HID, NAME = @NAME, FIMAGE = @FIMAGE, EXTENTION = @EXTENTION, SDATE = @SDATE, STIME = @STIME ");
                    // This matches on the HID kept when the form was loaded.
                    sql.AppendLine(" WHERE HID = " + int.Parse(_hid));

                    int ret = DataAccess.Execute(sql.ToString(),
                                                 paras,
                                                 Name,
                                                 ((DimodeButton)sender).Text,
                                                 _hid,
                                                 _mdiForm.CurrentCellsNew["NAME"].Value.ToString());
                }

                // Reloads the picture for this HID after either branch so the box shows what was
                // just stored.
                picFamily.Image = ExtUtil.FillFamilyPicture(_hid, "");
            }
            catch (Exception ex)
            {
                // Any failure in the steps above is shown through DisplayError and the form stays
                // open.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #endregion [사진 파일 버튼 클릭 이벤트]

        #region [메서드_교인]

        /// <summary>
        /// 멤버변수_부모폼 셋팅
        /// </summary>
        private void SetMdiform()
        {
            try
            {
                // If Owner is not an MDIForm the cast throws, and the Load handler's catch reports
                // it.
                _mdiForm = (MDIForm)Owner;
            }
            finally
            {
            }
        }
        #endregion [메서드_교인]

        #region [이벤트]
        private void 가족사진단체_Load(object sender, EventArgs e)
        {
            try
            {
                SetMdiform();

                // With no member selected the form tells the user, closes itself and stops before
                // _hid is set.
                if (_mdiForm.CurrentCellsNew == null)
                {
                    InformationMessage("교인을 선택해주세요.");
                    Close();
                    return;
                }

                // For HID 12 the title reads " 신앙세대주ID : 12(" followed by the member name and ")".
                Text = " 신앙세대주ID : " + _mdiForm.CurrentCellsNew["HID"].Value.ToString() + "(" + _mdiForm.CurrentCellsNew["NAME"].Value.ToString() + ")";
                // _hid is kept for btnPictureSave_Click: its SELECT, INSERT, UPDATE, history log and
                // reload all use it.
                _hid = _mdiForm.CurrentCellsNew["HID"].Value.ToString();

                picFamily.Image = ExtUtil.FillFamilyPicture(_hid, "");
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region [Method]

        /// <summary>
        /// 사진 파일 폴더에 버퍼 쓰기
        /// </summary>
        private void SavePicture(DataTable dataTable)
        {
            try
            {
                // Rows without image data write nothing.
                if (dataTable.Rows[0]["FIMAGE"] != DBNull.Value)
                {
                    byte[] imgDataBytes = (byte[])dataTable.Rows[0]["FIMAGE"];

                    // The name joins HID, NAME, "F." and EXTENTION; HID 12 with extension jpg
                    // gives "12" + NAME + "F.jpg".
                    string fileName = dataTable.Rows[0]["HID"].ToString()
                                    + dataTable.Rows[0]["NAME"].ToString()
                                    + "F." + dataTable.Rows[0]["EXTENTION"].ToString();

                    // The name is appended to PICTURESTORAGE with no separator added, and
                    // FileMode.Create overwrites any file already there.
                    FileStream fileStream = new FileStream(Constants.PICTURESTORAGE + fileName, FileMode.Create);
                    fileStream.Write(imgDataBytes, 0, imgDataBytes.Length);
                    fileStream.Close();
                }
            }
            catch (Exception ex)
            {
                // Errors are shown, not rethrown, so the caller goes on with the UPDATE even if
                // the backup failed.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #endregion [Method]

        #region [Designer]

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit Dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the picture box in stretch mode under the button, and wires the Click and Load
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.picFamily = new IxveNix.Win.Controls.DimodePictureBox();
            this.btnPictureSave = new IxveNix.Win.Controls.DimodeButton();
            this.openFileDialog = new OpenFileDialog();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFamily)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPictureSave);
            this.dimodeGroupBoxFill1.Controls.Add(this.picFamily);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(610, 434);
            // 
            // picFamily
            // 
            this.picFamily.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picFamily.Location = new System.Drawing.Point(4, 24);
            this.picFamily.Name = "picFamily";
            this.picFamily.Size = new System.Drawing.Size(600, 404);
            this.picFamily.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picFamily.TabIndex = 1;
            this.picFamily.TabStop = false;
            // 
            // btnPictureSave
            // 
            this.btnPictureSave.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.TypeNormal;
            this.btnPictureSave.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPictureSave.Location = new System.Drawing.Point(4, 3);
            this.btnPictureSave.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.MessageNotUsed;
            this.btnPictureSave.Name = "btnPictureSave";
            this.btnPictureSave.Size = new System.Drawing.Size(138, 20);
            this.btnPictureSave.TabIndex = 3;
            this.btnPictureSave.Text = "사진불러오기&&저장";
            this.btnPictureSave.Click += new System.EventHandler(this.btnPictureSave_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog1";
            // 
            // 가족사진단체
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(610, 434);
            this.Name = "가족사진단체";
            this.Text = "가족사진 단체";
            this.Load += new System.EventHandler(this.가족사진단체_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picFamily)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion [Designer]
    }
}
