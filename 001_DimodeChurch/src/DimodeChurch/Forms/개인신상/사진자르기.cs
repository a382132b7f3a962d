/*
 * Lets the user load an image file, drag a rectangle over its preview, see that region in a second
 * preview, and store it as the picture row of the person shown in an open personal-info form.
 * btnSave_Click loads the file into picOriginal and keeps its FileInfo. MouseDown, MouseMove and
 * Paint share the crop fields to draw the drag rectangle, and MouseUp copies that region into
 * picCropped. dimodeFlatButton2_Click reads the person's id and name from the other form, turns
 * picCropped's image into bytes, and inserts it into the picture table. If a row already exists,
 * it first writes the old picture to disk and deletes that row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text;
using System.Windows.Forms;

using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using IxveNix.DataAccess;

namespace DimodeChurch.Forms.개인신상
{
    public partial class 사진자르기 : DimodeBaseSDI
    {
        /// <summary>
        /// Must be set by the caller before saving; the save handler looks up the open
        /// personal-info form by key in its _htDockingFormsNew table.
        /// </summary>
        public MDIForm _mdiForm  = null;
        private bool bHaveMouse;
        private Pen borderpen = new Pen(Color.Red, 2);
        /// <summary>
        /// Alpha 100 of 255 makes the fill a translucent white over the photo, under the red border
        /// drawn by borderpen.
        /// </summary>
        private SolidBrush rectbrush = new SolidBrush(Color.FromArgb(100, Color.White));
        //crop
        private int cropX;
        private int cropY;
        private int cropWidth;
        private int cropHeight;

        /// <summary>
        /// Set when a file is chosen; the save handler takes the stored extension and the creation
        /// date and time from it.
        /// </summary>
        System.IO.FileInfo fileInfo = null;

        public 사진자르기()
        {
            InitializeComponent();
        }

        //사진파일선택하기버튼 클릭
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                openFileDialog.Filter = "그림파일(*.jpg,*.bmp,*.gif,*.png,*.jpeg) |*.jpg;*.bmp;*.gif;*.png;*.jpeg";
                openFileDialog.RestoreDirectory = true;
                if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Only a path that still exists is loaded; picOriginal stretches the image to
                    // its 105x140 box.
                    if (openFileDialog.FileName.Equals("")) return;
                    fileInfo = new System.IO.FileInfo(openFileDialog.FileName);

                    if (System.IO.File.Exists(openFileDialog.FileName))
                    {
                        picOriginal.Load(openFileDialog.FileName);
                    }
                }
            }
            catch (Exception ms)
            {
                DisplayError("로그인", ms.Message, ms);
            }
            finally
            {
            }
        }

        //마우스 다운 폴백
        private void picPartner_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    // The repaint here still uses the old crop fields, and the width and height
                    // are not reset. Until the mouse moves, Paint draws the old size at the new
                    // origin.
                    picOriginal.Refresh();
                    cropX = e.X;
                    cropY = e.Y;

                    this.Cursor = Cursors.Cross;
                }

                // Runs for every mouse button, so a right click also redraws the current overlay.
                picOriginal.Refresh();
            }
            catch (Exception ms)
            {
                DisplayError("로그인", ms.Message, ms);
            }
            finally
            {
            }
        }

        //마우스 업 폴백
        private void picPartner_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // This flag is only cleared here; no handler in this class reads it.
                bHaveMouse = false;

                // A zero-size drag, or one that went up or left, leaves picCropped unchanged.
                if (cropWidth < 1 || cropHeight < 1)
                {
                    return;
                }


                Rectangle cropRect = new Rectangle(cropX, cropY, cropWidth, cropHeight);
                // Scaling the image to the control's size puts src in the same pixel space as the
                // crop fields. For example, a 210x280 photo becomes 105x140, and a drag from
                // (10,20) to (60,90) takes a 50x70 region at (10,20) of that scaled copy.
                Bitmap src = new Bitmap(picOriginal.Image, picOriginal.Width, picOriginal.Height);
                Bitmap target = new Bitmap(cropWidth, cropHeight);
                
                Graphics g = Graphics.FromImage(target);

                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                g.CompositingQuality = CompositingQuality.HighQuality;

                // Copies cropRect of src to the top-left of target, so target holds exactly the
                // selected region.
                g.DrawImage(src, 0, 0, cropRect, GraphicsUnit.Pixel);

                picCropped.Image = target;

                picOriginal.Refresh();
            }
            catch (Exception ms)
            {
                DisplayError("로그인", ms.Message, ms);
            }
            finally
            {
            }
        }

        //마우스 이동중
        private void picPartner_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // Without an image the crop fields stay as they are, so no rectangle can grow.
                if (picOriginal.Image == null) return;

                if (e.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    picOriginal.Refresh();
                    // Size is measured from the MouseDown point. For example, a start of (20,30)
                    // and a current point of (80,100) give 60x70.
                    cropWidth = e.X - cropX;
                    cropHeight = e.Y - cropY;
                }
                picOriginal.Refresh();
            }
            catch (Exception ms)
            {
                DisplayError("로그인", ms.Message, ms);
            }
            finally
            {
            }
        }
        
        //페인트
        private void picPartner_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Draws on every repaint of picOriginal, even before any drag, using whatever
                // values the crop fields hold.
                Rectangle rect = new Rectangle(cropX, cropY, cropWidth, cropHeight);
                Graphics g = e.Graphics;
                g.DrawRectangle(borderpen, rect);
                g.FillRectangle(rectbrush, rect);
            }
            catch (Exception ms)
            {
                DisplayError("로그인", ms.Message, ms);
            }
            finally
            {
            }
        }
        
        private void dimodeFlatButton1_Click(object sender, EventArgs e)
        {
            try
            {
                Console.WriteLine("22");
                return;
                
            }
            catch (Exception ms)
            {
                DisplayError("로그인", ms.Message, ms);
            }
            finally
            {
            }
        }

        /// <summary>
        /// ImageConverter encodes the image into a byte array, which is stored in the PIMAGE
        /// column.
        /// </summary>
        public byte[] imageToByteArray(System.Drawing.Image imageIn)
        {
            System.Drawing.ImageConverter converter = new System.Drawing.ImageConverter();
            return (byte[])converter.ConvertTo(imageIn, typeof(byte[]));
        }

        /// <summary>
        /// Writes the picture in row 0 of the table to Constants.PICTURESTORAGE, named ID + NAME +
        /// "." + EXTENTION. FileMode.Create replaces any file with that name. The save handler
        /// calls it before deleting the row, so the replaced picture survives on disk.
        /// </summary>
        private void SavePicture(System.Data.DataTable dataTable)
        {
            try
            {
                byte[] imagebytes = (byte[])dataTable.Rows[0]["PIMAGE"];

                if (dataTable.Rows[0]["PIMAGE"] != System.DBNull.Value)
                {
                    string filename = dataTable.Rows[0]["ID"].ToString() + dataTable.Rows[0]["NAME"].ToString()
                        + "." + dataTable.Rows[0]["EXTENTION"].ToString();

                    System.IO.FileStream fs =
                        new System.IO.FileStream(Constants.PICTURESTORAGE + filename, System.IO.FileMode.Create);

                    fs.Write(imagebytes, 0, imagebytes.Length);
                    fs.Close();
                }
            }
            catch (Exception s)
            {
                DisplayError(this.Name, s.Message, s);
            }
            finally { }
        }
        


        //사진저장하기
        private void dimodeFlatButton2_Click(object sender, EventArgs e)
        {
            try
            {
                // FileName stays empty until a file has been chosen, so clicking save before that
                // does nothing.
                if (!openFileDialog.FileName.Equals(""))
                {
                    // The registry entry names the active personal-info form. If it names neither
                    // form, fId stays empty and Convert.ToInt32 below throws; the catch reports
                    // that.
                    string curFrmstr
                        = DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();

                    string fId = "";
                    string fName = "";

                    if (curFrmstr.Equals("개인신상2"))
                    {
                        보기.개인신상2 perFrm = (보기.개인신상2)_mdiForm._htDockingFormsNew["개인신상2"];
                        fId = perFrm.Getid();
                        fName = perFrm.GetName();
                    }
                    else if (curFrmstr.Equals("개인신상3"))
                    {
                        보기.개인신상3 perFrm = (보기.개인신상3)_mdiForm._htDockingFormsNew["개인신상3"];
                        fId = perFrm.Getid();
                        fName = perFrm.GetName();
                    }

                    // The bytes come from the cropped preview, not the original file.
                    Byte[] picBltyeArray = imageToByteArray(picCropped.Image);

                    int loop = 0;
                    StringBuilder sql = new StringBuilder();
                    sql.AppendLine(" SELECT * FROM " + Constants.TblNm.PIMAGE);
                    sql.AppendLine(" WHERE ID =" + Convert.ToInt32(fId));


                    // The lookup decides the path: with no row for this ID the picture is inserted
                    // directly; otherwise the old row is replaced.
                    DataSet ds = DataAccess.GetDataSet(sql.ToString());
                    // Seven slots, one for each column in the INSERT; both branches fill them the
                    // same way.
                    SqlParameter[] sqlParameter = new SqlParameter[7];

                    if (ds.Tables[0].Rows.Count == 0)
                    {
                        sqlParameter[0] = new SqlParameter("@ID", System.Data.SqlDbType.Int, 4);
                        sqlParameter[0].Value = fId;

                        sqlParameter[1] = new SqlParameter("@NAME", System.Data.SqlDbType.NVarChar, 20);
                        sqlParameter[1].Value = fName;

                        sqlParameter[2] = new SqlParameter("@PIMAGE", System.Data.SqlDbType.Image, Convert.ToInt32(picBltyeArray.Length));
                        sqlParameter[2].Value = picBltyeArray;

                        sqlParameter[3] = new SqlParameter("@EXTENTION", System.Data.SqlDbType.NVarChar, 5);
                        // The extension is stored without its dot, e.g. ".jpg" becomes "jpg", and
                        // it must fit the 5-character column.
                        sqlParameter[3].Value = fileInfo.Extension.Replace(".", "");

                        sqlParameter[4] = new SqlParameter("@SDATE", System.Data.SqlDbType.NVarChar, 10);
                        // Dates and times come from the chosen file's creation time, not from when
                        // it was saved.
                        sqlParameter[4].Value = DimodeDate.GetShortDateString(fileInfo.CreationTime);

                        sqlParameter[5] = new SqlParameter("@STIME", System.Data.SqlDbType.NVarChar, 10);
                        sqlParameter[5].Value = fileInfo.CreationTime.ToString("hh:mm:ss");

                        sqlParameter[6] = new SqlParameter("@PICGUBUN", System.Data.SqlDbType.NVarChar, 10);
                        sqlParameter[6].Value = "개인";

                        sql = new StringBuilder();
                        sql.AppendLine(" INSERT INTO " + Constants.TblNm.PIMAGE);
                        sql.AppendLine(" ( ID, NAME, PIMAGE, EXTENTION, SDATE, STIME, PICGUBUN  ) ");
                        sql.AppendLine(" VALUES (@ID, @NAME, @PIMAGE, @EXTENTION, @SDATE, @STIME, @PICGUBUN  ) ");
                        // The extra name and id arguments go to DataAccess.Execute along with the
                        // query and parameters.
                        loop = DataAccess.Execute(sql.ToString(), sqlParameter, Name, "사진저장"
                                    , fId, fName);
                    }
                    else
                    {
                        // The user is only asked to confirm when the old row holds a picture.
                        // Cancel leaves the table untouched, and OK first saves the old picture as
                        // a file. A row with a null picture is replaced without asking.
                        if (ds.Tables[0].Rows[0]["PIMAGE"] != System.DBNull.Value)
                        {
                            if (ConfirmMessage("원래 사진이 있습니다. 덮어 씌우시겠습니까?") == DialogResult.Cancel) return;
                            SavePicture(ds.Tables[0]);
                        }

                        sql = new StringBuilder();
                        sql.AppendLine(" DELETE FROM " + Constants.TblNm.PIMAGE);
                        sql.AppendLine(" WHERE ID = " + Convert.ToInt32(fId));
                        // Deleting first means the following INSERT leaves one row for this ID
                        // instead of adding a second.
                        loop = DataAccess.Execute(sql.ToString(), Name, "사진저장");


                        sqlParameter[0] = new SqlParameter("@ID", System.Data.SqlDbType.Int, 4);
                        sqlParameter[0].Value = fId;

                        sqlParameter[1] = new SqlParameter("@NAME", System.Data.SqlDbType.NVarChar, 20);
                        sqlParameter[1].Value = fName;

                        sqlParameter[2] = new SqlParameter("@PIMAGE", System.Data.SqlDbType.Image, Convert.ToInt32(picBltyeArray.Length));
                        sqlParameter[2].Value = picBltyeArray;

                        sqlParameter[3] = new SqlParameter("@EXTENTION", System.Data.SqlDbType.NVarChar, 5);
                        sqlParameter[3].Value = fileInfo.Extension.Replace(".", "");

                        sqlParameter[4] = new SqlParameter("@SDATE", System.Data.SqlDbType.NVarChar, 10);
                        sqlParameter[4].Value = DimodeDate.GetShortDateString(fileInfo.CreationTime);

                        sqlParameter[5] = new SqlParameter("@STIME", System.Data.SqlDbType.NVarChar, 10);
                        sqlParameter[5].Value = fileInfo.CreationTime.ToString("hh:mm:ss");

                        sqlParameter[6] = new SqlParameter("@PICGUBUN", System.Data.SqlDbType.NVarChar, 10);
                        sqlParameter[6].Value = "개인";

                        sql = new StringBuilder();
                        sql.AppendLine(" INSERT INTO " + Constants.TblNm.PIMAGE);
                        sql.AppendLine(" ( ID, NAME, PIMAGE, EXTENTION, SDATE, STIME, PICGUBUN  ) ");
                        sql.AppendLine(" VALUES (@ID, @NAME, @PIMAGE, @EXTENTION, @SDATE, @STIME, @PICGUBUN  ) ");
                        loop = DataAccess.Execute(sql.ToString(), sqlParameter, Name, "사진저장"
                                    , fId, fName);
                    }

                    InformationMessage("사진 등록을 완료하였습니다.");
                    // Returning OK tells the caller that a picture was stored.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception ms)
            {
                DisplayError("로그인", ms.Message, ms);
            }
            finally
            {
            }
        }

        private void picOriginal_MouseLeave(object sender, System.EventArgs e)
        {
            // Restores the cursor that MouseDown changes to a cross while the pointer is over the
            // picture.
            Cursor = Cursors.Default;
        }
    }
}
