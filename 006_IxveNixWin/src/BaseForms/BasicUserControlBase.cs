using System;
using System.Windows.Forms;

using IxveNix.Win.DCMessageBox;

namespace IxveNix.Win.BaseForms
{
    /// <summary>
    /// UserControl 기반 화면의 바탕: BasicPageBase 와 같은 확인/정보/에러 메세지 창을 띄운다.
    /// </summary>
    public class BasicUserControlBase : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Holds the last text built by DisplayError; derived controls can read it.
        /// </summary>
        protected string strErrorMessage = string.Empty;

        public BasicUserControlBase()
        {
        }

        /// <summary>
        /// 확인메세지
        /// </summary>
        /// <param name="msg"></param>
        public virtual DialogResult ConfirmMessage(string msg)
        {
            try
            {
                ConfirmMessage cm = new ConfirmMessage(msg);
                return cm.ShowDialog();
            }
            catch
            {
                MessageBox.Show("IxveNix DCMessageBox에 문제가 발생하였습니다. ");
                return DialogResult.None;
            }
        }

        /// <summary>
        /// 정보메세지
        /// </summary>
        /// <param name="msg"></param>
        public virtual void InformationMessage(string msg)
        {
            try
            {
                InfoMessage im = new InfoMessage(msg);
                im.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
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
                string errMsg = IxveNix.Common.Util.GetErrorMessage(ex);
                strErrorMessage = userMessage + "|^|" + errMsg.Replace("|^|", "");

                ErrorMessage em = new ErrorMessage(userMessage, errMsg);
                em.ShowDialog();
            }
            catch (Exception exx)
            {
                MessageBox.Show(exx.Message);
            }
        }
    }
}
