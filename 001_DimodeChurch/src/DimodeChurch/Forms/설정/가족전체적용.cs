/*
 * Chooses one of six formats for the household list written into column ran1 of table p, and
 * whether each row's own id is also passed to the list function, then stores and applies that
 * choice. The format lives in the shared static StDf.TFAMILYOPT. Loading checks the matching
 * button, each format button writes its number there as soon as its Checked changes, and closing
 * puts back the value held in _savedFamilyOpt. Apply writes the number to the DEFNAME table,
 * reloads StDf for the server year and rewrites ran1 on every row of p. The public static
 * SetRan1Type2 rewrites one household using the stored format.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DimodeChurch;
using DimodeChurch.Forms;
using DimodeChurch.Forms.설정;
using IxveNix;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;
using IxveNix.Win;

namespace DimodeChurch.Forms.설정
{
    /// <summary>
    /// dimodeGroupBoxFill1 is used in InitializeComponent but not declared in this class, so it is
    /// an instance member inherited from DimodeBaseSDI. The Apply and Close buttons and the
    /// radioAll/radioPart pair are placed in it.
    /// </summary>
    public class 가족전체적용 : DimodeBaseSDI
    {
        /// <summary>
        /// Holds the six format buttons, the hidden dimodeRadioButton1 and the two note labels.
        /// Sharing one container makes those seven buttons a single exclusive group.
        /// </summary>
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeRadioButton radioList2;
        private IxveNix.Win.Controls.DimodeRadioButton radioList4;
        private IxveNix.Win.Controls.DimodeRadioButton radioList3;
        private IxveNix.Win.Controls.DimodeRadioButton radioList5;
        private IxveNix.Win.Controls.DimodeRadioButton radioList6;
        private IxveNix.Win.Controls.DimodeRadioButton radioList1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        /// <summary>
        /// Hidden and checked, in the same group box as radioList1 to radioList6, so none of those
        /// start checked until SetFamilyType picks one.
        /// </summary>
        private IxveNix.Win.Controls.DimodeRadioButton dimodeRadioButton1;
        /// <summary>
        /// radioPart and radioAll sit in dimodeGroupBoxFill1, not dimodeGroupBox1, so they form a
        /// separate choice from the format buttons.
        /// </summary>
        private IxveNix.Win.Controls.DimodeRadioButton radioPart;
        /// <summary>
        /// Starts checked, so Apply uses the functions that take only hid unless the user picks
        /// radioPart. Neither button of the pair has a CheckedChanged handler; SetRan1Type1 only
        /// reads Checked when Apply runs.
        /// </summary>
        private IxveNix.Win.Controls.DimodeRadioButton radioAll;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnApply;
        /// <summary>
        /// Stays null unless a component is added to it, which is why Dispose tests it before
        /// disposing.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// StDf.TFAMILYOPT as last loaded or saved; put back when the form closes.
        /// </summary>
        private string _savedFamilyOpt = null;

        /// <summary>
        /// Creates an instance of the 가족전체적용 class.
        /// </summary>
        public 가족전체적용()
            : base()
        {
            // InitializeComponent must run first. The FormClosed subscription is made in code
            // here, so the restore runs on every way the form closes: btnClose, Escape, the title
            // bar, or the early close in Load.
            InitializeComponent();
            this.FormClosed += new FormClosedEventHandler(this.가족전체적용_FormClosed);
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The radio handlers change StDf.TFAMILYOPT for the whole program as soon as a format is
        /// clicked, so this undoes a pick that was never applied. For example, the form opens with
        /// "2", the user clicks radioList5 and closes, and StDf.TFAMILYOPT goes back to "2". After
        /// a successful Apply, _savedFamilyOpt holds the reloaded value, so nothing reverts.
        /// </summary>
        private void 가족전체적용_FormClosed(object sender, FormClosedEventArgs e)
        {
            // _savedFamilyOpt is still null when Load closed the form at the _blExit check or
            // threw before capturing the value. In that case the current value is left as it is.
            if (_savedFamilyOpt != null)
            {
                StDf.TFAMILYOPT = _savedFamilyOpt;
            }
        }

        /// <summary>
        /// Order matters here. The option is saved first, then StDf is refilled, then every ran1 is
        /// rewritten from StDf.TFAMILYOPT. So the bulk update uses whatever value the refill
        /// leaves.
        /// </summary>
        private void btnApply_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Blocks repeat clicks while the whole table is rewritten. The finally block turns
                // the button back on even after an error.
                this.btnApply.Enabled = false;
                ArrayList itAl = new ArrayList();
                // radioList1 to radioList6 map to "1" to "6". If none is checked, "1" is saved.
                if (this.radioList1.Checked == true)
                {
                    itAl.Add(new System.Collections.DictionaryEntry("FAMILYOPT", "1"));
                }
                else if (this.radioList2.Checked == true)
                {
                    itAl.Add(new System.Collections.DictionaryEntry("FAMILYOPT", "2"));
                }
                else if (this.radioList3.Checked == true)
                {
                    itAl.Add(new System.Collections.DictionaryEntry("FAMILYOPT", "3"));
                }
                else if (this.radioList4.Checked == true)
                {
                    itAl.Add(new System.Collections.DictionaryEntry("FAMILYOPT", "4"));
                }
                else if (this.radioList5.Checked == true)
                {
                    itAl.Add(new System.Collections.DictionaryEntry("FAMILYOPT", "5"));
                }
                else if (this.radioList6.Checked == true)
                {
                    itAl.Add(new System.Collections.DictionaryEntry("FAMILYOPT", "6"));
                }
                else
                {
                    // Reached only when none of the six is checked. One such case is SetFamilyType
                    // failing on a null TFAMILYOPT, which leaves the hidden dimodeRadioButton1 as
                    // the checked button.
                    itAl.Add(new System.Collections.DictionaryEntry("FAMILYOPT", "1"));
                }

                // upAl is passed empty; itAl carries the single FAMILYOPT value written to
                // TblNm.DEFNAME.
                ArrayList upAl = new ArrayList();

                string sql = SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.DEFNAME, itAl, upAl, SQLStringBuilder.AndOr.And);

                // The cast assumes the sender is a DimodeFlatButton, and its Text becomes the log
                // label. Only btnApply is wired to this handler.
                int result = DataAccess.Execute(sql, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text);

                // Reloads StDf for the server's current year. From here on, StDf.TFAMILYOPT comes
                // from the database and not from the last radio handler that ran.
                StDf.FillStephenDefine(DimodeDate.GetServerYear());
                // Moving the restore point here keeps the FormClosed handler from undoing an
                // applied choice. Without this line, closing would revert to the value captured in
                // Load.
                _savedFamilyOpt = StDf.TFAMILYOPT;

                // radioAll and radioPart are read only at this moment, so switching them after
                // Apply has no effect until Apply is pressed again.
                this.SetRan1Type1();

                InformationMessage("자료 처리가 완료되었습니다.");
            }
            catch (Exception x)
            {
                // If Execute or the reload throws, the ran1 rewrite and the update of
                // _savedFamilyOpt are skipped. Closing then restores the value captured at load,
                // even when the DEFNAME update had already run.
                DisplayError(this.Name, x.Message, x);
            }
            finally
            {
                this.btnApply.Enabled = true;
            }
        }

        /// <summary>
        /// Wired to the Load event in InitializeComponent, so it runs once, before the form is
        /// first shown.
        /// </summary>
        private void 가족전체적용_Load(object sender, System.EventArgs e)
        {
            try
            {
                CheckInstallPassword();
                // When _blExit is set after CheckInstallPassword, the form closes before any
                // option is shown.
                if (_blExit)
                {
                    this.Close();
                    return;
                }

                // Captured before SetFamilyType runs, because checking a button there fires its
                // handler and overwrites StDf.TFAMILYOPT. For example, a stored "9" is kept here,
                // the fallback checks radioList1 and sets "1", and closing without Apply restores
                // "9".
                _savedFamilyOpt = StDf.TFAMILYOPT;
                SetFamilyType();
            }
            catch (Exception x)
            {
                DisplayError(this.Name, x.Message, x);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Any value other than "1" to "6" falls back to radioList1. Because checking it fires
        /// radioList1_CheckedChanged, StDf.TFAMILYOPT is then overwritten with "1". A null
        /// TFAMILYOPT throws on Equals and is reported through DisplayError, leaving no format
        /// button checked.
        /// </summary>
        private void SetFamilyType()
        {
            try
            {
                // String.Equals compares ordinally and case-sensitively, so values such as " 2" or
                // "02" match nothing and fall through to the radioList1 fallback.
                if (StDf.TFAMILYOPT.Equals("1") == true)
                {
                    this.radioList1.Checked = true;
                }
                else if (StDf.TFAMILYOPT.Equals("2") == true)
                {
                    this.radioList2.Checked = true;
                }
                else if (StDf.TFAMILYOPT.Equals("3") == true)
                {
                    this.radioList3.Checked = true;
                }
                else if (StDf.TFAMILYOPT.Equals("4") == true)
                {
                    this.radioList4.Checked = true;
                }
                else if (StDf.TFAMILYOPT.Equals("5") == true)
                {
                    this.radioList5.Checked = true;
                }
                else if (StDf.TFAMILYOPT.Equals("6") == true)
                {
                    this.radioList6.Checked = true;
                }
                else
                {
                    this.radioList1.Checked = true;
                }
            }
            catch (Exception x)
            {
                DisplayError(this.Name, x.Message, x);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Rewrites ran1 on every row of p, since the statements have no WHERE. With radioAll
        /// checked, the functions get only hid; with radioPart checked, they also get the row's own
        /// id, so each member can be left out of their own list. Errors are shown through
        /// DisplayError and not rethrown, so btnApply_Click still shows its completion message
        /// afterwards.
        /// </summary>
        private void SetRan1Type1()
        {
            try
            {
                string sql = string.Empty;
                int result = 0;

                // The else branch runs whenever radioAll is unchecked. On this form that means
                // radioPart is checked, since the pair starts with radioAll checked.
                if (this.radioAll.Checked)
                {


                    // StDf.TFAMILYOPT here is the value just reloaded by FillStephenDefine, not
                    // anything read from the radio buttons. A null value throws and is reported
                    // below, with no rows updated.
                    if (StDf.TFAMILYOPT.Equals("1") == true)
                    {
                        // The function is called per row with that row's own hid, so each row gets
                        // the list for its household.
                        sql = "update p set ran1 = [dbo].[ftnGetFamilyList1byid](hid) from p ";
                        result = DataAccess.Execute(sql, this.Name, "가족이름만");
                    }
                    else if (StDf.TFAMILYOPT.Equals("2") == true)
                    {
                        sql = "update p set ran1 = [dbo].[ftnGetFamilyList2byid](hid) from p ";
                        result = DataAccess.Execute(sql, this.Name, "가족이름(직분)");
                    }
                    else if (StDf.TFAMILYOPT.Equals("3") == true)
                    {
                        sql = "update p set ran1 = [dbo].[ftnGetFamilyList3byid](hid) from p ";
                        result = DataAccess.Execute(sql, this.Name, "가족이름(관계)");
                    }
                    else if (StDf.TFAMILYOPT.Equals("4") == true)
                    {
                        sql = "update p set ran1 = [dbo].[ftnGetFamilyList4byid](hid) from p ";
                        result = DataAccess.Execute(sql, this.Name, "가족이름(관계/직분)");
                    }
                    else if (StDf.TFAMILYOPT.Equals("5") == true)
                    {
                        sql = "update p set ran1 = [dbo].[ftnGetFamilyList5byid](hid) from p ";
                        result = DataAccess.Execute(sql, this.Name, "가족이름(나이)");
                    }
                    else if (StDf.TFAMILYOPT.Equals("6") == true)
                    {
                        sql = "update p set ran1 = [dbo].[ftnGetFamilyList6byid](hid) from p ";
                        result = DataAccess.Execute(sql, this.Name, "가족이름(관계)");
                    }
                    else
                    {
                        // An unrecognised option falls back to the first format, the same fallback
                        // SetFamilyType uses for the buttons.
                        sql = "update p set ran1 = [dbo].[ftnGetFamilyList1byid](hid) from p ";
                        result = DataAccess.Execute(sql, this.Name, "가족이름만");
                    }


                }
                else
                {


                    if (StDf.TFAMILYOPT.Equals("1") == true)
                    {
                        // Passing id as well lets the result differ between members of one
                        // household. In the hid-only branch, every row of a household calls the
                        // function with the same argument.
                        sql = "update p set ran1 = [dbo].[ftnGetFamilyList11byid](hid, id) from p ";
                        result = DataAccess.Execute(sql, this.Name, "가족이름만");
                    }
                    else if (StDf.TFAMILYOPT.Equals("2") == true)
                    {
                        sql = "update p set ran1 = [dbo].[ftnGetFamilyList22byid](hid, id) from p ";
                        result = DataAccess.Execute(sql, this.Name, "가족이름(직분)");
                    }
                    else if (StDf.TFAMILYOPT.Equals("3") == true)
                    {
                        sql = "update p set ran1 = [dbo].[ftnGetFamilyList33byid](hid, id) from p ";
                        result = DataAccess.Execute(sql, this.Name, "가족이름(관계)");
                    }
                    else if (StDf.TFAMILYOPT.Equals("4") == true)
                    {
                        sql = "update p set ran1 = [dbo].[ftnGetFamilyList44byid](hid, id) from p ";
                        result = DataAccess.Execute(sql, this.Name, "가족이름(관계/직분)");
                    }
                    else if (StDf.TFAMILYOPT.Equals("5") == true)
                    {
                        sql = "update p set ran1 = [dbo].[ftnGetFamilyList55byid](hid, id) from p ";
                        result = DataAccess.Execute(sql, this.Name, "가족이름(나이)");
                    }
                    else if (StDf.TFAMILYOPT.Equals("6") == true)
                    {
                        sql = "update p set ran1 = [dbo].[ftnGetFamilyList66byid](hid, id) from p ";
                        result = DataAccess.Execute(sql, this.Name, "가족이름(관계)");
                    }
                    else
                    {
                        sql = "update p set ran1 = [dbo].[ftnGetFamilyList11byid](hid, id) from p ";
                        result = DataAccess.Execute(sql, this.Name, "가족이름만");
                    }


                }
            }
            catch (Exception x)
            {
                DisplayError(this.Name, x.Message, x);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Static so other forms can refresh one household after its family data changes. It always
        /// uses the hid-only functions, whatever radioAll or radioPart shows. Exceptions are not
        /// caught here and reach the caller.
        /// </summary>
        public static void SetRan1Type2(string targetHid, string formName)
        {
            try
            {
                string sql = string.Empty;
                int result = 0;

                long parsedHid;
                // targetHid is spliced into the SQL text, so only a value that parses as a long is
                // used. Text that does not parse, or that is out of range, returns with no update.
                if (!long.TryParse(targetHid, out parsedHid))
                {
                    // TryParse also accepts a leading sign, so "-7" passes and the update targets
                    // HID = -7. A null or empty targetHid fails the parse and returns here.
                    return;
                }
                // Rebuilt from the parsed number, so the SQL gets its canonical form, e.g. " 42"
                // becomes "42".
                targetHid = parsedHid.ToString();

                // StDf.TFAMILYOPT is read at call time. While this form is open, it may hold a
                // format that a radio handler wrote but Apply never saved, and that format is then
                // used. A null value throws here and reaches the caller.
                if (StDf.TFAMILYOPT.Equals("1") == true)
                {
                    // Rows that a radioPart bulk apply wrote with the id variant are overwritten
                    // here with the hid-only list for their household.
                    sql = "update p set ran1 = [dbo].[ftnGetFamilyList1byid](" + targetHid + ") from p ";
                    // Only rows of that household are rewritten, each with the same list computed
                    // for targetHid.
                    sql = sql + " WHERE HID = " + targetHid;
                    // formName is passed where the form's own methods pass this.Name, so the log
                    // entry carries the calling form's name and not this one.
                    result = DataAccess.Execute(sql, formName, "가족이름만");
                }
                else if (StDf.TFAMILYOPT.Equals("2") == true)
                {
                    sql = "update p set ran1 = [dbo].[ftnGetFamilyList2byid](" + targetHid + ") from p ";
                    sql = sql + " WHERE HID = " + targetHid ;
                    result = DataAccess.Execute(sql, formName, "가족이름(직분)");
                }
                else if (StDf.TFAMILYOPT.Equals("3") == true)
                {
                    sql = "update p set ran1 = [dbo].[ftnGetFamilyList3byid](" + targetHid + ") from p ";
                    sql = sql + " WHERE HID = " + targetHid;
                    result = DataAccess.Execute(sql, formName, "가족이름(관계)");
                }
                else if (StDf.TFAMILYOPT.Equals("4") == true)
                {
                    sql = "update p set ran1 = [dbo].[ftnGetFamilyList4byid](" + targetHid + ") from p ";
                    sql = sql + " WHERE HID = " + targetHid ;
                    result = DataAccess.Execute(sql, formName, "가족이름(관계/직분)");
                }
                else if (StDf.TFAMILYOPT.Equals("5") == true)
                {
                    sql = "update p set ran1 = [dbo].[ftnGetFamilyList5byid](" + targetHid + ") from p ";
                    sql = sql + " WHERE HID = " + targetHid;
                    result = DataAccess.Execute(sql, formName, "가족이름(나이)");
                }
                else if (StDf.TFAMILYOPT.Equals("6") == true)
                {
                    sql = "update p set ran1 = [dbo].[ftnGetFamilyList6byid](" + targetHid + ") from p ";
                    sql = sql + " WHERE HID = " + targetHid ;
                    result = DataAccess.Execute(sql, formName, "가족이름(관계)");
                }
                else
                {
                    // Uses the same fallback to the first format as SetRan1Type1 when the option
                    // is not "1" to "6".
                    sql = "update p set ran1 = [dbo].[ftnGetFamilyList1byid](" + targetHid + ") from p ";
                    sql = sql + " WHERE HID = " + targetHid ;
                    result = DataAccess.Execute(sql, formName, "가족이름만");
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Runs whenever this button's Checked changes, in either direction, and does not test
        /// Checked. It writes StDf.TFAMILYOPT at once, before anything is saved. SetFamilyType also
        /// reaches these handlers when it sets Checked. The same applies to the five handlers
        /// below.
        /// </summary>
        private void radioList1_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                StDf.TFAMILYOPT = "1";
            }
            catch (Exception x)
            {
                DisplayError(this.Name, x.Message, x);
            }
            finally
            {
            }
        }

        private void radioList2_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                StDf.TFAMILYOPT = "2";
            }
            catch (Exception x)
            {
                DisplayError(this.Name, x.Message, x);
            }
            finally
            {
            }
        }

        private void radioList3_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                StDf.TFAMILYOPT = "3";
            }
            catch (Exception x)
            {
                DisplayError(this.Name, x.Message, x);
            }
            finally
            {
            }
        }

        private void radioList4_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                StDf.TFAMILYOPT = "4";
            }
            catch (Exception x)
            {
                DisplayError(this.Name, x.Message, x);
            }
            finally
            {
            }
        }

        private void radioList5_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                StDf.TFAMILYOPT = "5";
            }
            catch (Exception x)
            {
                DisplayError(this.Name, x.Message, x);
            }
            finally
            {
            }
        }

        private void radioList6_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                StDf.TFAMILYOPT = "6";
            }
            catch (Exception x)
            {
                DisplayError(this.Name, x.Message, x);
            }
            finally
            {
            }
        }

        /// <summary>
        /// KeyPreview is on, so Escape closes the form from whichever control has focus.
        /// </summary>
        private void 가족전체적용_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Escape is handled, and e.Handled is not set, so other keys pass on to the
                // focused control.
                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                }
            }
            catch (Exception x)
            {
                DisplayError(this.Name, x.Message, x);
            }
            finally
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// None of radioList1 to radioList6 is given Checked here, so no format handler fires while
        /// the form is built. StDf.TFAMILYOPT therefore stays untouched until Load calls
        /// SetFamilyType.
        /// </summary>
        private void InitializeComponent()
        {
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeRadioButton1 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.radioList2 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioList4 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioList3 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioList5 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioList6 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioList1 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPart = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioAll = new IxveNix.Win.Controls.DimodeRadioButton();
            this.btnApply = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.radioPart);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnApply);
            this.dimodeGroupBoxFill1.Controls.Add(this.radioAll);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(612, 375);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.dimodeRadioButton1);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox1.Controls.Add(this.radioList2);
            this.dimodeGroupBox1.Controls.Add(this.radioList4);
            this.dimodeGroupBox1.Controls.Add(this.radioList3);
            this.dimodeGroupBox1.Controls.Add(this.radioList5);
            this.dimodeGroupBox1.Controls.Add(this.radioList6);
            this.dimodeGroupBox1.Controls.Add(this.radioList1);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "가족전체 항목 일괄 적용 및 시스템 적용 옵션";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(12, 41);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 1;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(509, 305);
            this.dimodeGroupBox1.TabIndex = 0;
            // 
            // dimodeRadioButton1
            // 
            this.dimodeRadioButton1.AutoSize = true;
            this.dimodeRadioButton1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeRadioButton1.Checked = true;
            this.dimodeRadioButton1.Location = new System.Drawing.Point(233, 35);
            this.dimodeRadioButton1.Name = "dimodeRadioButton1";
            this.dimodeRadioButton1.Size = new System.Drawing.Size(138, 16);
            this.dimodeRadioButton1.TabIndex = 148;
            this.dimodeRadioButton1.TabStop = true;
            this.dimodeRadioButton1.Text = "dimodeRadioButton1";
            this.dimodeRadioButton1.UseVisualStyleBackColor = true;
            this.dimodeRadioButton1.Visible = false;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(13, 256);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(485, 12);
            this.dimodeLabel2.TabIndex = 147;
            this.dimodeLabel2.Text = "** 사용자가 시스템에서 가족사항 수정 시 상위의 선택된 형식대로 가족전체 항목 적용 **";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(13, 231);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(369, 12);
            this.dimodeLabel1.TabIndex = 146;
            this.dimodeLabel1.Text = "** 가족전체 형식을 선택 후 일괄적용하게 되면 전체 교인에 적용 **";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // radioList2
            // 
            this.radioList2.AutoSize = true;
            this.radioList2.BackColor = System.Drawing.Color.Transparent;
            this.radioList2.Location = new System.Drawing.Point(23, 67);
            this.radioList2.Name = "radioList2";
            this.radioList2.Size = new System.Drawing.Size(105, 16);
            this.radioList2.TabIndex = 17;
            this.radioList2.Text = "가족이름(직분)";
            this.radioList2.UseVisualStyleBackColor = true;
            this.radioList2.CheckedChanged += new System.EventHandler(this.radioList2_CheckedChanged);
            // 
            // radioList4
            // 
            this.radioList4.AutoSize = true;
            this.radioList4.BackColor = System.Drawing.Color.Transparent;
            this.radioList4.Location = new System.Drawing.Point(23, 131);
            this.radioList4.Name = "radioList4";
            this.radioList4.Size = new System.Drawing.Size(135, 16);
            this.radioList4.TabIndex = 16;
            this.radioList4.Text = "가족이름(관계/직분)";
            this.radioList4.UseVisualStyleBackColor = true;
            this.radioList4.CheckedChanged += new System.EventHandler(this.radioList4_CheckedChanged);
            // 
            // radioList3
            // 
            this.radioList3.AutoSize = true;
            this.radioList3.BackColor = System.Drawing.Color.Transparent;
            this.radioList3.Location = new System.Drawing.Point(23, 99);
            this.radioList3.Name = "radioList3";
            this.radioList3.Size = new System.Drawing.Size(105, 16);
            this.radioList3.TabIndex = 15;
            this.radioList3.Text = "가족이름(관계)";
            this.radioList3.UseVisualStyleBackColor = true;
            this.radioList3.CheckedChanged += new System.EventHandler(this.radioList3_CheckedChanged);
            // 
            // radioList5
            // 
            this.radioList5.AutoSize = true;
            this.radioList5.BackColor = System.Drawing.Color.Transparent;
            this.radioList5.Location = new System.Drawing.Point(23, 163);
            this.radioList5.Name = "radioList5";
            this.radioList5.Size = new System.Drawing.Size(105, 16);
            this.radioList5.TabIndex = 14;
            this.radioList5.Text = "가족이름(나이)";
            this.radioList5.UseVisualStyleBackColor = true;
            this.radioList5.CheckedChanged += new System.EventHandler(this.radioList5_CheckedChanged);
            // 
            // radioList6
            // 
            this.radioList6.BackColor = System.Drawing.Color.Transparent;
            this.radioList6.Location = new System.Drawing.Point(23, 192);
            this.radioList6.Name = "radioList6";
            this.radioList6.Size = new System.Drawing.Size(180, 25);
            this.radioList6.TabIndex = 13;
            this.radioList6.Text = "가족이름(나이/관계)";
            this.radioList6.UseVisualStyleBackColor = true;
            this.radioList6.CheckedChanged += new System.EventHandler(this.radioList6_CheckedChanged);
            // 
            // radioList1
            // 
            this.radioList1.AutoSize = true;
            this.radioList1.BackColor = System.Drawing.Color.Transparent;
            this.radioList1.Location = new System.Drawing.Point(23, 35);
            this.radioList1.Name = "radioList1";
            this.radioList1.Size = new System.Drawing.Size(83, 16);
            this.radioList1.TabIndex = 12;
            this.radioList1.Text = "가족이름만";
            this.radioList1.UseVisualStyleBackColor = true;
            this.radioList1.CheckedChanged += new System.EventHandler(this.radioList1_CheckedChanged);
            // 
            // radioPart
            // 
            this.radioPart.AutoSize = true;
            this.radioPart.BackColor = System.Drawing.Color.Transparent;
            this.radioPart.Location = new System.Drawing.Point(60, 12);
            this.radioPart.Name = "radioPart";
            this.radioPart.Size = new System.Drawing.Size(71, 16);
            this.radioPart.TabIndex = 150;
            this.radioPart.TabStop = true;
            this.radioPart.Text = "본인제외";
            this.radioPart.UseVisualStyleBackColor = true;
            // 
            // radioAll
            // 
            this.radioAll.AutoSize = true;
            this.radioAll.BackColor = System.Drawing.Color.Transparent;
            this.radioAll.Checked = true;
            this.radioAll.Location = new System.Drawing.Point(12, 12);
            this.radioAll.Name = "radioAll";
            this.radioAll.Size = new System.Drawing.Size(47, 16);
            this.radioAll.TabIndex = 149;
            this.radioAll.TabStop = true;
            this.radioAll.Text = "전체";
            this.radioAll.UseVisualStyleBackColor = true;
            // 
            // btnApply
            // 
            this.btnApply.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnApply.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Apply;
            this.btnApply.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            this.btnApply.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnApply.Font = new System.Drawing.Font("돋움", 9F);
            this.btnApply.ForeColor = System.Drawing.Color.Transparent;
            this.btnApply.Location = new System.Drawing.Point(524, 53);
            this.btnApply.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(76, 26);
            this.btnApply.TabIndex = 256;
            this.btnApply.Text = "일괄 적용";
            this.btnApply.UseVisualStyleBackColor = false;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(524, 85);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(76, 26);
            this.btnClose.TabIndex = 257;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // 가족전체적용
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(612, 375);
            this.KeyPreview = true;
            this.Name = "가족전체적용";
            this.Text = "가족전체적용";
            this.Load += new System.EventHandler(this.가족전체적용_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.가족전체적용_KeyDown);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
