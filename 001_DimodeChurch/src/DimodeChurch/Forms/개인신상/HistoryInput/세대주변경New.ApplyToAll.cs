/*
 * Copies one new person's id and name into up to ten rows on the form when a button is clicked.
 * Rows 1 to 10 each pair a checkbox, a hidden id box and a visible name box. A first pass handles
 * every visible row. A second pass goes over four arrays of ten controls and fills only rows that
 * meet its conditions. The form's error handler receives any exception, and rows changed before
 * the failure keep their new values.
 */
using System;
using System.Windows.Forms;
using DimodeChurch;
using IxveNix.Common;
using IxveNix.DataAccess;
using IxveNix.Win.Controls;
using CodeVendor.Controls;
using System.Windows.Forms.DataVisualization.Charting;
using DimodeChurch.Forms.개인신상.HistoryInput;
#region 사용한 네임스페이스들.
using System.Security.Principal;
using System.Security.Permissions;
using System.Management;
using System.IO.Ports;
using IxveNix.Win;
using System.Net.Mail;
using System.Net.NetworkInformation;
#endregion
using Excel = Microsoft.Office.Interop.Excel;

namespace DimodeChurch.Forms.개인신상.HistoryInput
{
    public partial class 세대주변경New : DimodeBaseSDI
    {
        #region -> 일반 버튼 이벤트
        /// <summary>
        /// Reads txtNewid and txtNewName once per row and writes them unchanged, so an empty new id
        /// or name is copied as empty.
        /// </summary>
        private void btnAllSetting_Click(object sender, EventArgs e)
        {
            try
            {
                //1명이상일 경우
                if (txtCore1.Visible)
                {
                    // The checkbox is ticked before the values are copied. Setting Checked raises
                    // CheckedChanged when the box was unticked.
                    chk1.Checked = true;
                    if (chk1.Checked == true)
                    {
                        // The id goes into the hidden box and the name into the visible box.
                        txtHid1.Text = txtNewid.Text;
                        txtCore1.Text = txtNewName.Text;
                    }
                }
                // Rows 2 to 10 repeat row 1's steps. A hidden row keeps its checkbox state and
                // text unchanged.
                if (txtCore2.Visible)
                {
                    chk2.Checked = true;
                    if (chk2.Checked == true)
                    {
                        txtHid2.Text = txtNewid.Text;
                        txtCore2.Text = txtNewName.Text;
                    }
                }
                if (txtCore3.Visible)
                {
                    chk3.Checked = true;
                    if (chk3.Checked == true)
                    {
                        txtHid3.Text = txtNewid.Text;
                        txtCore3.Text = txtNewName.Text;
                    }
                }
                if (txtCore4.Visible)
                {
                    chk4.Checked = true;
                    if (chk4.Checked == true)
                    {
                        txtHid4.Text = txtNewid.Text;
                        txtCore4.Text = txtNewName.Text;
                    }
                }
                if (txtCore5.Visible)
                {
                    chk5.Checked = true;
                    if (chk5.Checked == true)
                    {
                        txtHid5.Text = txtNewid.Text;
                        txtCore5.Text = txtNewName.Text;
                    }
                }
                if (txtCore6.Visible)
                {
                    chk6.Checked = true;
                    if (chk6.Checked == true)
                    {
                        txtHid6.Text = txtNewid.Text;
                        txtCore6.Text = txtNewName.Text;
                    }
                }
                if (txtCore7.Visible)
                {
                    chk7.Checked = true;
                    if (chk7.Checked == true)
                    {
                        txtHid7.Text = txtNewid.Text;
                        txtCore7.Text = txtNewName.Text;
                    }
                }
                if (txtCore8.Visible)
                {
                    chk8.Checked = true;
                    if (chk8.Checked == true)
                    {
                        txtHid8.Text = txtNewid.Text;
                        txtCore8.Text = txtNewName.Text;
                    }
                }
                if (txtCore9.Visible)
                {
                    chk9.Checked = true;
                    if (chk9.Checked == true)
                    {
                        txtHid9.Text = txtNewid.Text;
                        txtCore9.Text = txtNewName.Text;
                    }
                }
                if (txtCore10.Visible)
                {
                    chk10.Checked = true;
                    if (chk10.Checked == true)
                    {
                        txtHid10.Text = txtNewid.Text;
                        txtCore10.Text = txtNewName.Text;
                    }
                }

                // Second pass over indexes 0 to 9. Each index must exist in all four arrays, or
                // the access throws and the catch below handles it.
                for (int i = 0; i < 10; i++)
                {
                    // A row is filled only if its id box is non-empty, it is ticked, and its
                    // hidden id is empty. For example, id "A", ticked and hidden "" gets filled.
                    // The same row with hidden "B", or unticked, is left alone.
                    if (!txtidAArray[i].Text.Equals("") && chkAArray[i].Checked && txtHidAArray[i].Text.Equals(""))
                    {
                        txtHidAArray[i].Text = txtNewid.Text;
                        txtCoreAArray[i].Text = txtNewName.Text;
                    }
                }



            }
            catch (Exception ex)
            {
                // Reports the exception with the form's Name and message. Nothing already written
                // to the rows is rolled back.
                DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {

            }


        }
        #endregion
    }
}
