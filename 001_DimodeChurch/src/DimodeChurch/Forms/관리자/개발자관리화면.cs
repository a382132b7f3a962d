/*
 * Rewrites the P table and the tables keyed to it in bulk, replacing each person's name, handphone
 * number and address with generated or sample values. Each click handler asks for three
 * confirmations, runs its SQL through DataAccess one statement at a time, then reports completion
 * or passes the caught error to DisplayError. The name handler builds each name from three
 * moonjalist lookups through GetMoonJa. The handler wired to btnChangeAddr copies P.NAME into
 * related tables by id, so it spreads whatever names P holds when it runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Text;
using IxveNix;
using IxveNix.Win.Controls;
using IxveNix.Common;
using IxveNix.DataAccess;
using IxveNix.Win;

namespace DimodeChurch.Forms.관리자
{
    public class 개발자관리화면 : DimodeBaseSDI
    {
        public 개발자관리화면()
        {
            // Builds the controls and wires each button's Click to its handler below; without it
            // no handler runs.
            InitializeComponent();
        }

        private void btnChangeName_Click(object sender, EventArgs e)
        {
            try
            {
                // Any answer other than OK at any of the three prompts returns before the database
                // is touched.
                DialogResult rst = ConfirmMessage("이름이 다른 데이터로 바뀝니다.");
                if (rst != DialogResult.OK) return;
                rst = ConfirmMessage("정말 수정하시겠습니까?");
                if (rst != DialogResult.OK) return;
                rst = ConfirmMessage("모든 책임을 지시시겠습니까?");
                if (rst != DialogResult.OK) return;

                StringBuilder sb = new StringBuilder();
                // Rows with ID of zero or less are left out, and ORDER BY ID fixes which row gets
                // which generated name.
                sb.AppendLine(" SELECT ID,NAME FROM P WHERE ID > 0 ORDER BY ID ");
                // A, B and C are the moonjalist keys for the three parts of the next name.
                int A = 1;
                int B = 1;
                int C = 1;
                int Result = 0;
                DataSet Ds = DataAccess.GetDataSet(sb.ToString());
                if( Ds.Tables[0].Rows.Count > 0 )
                {
                    foreach( DataRow dr in Ds.Tables[0].Rows)
                    {
                        sb = new StringBuilder();
                        // Each row costs three moonjalist selects plus one update, and ID goes
                        // into the SQL as the row's text.
                        sb.AppendLine(" UPDATE P SET NAME = '" + GetMoonJa(A) + GetMoonJa(B) + GetMoonJa(C) + "' WHERE ID = " + dr["ID"].ToString());
                        Result = DataAccess.Execute(sb.ToString(), Name, "개발자일괄적용", "-1", "없음");
                        // C rises by one per row until it reaches 50 and then stays there; from
                        // then on B rises once per row, and after a row uses B = 50, A goes up and
                        // B returns to 1. So row 1 is (1,1,1), row 50 is (1,1,50), row 51 is
                        // (1,2,50), row 99 is (1,50,50) and row 100 is (2,1,50).
                        if (C >= 50)
                        {
                            if (B >= 50 )
                            {
                                A++ ;
                                B = 1 ;
                            }
                            else
                            {
                                B++ ;
                            }
                        }
                        else
                        {
                            C = C + 1;
                        }
                    }
                }
                InformationMessage("자료 처리가 완료되었습니다.");
            }
            catch (Exception ex)
            {
                // Any failure, including one raised inside GetMoonJa, ends the loop, and rows
                // already updated keep their new names.
                DisplayError(Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Returns the first column only when exactly one moonjalist row has u = dc. No match or
        /// several matches give an empty string, which adds nothing to the name. There is no catch,
        /// so query errors reach the calling handler.
        /// </summary>
        private string GetMoonJa(decimal dc)
        {
            try
            {
                string Result = string.Empty;
                StringBuilder sb = new StringBuilder();
                sb.Append(" SELECT moonja FROM moonjalist WHERE u = " + dc);
                DataSet Ds = DataAccess.GetDataSet(sb.ToString());
                if (Ds.Tables[0].Rows.Count == 1)
                {
                    Result = Ds.Tables[0].Rows[0][0].ToString() ;
                }
                return Result;
            }
            finally { }
        }

        private void btnChangeHandphone_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult rst = ConfirmMessage("휴대폰 번호가 다른 데이터로 바뀝니다.");
                if (rst != DialogResult.OK) return;
                rst = ConfirmMessage("정말 수정하시겠습니까?");
                if (rst != DialogResult.OK) return;
                rst = ConfirmMessage("모든 책임을 지시시겠습니까?");
                if (rst != DialogResult.OK) return;

                StringBuilder sb = new StringBuilder();
                // Uses the same row set and order as the name change; only ID is read.
                sb.AppendLine(" SELECT ID,NAME FROM P WHERE ID > 0 ORDER BY ID ");
                int Result = 0;
                // txtTel3 holds the starting suffix. Text that is not an integer makes
                // Convert.ToInt32 throw, and the catch below reports it before any update.
                int n = Convert.ToInt32(txtTel3.Text);
                string d = string.Empty;
                DataSet Ds = DataAccess.GetDataSet(sb.ToString());
                if (Ds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in Ds.Tables[0].Rows)
                    {
                        // D4 pads to at least four digits without cutting: 1 gives 0001, 10000
                        // gives 10000. With the designer defaults, the first row gets
                        // 010-1000-0001 and the next gets 010-1000-0002.
                        d = string.Format("{0:D4}", n);
                        // Single quotes in the first two parts are doubled so the text stays
                        // inside the SQL string literal.
                        sb.AppendLine(" UPDATE P SET HANDPHONE = '" + txtTel1.Text.Replace("'", "''") + "-" + txtTel2.Text.Replace("'", "''") + "-" + d + "' WHERE ID = " + dr["ID"].ToString());
                        Result = DataAccess.Execute(sb.ToString(), Name, "개발자일괄적용", "-1", "없음");
                        // A fresh builder after each Execute keeps each batch to a single UPDATE.
                        sb = new StringBuilder();
                        n = n + 1;
                    }
                }
                InformationMessage("자료 처리가 완료되었습니다.");
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { }
        }

        private void btnChangeAddr_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult rst = ConfirmMessage("이력 정보들이 다른 데이터로 바뀝니다.");
                if (rst != DialogResult.OK) return;
                rst = ConfirmMessage("정말 수정하시겠습니까?");
                if (rst != DialogResult.OK) return;
                rst = ConfirmMessage("모든 책임을 지시시겠습니까?");
                if (rst != DialogResult.OK) return;

                StringBuilder sb = new StringBuilder();
                int Result = 0;
                // Seven statements copy P.NAME into tables that share P's id, one Execute each. A
                // failure partway leaves the earlier tables already updated.
                sb.AppendLine("update v set v.name = p.name   ");
                sb.AppendLine("from v inner join p  ");
                sb.AppendLine("on v.id = p.id ");
                Result = DataAccess.Execute(sb.ToString(), Name, "개발자일괄적용", "-1", "없음");

                sb = new StringBuilder();
                sb.AppendLine("update bapt set bapt.name = p.name   ");
                sb.AppendLine("from bapt inner join p  ");
                sb.AppendLine("on bapt.id = p.id ");
                Result = DataAccess.Execute(sb.ToString(), Name, "개발자일괄적용", "-1", "없음");

                sb = new StringBuilder();
                sb.AppendLine("update c set c.name = p.name   ");
                sb.AppendLine("from c inner join p  ");
                sb.AppendLine("on c.id = p.id ");
                Result = DataAccess.Execute(sb.ToString(), Name, "개발자일괄적용", "-1", "없음");

                sb = new StringBuilder();
                sb.AppendLine("update stateh set stateh.name = p.name   ");
                sb.AppendLine("from stateh inner join p  ");
                sb.AppendLine("on stateh.id = p.id ");
                Result = DataAccess.Execute(sb.ToString(), Name, "개발자일괄적용", "-1", "없음");

                sb = new StringBuilder();
                // Here the join is on iopersid rather than id, and the target column is IOPERS.
                sb.AppendLine("update iodetail1d set iodetail1d.IOPERS = p.name   ");
                sb.AppendLine("from iodetail1d inner join p  ");
                sb.AppendLine("on iodetail1d.iopersid = p.id ");
                Result = DataAccess.Execute(sb.ToString(), Name, "개발자일괄적용", "-1", "없음");

                sb = new StringBuilder();
                sb.AppendLine("update G set G.name = p.name   ");
                sb.AppendLine("from G inner join p  ");
                sb.AppendLine("on G.id = p.id ");
                Result = DataAccess.Execute(sb.ToString(), Name, "개발자일괄적용", "-1", "없음");

                sb = new StringBuilder();
                sb.AppendLine("update E set E.name = p.name   ");
                sb.AppendLine("from E inner join p  ");
                sb.AppendLine("on E.id = p.id ");
                Result = DataAccess.Execute(sb.ToString(), Name, "개발자일괄적용", "-1", "없음");

                InformationMessage("자료 처리가 완료되었습니다.");

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { }
        }

        private void btnChangeHistory_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult rst = ConfirmMessage("이력 정보들이 다른 데이터로 바뀝니다.");
                if (rst != DialogResult.OK) return;
                rst = ConfirmMessage("정말 수정하시겠습니까?");
                if (rst != DialogResult.OK) return;
                rst = ConfirmMessage("모든 책임을 지시시겠습니까?");
                if (rst != DialogResult.OK) return;

                StringBuilder sb = new StringBuilder();
                int Result = 0;
                // There is no WHERE clause, so every row of P gets the same four sample address
                // values.
                sb.AppendLine(" update p set sido = '샘플시', gugun = '샘플구' , dong ='샘플동' , bunji ='샘플빌딩 1층 101호' ");
                Result = DataAccess.Execute(sb.ToString(), Name, "개발자일괄적용", "-1", "없음");

                // sb is not reset, so this batch runs the UPDATE above again before the INSERT.
                sb.AppendLine(" insert into addr ( id, convday, zipcode, sido, gugun ,dong, bunji , range, range1, range2, state, state1, name , cvname) ");
                // Each copied row takes a fixed convday literal and the rest of its values from P.
                sb.AppendLine(" select id, '1901-01-01', zipcode, sido, gugun ,dong, bunji , range, range1, range2, state, state1, name , cvname ");
                sb.AppendLine(" from p  ");
                // Only ids with no addr row yet are copied, so running this again adds nothing for
                // ids already there. After the update, the length test holds for every row of P.
                sb.AppendLine(" where id not in (  ");
                sb.AppendLine(" select distinct id from addr )  ");
                sb.AppendLine(" and (len(sido) > 1 or  len(gugun) > 1 or  len(dong) > 1 or  len(bunji) > 1) ");
                Result = DataAccess.Execute(sb.ToString(), Name, "개발자일괄적용", "-1", "없음");

                InformationMessage("자료 처리가 완료되었습니다.");
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { }
        }


















        #region 폼 Dispose 메서드

		/// <summary>
		/// 해당 폼에서 사용중인 리소스를 모두 정리합니다.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The null check skips the call when no component container was assigned.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			// base.Dispose runs in both cases, so the base form releases its own resources.
			base.Dispose(disposing);
		}
        #endregion

        #region Windows Form Designer generated code
		/// <summary>
		/// The designer wires each button's Click to the handler of the same base name.
		/// </summary>
		private IxveNix.Win.Controls.DimodeButton btnChangeName;
		private IxveNix.Win.Controls.DimodeButton btnChangeHandphone;
		/// <summary>
		/// The handphone handler reads these three boxes. The designer creates them disabled with
		/// the defaults 010, 1000 and 0001.
		/// </summary>
		private IxveNix.Win.Controls.DimodeTextBox txtTel3;
		private IxveNix.Win.Controls.DimodeTextBox txtTel2;
		private IxveNix.Win.Controls.DimodeTextBox txtTel1;
		private IxveNix.Win.Controls.DimodeButton btnChangeAddr;
		private IxveNix.Win.Controls.DimodeButton btnChangeHistory;
		private IxveNix.Win.Controls.DimodeTextBox dimodeTextBox1;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
        /// Designer 지원에 필요한 메서드입니다.
		/// </summary>
        private void InitializeComponent()
        {
			this.btnChangeName = new IxveNix.Win.Controls.DimodeButton();
			this.btnChangeHandphone = new IxveNix.Win.Controls.DimodeButton();
			this.txtTel1 = new IxveNix.Win.Controls.DimodeTextBox();
			this.txtTel2 = new IxveNix.Win.Controls.DimodeTextBox();
			this.txtTel3 = new IxveNix.Win.Controls.DimodeTextBox();
			this.btnChangeAddr = new IxveNix.Win.Controls.DimodeButton();
			this.btnChangeHistory = new IxveNix.Win.Controls.DimodeButton();
			this.dimodeTextBox1 = new IxveNix.Win.Controls.DimodeTextBox();
			this.dimodeGroupBoxFill1.SuspendLayout();
			this.SuspendLayout();
			// 
			// dimodeGroupBoxFill1
			// 
			this.dimodeGroupBoxFill1.Controls.Add(this.dimodeTextBox1);
			this.dimodeGroupBoxFill1.Controls.Add(this.btnChangeHistory);
			this.dimodeGroupBoxFill1.Controls.Add(this.btnChangeAddr);
			this.dimodeGroupBoxFill1.Controls.Add(this.txtTel3);
			this.dimodeGroupBoxFill1.Controls.Add(this.txtTel2);
			this.dimodeGroupBoxFill1.Controls.Add(this.txtTel1);
			this.dimodeGroupBoxFill1.Controls.Add(this.btnChangeHandphone);
			this.dimodeGroupBoxFill1.Controls.Add(this.btnChangeName);
			this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(723, 596);
			// 
			// btnChangeName
			// 
			this.btnChangeName.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Save;
			this.btnChangeName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.btnChangeName.Location = new System.Drawing.Point(23, 23);
			this.btnChangeName.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Complex;
			this.btnChangeName.Name = "btnChangeName";
			this.btnChangeName.Size = new System.Drawing.Size(190, 23);
			this.btnChangeName.TabIndex = 3;
			this.btnChangeName.Text = "이름 일괄 변경하기";
			this.btnChangeName.Click += new System.EventHandler(btnChangeName_Click);
			// 
			// btnChangeHandphone
			// 
			this.btnChangeHandphone.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Save;
			this.btnChangeHandphone.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.btnChangeHandphone.Location = new System.Drawing.Point(23, 64);
			this.btnChangeHandphone.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Complex;
			this.btnChangeHandphone.Name = "btnChangeHandphone";
			this.btnChangeHandphone.Size = new System.Drawing.Size(190, 23);
			this.btnChangeHandphone.TabIndex = 4;
			this.btnChangeHandphone.Text = "핸드폰 일괄 변경하기";
			this.btnChangeHandphone.Click += new System.EventHandler(btnChangeHandphone_Click);
			// 
			// txtTel1
			// 
			this.txtTel1.BackColor = System.Drawing.SystemColors.Window;
			this.txtTel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtTel1.Enabled = false;
			this.txtTel1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.txtTel1.Location = new System.Drawing.Point(219, 65);
			this.txtTel1.MaxLength = 20;
			this.txtTel1.Name = "txtTel1";
			this.txtTel1.Size = new System.Drawing.Size(63, 21);
			this.txtTel1.TabIndex = 6;
			this.txtTel1.Text = "010";
			this.txtTel1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.String;
			// 
			// txtTel2
			// 
			this.txtTel2.BackColor = System.Drawing.SystemColors.Window;
			this.txtTel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtTel2.Enabled = false;
			this.txtTel2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.txtTel2.Location = new System.Drawing.Point(288, 65);
			this.txtTel2.MaxLength = 20;
			this.txtTel2.Name = "txtTel2";
			this.txtTel2.Size = new System.Drawing.Size(63, 21);
			this.txtTel2.TabIndex = 7;
			this.txtTel2.Text = "1000";
			this.txtTel2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.String;
			// 
			// txtTel3
			// 
			this.txtTel3.BackColor = System.Drawing.SystemColors.Window;
			this.txtTel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtTel3.Enabled = false;
			this.txtTel3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.txtTel3.Location = new System.Drawing.Point(357, 65);
			this.txtTel3.MaxLength = 20;
			this.txtTel3.Name = "txtTel3";
			this.txtTel3.Size = new System.Drawing.Size(63, 21);
			this.txtTel3.TabIndex = 8;
			this.txtTel3.Text = "0001";
			this.txtTel3.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.String;
			// 
			// btnChangeAddr
			// 
			this.btnChangeAddr.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Save;
			this.btnChangeAddr.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.btnChangeAddr.Location = new System.Drawing.Point(23, 111);
			this.btnChangeAddr.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Complex;
			this.btnChangeAddr.Name = "btnChangeAddr";
			this.btnChangeAddr.Size = new System.Drawing.Size(190, 23);
			this.btnChangeAddr.TabIndex = 9;
			this.btnChangeAddr.Text = "이력 정보 일괄 변경하기";
			this.btnChangeAddr.Click += new System.EventHandler(btnChangeAddr_Click);
			// 
			// btnChangeHistory
			// 
			this.btnChangeHistory.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Save;
			this.btnChangeHistory.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.btnChangeHistory.Location = new System.Drawing.Point(23, 157);
			this.btnChangeHistory.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Complex;
			this.btnChangeHistory.Name = "btnChangeHistory";
			this.btnChangeHistory.Size = new System.Drawing.Size(190, 23);
			this.btnChangeHistory.TabIndex = 10;
			this.btnChangeHistory.Text = "주소 일괄 변경";
			this.btnChangeHistory.Click += new System.EventHandler(btnChangeHistory_Click);
			// 
			// dimodeTextBox1
			// 
			this.dimodeTextBox1.BackColor = System.Drawing.SystemColors.Window;
			this.dimodeTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.dimodeTextBox1.Location = new System.Drawing.Point(105, 43);
			this.dimodeTextBox1.Name = "dimodeTextBox1";
			this.dimodeTextBox1.Size = new System.Drawing.Size(100, 21);
			this.dimodeTextBox1.TabIndex = 11;
			this.dimodeTextBox1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.String;
			// 
			// 개발자관리화면
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(723, 596);
			this.Name = "개발자관리화면";
			this.Text = "개발자관리화면";
			this.dimodeGroupBoxFill1.ResumeLayout(false);
			this.dimodeGroupBoxFill1.PerformLayout();
			this.ResumeLayout(false);
        }
		#endregion
    }
}
