using IxveNix.Common;
using DimodeChurch;
using IxveNix.Win;

namespace DimodeChurch.Forms.검색
{
    partial class 교인검색
    {

        private void InitializeComponentPart5()
        {
            this.lblTleader3Name.Location = new System.Drawing.Point(434, 319);
            this.lblTleader3Name.Name = "lblTleader3Name";
            this.lblTleader3Name.Size = new System.Drawing.Size(63, 21);
            this.lblTleader3Name.TabIndex = 384;
            this.lblTleader3Name.Text = "자유1명칭";
            this.lblTleader3Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTleader3Name.UseCustomBorder = false;

            this.txtLEADER2ID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtLEADER2ID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLEADER2ID.Enabled = false;
            this.txtLEADER2ID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtLEADER2ID.Location = new System.Drawing.Point(497, 319);
            this.txtLEADER2ID.Name = "txtLEADER2ID";
            this.txtLEADER2ID.ReadOnly = true;
            this.txtLEADER2ID.Size = new System.Drawing.Size(56, 21);
            this.txtLEADER2ID.TabIndex = 385;
            this.txtLEADER2ID.TabStop = false;
            this.txtLEADER2ID.TextBoxType =  IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Leader;

            this.txtLeader2.BackColor = System.Drawing.SystemColors.Window;
            this.txtLeader2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLeader2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtLeader2.Location = new System.Drawing.Point(555, 319);
            this.txtLeader2.MaxLength = 20;
            this.txtLeader2.Name = "txtLeader2";
            this.txtLeader2.Size = new System.Drawing.Size(76, 21);
            this.txtLeader2.TabIndex = 386;
            this.txtLeader2.TabStop = false;
            this.txtLeader2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.SearchLeader2ID;
            this.txtLeader2.TextChanged += new System.EventHandler(this.txtLeader2_TextChanged);
            this.txtLeader2.Leave += new System.EventHandler(this.txtLeader2_Leave);
            this.txtLeader2.MouseLeave += new System.EventHandler(this.txtLeader2_MouseLeave);

            //
            // dimodePanel1
            //

            this.dimodePanel1.AutoScroll = true;
            this.dimodePanel1.Controls.Add(this.chkNoSms);
            this.dimodePanel1.Controls.Add(this.dimodeLabel88);
            this.dimodePanel1.Controls.Add(this.timeVaccineDateTo);
            this.dimodePanel1.Controls.Add(this.timeVaccineDateFrom);
            this.dimodePanel1.Controls.Add(this.dimodeLabel87);
            this.dimodePanel1.Controls.Add(this.dimodeLabel85);
            this.dimodePanel1.Controls.Add(this.chkVaccineNumber);
            this.dimodePanel1.Controls.Add(this.dimodeLabel86);
            this.dimodePanel1.Controls.Add(this.cboVaccineNumber);
            this.dimodePanel1.Controls.Add(this.cboVaccineName);
            this.dimodePanel1.Controls.Add(this.chkVaccineName);
            this.dimodePanel1.Controls.Add(this.chkGDepth);
            this.dimodePanel1.Controls.Add(this.lblYou);
            this.dimodePanel1.Controls.Add(this.cboAttYN);
            this.dimodePanel1.Controls.Add(this.cboAttDate);
            this.dimodePanel1.Controls.Add(this.cboAttGubun);
            this.dimodePanel1.Controls.Add(this.dimodeLabel84);
            this.dimodePanel1.Controls.Add(this.cboAttYear);
            this.dimodePanel1.Controls.Add(this.dimodeLabel83);
            this.dimodePanel1.Controls.Add(this.gboxSmartYoram);
            this.dimodePanel1.Controls.Add(this.btnSmartYoram);
            this.dimodePanel1.Controls.Add(this.gboxDay);
            this.dimodePanel1.Controls.Add(this.chkCarNumSearch);
            this.dimodePanel1.Controls.Add(this.btnPossess);
            this.dimodePanel1.Controls.Add(this.btnPossess1);
            this.dimodePanel1.Controls.Add(this.btnClose);
            this.dimodePanel1.Controls.Add(this.btnSearchAge);
            this.dimodePanel1.Controls.Add(this.btnToday);
            this.dimodePanel1.Controls.Add(this.dimodeButton2);
            this.dimodePanel1.Controls.Add(this.btnNewMan);
            this.dimodePanel1.Controls.Add(this.btnSaveQuery);
            this.dimodePanel1.Controls.Add(this.btnClear);
            this.dimodePanel1.Controls.Add(this.btnSearch);
            this.dimodePanel1.Controls.Add(this.chkYearAll);
            this.dimodePanel1.Controls.Add(this.chkRealG);
            this.dimodePanel1.Controls.Add(this.dimodeLabel78);
            this.dimodePanel1.Controls.Add(this.txtcashidend);
            this.dimodePanel1.Controls.Add(this.dimodeLabel77);
            this.dimodePanel1.Controls.Add(this.txtcashidstart);
            this.dimodePanel1.Controls.Add(this.cboSrange3);
            this.dimodePanel1.Controls.Add(this.cboRange3);
            this.dimodePanel1.Controls.Add(this.timeCVDayStart);
            this.dimodePanel1.Controls.Add(this.timeCVDayEnd);
            this.dimodePanel1.Controls.Add(this.txtAppointChurch);
            this.dimodePanel1.Controls.Add(this.timeLASTVISITDAYTo);
            this.dimodePanel1.Controls.Add(this.timeStateDayEnd);
            this.dimodePanel1.Controls.Add(this.txtYORAMNAME);
            this.dimodePanel1.Controls.Add(this.dimodeLabel76);
            this.dimodePanel1.Controls.Add(this.cboYORAMRELATIVE);
            this.dimodePanel1.Controls.Add(this.txtLeaders);
            this.dimodePanel1.Controls.Add(this.dimodeLabel75);
            this.dimodePanel1.Controls.Add(this.cboSrvname);
            this.dimodePanel1.Controls.Add(this.cboRvname);
            this.dimodePanel1.Controls.Add(this.timeBirthEnd);
            this.dimodePanel1.Controls.Add(this.timeBirthStart);
            this.dimodePanel1.Controls.Add(this.cboGyoYear);
            this.dimodePanel1.Controls.Add(this.cboSmaSrvname);
            this.dimodePanel1.Controls.Add(this.dimodeLabel7);
            this.dimodePanel1.Controls.Add(this.dimodeLabel74);
            this.dimodePanel1.Controls.Add(this.chkState3);
            this.dimodePanel1.Controls.Add(this.chkCvname1);
            this.dimodePanel1.Controls.Add(this.dimodeLabel73);
            this.dimodePanel1.Controls.Add(this.chkState1);
            this.dimodePanel1.Controls.Add(this.dimodeLabel72);
            this.dimodePanel1.Controls.Add(this.cboPrizeOkNok);
            this.dimodePanel1.Controls.Add(this.cboCurYearMarDay);
            this.dimodePanel1.Controls.Add(this.txtCarnum1);
            this.dimodePanel1.Controls.Add(this.cboCarKind1);
            this.dimodePanel1.Controls.Add(this.dimodeLabel35);
            this.dimodePanel1.Controls.Add(this.chkNoYouthYear);
            this.dimodePanel1.Controls.Add(this.dimodeLabel71);
            this.dimodePanel1.Controls.Add(this.cboEdname);
            this.dimodePanel1.Controls.Add(this.chkNoSchoolYear);
            this.dimodePanel1.Controls.Add(this.comboSrvname);
            this.dimodePanel1.Controls.Add(this.dimodeLabel30);
            this.dimodePanel1.Controls.Add(this.lblGrade);
            this.dimodePanel1.Controls.Add(this.lblCvname);
            this.dimodePanel1.Controls.Add(this.lblState);
            this.dimodePanel1.Controls.Add(this.lblRelative);
            this.dimodePanel1.Controls.Add(this.dimodeLabel68);
            this.dimodePanel1.Controls.Add(this.lblTleader3Name);
            this.dimodePanel1.Controls.Add(this.txtLEADER2ID);
            this.dimodePanel1.Controls.Add(this.txtPIDStart);
            this.dimodePanel1.Controls.Add(this.txtLeader2);
            this.dimodePanel1.Controls.Add(this.txtPIDEnd);
            this.dimodePanel1.Controls.Add(this.cboSolar);
            this.dimodePanel1.Controls.Add(this.txtName);
            this.dimodePanel1.Controls.Add(this.txtNameDistinct);
            this.dimodePanel1.Controls.Add(this.cboSchoolServiceGrade);
            this.dimodePanel1.Controls.Add(this.cboYouthServiceGrade);
            this.dimodePanel1.Controls.Add(this.lblSRangeRvname);
            this.dimodePanel1.Controls.Add(this.chkSearchContinue);
            this.dimodePanel1.Controls.Add(this.lblRangeRvame);
            this.dimodePanel1.Controls.Add(this.dimodeLabel29);
            this.dimodePanel1.Controls.Add(this.dimodeLabel8);
            this.dimodePanel1.Controls.Add(this.cboOrder1);
            this.dimodePanel1.Controls.Add(this.dimodeLabel17);
            this.dimodePanel1.Controls.Add(this.cboOrder2);
            this.dimodePanel1.Controls.Add(this.txtBornFrom);
            this.dimodePanel1.Controls.Add(this.cboOrder3);
            this.dimodePanel1.Controls.Add(this.txtAddr);
            this.dimodePanel1.Controls.Add(this.cboOrder4);
            this.dimodePanel1.Controls.Add(this.txtEMAIL);
            this.dimodePanel1.Controls.Add(this.lblGName);
            this.dimodePanel1.Controls.Add(this.txtTel);
            this.dimodePanel1.Controls.Add(this.dimodeLabel36);
            this.dimodePanel1.Controls.Add(this.txtHandPhone);
            this.dimodePanel1.Controls.Add(this.timeINCLUDEDDAYTo);
            this.dimodePanel1.Controls.Add(this.cboRange);
            this.dimodePanel1.Controls.Add(this.timeINCLUDEDDAYFrom);
            this.dimodePanel1.Controls.Add(this.cboRange1);
            this.dimodePanel1.Controls.Add(this.dimodeLabel51);
            this.dimodePanel1.Controls.Add(this.cboRange2);
            this.dimodePanel1.Controls.Add(this.lblFREE12);
            this.dimodePanel1.Controls.Add(this.comboAreaAttend);
            this.dimodePanel1.Controls.Add(this.lblFREE11);
            this.dimodePanel1.Controls.Add(this.lblFREE10);
            this.dimodePanel1.Controls.Add(this.lblFREE9);
            this.dimodePanel1.Controls.Add(this.cboSrange);
            this.dimodePanel1.Controls.Add(this.lblFREE8);
            this.dimodePanel1.Controls.Add(this.cboSrange1);
            this.dimodePanel1.Controls.Add(this.lblFREE7);
            this.dimodePanel1.Controls.Add(this.cboSrange2);
            this.dimodePanel1.Controls.Add(this.txtFree12);
            this.dimodePanel1.Controls.Add(this.comboSubAreaAttend);
            this.dimodePanel1.Controls.Add(this.txtFree11);
            this.dimodePanel1.Controls.Add(this.txtZIPCODE);
            this.dimodePanel1.Controls.Add(this.txtFree10);
            this.dimodePanel1.Controls.Add(this.txtSIDO);
            this.dimodePanel1.Controls.Add(this.txtFree9);
            this.dimodePanel1.Controls.Add(this.txtGUGUN);
            this.dimodePanel1.Controls.Add(this.txtFree8);
            this.dimodePanel1.Controls.Add(this.txtDONG);
            this.dimodePanel1.Controls.Add(this.txtFree7);
            this.dimodePanel1.Controls.Add(this.txtBUNJI);
            this.dimodePanel1.Controls.Add(this.txtTaChurch);
            this.dimodePanel1.Controls.Add(this.dimodeLabel16);
            this.dimodePanel1.Controls.Add(this.dimodeLabel31);
            this.dimodePanel1.Controls.Add(this.txtBaptChurch);
            this.dimodePanel1.Controls.Add(this.timeUpdateDateTo);
            this.dimodePanel1.Controls.Add(this.chkHid);
            this.dimodePanel1.Controls.Add(this.timeUpdateDateFrom);
            this.dimodePanel1.Controls.Add(this.txtBaptist);
            this.dimodePanel1.Controls.Add(this.cboSchool);
            this.dimodePanel1.Controls.Add(this.comboRelInLaw);
            this.dimodePanel1.Controls.Add(this.dimodeLabel5);
            this.dimodePanel1.Controls.Add(this.cboOccu);
            this.dimodePanel1.Controls.Add(this.cboRegmotive);
            this.dimodePanel1.Controls.Add(this.cboOccu1);
            this.dimodePanel1.Controls.Add(this.txtLastSchool);
            this.dimodePanel1.Controls.Add(this.cboCvname1);
            this.dimodePanel1.Controls.Add(this.txtMajor);
            this.dimodePanel1.Controls.Add(this.cboCvname);
            this.dimodePanel1.Controls.Add(this.txtPreChurch);
            this.dimodePanel1.Controls.Add(this.cboState1);
            this.dimodePanel1.Controls.Add(this.txtOffice);
            this.dimodePanel1.Controls.Add(this.cboState);
            this.dimodePanel1.Controls.Add(this.txtOffice1);
            this.dimodePanel1.Controls.Add(this.cboRelative);
            this.dimodePanel1.Controls.Add(this.txtOffZip);
            this.dimodePanel1.Controls.Add(this.cboGrade);
            this.dimodePanel1.Controls.Add(this.txtCarnum);
            this.dimodePanel1.Controls.Add(this.cboState3);
            this.dimodePanel1.Controls.Add(this.comboG);
            this.dimodePanel1.Controls.Add(this.cboSex);
            this.dimodePanel1.Controls.Add(this.txtFree1);
            this.dimodePanel1.Controls.Add(this.txtFree2);
            this.dimodePanel1.Controls.Add(this.lblTleader2Name);
            this.dimodePanel1.Controls.Add(this.txtFree3);
            this.dimodePanel1.Controls.Add(this.lblTleader1Name);
            this.dimodePanel1.Controls.Add(this.txtFree4);
            this.dimodePanel1.Controls.Add(this.comboG1);
            this.dimodePanel1.Controls.Add(this.txtFree5);
            this.dimodePanel1.Controls.Add(this.chkNoPic);
            this.dimodePanel1.Controls.Add(this.txtFree6);
            this.dimodePanel1.Controls.Add(this.lblTDECEASE);
            this.dimodePanel1.Controls.Add(this.txtOffName);
            this.dimodePanel1.Controls.Add(this.dimodeLabel6);
            this.dimodePanel1.Controls.Add(this.txtOffGrade);
            this.dimodePanel1.Controls.Add(this.timeSleepDayTo);
            this.dimodePanel1.Controls.Add(this.txtOffTel);
            this.dimodePanel1.Controls.Add(this.timeSleepDayFrom);
            this.dimodePanel1.Controls.Add(this.cboCarKind);
            this.dimodePanel1.Controls.Add(this.txtMASTERID);
            this.dimodePanel1.Controls.Add(this.lblD12);
            this.dimodePanel1.Controls.Add(this.txtCore);
            this.dimodePanel1.Controls.Add(this.txtMASTER);
            this.dimodePanel1.Controls.Add(this.txtHID);
            this.dimodePanel1.Controls.Add(this.chkRangeOrSrange);
            this.dimodePanel1.Controls.Add(this.txtLeader);
            this.dimodePanel1.Controls.Add(this.txtLEADERID);
            this.dimodePanel1.Controls.Add(this.chkState);
            this.dimodePanel1.Controls.Add(this.txtPARTNER);
            this.dimodePanel1.Controls.Add(this.chkRelative);
            this.dimodePanel1.Controls.Add(this.txtPARTNERID);
            this.dimodePanel1.Controls.Add(this.chkCvname);
            this.dimodePanel1.Controls.Add(this.chkGrade);
            this.dimodePanel1.Controls.Add(this.comboSTCAGUBUN);
            this.dimodePanel1.Controls.Add(this.timeStateDayStart);
            this.dimodePanel1.Controls.Add(this.dimodeLabel70);
            this.dimodePanel1.Controls.Add(this.dimodeLabel69);
            this.dimodePanel1.Controls.Add(this.dimodeLabel11);
            this.dimodePanel1.Controls.Add(this.timeRegDayStart);
            this.dimodePanel1.Controls.Add(this.dimodeGroupBox4);
            this.dimodePanel1.Controls.Add(this.lblFREE6);
            this.dimodePanel1.Controls.Add(this.dimodeGroupBox3);
            this.dimodePanel1.Controls.Add(this.timeRegDayEnd);
            this.dimodePanel1.Controls.Add(this.dimodeGroupBox1);
            this.dimodePanel1.Controls.Add(this.lblFREE5);
            this.dimodePanel1.Controls.Add(this.dimodeGroupBox2);
            this.dimodePanel1.Controls.Add(this.timeFirstInputDayStart);
            this.dimodePanel1.Controls.Add(this.dimodeLabel67);
            this.dimodePanel1.Controls.Add(this.lblFREE4);
            this.dimodePanel1.Controls.Add(this.comboOKNOK);
            this.dimodePanel1.Controls.Add(this.timeFirstInputDayEnd);
            this.dimodePanel1.Controls.Add(this.lblFREE3);
            this.dimodePanel1.Controls.Add(this.chkGROUP);
            this.dimodePanel1.Controls.Add(this.timeLASTVISITDAYFrom);
            this.dimodePanel1.Controls.Add(this.timeBIRTH);
            this.dimodePanel1.Controls.Add(this.lblFREE1);
            this.dimodePanel1.Controls.Add(this.chkEDUCATION);
            this.dimodePanel1.Controls.Add(this.dimodeLabel45);
            this.dimodePanel1.Controls.Add(this.dimodeLabel66);
            this.dimodePanel1.Controls.Add(this.txtAgeStart);
            this.dimodePanel1.Controls.Add(this.dimodeLabel60);
            this.dimodePanel1.Controls.Add(this.dimodeLabel64);
            this.dimodePanel1.Controls.Add(this.cboCgname4);
            this.dimodePanel1.Controls.Add(this.txtAgeEnd);
            this.dimodePanel1.Controls.Add(this.dimodeCheckBox3);
            this.dimodePanel1.Controls.Add(this.dimodeLabel65);
            this.dimodePanel1.Controls.Add(this.cboCgname3);
            this.dimodePanel1.Controls.Add(this.timeCurYearStart);
            this.dimodePanel1.Controls.Add(this.dimodeLabel21);
            this.dimodePanel1.Controls.Add(this.dimodeLabel59);
            this.dimodePanel1.Controls.Add(this.cboCgname2);
            this.dimodePanel1.Controls.Add(this.timeCurYearEnd);
            this.dimodePanel1.Controls.Add(this.cboCgname1);
            this.dimodePanel1.Controls.Add(this.dimodeLabel58);
            this.dimodePanel1.Controls.Add(this.dimodeLabel63);
            this.dimodePanel1.Controls.Add(this.dimodeLabel56);
            this.dimodePanel1.Controls.Add(this.dimodeLabel55);
            this.dimodePanel1.Controls.Add(this.dimodeLabel62);
            this.dimodePanel1.Controls.Add(this.timeHOLYBAPTDAYFrom);
            this.dimodePanel1.Controls.Add(this.timeBaptDayFrom);
            this.dimodePanel1.Controls.Add(this.dimodeLabel3);
            this.dimodePanel1.Controls.Add(this.dimodeLabel54);
            this.dimodePanel1.Controls.Add(this.cboGYear);
            this.dimodePanel1.Controls.Add(this.dimodeLabel53);
            this.dimodePanel1.Controls.Add(this.dimodeLabel61);
            this.dimodePanel1.Controls.Add(this.timeHOLYBAPTDAYTo);
            this.dimodePanel1.Controls.Add(this.timeBaptDayTo);
            this.dimodePanel1.Controls.Add(this.lblSRangeName);
            this.dimodePanel1.Controls.Add(this.dimodeLabel33);
            this.dimodePanel1.Controls.Add(this.cboEdname2);
            this.dimodePanel1.Controls.Add(this.dimodeLabel38);
            this.dimodePanel1.Controls.Add(this.lblFREE2);
            this.dimodePanel1.Controls.Add(this.txtLeader1);
            this.dimodePanel1.Controls.Add(this.cboEdname1);
            this.dimodePanel1.Controls.Add(this.dimodeLabel57);
            this.dimodePanel1.Controls.Add(this.dimodeLabel1);
            this.dimodePanel1.Controls.Add(this.comboCurYear);
            this.dimodePanel1.Controls.Add(this.dimodeLabel48);
            this.dimodePanel1.Controls.Add(this.lblYouthName);
            this.dimodePanel1.Controls.Add(this.dimodeLabel24);
            this.dimodePanel1.Controls.Add(this.dimodeLabel2);
            this.dimodePanel1.Controls.Add(this.txtLEADER1ID);
            this.dimodePanel1.Controls.Add(this.dimodeLabel40);
            this.dimodePanel1.Controls.Add(this.dimodeLabel10);
            this.dimodePanel1.Controls.Add(this.cboYouth);
            this.dimodePanel1.Controls.Add(this.dimodeLabel47);
            this.dimodePanel1.Controls.Add(this.dimodeLabel9);
            this.dimodePanel1.Controls.Add(this.dimodeLabel42);
            this.dimodePanel1.Controls.Add(this.cboYouth1);
            this.dimodePanel1.Controls.Add(this.dimodeLabel19);
            this.dimodePanel1.Controls.Add(this.lblRangeName);
            this.dimodePanel1.Controls.Add(this.dimodeLabel41);
            this.dimodePanel1.Controls.Add(this.dimodeLabel80);
            this.dimodePanel1.Controls.Add(this.cboYouth2);
            this.dimodePanel1.Controls.Add(this.dimodeLabel46);
            this.dimodePanel1.Controls.Add(this.dimodeLabel15);
            this.dimodePanel1.Controls.Add(this.dimodeLabel28);
            this.dimodePanel1.Controls.Add(this.comboYouth3);
            this.dimodePanel1.Controls.Add(this.txtETC);
            this.dimodePanel1.Controls.Add(this.dimodeLabel50);
            this.dimodePanel1.Controls.Add(this.dimodeLabel52);
            this.dimodePanel1.Controls.Add(this.cboYouthYear);
            this.dimodePanel1.Controls.Add(this.dimodeLabel44);
            this.dimodePanel1.Controls.Add(this.cboGname);
            this.dimodePanel1.Controls.Add(this.dimodeLabel26);
            this.dimodePanel1.Controls.Add(this.cboGname1);
            this.dimodePanel1.Controls.Add(this.dimodeLabel20);
            this.dimodePanel1.Controls.Add(this.dimodeLabel39);
            this.dimodePanel1.Controls.Add(this.dimodeLabel79);
            this.dimodePanel1.Controls.Add(this.cboGname2);
            this.dimodePanel1.Controls.Add(this.dimodeLabel43);
            this.dimodePanel1.Controls.Add(this.dimodeLabel32);
            this.dimodePanel1.Controls.Add(this.timeMarDayFrom);
            this.dimodePanel1.Controls.Add(this.cboGname3);
            this.dimodePanel1.Controls.Add(this.dimodeLabel4);
            this.dimodePanel1.Controls.Add(this.cboYear);
            this.dimodePanel1.Controls.Add(this.dimodeLabel37);
            this.dimodePanel1.Controls.Add(this.dimodeLabel18);
            this.dimodePanel1.Controls.Add(this.dimodeLabel13);
            this.dimodePanel1.Controls.Add(this.dimodeLabel12);
            this.dimodePanel1.Controls.Add(this.dimodeLabel34);
            this.dimodePanel1.Controls.Add(this.lblSchoolName);
            this.dimodePanel1.Controls.Add(this.dimodeLabel49);
            this.dimodePanel1.Controls.Add(this.dimodeLabel14);
            this.dimodePanel1.Controls.Add(this.dimodeLabel27);
            this.dimodePanel1.Controls.Add(this.dimodeLabel22);
            this.dimodePanel1.Controls.Add(this.timeMarDayTo);
            this.dimodePanel1.Controls.Add(this.dimodeLabel23);
            this.dimodePanel1.Controls.Add(this.dimodeLabel25);
            this.dimodePanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.dimodePanel1.Location = new System.Drawing.Point(0, 0);
            this.dimodePanel1.Name = "dimodePanel1";
            this.dimodePanel1.Size = new System.Drawing.Size(929, 709);
            this.dimodePanel1.TabIndex = 387;
            //
            // chkNoSms
            //
            this.chkNoSms.AutoSize = true;
            this.chkNoSms.BackColor = System.Drawing.Color.Transparent;
            this.chkNoSms.CheckedByStar = "";
            this.chkNoSms.CheckedByYN = "N";
            this.chkNoSms.Location = new System.Drawing.Point(722, 190);
            this.chkNoSms.Name = "chkNoSms";
            this.chkNoSms.Size = new System.Drawing.Size(72, 16);
            this.chkNoSms.TabIndex = 466;
            this.chkNoSms.Text = "문자거부";
            this.chkNoSms.UseVisualStyleBackColor = true;

            //
            // dimodeLabel88
            //
            this.dimodeLabel88.AutoSize = true;
            this.dimodeLabel88.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel88.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel88.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel88.Location = new System.Drawing.Point(594, 614);
            this.dimodeLabel88.Name = "dimodeLabel88";
            this.dimodeLabel88.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel88.TabIndex = 465;
            this.dimodeLabel88.Text = "~";
            this.dimodeLabel88.UseCustomBorder = false;
            //
            // timeVaccineDateTo
            //
            this.timeVaccineDateTo.BackColor = System.Drawing.Color.Transparent;
            this.timeVaccineDateTo.Location = new System.Drawing.Point(612, 610);
            this.timeVaccineDateTo.Margin = new System.Windows.Forms.Padding(4);
            this.timeVaccineDateTo.Name = "timeVaccineDateTo";
            this.timeVaccineDateTo.Size = new System.Drawing.Size(68, 21);
            this.timeVaccineDateTo.TabIndex = 464;
            this.timeVaccineDateTo.timeDateValue = "";

            //
            // timeVaccineDateFrom
            //
            this.timeVaccineDateFrom.BackColor = System.Drawing.Color.Transparent;
            this.timeVaccineDateFrom.Location = new System.Drawing.Point(525, 610);
            this.timeVaccineDateFrom.Margin = new System.Windows.Forms.Padding(4);
            this.timeVaccineDateFrom.Name = "timeVaccineDateFrom";
            this.timeVaccineDateFrom.Size = new System.Drawing.Size(68, 21);
            this.timeVaccineDateFrom.TabIndex = 463;
            this.timeVaccineDateFrom.timeDateValue = "";

            //
            // dimodeLabel87
            //
            this.dimodeLabel87.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel87.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel87.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel87.Location = new System.Drawing.Point(454, 611);
            this.dimodeLabel87.Name = "dimodeLabel87";
            this.dimodeLabel87.Size = new System.Drawing.Size(67, 21);
            this.dimodeLabel87.TabIndex = 462;
            this.dimodeLabel87.Text = "접종일";
            this.dimodeLabel87.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel87.UseCustomBorder = false;
            //
            // dimodeLabel85
            //
            this.dimodeLabel85.AutoSize = true;
            this.dimodeLabel85.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel85.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel85.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel85.ForeColor = System.Drawing.Color.Red;
            this.dimodeLabel85.Location = new System.Drawing.Point(246, 614);
            this.dimodeLabel85.Name = "dimodeLabel85";
            this.dimodeLabel85.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel85.TabIndex = 461;
            this.dimodeLabel85.Text = "접종차수";
            this.dimodeLabel85.UseCustomBorder = false;
            //
            // chkVaccineNumber
            //
            this.chkVaccineNumber.AutoSize = true;
            this.chkVaccineNumber.BackColor = System.Drawing.Color.Transparent;
            this.chkVaccineNumber.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkVaccineNumber.CheckedByStar = "";
            this.chkVaccineNumber.CheckedByYN = "N";
            this.chkVaccineNumber.ForeColor = System.Drawing.Color.Red;
            this.chkVaccineNumber.Location = new System.Drawing.Point(304, 613);
            this.chkVaccineNumber.Name = "chkVaccineNumber";
            this.chkVaccineNumber.Size = new System.Drawing.Size(15, 14);
            this.chkVaccineNumber.TabIndex = 460;
            this.chkVaccineNumber.TabStop = false;
            this.chkVaccineNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkVaccineNumber.UseVisualStyleBackColor = false;
            this.chkVaccineNumber.Paint += new System.Windows.Forms.PaintEventHandler(this.chkCvname1_Paint);

            //
            // dimodeLabel86
            //
            this.dimodeLabel86.AutoSize = true;
            this.dimodeLabel86.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel86.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel86.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel86.ForeColor = System.Drawing.Color.Red;
            this.dimodeLabel86.Location = new System.Drawing.Point(23, 613);
            this.dimodeLabel86.Name = "dimodeLabel86";
            this.dimodeLabel86.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel86.TabIndex = 459;
            this.dimodeLabel86.Text = "백신종류";
            this.dimodeLabel86.UseCustomBorder = false;

            //
            // cboVaccineNumber
            //
            this.cboVaccineNumber.CheckOnClick = true;
            this.cboVaccineNumber.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboVaccineNumber.DropDownHeight = 1;
            this.cboVaccineNumber.FormattingEnabled = true;
            this.cboVaccineNumber.IntegralHeight = false;
            this.cboVaccineNumber.Location = new System.Drawing.Point(324, 610);
            this.cboVaccineNumber.Name = "cboVaccineNumber";
            this.cboVaccineNumber.Size = new System.Drawing.Size(105, 22);
            this.cboVaccineNumber.TabIndex = 458;
            this.cboVaccineNumber.UpListPosition = false;
            this.cboVaccineNumber.ValueSeparator = ", ";
            //
            // cboVaccineName
            //
            this.cboVaccineName.BackColor = System.Drawing.SystemColors.Window;
            this.cboVaccineName.CheckOnClick = true;
            this.cboVaccineName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboVaccineName.DropDownHeight = 1;
            this.cboVaccineName.FormattingEnabled = true;
            this.cboVaccineName.IntegralHeight = false;
            this.cboVaccineName.Location = new System.Drawing.Point(99, 609);
            this.cboVaccineName.MaxDropDownItems = 30;
            this.cboVaccineName.Name = "cboVaccineName";
            this.cboVaccineName.Size = new System.Drawing.Size(104, 22);
            this.cboVaccineName.TabIndex = 457;
            this.cboVaccineName.UpListPosition = false;
            this.cboVaccineName.ValueSeparator = ", ";

            //
            // chkVaccineName
            //
            this.chkVaccineName.AutoSize = true;
            this.chkVaccineName.BackColor = System.Drawing.Color.Transparent;
            this.chkVaccineName.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkVaccineName.CheckedByStar = "";
            this.chkVaccineName.CheckedByYN = "N";
            this.chkVaccineName.ForeColor = System.Drawing.Color.Red;
            this.chkVaccineName.Location = new System.Drawing.Point(80, 612);
            this.chkVaccineName.Name = "chkVaccineName";
            this.chkVaccineName.Size = new System.Drawing.Size(15, 14);
            this.chkVaccineName.TabIndex = 456;
            this.chkVaccineName.TabStop = false;
            this.chkVaccineName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkVaccineName.UseVisualStyleBackColor = true;
            this.chkVaccineName.Paint += new System.Windows.Forms.PaintEventHandler(this.chkRelative_Paint);

            //
            // chkGDepth
            //
            this.chkGDepth.AutoSize = true;
            this.chkGDepth.BackColor = System.Drawing.Color.Transparent;
            this.chkGDepth.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkGDepth.CheckedByStar = "";
            this.chkGDepth.CheckedByYN = "N";
            this.chkGDepth.ForeColor = System.Drawing.Color.Red;
            this.chkGDepth.Location = new System.Drawing.Point(640, 742);
            this.chkGDepth.Name = "chkGDepth";
            this.chkGDepth.Size = new System.Drawing.Size(156, 16);
            this.chkGDepth.TabIndex = 455;
            this.chkGDepth.TabStop = false;
            this.chkGDepth.Text = "해당 부서 한정하여 검색";
            this.chkGDepth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkGDepth.UseVisualStyleBackColor = true;

            //
            // lblYou
            //
            this.lblYou.BackColor = System.Drawing.Color.Transparent;
            this.lblYou.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblYou.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblYou.Image = global::DimodeChurch.Properties.Resources.btn_youtube;
            this.lblYou.Location = new System.Drawing.Point(762, 3);
            this.lblYou.Name = "lblYou";
            this.lblYou.Size = new System.Drawing.Size(147, 39);
            this.lblYou.TabIndex = 454;
            this.lblYou.UseCustomBorder = false;
            this.lblYou.Click += new System.EventHandler(this.lblYou_Click);
            //
            // cboAttYN
            //
            this.cboAttYN.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAttYN.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAttYN.FormattingEnabled = true;
            this.cboAttYN.Location = new System.Drawing.Point(429, 743);
            this.cboAttYN.Name = "cboAttYN";
            this.cboAttYN.Size = new System.Drawing.Size(80, 20);
            this.cboAttYN.TabIndex = 453;
            this.cboAttYN.Text = "출석";
            //
            // cboAttDate
            //
            this.cboAttDate.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAttDate.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAttDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAttDate.FormattingEnabled = true;
            this.cboAttDate.Location = new System.Drawing.Point(320, 743);
            this.cboAttDate.Name = "cboAttDate";
            this.cboAttDate.Size = new System.Drawing.Size(100, 20);
            this.cboAttDate.TabIndex = 452;
            //
            // cboAttGubun
            //
            this.cboAttGubun.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAttGubun.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAttGubun.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAttGubun.FormattingEnabled = true;
            this.cboAttGubun.Location = new System.Drawing.Point(212, 743);
            this.cboAttGubun.Name = "cboAttGubun";
            this.cboAttGubun.Size = new System.Drawing.Size(100, 20);
            this.cboAttGubun.TabIndex = 451;
            this.cboAttGubun.SelectedIndexChanged += new System.EventHandler(this.cboAttGubun_SelectedIndexChanged);
            //
            // dimodeLabel84
            //
            this.dimodeLabel84.AutoSize = true;
            this.dimodeLabel84.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel84.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel84.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel84.Location = new System.Drawing.Point(177, 746);
            this.dimodeLabel84.Name = "dimodeLabel84";
            this.dimodeLabel84.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel84.TabIndex = 450;
            this.dimodeLabel84.Text = "년도";
            this.dimodeLabel84.UseCustomBorder = false;
            //
            // cboAttYear
            //
            this.cboAttYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAttYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAttYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAttYear.FormattingEnabled = true;
            this.cboAttYear.Location = new System.Drawing.Point(81, 743);
            this.cboAttYear.Name = "cboAttYear";
            this.cboAttYear.Size = new System.Drawing.Size(90, 20);
            this.cboAttYear.TabIndex = 449;
            this.cboAttYear.SelectedIndexChanged += new System.EventHandler(this.cboAttYear_SelectedIndexChanged);
            //
            // dimodeLabel83
            //
            this.dimodeLabel83.AutoSize = true;
            this.dimodeLabel83.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel83.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel83.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel83.Location = new System.Drawing.Point(24, 745);
            this.dimodeLabel83.Name = "dimodeLabel83";
            this.dimodeLabel83.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel83.TabIndex = 448;
            this.dimodeLabel83.Text = "출결내역";
            this.dimodeLabel83.UseCustomBorder = false;
            //
            // gboxSmartYoram
            //
            this.gboxSmartYoram.BackgroundColor = System.Drawing.Color.White;
            this.gboxSmartYoram.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.gboxSmartYoram.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gboxSmartYoram.BorderColor = System.Drawing.Color.Black;
            this.gboxSmartYoram.BorderThickness = 1F;
            this.gboxSmartYoram.Controls.Add(this.chkYoramFlag_NoChecked);
            this.gboxSmartYoram.Controls.Add(this.chkYoramFlag_NoApply);
            this.gboxSmartYoram.Controls.Add(this.chkYoramFlag_Apply);
            this.gboxSmartYoram.Controls.Add(this.chkYoramAuth3);
            this.gboxSmartYoram.Controls.Add(this.chkYoramAuth2);
            this.gboxSmartYoram.Controls.Add(this.chkYoramAuth1);
            this.gboxSmartYoram.Controls.Add(this.dimodeLabel81);
            this.gboxSmartYoram.Controls.Add(this.dimodeLabel82);
            this.gboxSmartYoram.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gboxSmartYoram.GroupImage = null;
            this.gboxSmartYoram.GroupTitle = "";
            this.gboxSmartYoram.Location = new System.Drawing.Point(100, 888);
            this.gboxSmartYoram.Margin = new System.Windows.Forms.Padding(4);
            this.gboxSmartYoram.Name = "gboxSmartYoram";
            this.gboxSmartYoram.Padding = new System.Windows.Forms.Padding(20);
            this.gboxSmartYoram.PaintGroupBox = false;
            this.gboxSmartYoram.RoundCorners = 1;
            this.gboxSmartYoram.ShadowColor = System.Drawing.Color.DarkGray;
            this.gboxSmartYoram.ShadowControl = false;
            this.gboxSmartYoram.ShadowThickness = 3;
            this.gboxSmartYoram.Size = new System.Drawing.Size(543, 119);
            this.gboxSmartYoram.TabIndex = 440;
            this.gboxSmartYoram.Visible = false;
            //
            // chkYoramFlag_NoChecked
            //
            this.chkYoramFlag_NoChecked.AutoSize = true;
            this.chkYoramFlag_NoChecked.BackColor = System.Drawing.Color.Transparent;
            this.chkYoramFlag_NoChecked.CheckedByStar = "";
            this.chkYoramFlag_NoChecked.CheckedByYN = "N";
            this.chkYoramFlag_NoChecked.Location = new System.Drawing.Point(254, 77);
            this.chkYoramFlag_NoChecked.Name = "chkYoramFlag_NoChecked";
            this.chkYoramFlag_NoChecked.Size = new System.Drawing.Size(72, 16);
            this.chkYoramFlag_NoChecked.TabIndex = 47;
            this.chkYoramFlag_NoChecked.Text = "체크안함";
            this.chkYoramFlag_NoChecked.UseVisualStyleBackColor = true;
            //
            // chkYoramFlag_NoApply
            //
            this.chkYoramFlag_NoApply.AutoSize = true;
            this.chkYoramFlag_NoApply.BackColor = System.Drawing.Color.Transparent;
            this.chkYoramFlag_NoApply.CheckedByStar = "";
            this.chkYoramFlag_NoApply.CheckedByYN = "N";
        }
    }
}
