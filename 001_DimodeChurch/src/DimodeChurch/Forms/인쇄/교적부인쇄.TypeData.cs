/*
 * Builds the in-memory tables that the church-register print form reports from. Each Init method
 * runs a query with the key "-1" and clones the result, so a form field such as _printTable,
 * _familyTableH, _eTable or _vTable gets the query's columns and no rows. The matching SetData
 * method then runs the same query for one person or household id, fills derived columns (ADDR,
 * SEQNO and numbered slots such as DAY_01 or NAME_01), and imports the rows into that field.
 * chkNoPrint is read on each call and is passed to the queries as a flag or decides which rows are
 * skipped, and _seqNo is a counter shared by the SetData methods that number their rows. Every
 * method catches all exceptions and reports them through DisplayError, so a failed call leaves the
 * target table as it was or partly filled, and nothing is thrown to the caller.
 */
#region Using Directives

using System;
using System.Data;
using System.Windows.Forms;
using IxveNix.DataAccess;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win;
using IxveNix.Win.Controls;
using System.Collections;

#endregion

namespace DimodeChurch.Forms.인쇄
{
    /// <summary>
    /// 교적부인쇄 프로그램.
    /// </summary>
    public partial class 교적부인쇄 : DimodeChurch.Forms.DimodeBaseSDI
    {
        /// <summary>
        /// 데이타 타입 초기화
        /// </summary>
        private void InitDataType2()
        {
            // The "-1" query is used only for its shape. Clone copies the columns and constraints
            // but no rows, so _printTable starts empty with the columns of GetPersonQueryType1,
            // and SetDataType2 later imports rows from that same query.
            try
            {
                DataSet dsPerson = new DataSet();
                DataTable pT = new DataTable();
                dsPerson = DataAccess.GetDataSet(PTable.GetPersonQueryType1("-1", false));
                pT = dsPerson.Tables[0];
                _printTable = pT.Clone();
            }
            catch (Exception objException)
            {
                DisplayError( Name, objException.Message, objException);
            }
        }
        /// <summary>
        /// Shapes _familyTableH from the household query GetPersonQueryType5. SetDataType3 fills it
        /// one household id at a time.
        /// </summary>
        private void InitDataType3()
        {
            try
            {
                DataSet dsPerson = DataAccess.GetDataSet(PTable.GetPersonQueryType5("-1", false));
                DataTable pT = dsPerson.Tables[0];
                _familyTableH = pT.Clone();
            }
            catch (Exception objException)
            {
                DisplayError( Name, objException.Message, objException);
            }
        }
        /// <summary>
        /// Builds _vTable from fixed name and type lists instead of from a query. SetDataType4
        /// fills it with visit-note rows.
        /// </summary>
        private void InitDataType4()
        {
            try
            {
                // The two arrays line up by position: each column name sits at the same index as
                // its type string. So V_ID and V_HID are Int32 and the other five are strings. A
                // new column needs an entry at the same index in both arrays.
                string[] filedsVNM = {
                                         "V_ID",
                                         "V_HID",
                                         "V_P1",
                                         "V_P2",
                                         "V_P3",
                                         "V_P4",
                                         "V_DAY"
                                     };

                string[] fieldsType = {
                                         "System.Int32",
                                         "System.Int32",
                                         "System.String",
                                         "System.String",
                                         "System.String",
                                         "System.String",
                                         "System.String"
                                     };

                _vTable = ExtUtil.GetTable(filedsVNM, fieldsType);
            }
            catch (Exception objException)
            {
                DisplayError( Name, objException.Message, objException);
            }
        }
        /// <summary>
        /// Also assigns _printTable, this time with the layout of GetPersonQueryType4 for
        /// SetDataType4New. Several Init methods in this file replace _printTable, so the one that
        /// ran last decides its columns.
        /// </summary>
        private void InitDataType4New()
        {
            try
            {
                DataSet dsPerson = DataAccess.GetDataSet(PTable.GetPersonQueryType4("-1", false));
                DataTable pT = dsPerson.Tables[0];
                _printTable = pT.Clone();
            }
            catch (Exception objException)
            {
                DisplayError( Name, objException.Message, objException);
            }
        }
        /// <summary>
        /// _eTable gets the columns of GetEQuery, and SetDataE appends that query's rows for each
        /// person id.
        /// </summary>
        private void InitDataEdu()
        {
            try
            {
                DataSet dsPerson = DataAccess.GetDataSet(PTable.GetEQuery("-1"));
                DataTable pT = dsPerson.Tables[0];

                _eTable = pT.Clone();
            }
            catch (Exception objException)
            {
                DisplayError( Name, objException.Message, objException);
            }
        }

        /// <summary>
        /// _gTable gets the columns of GetGQuery, and SetDataG fills it per person id.
        /// </summary>
        private void InitDataG()
        {
            try
            {
                DataSet dsPerson = DataAccess.GetDataSet(PTable.GetGQuery("-1"));
                DataTable pT = dsPerson.Tables[0];

                _gTable = pT.Clone();
            }
            catch (Exception objException)
            {
                DisplayError( Name, objException.Message, objException);
            }
        }

        /// <summary>
        /// _prayTable takes the column layout of GetPrayQueryComm, with no rows.
        /// </summary>
        private void InitDataCellPary()
        {
            try
            {
                DataSet dsPerson = DataAccess.GetDataSet(PTable.GetPrayQueryComm("-1"));
                DataTable pT = dsPerson.Tables[0];

                _prayTable = pT.Clone();
            }
            catch (Exception objException)
            {
                DisplayError( Name, objException.Message, objException);
            }
        }

        /// <summary>
        /// Reads the whole SAMPLE_STCA table only to copy its columns into _stcaTable. SetDataSTCA
        /// later imports rows from GetSTCAQuery into this shape.
        /// </summary>
        private void InitDataSTCA()
        {
            try
            {
                DataSet dsPerson = DataAccess.GetDataSet("SELECT * FROM " + TblNm.SAMPLE_STCA);
                DataTable pT = dsPerson.Tables[0];

                _stcaTable = pT.Clone();
            }
            catch (Exception objException)
            {
                DisplayError( Name, objException.Message, objException);
            }
        }

        /// <summary>
        /// Same pattern for _youthcaTable, which SetDataYOUTHCA fills from GetYOUTHCAQuery.
        /// </summary>
        private void InitDataYouthca()
        {
            try
            {
                DataSet dsPerson = DataAccess.GetDataSet("SELECT * FROM " + TblNm.SAMPLE_YOUTHCA);
                DataTable pT = dsPerson.Tables[0];

                _youthcaTable = pT.Clone();
            }
            catch (Exception objException)
            {
                DisplayError( Name, objException.Message, objException);
            }
        }

        /// <summary>
        /// GetPersonInfomationByIdType1 returns a DataTable directly, so there is no Tables[0]
        /// step. Its layout becomes _printTable for SetDataType8.
        /// </summary>
        private void InitDataType8()
        {
            try
            {
                DataTable pT = PTable.GetPersonInfomationByIdType1(Constants.EVNKEY, "-1");

                _printTable = pT.Clone();
            }
            catch (Exception objException)
            {
                DisplayError( Name, objException.Message, objException);
            }
        }

        /// <summary>
        /// The layout taken here must include the numbered slot columns (NAME_01 to NAME_10,
        /// IMAGE_01 and so on). SetDataPicListFast writes those columns on rows of the same query
        /// before importing them.
        /// </summary>
        private void InitDataPicListFast()
        {
            try
            {
                DataSet objDS = DataAccess.GetDataSet(PTable.GetPicList6Query(Constants.EVNKEY, "-1", false));
                DataTable objDT = objDS.Tables[0];

                _printTable = objDT.Clone();
            }
            catch (Exception objException)
            {
                DisplayError( Name, objException.Message, objException);
            }
        }

        /// <summary>
        /// Imports every row that GetPersonQueryType3 returns for one person, all under the current
        /// sequence number.
        /// </summary>
        private void SetDataType1(string targetPID)
        {
            try
            {
                DataSet objDataSet = null;
                
                // The checkbox only changes the second argument of the query. The rest of the
                // method runs the same way in both cases.
                if (chkNoPrint.Checked)
                {
                    objDataSet = DataAccess.GetDataSet(PTable.GetPersonQueryType3(targetPID, true));
                }
                else
                    objDataSet = DataAccess.GetDataSet(PTable.GetPersonQueryType3(targetPID, false));
                    
                DataTable objDataTable = objDataSet.Tables[0];

                // Every row from one call gets the same SEQNO, because _seqNo is raised once after
                // the loop. For example, with _seqNo at 3 and two rows returned, both rows are
                // imported with SEQNO 3 and _seqNo becomes 4.
                foreach (DataRow row in objDataTable.Rows)
                {
                    row["SEQNO"] = _seqNo;
                    _printTable.ImportRow(row);
                }

                // The counter is raised even when the query returns no rows, so the next person
                // still gets a new number.
                _seqNo++;
            }
            catch (Exception objException)
            {
                DisplayError( Name, objException.Message, objException);
            }
        }
        /// <summary>
        /// Builds one print row per person row of GetPersonQueryType4. Each row also carries the
        /// household's visit notes in numbered columns and is imported into _printTable.
        /// </summary>
        private void SetDataType4New(string targetPID)
        {
            try
            {
                //교적
                DataSet objDataSet = null;

                // chkNoPrint is passed as the flag to both the person query here and the
                // visit-note query below, so the two queries agree.
                if (chkNoPrint.Checked)
                {
                    objDataSet = DataAccess.GetDataSet(PTable.GetPersonQueryType4(targetPID, true));                    
                }
                else
                {
                    objDataSet = DataAccess.GetDataSet(PTable.GetPersonQueryType4(targetPID, false));
                }              

                //방문노트
                DataSet vDataSet = null;

                // The household id for the visit notes comes from the person's HID. Rows[0] needs
                // at least one row; if there is none, the index error is caught and shown, and
                // nothing is imported for this person.
                DataTable dataTablePinfo1 = PTable.GetPinfoByid(StDf.USEENCYPTOPT, Constants.EVNKEY, targetPID);

                string strHid = string.Empty;
                // A DBNull or "0" HID falls back to the person's own id, so the visit-note query
                // is then keyed by targetPID instead of a household.
                if (dataTablePinfo1.Rows[0]["HID"] == System.DBNull.Value || dataTablePinfo1.Rows[0]["HID"].ToString() == "0")
                    strHid = targetPID;
                else
                    strHid = dataTablePinfo1.Rows[0]["HID"].ToString();

                if (chkNoPrint.Checked)
                {
                    vDataSet = DataAccess.GetDataSet(PTable.GetPersonQueryType7(strHid, true, Constants.EVNKEY));
                }
                else
                {
                    vDataSet = DataAccess.GetDataSet(PTable.GetPersonQueryType7(strHid, false, Constants.EVNKEY));
                }

               

                DataTable objDataTable = objDataSet.Tables[0];

                foreach (DataRow row in objDataTable.Rows)
                {
                    // ADDR joins the four address parts with single spaces. A DBNull part turns
                    // into empty text, so it leaves a double space: SIDO "A", GUGUN "B", DONG null
                    // and BUNJI "7" give "A B  7".
                    row["ADDR"] = row["SIDO"] + " " + row["GUGUN"] + " " + row["DONG"] + " " + row["BUNJI"];
                    row["SEQNO"] = _seqNo;

                    // Visit-note rows fill slots in query order. The first note goes to DAY_01,
                    // P1_01 to P4_01 and CONT_01, the second to the _02 columns, and so on. The
                    // {0:00} format pads the counter, so 1 becomes "01".
                    int cnt = 1;
                    // The same notes are copied into every person row of this call. If there are
                    // more notes than the row has slot columns, the indexer throws and the catch
                    // reports it, and later person rows of this call are not imported.
                    foreach (DataRow vRow in vDataSet.Tables[0].Rows)
                    {
                        string strCnt = string.Format("{0:00}", cnt);
                        row["DAY_"+strCnt] = vRow["DAY"];
                        row["P1_"+strCnt] = vRow["P1"] ;
                        row["P2_"+strCnt] = vRow["P2"];
                        row["P3_" + strCnt] = vRow["P3"];
                        row["P4_" + strCnt] = vRow["P4"];
                        row["CONT_" + strCnt] = vRow["CONT"];
                        cnt++;
                    }

                    // The row is imported only after ADDR, SEQNO and all slots are set, so
                    // _printTable receives the finished values.
                    _printTable.ImportRow(row);
                }
                // One sequence number per call, shared by all person rows imported in it.
                _seqNo++;

            }
            catch (Exception objException)
            {
                DisplayError( Name, objException.Message, objException);
            }
        }
        /// <summary>
        /// Same steps as SetDataType4New, but the person comes from GetPersonQueryType1, the layout
        /// InitDataType2 gives _printTable.
        /// </summary>
        private void SetDataType2(string targetPID)
        {
            try
            {
                //교적
                DataSet objDataSet = null;

                if (chkNoPrint.Checked)
                {
                    objDataSet = DataAccess.GetDataSet(PTable.GetPersonQueryType1(targetPID, true));
                }
                else
                {
                    objDataSet = DataAccess.GetDataSet(PTable.GetPersonQueryType1(targetPID, false));
                }
                
                //방문노트
                DataSet vDataSet = null;

                DataTable dataTablePinfo1 = PTable.GetPinfoByid(StDf.USEENCYPTOPT, Constants.EVNKEY, targetPID);

                string strHid = string.Empty;
                // DBNull or "0" HID falls back to targetPID, as in SetDataType4New.
                if (dataTablePinfo1.Rows[0]["HID"] == System.DBNull.Value || dataTablePinfo1.Rows[0]["HID"].ToString() == "0")
                    strHid = targetPID;
                else
                    strHid = dataTablePinfo1.Rows[0]["HID"].ToString();

                if (chkNoPrint.Checked)
                {
                    vDataSet = DataAccess.GetDataSet(PTable.GetPersonQueryType7(strHid, true, Constants.EVNKEY));
                }
                else
                {
                    vDataSet = DataAccess.GetDataSet(PTable.GetPersonQueryType7(strHid, false, Constants.EVNKEY));
                }               

                DataTable objDataTable = objDataSet.Tables[0];

                // ADDR, SEQNO and the visit-note slots DAY_nn, P1_nn to P4_nn and CONT_nn are
                // filled as in SetDataType4New before each import.
                foreach (DataRow row in objDataTable.Rows)
                {
                    row["ADDR"] = row["SIDO"] + " " + row["GUGUN"] + " " + row["DONG"] + " " + row["BUNJI"];
                    row["SEQNO"] = _seqNo;

                    int cnt = 1;
                    foreach (DataRow vRow in vDataSet.Tables[0].Rows)
                    {
                        string strCnt = string.Format("{0:00}", cnt);
                        row["DAY_" + strCnt] = vRow["DAY"];
                        row["P1_" + strCnt] = vRow["P1"];
                        row["P2_" + strCnt] = vRow["P2"];
                        row["P3_" + strCnt] = vRow["P3"];
                        row["P4_" + strCnt] = vRow["P4"];
                        row["CONT_" + strCnt] = vRow["CONT"];
                        cnt++;
                    }

                    _printTable.ImportRow(row);
                }
                _seqNo++;

            }
            catch (Exception objException)
            {
                DisplayError( Name, objException.Message, objException);
            }
        }
        /// <summary>
        /// Takes a household id directly, so there is no HID lookup. Both the household query and
        /// the visit-note query use targetHid, and the rows go to _familyTableH instead of
        /// _printTable.
        /// </summary>
        private void SetDataType3(string targetHid)
        {
            try
            {
                //교적(세대)
                DataSet objDataSet = null;

                if (chkNoPrint.Checked)
                {
                    objDataSet = DataAccess.GetDataSet(PTable.GetPersonQueryType5(targetHid, true));
                }
                else
                    objDataSet = DataAccess.GetDataSet(PTable.GetPersonQueryType5(targetHid, false));

                //방문노트
                DataSet vDataSet = null;

                if (chkNoPrint.Checked)
                {
                    vDataSet = DataAccess.GetDataSet(PTable.GetPersonQueryType7(targetHid, true, Constants.EVNKEY));
                }
                else
                    vDataSet = DataAccess.GetDataSet(PTable.GetPersonQueryType7(targetHid, false, Constants.EVNKEY));

                DataTable objDataTable = objDataSet.Tables[0];

                // The same visit notes are spread into numbered slots on every household row.
                // SEQNO is shared by the whole household and raised once afterwards.
                foreach (DataRow row in objDataTable.Rows)
                {
                    row["ADDR"] = row["SIDO"] + " " + row["GUGUN"] + " " + row["DONG"] + " " + row["BUNJI"];
                    row["SEQNO"] = _seqNo;

                    int cnt = 1;
                    foreach (DataRow vRow in vDataSet.Tables[0].Rows)
                    {
                        string strCnt = string.Format("{0:00}", cnt);
                        row["DAY_" + strCnt] = vRow["DAY"];
                        row["P1_" + strCnt] = vRow["P1"];
                        row["P2_" + strCnt] = vRow["P2"];
                        row["P3_" + strCnt] = vRow["P3"];
                        row["P4_" + strCnt] = vRow["P4"];
                        row["CONT_" + strCnt] = vRow["CONT"];
                        cnt++;
                    }

                    _familyTableH.ImportRow(row);
                }
                _seqNo++;

            }
            catch (Exception objException)
            {
                DisplayError( Name, objException.Message, objException);
            }
        }
        /// <summary>
        /// Copies the household's visit-note rows into _vTable as they are. It sets no SEQNO and
        /// always passes false, without reading chkNoPrint.
        /// </summary>
        private void SetDataType4(string targetHid)
        {
            try
            {
                DataSet objDataSet = DataAccess.GetDataSet(PTable.GetPersonQueryType7(targetHid, false, Constants.EVNKEY));
                DataTable objDataTable = objDataSet.Tables[0];

                foreach (DataRow row in objDataTable.Rows)
                {
                    _vTable.ImportRow(row);
                }
            }
            catch (Exception objException)
            {
                DisplayError( Name, objException.Message, objException);
            }
        }
        /// <summary>
        /// Appends every GetEQuery row for the person to _eTable, unchanged and without a SEQNO.
        /// </summary>
        private void SetDataE(string targetPid)
        {
            try
            {
                DataSet objDataSet = DataAccess.GetDataSet(PTable.GetEQuery(targetPid));
                DataTable objDataTable = objDataSet.Tables[0];

                foreach (DataRow row in objDataTable.Rows)
                {
                    _eTable.ImportRow(row);
                }
            }
            catch (Exception objException)
            {
                DisplayError( Name, objException.Message, objException);
            }
        }

        /// <summary>
        /// Appends every GetGQuery row for the person to _gTable, unchanged.
        /// </summary>
        private void SetDataG(string targetPid)
        {
            try
            {
                DataSet objDataSet = DataAccess.GetDataSet(PTable.GetGQuery(targetPid));
                DataTable objDataTable = objDataSet.Tables[0];

                foreach (DataRow row in objDataTable.Rows)
                {
                    _gTable.ImportRow(row);
                }
            }
            catch (Exception objException)
            {
                DisplayError( Name, objException.Message, objException);
            }
        }

        /// <summary>
        /// Appends the person's GetSTCAQuery rows to _stcaTable. The flag is always false here.
        /// </summary>
        private void SetDataSTCA(string targetPid)
        {
            try
            {
                DataSet objDataSet = DataAccess.GetDataSet(PTable.GetSTCAQuery(targetPid, false));
                DataTable objDataTable = objDataSet.Tables[0];

                foreach (DataRow row in objDataTable.Rows)
                    _stcaTable.ImportRow(row);
            }
            catch (Exception objException)
            {
                DisplayError( Name, objException.Message, objException);
            }
        }

        /// <summary>
        /// Appends the person's GetYOUTHCAQuery rows to _youthcaTable, with the flag always false.
        /// </summary>
        private void SetDataYOUTHCA(string targetPid)
        {
            try
            {
                DataSet objDataSet = DataAccess.GetDataSet(PTable.GetYOUTHCAQuery(targetPid, false));
                DataTable objDataTable = objDataSet.Tables[0];

                foreach (DataRow row in objDataTable.Rows)
                    _youthcaTable.ImportRow(row);
            }
            catch (Exception objException)
            {
                DisplayError( Name, objException.Message, objException);
            }
        }

        /// <summary>
        /// Produces one print row per person. The first row of GetPersonInfomationByIdType1 gets
        /// its family members added in numbered columns and is imported into _printTable. An empty
        /// result makes Rows[0] throw, and that error is shown through DisplayError.
        /// </summary>
        private void SetDataType8(string targetPID)
        {
            try
            {
                DataTable objDataTable = PTable.GetPersonInfomationByIdType1(Constants.EVNKEY, targetPID);

                string strHid = string.Empty;
                // Unlike SetDataType2, a DBNull or "0" HID becomes "-1" rather than the person's
                // id, and the family query then runs with "-1".
                if (objDataTable.Rows[0]["HID"] == System.DBNull.Value || objDataTable.Rows[0]["HID"].ToString() == "0")
                    strHid = "-1";
                else
                    strHid = objDataTable.Rows[0]["HID"].ToString();
                    
                DataSet famDataSet = null;
                
                // chkNoPrint picks between two family queries, GetPersonQueryType14 when checked
                // and GetPersonQueryType13 otherwise.
                if (chkNoPrint.Checked)
                {
                    famDataSet = DataAccess.GetDataSet(PTable.GetPersonQueryType14(strHid));    
                }
                else
                    famDataSet = DataAccess.GetDataSet(PTable.GetPersonQueryType13(strHid));

                // SEQNO and ADDR are set on the same row that is later imported, so the numbering
                // and address reach _printTable.
                objDataTable.Rows[0]["SEQNO"] = _seqNo;
                objDataTable.Rows[0]["ADDR"] = objDataTable.Rows[0]["SIDO"] + " " + objDataTable.Rows[0]["GUGUN"] + " " + objDataTable.Rows[0]["DONG"] + " " + objDataTable.Rows[0]["BUNJI"];
                objDataTable.Rows[0]["RANGE"] = objDataTable.Rows[0]["RANGE"];
                objDataTable.Rows[0]["RANGE1"] = objDataTable.Rows[0]["RANGE1"];
                objDataTable.Rows[0]["RANGE2"] = objDataTable.Rows[0]["RANGE2"];
                objDataTable.Rows[0]["REGDAY"] = objDataTable.Rows[0]["REGDAY"];
                objDataTable.Rows[0]["RVNAME"] = objDataTable.Rows[0]["RVNAME"];
                objDataTable.Rows[0]["RANGECODE"] = objDataTable.Rows[0]["RANGECODE"];
                objDataTable.Rows[0]["RANGE2CODE"] = objDataTable.Rows[0]["RANGE2CODE"];
                objDataTable.Rows[0]["TEL"] = objDataTable.Rows[0]["TEL"];
                objDataTable.Rows[0]["OFFTEL"] = objDataTable.Rows[0]["OFFTEL"];
                objDataTable.Rows[0]["ZIPCODE"] = objDataTable.Rows[0]["ZIPCODE"];
                objDataTable.Rows[0]["HANDPHONE"] = objDataTable.Rows[0]["HANDPHONE"];
                objDataTable.Rows[0]["OFFICE"] = objDataTable.Rows[0]["OFFICE"];
                objDataTable.Rows[0]["LEADER"] = objDataTable.Rows[0]["LEADER"];
                objDataTable.Rows[0]["ETC"] = objDataTable.Rows[0]["ETC"];
                objDataTable.Rows[0]["SPOUSEHANDPHONE"] = objDataTable.Rows[0]["SPOUSEHANDPHONE"];

                // The six image slots are cleared before family rows are copied. Slots beyond the
                // family count then hold no image rather than whatever the query returned.
                objDataTable.Rows[0]["IMAGE_01"] = null;
                objDataTable.Rows[0]["IMAGE_02"] = null;
                objDataTable.Rows[0]["IMAGE_03"] = null;
                objDataTable.Rows[0]["IMAGE_04"] = null;
                objDataTable.Rows[0]["IMAGE_05"] = null;
                objDataTable.Rows[0]["IMAGE_06"] = null;

                // Family rows fill slots in query order. With three members, NAME_01 to NAME_03
                // and IMAGE_01 to IMAGE_03 (from PIMAGE) are set, and IMAGE_04 to IMAGE_06 stay
                // cleared. A member beyond the row's slot columns makes the indexer throw before
                // the import.
                int cnt = 1;
                foreach (DataRow row in famDataSet.Tables[0].Rows)
                {
                    string strCnt = string.Format("{0:00}", cnt);
                    objDataTable.Rows[0]["NAME_" + strCnt] = row["NAME"];
                    objDataTable.Rows[0]["NAMEDISTINCT_" + strCnt] = row["NAMEDISTINCT"];
                    objDataTable.Rows[0]["BIRTH_" + strCnt] = row["BIRTH"];
                    objDataTable.Rows[0]["HANDPHONE_" + strCnt] = row["HANDPHONE"];
                    objDataTable.Rows[0]["STATE_" + strCnt] = row["STATE"];
                    objDataTable.Rows[0]["STATE1_" + strCnt] = row["STATE1"];
                    objDataTable.Rows[0]["CVNAME_" + strCnt] = row["CVNAME"];
                    objDataTable.Rows[0]["CVNAME1_" + strCnt] = row["CVNAME1"];
                    objDataTable.Rows[0]["RELATIVE_" + strCnt] = row["RELATIVE"];
                    objDataTable.Rows[0]["GRADE_" + strCnt] = row["GRADE"];
                    objDataTable.Rows[0]["IMAGE_" + strCnt] = row["PIMAGE"];
                    cnt++;
                }

                // Only this one combined row is imported, and _seqNo advances once per person.
                _printTable.ImportRow(objDataTable.Rows[0]);
                _seqNo++;

            }
            catch (Exception objException)
            {
                DisplayError( Name, objException.Message, objException);
            }
        }

        /// <summary>
        /// Builds one print row per household, with household fields and up to ten de-duplicated
        /// family members in numbered slots. A household already in _printTable is not added twice.
        /// </summary>
        private void SetDataPicListFast(string targetPID)
        { 
            try
            {
                DataSet objDataSet = null;

                // The flag goes to GetPicList6Query here and to the family query below. When
                // checked, it also drives the status filter in the member loop.
                if(chkNoPrint.Checked)
                {
                    objDataSet = DataAccess.GetDataSet(PTable.GetPicList6Query(Constants.EVNKEY, targetPID, true));                    
                }
                else
                {
                    objDataSet = DataAccess.GetDataSet(PTable.GetPicList6Query(Constants.EVNKEY, targetPID, false));
                }
                
                DataTable objDataTable = objDataSet.Tables[0];
                                
                foreach (DataRow HRow in objDataTable.Rows)
                {
                    string strHid = string.Empty;
                    // The household id is read from the first result row. DBNull or "0" becomes
                    // "-1", which also lets the row past the duplicate-household check at the end.
                    if (objDataSet.Tables[0].Rows[0]["HID"] == System.DBNull.Value || objDataSet.Tables[0].Rows[0]["HID"].ToString() == "0")
                        strHid = "-1";
                    else
                        strHid = objDataSet.Tables[0].Rows[0]["HID"].ToString();

                    DataSet famDataSet = null;

                    if (chkNoPrint.Checked)
                    {
                        famDataSet = DataAccess.GetDataSet(PTable.GetFamQueryFastNew("HID", Constants.EVNKEY, strHid, true));
                    }
                    else
                    {
                        famDataSet = DataAccess.GetDataSet(PTable.GetFamQueryFastNew("HID", Constants.EVNKEY, strHid, false));
                    }

                    // Clone copies the DataSet's structure only. Family rows are then copied one
                    // per distinct ID, keeping the first occurrence, so a member returned twice by
                    // GetFamQueryFastNew takes only one slot.
                    DataSet dSetNew = famDataSet.Clone();
                    foreach (DataRow fRow in famDataSet.Tables[0].Rows)
                    {
                        DataRow[] newRow = dSetNew.Tables[0].Select(string.Format("[ID] = '{0}'", fRow["ID"].ToString()));
                        if (newRow.Length > 0)
                            continue;
                        else
                            dSetNew.Tables[0].ImportRow(fRow);
                    }
                    famDataSet = dSetNew;

                    // Household-level fields come from the first de-duplicated family row, and
                    // only when the family query returned rows. RANGETOTAL joins RANGE, RANGE1 and
                    // RANGE2 with spaces, for example "X Y Z".
                    if (famDataSet.Tables[0].Rows.Count > 0)
                    {
                        objDataSet.Tables[0].Rows[0]["SEQNO"] = _seqNo;
                        objDataSet.Tables[0].Rows[0]["ADDR"] = famDataSet.Tables[0].Rows[0]["SIDO"] + " " + famDataSet.Tables[0].Rows[0]["GUGUN"] + " " + famDataSet.Tables[0].Rows[0]["DONG"] + " " + famDataSet.Tables[0].Rows[0]["BUNJI"];
                        objDataSet.Tables[0].Rows[0]["NAME"] = famDataSet.Tables[0].Rows[0]["NAME"];
                        objDataSet.Tables[0].Rows[0]["REGDAY"] = famDataSet.Tables[0].Rows[0]["REGDAY"];
                        objDataSet.Tables[0].Rows[0]["TEL"] = famDataSet.Tables[0].Rows[0]["TEL"];
                        objDataSet.Tables[0].Rows[0]["OFFTEL"] = famDataSet.Tables[0].Rows[0]["OFFTEL"];
                        objDataSet.Tables[0].Rows[0]["ZIPCODE"] = famDataSet.Tables[0].Rows[0]["ZIPCODE"];
                        objDataSet.Tables[0].Rows[0]["HANDPHONE"] = famDataSet.Tables[0].Rows[0]["HANDPHONE"];
                        objDataSet.Tables[0].Rows[0]["OFFICE"] = famDataSet.Tables[0].Rows[0]["OFFICE"];
                        objDataSet.Tables[0].Rows[0]["LEADER"] = famDataSet.Tables[0].Rows[0]["LEADER"];
                        objDataSet.Tables[0].Rows[0]["ETC"] = famDataSet.Tables[0].Rows[0]["ETC"];
                        objDataSet.Tables[0].Rows[0]["SPOUSEHANDPHONE"] = famDataSet.Tables[0].Rows[0]["SPOUSEHANDPHONE"];
                        objDataSet.Tables[0].Rows[0]["RANGE"] = famDataSet.Tables[0].Rows[0]["RANGE"];
                        objDataSet.Tables[0].Rows[0]["RANGE1"] = famDataSet.Tables[0].Rows[0]["RANGE1"];
                        objDataSet.Tables[0].Rows[0]["RANGE2"] = famDataSet.Tables[0].Rows[0]["RANGE2"];
                        objDataSet.Tables[0].Rows[0]["RANGECODE"] = famDataSet.Tables[0].Rows[0]["RANGECODE"];
                        objDataSet.Tables[0].Rows[0]["RANGE2CODE"] = famDataSet.Tables[0].Rows[0]["RANGE2CODE"];
                        objDataSet.Tables[0].Rows[0]["RVNAME"] = famDataSet.Tables[0].Rows[0]["RVNAME"];
                        objDataSet.Tables[0].Rows[0]["RANGETOTAL"] = famDataSet.Tables[0].Rows[0]["RANGE"]+" "+ famDataSet.Tables[0].Rows[0]["RANGE1"]+" "+ famDataSet.Tables[0].Rows[0]["RANGE2"];
                    }

                    // Slots 01 to 10 are blanked first (images set to null), so a household with
                    // fewer than ten members shows no leftover values. cnt runs from 1 to 10,
                    // giving "01" to "10".
                    for (int cnt = 1; cnt < 11; cnt++)
                    {
                        string strCnt = string.Format("{0:00}", cnt);
                        objDataSet.Tables[0].Rows[0]["NAME_" + strCnt] = "";
                        objDataSet.Tables[0].Rows[0]["NAMEDISTINCT_" + strCnt] = "";
                        objDataSet.Tables[0].Rows[0]["BIRTH_" + strCnt] = "";
                        objDataSet.Tables[0].Rows[0]["SOLAR_" + strCnt] = "";
                        objDataSet.Tables[0].Rows[0]["HANDPHONE_" + strCnt] = "";
                        objDataSet.Tables[0].Rows[0]["STATE_" + strCnt] = "";
                        objDataSet.Tables[0].Rows[0]["STATE1_" + strCnt] = "";
                        objDataSet.Tables[0].Rows[0]["CVNAME_" + strCnt] = "";
                        objDataSet.Tables[0].Rows[0]["CVNAME1_" + strCnt] = "";
                        objDataSet.Tables[0].Rows[0]["RANGE_" + strCnt] = "";
                        objDataSet.Tables[0].Rows[0]["RANGE1_" + strCnt] = "";
                        objDataSet.Tables[0].Rows[0]["RANGE2_" + strCnt] = "";
                        objDataSet.Tables[0].Rows[0]["RVNAME_" + strCnt] = "";
                        objDataSet.Tables[0].Rows[0]["RELATIVE_" + strCnt] = "";
                        objDataSet.Tables[0].Rows[0]["GRADE_" + strCnt] = "";
                        objDataSet.Tables[0].Rows[0]["IMAGE_" + strCnt] = null;
                        objDataSet.Tables[0].Rows[0]["STATE3_" + strCnt] = "";
                        objDataSet.Tables[0].Rows[0]["ETC_" + strCnt] = "";
                    }

                    // cnt1 is the next free slot. It advances only when a member is written, so
                    // skipped members leave no gaps.
                    int cnt1 = 1;
                    ArrayList arrIsTmp = new ArrayList();
                    foreach (DataRow fRow in famDataSet.Tables[0].Rows)
                    {
                        string strCnt = string.Format("{0:00}", cnt1);

                        foreach (string str in arrIsTmp)
                        {
                            if (str == fRow["ID"].ToString())
                                continue;
                        }

                        // Once ten members are placed, cnt1 is 11 and every remaining member is
                        // skipped. This matches the ten slots cleared above.
                        if (cnt1 > 10)
                            continue;
                        
                        // With chkNoPrint checked, a member whose STATE or STATE1 equals 소천 or 별세
                        // is skipped without using a slot, and the next member takes that slot.
                        if (chkNoPrint.Checked)
                        {
                            if (fRow["STATE"].ToString().Equals("소천") || fRow["STATE"].ToString().Equals("별세"))
                            {
                                continue;
                            }
                            if (fRow["STATE1"].ToString().Equals("소천") || fRow["STATE1"].ToString().Equals("별세"))
                            {
                                continue;
                            }
                        }

                        // Each member field is copied into the slot with the same suffix. For
                        // example, the third member written fills NAME_03, BIRTH_03, IMAGE_03
                        // (from PIMAGE) and ETC_03.
                        objDataSet.Tables[0].Rows[0]["NAME_" + strCnt] = fRow["NAME"];
                        objDataSet.Tables[0].Rows[0]["NAMEDISTINCT_" + strCnt] = fRow["NAMEDISTINCT"];
                        objDataSet.Tables[0].Rows[0]["BIRTH_" + strCnt] = fRow["BIRTH"];
                        objDataSet.Tables[0].Rows[0]["SOLAR_" + strCnt] = fRow["SOLAR"];
                        objDataSet.Tables[0].Rows[0]["HANDPHONE_" + strCnt] = fRow["HANDPHONE"];
                        objDataSet.Tables[0].Rows[0]["STATE_" + strCnt] = fRow["STATE"];
                        objDataSet.Tables[0].Rows[0]["STATE1_" + strCnt] = fRow["STATE1"];
                        objDataSet.Tables[0].Rows[0]["CVNAME_" + strCnt] = fRow["CVNAME"];
                        objDataSet.Tables[0].Rows[0]["CVNAME1_" + strCnt] = fRow["CVNAME1"];
                        objDataSet.Tables[0].Rows[0]["RANGE_" + strCnt] = fRow["RANGE"];
                        objDataSet.Tables[0].Rows[0]["RANGE1_" + strCnt] = fRow["RANGE1"];
                        objDataSet.Tables[0].Rows[0]["RANGE2_" + strCnt] = fRow["RANGE2"];
                        objDataSet.Tables[0].Rows[0]["RVNAME_" + strCnt] = fRow["RVNAME"];
                        objDataSet.Tables[0].Rows[0]["RELATIVE_" + strCnt] = fRow["RELATIVE"];
                        objDataSet.Tables[0].Rows[0]["GRADE_" + strCnt] = fRow["GRADE"];                        
                        objDataSet.Tables[0].Rows[0]["IMAGE_" + strCnt] = fRow["PIMAGE"];                        
                        objDataSet.Tables[0].Rows[0]["STATE3_" + strCnt] = fRow["STATE3"];
                        objDataSet.Tables[0].Rows[0]["ETC_" + strCnt] = fRow["ETC"];
                       
                        arrIsTmp.Add(fRow["ID"].ToString());

                        cnt1++;
                    }

                    // If _printTable already holds a row with this HID, the household is not
                    // imported again. A row whose HID became "-1" is always imported. _seqNo
                    // advances only when a row is actually imported.
                    DataRow[] row = _printTable.Select(string.Format("[HID] = '{0}'", objDataSet.Tables[0].Rows[0]["HID"].ToString()));
                    if (row.Length > 0 && strHid != "-1")
                        continue;
                    else
                    {
                        _printTable.ImportRow(objDataSet.Tables[0].Rows[0]);
                        _seqNo++;
                    }
                }
            }
            catch (Exception objException)
            {
                DisplayError( Name, objException.Message, objException);
            }
        }
    }
}
