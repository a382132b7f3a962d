/*
 * Writes a person's stored image bytes to disk from the first row of a table with PIMAGE, ID, NAME
 * and EXTENTION columns. SavePicture writes into Constants.PICTURESTORAGE;
 * SavePictureToDesktopFolder writes to the user's desktop with the name parts reversed. A null or
 * DBNull image writes nothing, and an empty table throws at Rows[0], which goes to DisplayError.
 */
using System;
using System.Data;
using System.IO;
using static IxveNix.Win.Constants;

namespace DimodeChurch.Forms.보기
{
    public partial class 개인신상2 : DimodeBaseSDI
    {
        /// <summary>
        /// 대상자의 사진을 저장한다.
        /// </summary>
        private void SavePicture(DataTable dataTable)
        {
            try
            {
                if (dataTable.Rows[0]["PIMAGE"] != null && dataTable.Rows[0]["PIMAGE"] != DBNull.Value)
                {
                    var file = (Byte[]) dataTable.Rows[0]["PIMAGE"];
                    // Example: ID 7, NAME X and EXTENTION jpg give 7X.jpg, with no separator
                    // between ID and name. PICTURESTORAGE is prefixed directly, so it has to end
                    // with a path separator.
                    var strToStore = dataTable.Rows[0]["ID"] + dataTable.Rows[0]["NAME"].ToString() + "." +
                                     dataTable.Rows[0]["EXTENTION"];
                    // FileMode.Create overwrites any existing file with the same name.
                    var fs = new FileStream(Constants.PICTURESTORAGE + strToStore, FileMode.Create);
                    fs.Write(file, 0, file.Length);
                    fs.Close();
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void SavePictureToDesktopFolder(DataTable dataTable)
        {
            try
            {
                var desktoppath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                if (dataTable.Rows[0]["PIMAGE"] != null && dataTable.Rows[0]["PIMAGE"] != DBNull.Value)
                {
                    var file = (Byte[]) dataTable.Rows[0]["PIMAGE"];
                    // The order is reversed here: NAME X and ID 7 give X7.jpg, joined to the
                    // desktop path with a backslash.
                    var strToStore = dataTable.Rows[0]["NAME"].ToString() + dataTable.Rows[0]["ID"] + "." +
                                     dataTable.Rows[0]["EXTENTION"];
                    var fs = new FileStream(desktoppath + @"\" + strToStore, FileMode.Create);
                    fs.Write(file, 0, file.Length);
                    fs.Close();
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
    }
}
