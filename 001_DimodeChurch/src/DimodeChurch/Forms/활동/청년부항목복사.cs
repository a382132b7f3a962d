/*
 * Copies youth-department item rows from the year before the chosen one into the year picked in
 * the combo box. Load fills the year list. The copy button confirms with the user, then applies
 * the selected radio option to rows already in the target year: it clears their AUTH_FLAG, deletes
 * them, or leaves them. It next snapshots the table into a new timestamped table and finally
 * inserts the source year's rows stamped with the target year.
 */
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;
using static IxveNix.Win.Constants;

using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Collections;
using System.Text;

namespace DimodeChurch.Forms.활동
{
    public partial class 청년부항목복사 : DimodeBaseSDI
    {
        public 청년부항목복사()
        {
            InitializeComponent();
        }

        private void 청년부항목복사_Load(object sender, EventArgs e)
        {
            try
            {
                DefineLists.FillYears(ref cboYear);               
            }
            catch (Exception exc)
            {
                this.DisplayError(this.Name, exc.Message, exc);
            }
            finally
            {

            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            try
            {
                // With no year chosen the handler returns before asking anything.
                if (cboYear.Text.Equals("")) return;

                // The selected item is cast straight to int and the source year is one less, so an
                // item Y copies the rows of year Y - 1.
                int iYear = (int)cboYear.SelectedItem - 1;
                DialogResult dr = ConfirmMessage(iYear.ToString() + " 년도의 " + StDf.TYOUTHNAME + "자료를 " + cboYear.SelectedItem.ToString() +" 년도로 복사 하시겠습니까?");
                
                // Any answer other than OK stops the copy before any statement runs.
                if(dr != DialogResult.OK) return;
                int iRthCnt = 0;

                ArrayList alWhereInfo = new ArrayList();
                // The filter uses the combo's text, so the first two options touch only rows
                // already stored under the target year.
                alWhereInfo.Add(new System.Collections.DictionaryEntry("YEAR", cboYear.Text));

                if (rdoProcess1.Checked)
                {
                    ArrayList alUpdateInfo = new ArrayList();
                    // Every target-year row gets an empty AUTH_FLAG rather than being removed.
                    alUpdateInfo.Add(new System.Collections.DictionaryEntry("AUTH_FLAG", ""));
                    string sSQL = SQLStringBuilder.GetUpdateClause(TblNm.YOUTHCA, alUpdateInfo, alWhereInfo);
                    iRthCnt = DataAccess.Execute(sSQL, this.Name, ((DimodeFlatButton)sender).Text);
                }
                else if (rdoProcess2.Checked)
                {
                    string sSQL = SQLStringBuilder.GetDeleteClause(TblNm.YOUTHCA, alWhereInfo);
                    iRthCnt = DataAccess.Execute(sSQL, this.Name, ((DimodeFlatButton)sender).Text);
                }
                else if (rdoProcess3.Checked)
                {
                }

                StringBuilder sbYouthForm3ExelBuilder = new StringBuilder();
                // 백업
                sbYouthForm3ExelBuilder.AppendLine(" SELECT * INTO " + TblNm.YOUTHCA + "_" + DimodeDate.GetCurrentDateTimeType4() + " FROM " + TblNm.YOUTHCA);
                // The snapshot runs after the update or delete, so it holds the table as changed
                // by that step; SELECT INTO creates a new table named with the current date-time.
                iRthCnt = DataAccess.Execute(sbYouthForm3ExelBuilder.ToString(), this.Name, ((DimodeFlatButton)sender).Text);

                sbYouthForm3ExelBuilder = new StringBuilder();
                sbYouthForm3ExelBuilder.AppendLine(" insert into youthca ( id, name, youth, youth1, youth2, youth3, gnamestate, code, year) ");
                // The target year is written as a literal in place of the source rows' year
                // column.
                sbYouthForm3ExelBuilder.AppendLine(" select id, name, youth, youth1, youth2, youth3, gnamestate, code, '" + cboYear.SelectedItem.ToString() + "' ");
                sbYouthForm3ExelBuilder.AppendLine(" from youthca where [year] = '" + iYear.ToString() + "' ");
                iRthCnt = DataAccess.Execute(sbYouthForm3ExelBuilder.ToString(), this.Name, ((DimodeFlatButton)sender).Text);

                InformationMessage("자료 처리를 완료하였습니다");
                Close();
            }
            catch (Exception exc)
            {
                this.DisplayError(this.Name, exc.Message, exc);
            }
            finally
            {
            }
        }
    }
}
