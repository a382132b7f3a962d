/*
 * Builds a settings form as a partial class on DimodeBaseSDI, holding a large set of text boxes,
 * labels, group boxes, tab pages and buttons as private fields. The constructor only runs
 * InitializeComponent. Setting the caption and filling the panel wait until ReadyFunction is
 * called, which sets Text and then calls FillPanelInfo. Any exception in that step is caught and
 * passed to DisplayError with the form's Name, so it never reaches the caller of ReadyFunction.
 * The SQLParameters list is created with each instance and starts empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using IxveNix.Win.Controls;
using System.Data.SqlClient;


namespace DimodeChurch.Forms.설정
{
    public partial class 구역명칭정의 : DimodeBaseSDI
    {
        /// <summary>
        /// Many text boxes come in numbered series, such as txtTLEADERNAME1 to txtTLEADERNAME4 or
        /// txtTRANGEBOSS1 to txtTRANGEBOSS4. In Windows Forms the order of field declarations has
        /// no effect on layout or tab order, so these fields can be reordered freely.
        /// </summary>
        private DimodeTextBox txtTYOUTHBANDEPTH;
        private DimodeTextBox txtTYOUTHBUDEPTH;
        private DimodeTextBox txtTRANGEYOUTH3NAME;
        private DimodeTextBox txtTRANGEYOUTH2NAME;
        private DimodeTextBox txtTRANGEYOUTH1NAME;
        private DimodeTextBox txtTRANGEYOUTHNAME;
        private DimodeTextBox txtTENONE1;
        private DimodeTextBox txtTVisit3Name;
        private DimodeTextBox txtTVisit2Name;
        private DimodeTextBox txtTVisit1Name;
        private DimodeLabel dimodeLabel27;
        private DimodeTextBox txtTLeader3Name;
        private DimodeTextBox txtTLeader2Name;
        private DimodeLabel dimodeLabel26;
        private DimodeTextBox txtTLeader1Name;
        /// <summary>
        /// txtEDUTITLE1 through txtEDUTITLE10 are declared from 10 down to 1. Code that treats them
        /// as a series must name each box, or build each name from its number, rather than rely on
        /// field order.
        /// </summary>
        private DimodeTextBox txtEDUTITLE10;
        private DimodeTextBox txtEDUTITLE9;
        private DimodeTextBox txtEDUTITLE8;
        private DimodeTextBox txtEDUTITLE7;
        private DimodeTextBox txtEDUTITLE6;
        private DimodeTextBox txtEDUTITLE5;
        private DimodeTextBox txtEDUTITLE4;
        private DimodeTextBox txtEDUTITLE3;
        private DimodeTextBox txtEDUTITLE2;
        private DimodeTextBox txtEDUTITLE1;
        private DimodeLabel dimodeLabel25;
        private DimodeLabel dimodeLabel24;
        private DimodeTextBox txtTDECEASE;
        private DimodeLabel dimodeLabel23;
        private DimodeTextBox txtD12NAME;
        private DimodeLabel dimodeLabel22;
        private DimodeTextBox txtTHOUSANDBURNT;
        private DimodeLabel dimodeLabel36;
        private DimodeTextBox txtTDEAD;
        private DimodeLabel dimodeLabel35;
        private DimodeLabel dimodeLabel34;
        private DimodeLabel dimodeLabel33;
        private DimodeLabel dimodeLabel32;
        private DimodeTextBox txtCON;
        private DimodeTextBox txtMISSION;
        private DimodeTextBox txtTHANKYOU;
        private DimodeTextBox txtTENONE;
        private DimodeLabel dimodeLabel31;
        private DimodeTextBox txtCVNAMESQL;
        private DimodeLabel dimodeLabel30;
        private DimodeLabel dimodeLabel29;
        private DimodeLabel dimodeLabel28;
        private DimodeTextBox txtTDAYPLAN;
        private DimodeTextBox txtTBOSSSAY;
        private DimodeTextBox txtCMEMBERSQL;
        private DimodeLabel lblRangeName;
        private DimodeLabel dimodeLabel21;
        private DimodeTextBox txtTRANGECODETO;
        private DimodeTextBox txtTRANGECODEFROM;
        private DimodeLabel dimodeLabel17;
        private DimodeTextBox txtTYOUTHCODETO;
        private DimodeTextBox txtTSCHOOLCODETO;
        private DimodeTextBox txtTYOUTHCODEFROM;
        private DimodeTextBox txtTSCHOOLCODEFROM;
        private DimodeTextBox txtTSCHOOLNAME;
        private DimodeTextBox txtTG;
        private DimodeTextBox txtTADULTNAME;
        private DimodeTextBox txtTBAPTNAME;
        private DimodeTextBox txtTRANGE2BOSSNAME2;
        private DimodeTextBox txtTRANGE2BOSSNAME1;
        private DimodeTextBox txtTRANGE2BOSSNAME;
        private DimodeTextBox txtTRANGE1BOSS;
        private DimodeTextBox txtTRANGEBOSS1;
        private DimodeTextBox txtTRANGEBOSS;
        private DimodeTextBox txtTRANGE2TYPE;
        private DimodeTextBox txtTRANGE2START;
        private DimodeTextBox txtTRANGE2NAME;
        private DimodeTextBox txtTRANGE1NAME;
        private DimodeTextBox txtTRANGENAME;
        private DimodeLabel dimodeLabel15;
        private DimodeLabel dimodeLabel14;
        private DimodeLabel dimodeLabel13;
        private DimodeLabel dimodeLabel12;
        private DimodeLabel dimodeLabel11;
        private DimodeLabel dimodeLabel6;
        private DimodeLabel dimodeLabel5;
        private DimodeLabel dimodeLabel4;
        private DimodeLabel dimodeLabel3;
        private DimodeLabel dimodeLabel1;
        private DimodeLabel dimodeLabel2;
        private DimodeLabel dimodeLabel7;
        private DimodeLabel dimodeLabel8;
        private DimodeGroupBox gbxGroup;
        private DimodeGroupBox dimodeGroupBox1;
        private DimodeTextBox txtTSCHOOLBANDEPTH;
        private DimodeLabel dimodeLabel44;
        private DimodeTextBox txtTSCHOOLBUDEPTH;
        private DimodeLabel dimodeLabel43;
        private DimodeTextBox txtTTEACHERNAME;
        private DimodeLabel dimodeLabel41;
        private DimodeTextBox txtTRANGESCHOOLNAME;
        private DimodeLabel dimodeLabel9;
        private DimodeLabel dimodeLabel10;
        private DimodeLabel dimodeLabel20;
        private DimodeTextBox txtTRANGESCHOOL1NAME;
        private DimodeTextBox txtTRANGESCHOOL2NAME;
        private DimodeTextBox txtTRANGESCHOOL3NAME;
        private DimodeLabel dimodeLabel42;
        private DimodeGroupBox dimodeGroupBox2;
        private DimodeLabel dimodeLabel45;
        private DimodeLabel dimodeLabel46;
        private DimodeLabel dimodeLabel48;
        private DimodeLabel dimodeLabel49;
        private DimodeLabel dimodeLabel50;
        private DimodeLabel dimodeLabel51;
        private DimodeLabel dimodeLabel52;
        private DimodeLabel dimodeLabel53;
        private DimodeGroupBox gbx명칭정의;
        private DimodeGroupBox dimodeGroupBox4;
        private DimodeTabControl dimodeTabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private TabPage tabWebV6Option;
        private TabPage tabCSOption;
        private DimodeLabel dimodeLabel39;
        private DimodeLabel dimodeLabel40;
        private DimodeLabel dimodeLabel54;
        private DimodeLabel dimodeLabel55;
        private DimodeLabel dimodeLabel56;
        private DimodeLabel dimodeLabel38;
        private DimodeLabel dimodeLabel37;
        private DimodeLabel dimodeLabel18;
        private DimodeLabel dimodeLabel16;
        private DimodeTextBox txtTLEADERNAME;
        private DimodeLabel dimodeLabel57;
        private DimodeTextBox txtTNEWFAMILYNAME;
        private DimodeLabel dimodeLabel47;
        private DimodeTextBox txtTRANGEBOSS2;
        private DimodeTextBox txtTStateName2;
        private DimodeTextBox txtTStateName1;
        private DimodeLabel dimodeLabel73;
        private DimodeTextBox txtTStateName;
        private DimodeLabel dimodeLabel74;
        private DimodeTextBox txtTYouthName;
        private DimodeTextBox txtTYouthName2;
        private DimodeTextBox txtTYouthName1;
        private DimodeTextBox txtTStateName4;
        private DimodeTextBox txtTStateName3;
        private DimodeTextBox txtTADULTNAME4;
        private DimodeTextBox txtTADULTNAME3;
        private DimodeTextBox txtTADULTNAME2;
        private DimodeTextBox txtTADULTNAME1;
        /// <summary>
        /// tabPage5 is declared apart from tabPage1 to tabPage4. As with every field here, its
        /// place in the list says nothing about where it appears on screen.
        /// </summary>
        private TabPage tabPage5;
        private DimodeGroupBox dimodeGroupBox3;
        /// <summary>
        /// txtRANGEREPORTDEFNAME1 to txtRANGEREPORTDEFNAME5 form one five-box series, with the
        /// fifth declared first.
        /// </summary>
        private DimodeTextBox txtRANGEREPORTDEFNAME5;
        private DimodeLabel dimodeLabel58;
        private DimodeTextBox txtRANGEREPORTDEFNAME4;
        private DimodeTextBox txtRANGEREPORTDEFNAME3;
        private DimodeTextBox txtRANGEREPORTDEFNAME2;
        private DimodeTextBox txtRANGEREPORTDEFNAME1;
        private DimodeLabel dimodeLabel61;
        private DimodeLabel dimodeLabel62;
        private DimodeLabel dimodeLabel63;
        private DimodeLabel dimodeLabel64;
        private DimodeTextBox dimodeTextBox1;
        private DimodeLabel dimodeLabel77;
        private DimodeButton dimodeButton1;
        private DimodeTextBox txtTRANGE1BOSS4;
        private DimodeTextBox txtTRANGEBOSS4;
        private DimodeTextBox txtTRANGE2BOSSNAME4;
        private DimodeTextBox txtTRANGE1BOSS3;
        private DimodeTextBox txtTRANGEBOSS3;
        private DimodeTextBox txtTRANGE2BOSSNAME3;
        private DimodeTextBox txtTRANGE1BOSS2;
        private DimodeTextBox txtTRANGE1BOSS1;
        /// <summary>
        /// Labels and text boxes with matching suffixes are declared side by side: lblTR1NAME with
        /// txtTR1NAME, lblTRNAME with txtTRNAME, and lblTRANGE3NAME with txtTRANGE3NAME. If one
        /// name of a pair is renamed, rename the other so the pairing stays readable.
        /// </summary>
        private DimodeLabel lblTR1NAME;
        private DimodeTextBox txtTR1NAME;
        private DimodeLabel lblTRNAME;
        private DimodeTextBox txtTRNAME;
        private DimodeLabel dimodeLabel19;
        private DimodeLabel dimodeLabel59;
        private DimodeLabel lblTRANGE3NAME;
        private DimodeTextBox txtTRANGE3NAME;
        private DimodeTextBox txtTRANGE3BOSSNAME4;
        private DimodeTextBox txtTRANGE3BOSSNAME3;
        private DimodeLabel lblTRANGE3BOSSNAME;
        private DimodeTextBox txtTRANGE3BOSSNAME;
        private DimodeTextBox txtTRANGE3BOSSNAME1;
        private DimodeTextBox txtTRANGE3BOSSNAME2;
        private DimodeTextBox txtPdeleteName;
        private DimodeLabel dimodeLabel60;
        /// <summary>
        /// The three flat buttons are only declared as fields. A click does nothing until a handler
        /// is attached to its Click event.
        /// </summary>
        private DimodeFlatButton btnClose;
        private DimodeFlatButton btnSave;
        private DimodeFlatButton btnSearch;
        private DimodeTextBox txtTLEADERNAME4;
        private DimodeTextBox txtTLEADERNAME3;
        private DimodeTextBox txtTLEADERNAME2;
        private DimodeTextBox txtTLEADERNAME1;
        private DimodeTextBox txtTrangeDepth;
        private DimodeLabel dimodeLabel65;
        private DimodeLabel dimodeLabel66;

        /// <summary>
        /// Created when the form is constructed and starts empty. Because it is an instance field,
        /// each form gets its own list, so parameters added in one form are never seen by another.
        /// </summary>
        List<SqlParameter> SQLParameters = new List<SqlParameter>();

        /// <summary>
        /// Starts null and is not assigned in the constructor body. Any disposal code that uses it
        /// must check for null first.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Builds the controls through InitializeComponent and does nothing else. The caption is
        /// not set and no panel is filled until ReadyFunction runs.
        /// </summary>
        public 구역명칭정의()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Declared with new rather than override, so it runs only when called through a reference
        /// typed as 구역명칭정의. A call through a DimodeBaseSDI reference does not reach this method.
        /// </summary>
        public new void ReadyFunction()
        {
            try
            {
                // The caption is set before FillPanelInfo, so it is already in place if
                // FillPanelInfo throws.
                this.Text = "명칭 정의";
                FillPanelInfo();
            }
            catch (Exception ex)
            {
                // Reports the failure with the form's Name, the exception message and the
                // exception itself. ReadyFunction then returns normally, because the empty finally
                // block adds nothing. Whatever FillPanelInfo had finished before it failed stays
                // in place.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
    }
}
