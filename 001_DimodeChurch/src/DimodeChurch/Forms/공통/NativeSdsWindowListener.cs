using System;
using System.Windows.Forms;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using IxveNix.DataAccess;
using System.Collections;
namespace DimodeChurch.Forms.공통
{
	//--메세지 리스너 클래스 전처리
	class NativeSdsWindowListener : System.Windows.Forms.NativeWindow
	{

		//--전역변수 선언  
		const int WM_SIZE = 0x0005;

		/// <summary>
		/// Custom message ids from the phone service; their LParam is read as an ANSI string.
		/// </summary>
		const int WM_070_CID = 1109;        //전화가 들어왔다.
		const int WM_070_ERROR = 1110;      //에러

		// 부모 Form을 나타내는 변수
		System.Windows.Forms.Form parent;
		string _fromTel = string.Empty;
		string _meTel = string.Empty;

		// 생성자
		// class를 생성할 때 Handle값과 부모 Form을 같이 넘겨받는다.
		public NativeSdsWindowListener(System.IntPtr handle, System.Windows.Forms.Form tt)
		{
			// parent Form에 할당된 Handle을 처리하도록 설정한다.
			this.AssignHandle(handle);

			// 부모 Form을 저장해둔다.
			this.parent = tt;

		}

		// 메시지를 처리하는 메서드 Override
		[PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
		protected override void WndProc(ref System.Windows.Forms.Message msg)
		{
			try
			{
				// Re-read on every message so a change to the own line number takes effect at
				// once.
				_meTel = ((삼성SDS)parent).txtCallingTel.Text.ToString();

				// Only the phone service's own messages carry a string in LParam; each case reads it.
				string strVL = "";

				switch (msg.Msg)
				{
					case (int)WM_070_CID:
						strVL = Marshal.PtrToStringAnsi(msg.LParam);
						// Fields are tab separated; only a message with exactly six fields counts
						// as a call event, any other count clears the status display.
						ArrayList ar = new ArrayList(strVL.Split('\t'));
						if (ar.Count == 6)
						{
							_fromTel = ar[5].ToString(); //발신자

							// Field 3 "1" with field 4 "2" passes both field 2 and the caller in
							// field 5; with field 4 "0" only the caller is passed.
							if (ar[3].ToString().Equals("1") && ar[4].ToString().Equals("2"))
							{
								((삼성SDS)parent).StatDisplay(ar[3].ToString(), ar[4].ToString());
								((삼성SDS)parent).SendCallNumber(ar[2].ToString());
								((삼성SDS)parent).SendCallid(ar[5].ToString());
							}
							if (ar[3].ToString().Equals("1") && ar[4].ToString().Equals("0"))
							{
								((삼성SDS)parent).StatDisplay(ar[3].ToString(), ar[4].ToString());
								((삼성SDS)parent).SendCallid(ar[5].ToString());
							}
						}
						else
						{
							((삼성SDS)parent).StatDisplay("", "");
						}
						// Login and forced logout are checked on the raw text whatever the field
						// count, and only when it contains this user's own number.
						if (strVL.Contains(_meTel) && strVL.Contains("Login OK"))
						{
							((삼성SDS)parent).GetMessage("로그인이 되었습니다.");
						}
						if (strVL.Contains(_meTel) && strVL.Contains("ForceLogoutD"))
						{
							((삼성SDS)parent).GetMessage("강제로 로그아웃 됩니다.");
						}
						break;
					case WM_070_ERROR:
						strVL = Marshal.PtrToStringAnsi(msg.LParam);
						break;
				}

				// Native Window Class는 처리하지 못한 Message는 다른 Class로
				// Relay하도록 구성되어 있으므로 반드시 호출 해 준다.
				base.WndProc(ref msg);
			}
			finally
			{
			}

		}

	}

}
