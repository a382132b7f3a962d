/*
 * Gives derived Windows Forms pages one shared way to show confirmation, information and error
 * dialogs from the IxveNix.Win.DCMessageBox namespace. Each helper builds a dialog, shows it
 * modally and, if that throws, reports the problem in a standard MessageBox so the exception does
 * not reach the caller. DisplayError also stores the user message and the error detail in
 * strErrorMessage, joined by "|^|", where derived forms can read it. A private helper looks up
 * display text for an error code in an XML message file.
 */
using System;

using System.Windows.Forms;
using System.Drawing;

using System.Xml;
using System.Runtime.InteropServices;
using System.Security.Permissions;

using IxveNix.Win;
using IxveNix.Win.DCMessageBox;
using IxveNix.Common;

namespace IxveNix.Win.BaseForms
{
    /// <summary>
    /// Callers of this form must hold full trust, and the class is visible to COM clients.
    /// </summary>
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    [ComVisibleAttribute(true)]
    public class BasicPageBase : System.Windows.Forms.Form
    {
        #region 변수정의
        /// <summary>
        /// Last error recorded by DisplayError, laid out as user message, "|^|", error detail. It
        /// stays empty until DisplayError first runs.
        /// </summary>
        protected string strErrorMessage = string.Empty;

        private string strInformationMessage = string.Empty;
        private string strConfirmMessage = string.Empty;

        #endregion

        public BasicPageBase()
        {
        }

        /// <summary>
        /// 확인메세지
        /// </summary>
        /// <param name="msg"></param>
        public virtual DialogResult ConfirmMessage(string msg)
        {
            // The default DialogResult value is 0, which is DialogResult.None. The method returns
            // the button result the dialog closes with, or None when building or showing the
            // dialog fails, so a failure reads differently from OK or Cancel.
            DialogResult result = new DialogResult();

            try
            {
                ConfirmMessage cm = new ConfirmMessage(msg);
                result = cm.ShowDialog();
            }
            catch
            {
                MessageBox.Show("IxveNix DCMessageBox에 문제가 발생하였습니다. ");
                return DialogResult.None;
            }

            return result;
        }

        /// <summary>
        /// 확인메세지
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="OKText"></param>
        /// <param name="CancelText"></param>
        /// <returns></returns>
        public virtual DialogResult ConfirmMessage(string msg,string OKText,string CancelText,bool ISDefualtOK)
        {
            // Same flow as the one-argument overload, but the caller supplies both button captions
            // and chooses which button is the default.
            DialogResult result = new DialogResult();

            try
            {
                ConfirmMessage cm = new ConfirmMessage(msg,OKText,CancelText,ISDefualtOK);
                result = cm.ShowDialog();
            }
            catch
            {
                MessageBox.Show("IxveNix DCMessageBox에 문제가 발생하였습니다. ");
                return DialogResult.None;
            }

            return result;
        }
        
        /// <summary>
        /// 확인메세지 : 확인버튼은 GO 취소버튼은 NO로 표시됨  
        /// </summary>
        /// <param name="msg"></param>
        public virtual DialogResult ConfirmMessageNew(string msg)
        {
            DialogResult result = new DialogResult();

            try
            {
                ConfirmMessageNew cm = new ConfirmMessageNew(msg);
                result = cm.ShowDialog();
            }
            catch
            {
                MessageBox.Show("IxveNix DCMessageBox에 문제가 발생하였습니다. ");
                return DialogResult.None;
            }

            return result;
        }

        /// <summary>
        /// 정보메세지
        /// </summary>
        /// <param name="msg"></param>
        public virtual void InformationMessage(string msg)
        {
            // Nothing is returned. If showing the dialog throws, the exception's own message is
            // shown in a standard MessageBox instead.
            try
            {
                InfoMessage im = new InfoMessage(msg);
                im.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            { 
                
            }
        }

        /// <summary>
        /// 정보메세지
        /// </summary>
        /// <param name="msg"></param>
        public virtual void InformationMessageNew(string msg)
        {
            try
            {
                InfoMessageNew im = new InfoMessageNew(msg);
                im.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {

            }
        }

        /// <summary>
        /// 에러메세지 
        /// </summary>
        /// <param name="formName">폼이름</param>
        /// <param name="userMessage">사용자메세지</param>
        /// <param name="ex">Exception</param>
        public virtual void DisplayError(string formName, string userMessage, Exception ex)
        {
            try
            {
                string errMsg = string.Empty;
                string usrMsg = string.Empty;

                errMsg = IxveNix.Common.Util.GetErrorMessage(ex);

                usrMsg = userMessage;

                // Runs before the dialog opens, so the error is recorded even if the dialog then
                // fails. Removing "|^|" from the detail stops it from adding another separator.
                // For example, user "Save failed" with detail "a|^|b" is stored as "Save
                // failed|^|ab".
                strErrorMessage = usrMsg + "|^|" + errMsg.Replace("|^|", "");

                ErrorMessage em = new ErrorMessage(usrMsg, errMsg);
                em.ShowDialog();
            }
            catch (Exception exx)
            {
                MessageBox.Show(exx.Message);
            }
            finally
            {
                
            }
        }


        /// <summary>
        /// xml에서 더 자세한 메세지를 가져올 목적(에러코드에 의한 상세한 에러내용을 읽음
        /// </summary>
        /// <param name="errorNumber"></param>
        /// <returns></returns>
        private string GetUserMsg(string errorNumber)
        {
            // The result starts as the code itself. A non-empty code with no match comes back
            // unchanged, and an empty code with no match gets the generic system-error text.
            string ret = errorNumber;

            string filepath = string.Format("{0}", Application.StartupPath); 

            // There is no catch block, so load and parse errors pass up to the caller.
            try
            {
                XmlDocument doc = new XmlDataDocument();
                // With no resolver, the document does not fetch external resources such as DTDs or
                // entities while it loads.
                doc.XmlResolver = null;
                doc.Load(filepath);
                XmlNode root = doc.DocumentElement;
                XmlNode node = null;
                // Only message elements at any depth that carry display_yn="Y" are checked. The
                // first one whose code attribute matches wins, and later duplicates are ignored. A
                // null code is compared as an empty string.
                foreach (XmlNode candidate in root.SelectNodes("//message[@display_yn='Y']"))
                {
                    XmlAttribute code = candidate.Attributes == null ? null : candidate.Attributes["code"];
                    if (code != null && code.Value == (errorNumber ?? string.Empty))
                    {
                        node = candidate;
                        break;
                    }
                }

                if (node != null)
                    ret = node.InnerText;
                else if (ret.Length == 0)
                    ret = "시스템 오류입니다!" + Environment.NewLine + "시스템 담당자에게 문의하십시오!";
                
            }
            finally
            {
                
            }

            return ret;
        }

        /// <summary>
        /// Sets the form to a 284x262 client area with no automatic scaling.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // BasicPageBase
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Name = "BasicPageBase";
            this.ResumeLayout(false);
        }
    }
}
