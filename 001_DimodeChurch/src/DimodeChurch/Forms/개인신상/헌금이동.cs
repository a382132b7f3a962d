/*
 * Moves offering records from one member to another. On load the dialog shows the source member's
 * name and id, taken from the MDI form's current row. The user types a target name, and its lookup
 * fills the target id and hid. The move button first copies every IODETAIL1D row with the source
 * id into COLLECT_BACKUP, then rewrites those rows' person id, hid and name to the target. The
 * dialog result is OK after the update succeeds and Cancel when the user closes the dialog.
 */
using System.Collections;
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

using IxveNix.Win;
using DimodeChurch.Forms.공통;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.개인신상
{
    public partial class 헌금이동 : DimodeBaseSDI
    {
        public 헌금이동()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The caller must set this before the form loads, because the Load handler reads the NAME
        /// and ID cells of its CurrentCellsNew; if it is null, the resulting exception goes to
        /// DisplayError and the source fields stay empty.
        /// </summary>
        public MDIForm _mdiForm = null;

        private void btnMove_Click(object sender, EventArgs e)
        {
            try
            {
                // Both an empty id and "0" count as no id, so a member whose id is 0 can never be
                // moved.
                if (txtPID.Text.Trim().Equals("") || txtPID.Text.Trim().Equals("0"))
                {
                    InformationMessage("이동전 교인id가 없습니다. 다시 확인해 주세요.");
                    return;
                }

                if (txtidTo.Text.Trim().Equals("") || txtidTo.Text.Trim().Equals("0"))
                {
                    InformationMessage("이동할 교인id 검색후 이동버튼을 눌러주세요.");
                    ActiveControl = txtidTo;
                    return;
                }

                // The backup is written before the update so the original IOPERSID, IOPERSHID and
                // IOPERS values are kept. The two extra columns store the literal 'IODETAIL1D' as
                // COLLECT_GUBUN and the login name as WORKMAN. Single quotes are doubled, so
                // O'Neil becomes O''Neil inside the literal.
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" INSERT INTO COLLECT_BACKUP ");
                sb.AppendLine(" ( ");
                sb.AppendLine(" U, [ID]           ,[IO]           ,[IODATE]           ,[IOWRITEDATE]           ,[IOPERSID]           ,[IOPERS], ");
                sb.AppendLine(" [IOPERSHID]           ,[SEC1]           ,[SEC2]           ,[SEC3]           ,[SEC4]           ,[MONEY]           ,[RECEIT], ");
                sb.AppendLine(" [IOSECTION]           ,[ETC]           ,[IODATE1]           ,[YEAR]           ,[IOSECTIONS]           ,[ORD]           ,[MONTH], ");
                sb.AppendLine(" [WEEKS]           ,[CODE]           ,[TYPE]           ,[inputdate]           ,[part]           ,[usrname]           ,[partner], ");
                sb.AppendLine(" [countman]           ,[countpart]           ,[obankcode]           ,[obankaccount]           ,[ibankcode]           ,[ibankaccount]           ,[ICHEOKNOK], ");
                sb.AppendLine(" [TOTALOFFERING]           ,[OBANKNAME]           ,[SLIP]           ,[IBANKNAME], [COLLECT_GUBUN], [WORKMAN] ");
                sb.AppendLine(" ) ");
                sb.AppendLine(" SELECT U, [ID]           ,[IO]           ,[IODATE]           ,[IOWRITEDATE]           ,[IOPERSID]           ,[IOPERS], ");
                sb.AppendLine(" [IOPERSHID]           ,[SEC1]           ,[SEC2]           ,[SEC3]           ,[SEC4]           ,[MONEY]           ,[RECEIT], ");
                sb.AppendLine(" [IOSECTION]           ,[ETC]           ,[IODATE1]           ,[YEAR]           ,[IOSECTIONS]           ,[ORD]           ,[MONTH], ");
                sb.AppendLine(" [WEEKS]           ,[CODE]           ,[TYPE]           ,[inputdate]           ,[part]           ,[usrname]           ,[partner], ");
                sb.AppendLine(" [countman]           ,[countpart]           ,[obankcode]           ,[obankaccount]           ,[ibankcode]           ,[ibankaccount]           ,[ICHEOKNOK], ");
                sb.AppendLine(" [TOTALOFFERING]           ,[OBANKNAME]           ,[SLIP]           ,[IBANKNAME], 'IODETAIL1D' , '" + (Constants.Login.USERNAME ?? "").Replace("'", "''") + "'");
                sb.AppendLine(" FROM IODETAIL1D ");
                sb.AppendLine(" WHERE [IOPERSID] = '" + txtPID.Text.Trim().Replace("'", "''") + "'");

                Console.WriteLine(sb.ToString());

                // The returned row count is not checked, so the update below runs even when no row
                // was copied; cnt is then overwritten.
                int cnt = DataAccess.Execute(sb.ToString(), Name, "이동",
                                                 txtPID.Text.Trim(),
                                                 txtName.Text.Trim());

                // 수입출납 (IODETAIL1D)
                ArrayList keys = new ArrayList();
                ArrayList fields = new ArrayList();

                // fields holds the new column values taken from the target boxes, and keys holds
                // the match on the source id; SQLStringBuilder joins the keys with AND.
                fields.Add(new DictionaryEntry("IOPERSID", txtidTo.Text.Trim()));
                fields.Add(new DictionaryEntry("IOPERSHID", txthidTo.Text.Trim()));
                fields.Add(new DictionaryEntry("IOPERS", txtNameTo.Text.Trim()));

                keys.Add(new DictionaryEntry("IOPERSID", txtPID.Text.Trim()));

                // keys always holds exactly one entry at this point, so this branch always runs.
                if (keys.Count > 0)
                {
                    string sql = SQLStringBuilder.GetUpdateClause("IODETAIL1D", fields, keys, SQLStringBuilder.AndOr.AND);

                    cnt = DataAccess.Execute(sql, Name, "이동", txtPID.Text, txtName.Text);

                    // OK is set only after both statements return without an exception; on an
                    // exception the dialog stays open and shows the error.
                    DialogResult = DialogResult.OK;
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

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is written to the database here; the caller only sees Cancel.
                DialogResult = DialogResult.Cancel;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void txtNameTo_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Clearing the name also clears both target ids, so a stale id cannot be used
                // after the name is erased. Only an exactly empty string triggers this; a lone
                // space keeps the ids.
                if (txtNameTo.Text.Equals(""))
                {
                    txtidTo.Text = "";
                    txthidTo.Text = "";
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

        private void txtNameTo_Leave(object sender, EventArgs e)
        {
            try
            {
                // With an empty name only txtidTo is cleared here; the hid was already cleared by
                // TextChanged when the text became empty.
                if (txtNameTo.Text.Length == 0)
                {
                    txtidTo.Text = string.Empty;
                    return;
                }

                txtidTo.Text = string.Empty;
                txthidTo.Text = string.Empty;

                // The lookup returns a key/value pair, and a null key or value means no person was
                // chosen. In that case the target ids stay empty, and the move button refuses to
                // proceed.
                동명이인선택 ProName = new 동명이인선택();
                DictionaryEntry dicEN = ProName.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtNameTo.Text, "");

                if (dicEN.Key != null && dicEN.Value != null)
                {
                    // The chosen id is reloaded through PTable, so the typed name is replaced by
                    // the stored NAME. When more than one row comes back, the ids also stay empty.
                    DataTable dtPinfo = PTable.GetPinfoByid(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, dicEN.Key.ToString());

                    if (dtPinfo.Rows.Count == 0)
                        return;

                    // The target fields are filled only when exactly one row comes back. With zero
                    // rows the ids stay empty.
                    if (dtPinfo.Rows.Count == 1)
                    {
                        txtNameTo.Text = dtPinfo.Rows[0]["NAME"].ToString();
                        txtidTo.Text = dtPinfo.Rows[0]["ID"].ToString();
                        txthidTo.Text = dtPinfo.Rows[0]["HID"].ToString();
                    }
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

        private void txtNameTo_MouseLeave(object sender, System.EventArgs e)
        {
            // This runs only when both Windows 8.1 flags are set. When the pointer leaves with a
            // name typed but no id resolved, a Tab keystroke moves focus away, which fires Leave
            // and its lookup.
            if (IxveNix.Win.Constants.Win8Point1 && IxveNix.Win.Constants.Win8Point1MouseLeaveEvent)  // Windows 8.1
            {
                if (!txtidTo.Text.Trim().Equals("")) return;

                if (txtNameTo.Text.Trim().Equals("")) return;

                SendKeys.Send("{TAB}");
            }
        }

        private void 헌금이동_Load(object sender, EventArgs e)
        {
            try
            {
                // The source fields are read-only because they must match the MDI form's current
                // row; the move uses whatever id is shown there.
                txtName.ReadOnly = true;
                txtPID.ReadOnly = true;

                txtName.Text = _mdiForm.CurrentCellsNew["NAME"].Value.ToString();
                txtPID.Text = _mdiForm.CurrentCellsNew["ID"].Value.ToString();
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
