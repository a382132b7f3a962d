/*
 * Adds a private three-valued enum to this partial form class.
 */
using IxveNix.Common;
using IxveNix.Win;
using System.Windows.Forms;

namespace DimodeChurch.Forms.디모데문자전송
{
	public partial class 번호넣어서단문보내기 : DimodeBaseSDI
	{
		#region Fields
		private enum EStatusMsg
		{
			Send = 0,
			/// <summary>
			/// Implicitly 1, so DeleteAll is 2.
			/// </summary>
			Delete,
			DeleteAll
		}
		#endregion
	}
}
