/*
 * Registers a smart yoram permission menu entry in the database menu tables, opens a video guide
 * child window from a label click, and disposes designer components for the settings form. The SQL
 * batch runs as a single DataAccess.Execute call, and any exception from it is discarded.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IxveNix.Win;

namespace DimodeChurch.Forms.설정
{
    /// <summary>
    /// 실행환경 설정
    /// </summary>
    public partial class 환경설정 : DimodeBaseSDI
    {
        private void SetSmartYoramMenu()
        {
            try
            {
                // The whole batch does nothing if a YoramSetting row already exists for subsystem
                // 1. Otherwise it finds the category by CategoryID 'Install', then by name '설정'.
                // Only when a numeric category number is found does it take the next order number
                // (MAX plus one, or 1 for an empty category), replace the program row, and grant
                // it to every menu group of subsystem 1 with every permission flag set to '*'.
                string _sExceSql = @"IF NOT EXISTS (SELECT * FROM MenuProgram WHERE [PROGRAMID] = 'YoramSetting' AND [SUBSYSTEMNO] = '1')
BEGIN 

	DECLARE @CategoryNO nvarchar(10)
	DECLARE @OrderNum nvarchar(10)

	set @CategoryNO = (SELECT TOP 1 CATEGORYNO FROM MenuCategory WHERE SUBSYSTEMNO = '1' AND CategoryID = 'Install')
		--PRINT (@CategoryNO)

	IF (ISNUMERIC(@CategoryNO) = 0)
	BEGIN 
	set @CategoryNO = (SELECT TOP 1 CATEGORYNO FROM MenuCategory WHERE SUBSYSTEMNO = '1' AND CategoryName = '설정')
		--PRINT (@CategoryNO)
	END

	if(ISNUMERIC(@CategoryNO) = 1 )
	BEGIN 
		SET @OrderNum = (SELECT isnull(MAX(OrderNum),0) +1  FROM MenuProgram WHERE SubSystemNO = '1' and CategoryNO = @CategoryNO)

		DELETE FROM MenuProgram	WHERE [PROGRAMID] = 'YoramSetting'

		INSERT INTO MenuProgram ( [CATEGORYNO] , [PROGRAMID] , [PROGRAMNAME] , [USE] , [ORDERNUM] , [CS] , [SUBSYSTEMNO] , [ProgramFormName] , [StartUpShow] , [OpenType] , [DockingPosition] ) 
		VALUES ( @CategoryNO , 'YoramSetting' , '스마트요람권한설정' , '*' , @OrderNum , '*' ,  1  , '스마트요람권한설정' , '' , '모달리스' , '')

		
		SELECT * FROM GROUPMENUPROGRAM 
		WHERE GROUPNO IN (select GROUPNO from MENUGROUPINFO WHERE SUBSYSTEMNO = '1' ) AND  SUBSYSTEMNO = '1' AND CATEGORYNO = 32 

		Declare @ProgramNo nvarchar(20) 
		SET @ProgramNo = (SELECT ProgramNo FROM MenuProgram WHERE [PROGRAMID] = 'YoramSetting')

		
		DELETE FROM GROUPMENUPROGRAM 
		WHERE [PROGRAMID] = 'YoramSetting'

		INSERT INTO GROUPMENUPROGRAM ( [GROUPNO] , [SUBSYSTEMNO] , [CATEGORYNO] , [ORDERNUM] , [PROGRAMNO] , [PROGRAMID] , [PROGRAMNAME] , [PROGRAMFORMNAME] 
									 , [OPENTYPE] , [USE] , [NEW] , [EXCEL] , [SEARCH] , [MODIFY] , [DELETE] , [PRINT] , [APPLY] , [SMS] , [CS] ) 
		SELECT  GROUPNO,  1  , @CategoryNO ,  @OrderNum  , @ProgramNo , 'YoramSetting' , '스마트요람권한설정' , '스마트요람권한설정' , '모달리스' , '*' , '*' , '*' , '*' , '*' , '*' , '*' , '*' , '*' , '*'
		from MENUGROUPINFO WHERE SUBSYSTEMNO = '1' 

	END
END";
                // The SQL text carries no parameters, so all values are literals fixed in the
                // string.
                DataAccess.Execute(_sExceSql, this.Name, "스마트요람메뉴설정");
            }
            catch (Exception) { }
        }

        private void lblYou_Click(object sender, EventArgs e)
        {
            // Closing the previous guide window first keeps _frmYou as the only open instance.
            if (_frmYou != null) { _frmYou.Close(); }
            _frmYou = new Forms.공통.유튜브동영상안내_환경설정();
            _frmYou.MdiParent = this.Owner;
            // Manual start position is needed so the Location of (0, 0) is applied instead of a
            // default placement.
            _frmYou.StartPosition = FormStartPosition.Manual;
            _frmYou.Location = new Point(0, 0);
            _frmYou.Show();
            _frmYou.BringToFront();
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose; the base class is
            // disposed in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
