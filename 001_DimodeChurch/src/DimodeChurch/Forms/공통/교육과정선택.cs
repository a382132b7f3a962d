/*
 * A modal picker for a three-level education course hierarchy. On load the first list is filled.
 * Picking an item there clears the two lists below it and fills the second list with that item's
 * children. Picking in the second list refills the third the same way. Each pick shows the chosen
 * item's key in the read-only txtCode box. FindData shows the form as a dialog and returns the
 * text of all three lists as a Hashtable.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;


using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Common;
using DefineLists = IxveNix.Win.DimodeUtils.DefineLists;

namespace DimodeChurch.Forms.공통
{
    public partial class 교육과정선택 : DimodeBaseSDI
    {
        public 교육과정선택()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the form name it passes is the one
            // InitializeComponent assigned.
            SetPermissions(this.Name);
        }

        //분과
        private void listEDName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // An index of -1 means nothing is selected, as after the list is cleared; the
                // handler then leaves txtCode and the child lists untouched.
                if (listEDName.SelectedIndex == -1) return;

                this.txtCode.Text = listEDName.SelectedItemKey;
                this.listEDName1.Items.Clear();
                // The third list is cleared too, because its items belong to the previous
                // second-level choice.
                this.listEDName2.Items.Clear();
                // Children are looked up by the parent's SelectedItemValue, while its
                // SelectedItemKey is what goes into txtCode.
                DefineLists.FillEdu1List(ref this.listEDName1, this.listEDName.SelectedItemValue);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        //4부
        private void listEDName1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (listEDName1.SelectedIndex == -1) return;

                this.txtCode.Text = listEDName1.SelectedItemKey;
                this.listEDName2.Items.Clear();
                // The third level is looked up by both parent values: the first list's and the
                // second list's.
                DefineLists.FillEdu2List(ref this.listEDName2, this.listEDName.SelectedItemValue, this.listEDName1.SelectedItemValue);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        //단과
        private void listEDName2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (listEDName2.SelectedIndex == -1) return;

                this.txtCode.Text = listEDName2.SelectedItemKey;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        //폼로드
        private void 교육과정선택_Load(object sender, EventArgs e)
        {
            try
            { 
                DefineLists.FillEduList(ref this.listEDName);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        //닫기
        private void btnClose_Click(object sender, EventArgs e)
        {        
             // On a modal form, setting DialogResult closes the dialog, so ShowDialog in FindData
             // returns Cancel.
             this.DialogResult = DialogResult.Cancel;      
        }

        //선택
        private void btnSelect_Click(object sender, EventArgs e)
        {            
            try
            {
                this.DialogResult = DialogResult.OK;
                this.Close();                     
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        public Hashtable FindData(string peo_key)
        {
            DataSet ds = null;
            Hashtable ht = null;

            try
            {
                ht = new Hashtable();
                DefineLists.FillEduList(ref this.listEDName);
                
                DialogResult dlre = this.ShowDialog(); 
                // On Cancel, ht is returned with no keys at all.
                if (dlre == DialogResult.OK)
                {
                    // The else branch runs only when all three list texts are empty. Example:
                    // first list picked, others empty: the first clause is true, so EDNAME1 holds
                    // that text and EDNAME2 and EDNAME3 hold "".
                    if (!(this.listEDName.Text.Equals("") && this.listEDName1.Text.Equals("")) || !this.listEDName2.Text.Equals(""))
                    {
                        ht.Add("EDNAME1", this.listEDName.Text);
                        ht.Add("EDNAME2", this.listEDName1.Text);
                        ht.Add("EDNAME3", this.listEDName2.Text);
                    }
                    else
                    {
                        ht.Add("EDNAME1", "");
                        ht.Add("EDNAME2", "");
                        ht.Add("EDNAME3", "");
                    }
                }
                return ht;                     
            }
            finally
            {
                if (ds != null) ds.Dispose();
            }
        }
    }
}
