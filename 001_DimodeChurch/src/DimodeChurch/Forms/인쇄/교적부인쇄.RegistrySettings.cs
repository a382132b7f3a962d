/*
 * Fills a print table with one row per person, each carrying up to ten household members, and
 * keeps the form's print options in a saved profile. SetDataPicListVisitFast queries the people
 * for a target, then queries each person's household. It copies member fields into numbered slot
 * columns on the person's row and appends that row to _printTable under a running _seqNo. It
 * relies on _printTable and _seqNo already existing, because it only appends and increments.
 * GetReistryInformation loads the options into the controls and SetReistryInformation writes them
 * back when the form closes; HideShowControl shows, hides, locks or forces option controls for the
 * chosen print type, and whatever it forces is what gets saved.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using IxveNix.Win;
using IxveNix.DataAccess;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.인쇄
{
    public partial class 교적부인쇄 : DimodeBaseSDI
    {

        #region 교적부 상세 Fast로 인쇄

        /// <summary>
        /// Builds print rows for the people returned by the PicList6 query for targetPID, widening
        /// each one with household members in slots 01 to 10 before copying it into _printTable.
        /// When chkNoPrint is checked, true is passed to both query builders and members whose
        /// status fields match the two listed values are left out of the slots.
        /// </summary>
        private void SetDataPicListVisitFast(string targetPID)
        {
            try
            {
                DataSet ds = null;

                // chkNoPrint only selects the boolean handed to the query builder; the two
                // branches are otherwise identical.
                if (chkNoPrint.Checked)
                {
                    ds = DataAccess.GetDataSet(PTable.GetPicList6Query(Constants.EVNKEY, targetPID, true));
                }
                else
                {
                    ds = DataAccess.GetDataSet(PTable.GetPicList6Query(Constants.EVNKEY, targetPID, false));
                }

                // Only the first table of the result is read, and each of its rows is one person
                // to print; rows are edited in place and then imported, so dt itself is just a
                // working source.
                DataTable dt = ds.Tables[0];

                foreach (DataRow drow in dt.Rows)
                {
                    string targetHID = string.Empty;

                    // A DBNull or "0" household id is replaced by "-1" before the family query
                    // runs, so every person still goes through the family query and slot filling
                    // below.
                    if (drow["HID"] == System.DBNull.Value || drow["HID"].ToString() == "0")
                        targetHID = "-1";
                    else
                        targetHID = drow["HID"].ToString();

                    // The family query gets the same chkNoPrint flag as the person query above.
                    DataSet dsFam = null;

                    if (chkNoPrint.Checked)
                    {
                        dsFam = DataAccess.GetDataSet(PTable.GetFamQueryFastNew("HID", Constants.EVNKEY, targetHID, true));
                    }
                    else
                    {
                        dsFam = DataAccess.GetDataSet(PTable.GetFamQueryFastNew("HID", Constants.EVNKEY, targetHID, false));
                    }

                    // All ten slots are blanked before filling, so any slot not reached below
                    // reads as empty text, with DBNull for the image, instead of whatever the
                    // query left in those columns.
                    for (int i = 1; i <= 10; i++)
                    {
                        // "{0:00}" pads to two digits, so i = 3 addresses columns such as NAME_03
                        // and i = 10 gives NAME_10; the row must contain all these columns for
                        // every slot or the assignment throws.
                        string strI = string.Format("{0:00}", i);

                        drow["NAME_" + strI] = "";
                        drow["NAMEDISTINCT_" + strI] = "";
                        drow["BIRTH_" + strI] = "";
                        drow["HANDPHONE_" + strI] = "";
                        drow["STATE_" + strI] = "";
                        drow["STATE1_" + strI] = "";
                        drow["CVNAME_" + strI] = "";
                        drow["CVNAME1_" + strI] = "";
                        drow["RELATIVE_" + strI] = "";
                        drow["GRADE_" + strI] = "";
                        drow["IMAGE_" + strI] = System.DBNull.Value;
                    }

                    // j is the next free slot; it advances only when a member is actually copied,
                    // so skipped members leave no gaps between filled slots.
                    int j = 1;
                    foreach (DataRow drow2 in dsFam.Tables[0].Rows)
                    {
                        // The limit is checked before the skip test, so at most ten members are
                        // placed and further household rows are ignored. Example: twelve members
                        // with the second skipped fill slots 01 to 10 from members 1 and 3 through
                        // 11, and member 12 is dropped.
                        if (j > 10) break;

                        string strJ = string.Empty;
                        strJ = string.Format("{0:00}", j);

                        // The status filter applies only while chkNoPrint is checked; a match in
                        // either STATE or STATE1 against either of the two strings excludes the
                        // member.
                        if (chkNoPrint.Checked)
                        {
                            if (drow2["STATE"].ToString().Equals("소천") || drow2["STATE"].ToString().Equals("별세"))
                            {
                                continue;
                            }
                            else if (drow2["STATE1"].ToString().Equals("소천") || drow2["STATE1"].ToString().Equals("별세"))
                            {
                                continue;
                            }
                        }

                        // Each field goes into the slot numbered by j, not by the member's
                        // position in the household result.
                        drow["NAME_" + strJ] = drow2["NAME"];
                        drow["NAMEDISTINCT_" + strJ] = drow2["NAMEDISTINCT"];
                        drow["BIRTH_" + strJ] = drow2["BIRTH"];
                        drow["HANDPHONE_" + strJ] = drow2["HANDPHONE"];
                        drow["STATE_" + strJ] = drow2["STATE"];
                        drow["STATE1_" + strJ] = drow2["STATE1"];
                        drow["CVNAME_" + strJ] = drow2["CVNAME"];
                        drow["CVNAME1_" + strJ] = drow2["CVNAME1"];
                        drow["RELATIVE_" + strJ] = drow2["RELATIVE"];
                        drow["GRADE_" + strJ] = drow2["GRADE"];
                        // The slot image comes from the family query's PIMAGE column.
                        drow["IMAGE_" + strJ] = drow2["PIMAGE"];
                        j++;
                    }

                    // SEQNO is set on the source row before ImportRow so the copy in _printTable
                    // carries it; _seqNo is not reset here, so numbering continues across calls
                    // for several target persons.
                    drow["SEQNO"] = _seqNo;
                    // ImportRow copies the row with its filled slots into _printTable, so later
                    // changes to drow do not alter the printed row.
                    _printTable.ImportRow(drow);
                    _seqNo++;
                }
            }
            catch (Exception e)
            {
                // Any failure shows the error and ends the method; rows already imported into
                // _printTable stay there.
                DisplayError(this.Name, e.Message, e);
            }
            finally
            {
            }
        }
        #endregion

        #region 기본정보 패널

        /// <summary>
        /// Loads saved options from the LISTPRINT and VISIT profile sections into the controls,
        /// with a fallback for each key that is missing or unrecognized. Each comparison reads the
        /// profile again instead of keeping the value. For VISIT GUBUN, the strings "0" to "6"
        /// select the same combo index and anything else selects index 0.
        /// </summary>
        private void GetReistryInformation()
        {
            try
            {
                // Stored SELECT values and radio buttons are crossed: "SEARCH" checks radioSELECT
                // and "SELECT" checks radioSEARCH. SetReistryInformation writes the same crossed
                // mapping, so a choice survives save and reload only while both sides change
                // together. Any other value selects radioCURRENT.
                if (DimodeRegistry.GetRigistryProfile("LISTPRINT", "SELECT").Equals("CURRENT"))
                    radioCURRENT.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("LISTPRINT", "SELECT").Equals("SEARCH"))
                    radioSELECT.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("LISTPRINT", "SELECT").Equals("SELECT"))
                    radioSEARCH.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("LISTPRINT", "SELECT").Equals("EMPTY"))
                    radioEmpty.Checked = true;
                else
                    radioCURRENT.Checked = true;

                // DEAD defaults to checked: only an explicit "FALSE" leaves chkNoPrint unchecked,
                // so on a first run members matching the status filter are hidden.
                if (DimodeRegistry.GetRigistryProfile("LISTPRINT", "DEAD").Equals("TRUE"))
                {
                    chkNoPrint.Checked = true;
                }
                else if (DimodeRegistry.GetRigistryProfile("LISTPRINT", "DEAD").Equals("FALSE"))
                {
                    chkNoPrint.Checked = false;
                }
                else
                {
                    chkNoPrint.Checked = true;
                }

                // GUYUKNEWPAGE defaults the other way: anything but "TRUE", including a missing
                // key, leaves it unchecked.
                if (DimodeRegistry.GetRigistryProfile("LISTPRINT", "GUYUKNEWPAGE").Equals("TRUE"))
                    chkGuyukNewPage.Checked = true;
                else
                    chkGuyukNewPage.Checked = false;

                // Each TYPE string maps to one radio button and must match exactly what
                // SetReistryInformation writes; an unrecognized value checks radioList1. Adding a
                // print type needs a branch here and in SetReistryInformation.
                if (DimodeRegistry.GetRigistryProfile("LISTPRINT", "TYPE").Equals("LIST1"))
                    radioList1.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("LISTPRINT", "TYPE").Equals("LIST2"))
                    radioList2.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("LISTPRINT", "TYPE").Equals("LIST3"))
                    radioList3.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("LISTPRINT", "TYPE").Equals("LIST4"))
                    radioList4.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("LISTPRINT", "TYPE").Equals("LIST5"))
                    radioList5.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("LISTPRINT", "TYPE").Equals("LIST5P"))
                    radioList5Pray.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("LISTPRINT", "TYPE").Equals("LIST58"))
                    radioList58.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("LISTPRINT", "TYPE").Equals("LIST57"))
                    radioList57.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("LISTPRINT", "TYPE").Equals("LIST51"))
                    radioList51.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("LISTPRINT", "TYPE").Equals("LIST52"))
                    radioList52.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("LISTPRINT", "TYPE").Equals("LIST6"))
                    radioList6.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("LISTPRINT", "TYPE").Equals("LIST7"))
                    radioList7.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("LISTPRINT", "TYPE").Equals("LIST7_DIVISION"))
                    radioList7_division.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("LISTPRINT", "TYPE").Equals("LIST8"))
                    radioList8.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("LISTPRINT", "TYPE").Equals("LIST9"))
                    radioList9.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("LISTPRINT", "TYPE").Equals("LIST99"))
                    radioList99.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("LISTPRINT", "TYPE").Equals("LIST199"))
                    radioList199.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("LISTPRINT", "TYPE").Equals("LIST22"))
                    radioList22.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("LISTPRINT", "TYPE").Equals("LISTFG"))
                    radioListFG.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("LISTPRINT", "TYPE").Equals("PIC1"))
                    radioPicType1.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("LISTPRINT", "TYPE").Equals("PIC11"))
                    radioPicType11.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("LISTPRINT", "TYPE").Equals("PIC2"))
                    radioPicType2.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("LISTPRINT", "TYPE").Equals("PIC3"))
                    radioPicType3.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("LISTPRINT", "TYPE").Equals("PIC4"))
                    radioPicType4.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("LISTPRINT", "TYPE").Equals("PIC44"))
                    radioPicType44.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("LISTPRINT", "TYPE").Equals("PIC5"))
                    radioPicType5.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("LISTPRINT", "TYPE").Equals("PIC6"))
                    radioPicType6.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("LISTPRINT", "TYPE").Equals("PIC7"))
                    radioPicType7.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("LISTPRINT", "TYPE").Equals("PIC8"))
                    radioPicType8.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("LISTPRINT", "TYPE").Equals("PIC81"))
                    radioPicType81.Checked = true;
                else
                    radioList1.Checked = true;

                // A blank or whitespace-only VCOUNT, including a key never saved, is replaced with
                // "3"; other text is shown as stored without checking that it is a number.
                txtVCount.Text = DimodeRegistry.GetRigistryProfile("LISTPRINT", "VCOUNT");
                if (txtVCount.Text.Trim().Equals(""))
                {
                    txtVCount.Text = "3";
                }

                //방문자 구분
                if (DimodeRegistry.GetRigistryProfile("VISIT", "GUBUN").Equals("0"))
                    cboVisitGubun.SelectedIndex = 0;
                else if (DimodeRegistry.GetRigistryProfile("VISIT", "GUBUN").Equals("1"))
                    cboVisitGubun.SelectedIndex = 1;
                else if (DimodeRegistry.GetRigistryProfile("VISIT", "GUBUN").Equals("2"))
                    cboVisitGubun.SelectedIndex = 2;
                else if (DimodeRegistry.GetRigistryProfile("VISIT", "GUBUN").Equals("3"))
                    cboVisitGubun.SelectedIndex = 3;
                else if (DimodeRegistry.GetRigistryProfile("VISIT", "GUBUN").Equals("4"))
                    cboVisitGubun.SelectedIndex = 4;
                else if (DimodeRegistry.GetRigistryProfile("VISIT", "GUBUN").Equals("5"))
                    cboVisitGubun.SelectedIndex = 5;
                else if (DimodeRegistry.GetRigistryProfile("VISIT", "GUBUN").Equals("6"))
                    cboVisitGubun.SelectedIndex = 6;
                else
                    cboVisitGubun.SelectedIndex = 0;
            }
            catch (Exception e)
            {
                // A failure while reading leaves that control and every control after it as they
                // were, because the remaining steps don't run.
                DisplayError(this.Name, e.Message, e);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Writes the control state back to the keys GetReistryInformation reads, with VISIT GUBUN
        /// stored as the combo index "0" to "6". When no branch matches, nothing is written and the
        /// earlier stored value remains. That happens when no SELECT or TYPE radio is checked, or
        /// when SelectedIndex is -1 or above 6.
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {
                if (radioCURRENT.Checked)
                    DimodeRegistry.SetRegistryProfile("LISTPRINT", "SELECT", "CURRENT");
                else if (radioSELECT.Checked)
                    DimodeRegistry.SetRegistryProfile("LISTPRINT", "SELECT", "SEARCH");
                else if (radioSEARCH.Checked)
                    DimodeRegistry.SetRegistryProfile("LISTPRINT", "SELECT", "SELECT");
                else if (radioEmpty.Checked)
                    DimodeRegistry.SetRegistryProfile("LISTPRINT", "SELECT", "EMPTY");

                // DEAD is always written as TRUE or FALSE, so after the first save the load-time
                // default no longer applies.
                if (chkNoPrint.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("LISTPRINT", "DEAD", "TRUE");
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile("LISTPRINT", "DEAD", "FALSE");
                }

                if (chkGuyukNewPage.Checked)
                    DimodeRegistry.SetRegistryProfile("LISTPRINT", "GUYUKNEWPAGE", "TRUE");
                else
                    DimodeRegistry.SetRegistryProfile("LISTPRINT", "GUYUKNEWPAGE", "FALSE");

                // Being an else-if chain, the first checked button in this order decides the
                // stored TYPE.
                if (radioList1.Checked)
                    DimodeRegistry.SetRegistryProfile("LISTPRINT", "TYPE", "LIST1");
                else if (radioList2.Checked)
                    DimodeRegistry.SetRegistryProfile("LISTPRINT", "TYPE", "LIST2");
                else if (radioList3.Checked)
                    DimodeRegistry.SetRegistryProfile("LISTPRINT", "TYPE", "LIST3");
                else if (radioList4.Checked)
                    DimodeRegistry.SetRegistryProfile("LISTPRINT", "TYPE", "LIST4");
                else if (radioList5.Checked)
                    DimodeRegistry.SetRegistryProfile("LISTPRINT", "TYPE", "LIST5");
                else if (radioList5Pray.Checked)
                    DimodeRegistry.SetRegistryProfile("LISTPRINT", "TYPE", "LIST5P");
                else if (radioList57.Checked)
                    DimodeRegistry.SetRegistryProfile("LISTPRINT", "TYPE", "LIST57");
                else if (radioList58.Checked)
                    DimodeRegistry.SetRegistryProfile("LISTPRINT", "TYPE", "LIST58");
                else if (radioList51.Checked)
                    DimodeRegistry.SetRegistryProfile("LISTPRINT", "TYPE", "LIST51");
                else if (radioList52.Checked)
                    DimodeRegistry.SetRegistryProfile("LISTPRINT", "TYPE", "LIST52");
                else if (radioList6.Checked)
                    DimodeRegistry.SetRegistryProfile("LISTPRINT", "TYPE", "LIST6");
                else if (radioList7.Checked)
                    DimodeRegistry.SetRegistryProfile("LISTPRINT", "TYPE", "LIST7");
                else if (radioList7_division.Checked)
                    DimodeRegistry.SetRegistryProfile("LISTPRINT", "TYPE", "LIST7_DIVISION");
                else if (radioList8.Checked)
                    DimodeRegistry.SetRegistryProfile("LISTPRINT", "TYPE", "LIST8");
                else if (radioList9.Checked)
                    DimodeRegistry.SetRegistryProfile("LISTPRINT", "TYPE", "LIST9");
                else if (radioList99.Checked)
                    DimodeRegistry.SetRegistryProfile("LISTPRINT", "TYPE", "LIST99");
                else if (radioList199.Checked)
                    DimodeRegistry.SetRegistryProfile("LISTPRINT", "TYPE", "LIST199");
                else if (radioList22.Checked)
                    DimodeRegistry.SetRegistryProfile("LISTPRINT", "TYPE", "LIST22");
                else if (radioListFG.Checked)
                    DimodeRegistry.SetRegistryProfile("LISTPRINT", "TYPE", "LISTFG");
                else if (radioPicType1.Checked)
                    DimodeRegistry.SetRegistryProfile("LISTPRINT", "TYPE", "PIC1");
                else if (radioPicType11.Checked)
                    DimodeRegistry.SetRegistryProfile("LISTPRINT", "TYPE", "PIC11");
                else if (radioPicType2.Checked)
                    DimodeRegistry.SetRegistryProfile("LISTPRINT", "TYPE", "PIC2");
                else if (radioPicType3.Checked)
                    DimodeRegistry.SetRegistryProfile("LISTPRINT", "TYPE", "PIC3");
                else if (radioPicType4.Checked)
                    DimodeRegistry.SetRegistryProfile("LISTPRINT", "TYPE", "PIC4");
                else if (radioPicType44.Checked)
                    DimodeRegistry.SetRegistryProfile("LISTPRINT", "TYPE", "PIC44");
                else if (radioPicType5.Checked)
                    DimodeRegistry.SetRegistryProfile("LISTPRINT", "TYPE", "PIC5");
                else if (radioPicType6.Checked)
                    DimodeRegistry.SetRegistryProfile("LISTPRINT", "TYPE", "PIC6");
                else if (radioPicType7.Checked)
                    DimodeRegistry.SetRegistryProfile("LISTPRINT", "TYPE", "PIC7");
                else if (radioPicType8.Checked)
                    DimodeRegistry.SetRegistryProfile("LISTPRINT", "TYPE", "PIC8");
                else if (radioPicType81.Checked)
                    DimodeRegistry.SetRegistryProfile("LISTPRINT", "TYPE", "PIC81");
                // The text is stored as typed, even blank; a blank value turns into "3" on the
                // next load.
                DimodeRegistry.SetRegistryProfile("LISTPRINT", "VCOUNT", txtVCount.Text);

                //방문자 구분
                if (cboVisitGubun.SelectedIndex.ToString().Equals("0"))
                    DimodeRegistry.SetRegistryProfile("VISIT", "GUBUN", "0");
                else if (cboVisitGubun.SelectedIndex.ToString().Equals("1"))
                    DimodeRegistry.SetRegistryProfile("VISIT", "GUBUN", "1");
                else if (cboVisitGubun.SelectedIndex.ToString().Equals("2"))
                    DimodeRegistry.SetRegistryProfile("VISIT", "GUBUN", "2");
                else if (cboVisitGubun.SelectedIndex.ToString().Equals("3"))
                    DimodeRegistry.SetRegistryProfile("VISIT", "GUBUN", "3");
                else if (cboVisitGubun.SelectedIndex.ToString().Equals("4"))
                    DimodeRegistry.SetRegistryProfile("VISIT", "GUBUN", "4");
                else if (cboVisitGubun.SelectedIndex.ToString().Equals("5"))
                    DimodeRegistry.SetRegistryProfile("VISIT", "GUBUN", "5");
                else if (cboVisitGubun.SelectedIndex.ToString().Equals("6"))
                    DimodeRegistry.SetRegistryProfile("VISIT", "GUBUN", "6");
            }
            catch (Exception e)
            {
                // A failure partway through leaves keys before it saved and keys after it
                // unchanged.
                DisplayError(this.Name, e.Message, e);
            }
            finally
            {
            }
        }
        #endregion

        /// <summary>
        /// Saving on FormClosed persists the options however the form is closed, including any
        /// value HideShowControl forced into chkGuyukNewPage.
        /// </summary>
        private void 교적부인쇄_FormClosed(object sender, FormClosedEventArgs e)
        {
            SetReistryInformation();
        }

        #region HideShowControl

        /// <summary>
        /// Overload for callers with no event sender; it passes null to the full version.
        /// </summary>
        private void HideShowControl()
        {
            HideShowControl(null);
        }

        /// <summary>
        /// Starts by hiding the title group and both history checkboxes, then lets only the first
        /// matching branch show or lock controls for the selected type. There is no catch here, so
        /// exceptions reach the caller.
        /// </summary>
        private void HideShowControl(object sender)
        {
            try
            {
                dimodeGroupTitle.Visible = false;
                chkShowSTCAHistory.Visible = false;
                chkShowYouthcaHistory.Visible = false;
                // List2, List3 and List4 force chkGuyukNewPage on and disable it so the user
                // cannot clear it, and show the title group.
                if (radioList2.Checked)
                {
                    chkGuyukNewPage.Checked = true;
                    chkGuyukNewPage.Enabled = false;
                    dimodeGroupTitle.Visible = true;
                }
                else if (radioList3.Checked)
                {
                    chkGuyukNewPage.Checked = true;
                    chkGuyukNewPage.Enabled = false;
                    dimodeGroupTitle.Visible = true;
                }
                else if (radioList4.Checked)
                {
                    chkGuyukNewPage.Checked = true;
                    chkGuyukNewPage.Enabled = false;
                    dimodeGroupTitle.Visible = true;
                }
                else if (radioList7.Checked || radioList7_division.Checked)
                {
                    // Both List7 types force the checkbox off and lock it.
                    chkGuyukNewPage.Checked = false;
                    chkGuyukNewPage.Enabled = false;
                }
                else if (radioList8.Checked)
                {
                    chkGuyukNewPage.Checked = false;
                    chkGuyukNewPage.Enabled = false;
                    // The two history checkboxes become visible only for List8, since every call
                    // hides them first.
                    chkShowSTCAHistory.Visible = true;
                    chkShowYouthcaHistory.Visible = true;
                }
                else if (radioPicType1.Checked || radioPicType2.Checked || radioPicType3.Checked || radioPicType4.Checked || radioPicType44.Checked || radioPicType55.Checked || radioPicType5.Checked || radioPicType6.Checked || radioPicType7.Checked || radioPicType11.Checked)
                {
                    // Picture types show the title group and unlock chkGuyukNewPage without
                    // changing whether it is checked, so a value forced on by List2 to List4 stays
                    // checked.
                    dimodeGroupTitle.Visible = true;
                    chkGuyukNewPage.Enabled = true;
                }
                else if (radioPicType7.Checked || radioPicType8.Checked)
                {
                    // Reached only for radioPicType8, since radioPicType7 is taken by the branch
                    // above. Enabled is not set here, so the checkbox keeps its state from the
                    // previous call; for example, it stays disabled if List2 was chosen before.
                    dimodeGroupTitle.Visible = true;
                }
                else
                {
                    // Every other type re-enables the checkbox, again leaving its checked state as
                    // it was.
                    chkGuyukNewPage.Enabled = true;
                }
            }
            finally
            {
            }
        }
        #endregion
    }
}
