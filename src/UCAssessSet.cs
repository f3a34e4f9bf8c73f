/*
 * Shows one warehouse's assessment settings as a panel of check boxes and converts between that
 * panel and a CrmStorageExamineObject. Assigning the CrmStorageExamineObject property copies the
 * object's two ids into hidden labels and its "1"/"0" flags into check boxes. Reading it builds a
 * new object back from those controls. The controls are the only working store, so ids survive a
 * round trip as label text and flags as check state. Both property setters do nothing while the
 * control is in design mode.
 */
using System;
using System.Windows.Forms;
using Common.DataContract.EXP;

namespace Client.Exp.ShareClass
{
    public partial class UCAssessSet : UserControl
    {
        /// <summary>
        /// Holds the object most recently built by the property getter; the setter does not assign
        /// it.
        /// </summary>
        private CrmStorageExamineObject _crmStorageExamineObject;
        public UCAssessSet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each read builds a fresh object from the current controls, so edits made to a returned
        /// object reach the panel only when it is assigned back through this setter.
        /// </summary>
        public CrmStorageExamineObject CrmStorageExamineObject
        {
            get 
            {
                _crmStorageExamineObject = GetCrmStorageExamine();
                return _crmStorageExamineObject; 
            }
            set
            {
                if (!this.DesignMode)
                    SetCrmStorageExamine(value);
            }
        }

        /// <summary>
        /// The getter trims the label text. The setter is ignored in design mode, so the designer
        /// keeps its sample text.
        /// </summary>
        public string WarehouseName
        {
            get { return lblWarehouseName.Text.Trim(); }
            set
            {
                if (!this.DesignMode)
                {
                    lblWarehouseName.Text = value;
                }
            }
        }

        /// <summary>
        /// 获取评价设置值
        /// </summary>
        private CrmStorageExamineObject GetCrmStorageExamine()
        {
            CrmStorageExamineObject crmStorageExamineObject = new CrmStorageExamineObject();
            // The hidden labels hold the ids as decimal text, e.g. SeId 1024 is stored as "1024"
            // and parsed back to 1024. An empty label leaves SsId or SeId unassigned on the new
            // object. Text that is not a valid Int64 would make Convert.ToInt64 throw a
            // FormatException.
            if (lblSE_ID.Text.Trim() != "")
                crmStorageExamineObject.SeId = Convert.ToInt64(lblSE_ID.Text.Trim());
            if (lblSS_ID.Text.Trim() != "")
                crmStorageExamineObject.SsId = Convert.ToInt64(lblSS_ID.Text.Trim());
            // Each check box maps to "1" when checked and "0" otherwise; for example, with only
            // cbHurl48 checked, Hurl48 is "1" and every other flag, Dstate included, is "0".
            if (cbState.Checked)
                crmStorageExamineObject.Dstate = "1";
            else
                crmStorageExamineObject.Dstate = "0";
            if (cbHurl24.Checked)
                crmStorageExamineObject.Hurl24 = "1";
            else
                crmStorageExamineObject.Hurl24 = "0";
            if (cbHurl48.Checked)
                crmStorageExamineObject.Hurl48 = "1";
            else
                crmStorageExamineObject.Hurl48 = "0";
            if (cbHurl72.Checked)
                crmStorageExamineObject.Hurl72 = "1";
            else
                crmStorageExamineObject.Hurl72 = "0";
            if (cbSuccessRate24.Checked)
                crmStorageExamineObject.Successrate24 = "1";
            else
                crmStorageExamineObject.Successrate24 = "0";
            if (cbSuccessRate48.Checked)
                crmStorageExamineObject.Successrate48 = "1";
            else
                crmStorageExamineObject.Successrate48 = "0";
            if (cbSuccessRate72.Checked)
                crmStorageExamineObject.Successrate72 = "1";
            else
                crmStorageExamineObject.Successrate72 = "0";
            if (cbTryDeliveryRate24.Checked)
                crmStorageExamineObject.Trydeliveryrate24 = "1";
            else
                crmStorageExamineObject.Trydeliveryrate24 = "0";
            if (cbTryDeliveryRate48.Checked)
                crmStorageExamineObject.Trydeliveryrate48 = "1";
            else
                crmStorageExamineObject.Trydeliveryrate48 = "0";
            if (cbTryDeliveryRate72.Checked)
                crmStorageExamineObject.Trydeliveryrate72 = "1";
            else
                crmStorageExamineObject.Trydeliveryrate72 = "0";
            return crmStorageExamineObject;
        }

        /// <summary>
        /// 初始化评价设置值
        /// </summary>
        /// <param name="crmStorageExamine"></param>
        private void SetCrmStorageExamine(CrmStorageExamineObject crmStorageExamine)
        {
            // A null id empties the label, so an id from an earlier record is not kept.
            if (crmStorageExamine.SeId != null)
                lblSE_ID.Text=crmStorageExamine.SeId.ToString();
            else
                lblSE_ID.Text = "";
            // As with SeId, a null SsId clears the label, so the getter later leaves SsId
            // unassigned.
            if (crmStorageExamine.SsId != null)
                lblSS_ID.Text=crmStorageExamine.SsId.ToString();
            else
                lblSS_ID.Text = "";
            // Only the exact string "1" checks a box; "0", null or any other text clears it, so a
            // later read turns such values into "0".
            if (crmStorageExamine.Dstate == "1")
                cbState.Checked = true;
            else
                cbState.Checked = false;
            if (crmStorageExamine.Hurl24 == "1")
                cbHurl24.Checked = true;
            else
                cbHurl24.Checked = false;
            if (crmStorageExamine.Hurl48 == "1")
                cbHurl48.Checked = true;
            else
                cbHurl48.Checked = false;
            if (crmStorageExamine.Hurl72 == "1")
                cbHurl72.Checked = true;
            else
                cbHurl72.Checked = false;
            if (crmStorageExamine.Successrate24 == "1")
                cbSuccessRate24.Checked = true;
            else
                cbSuccessRate24.Checked = false;
            if (crmStorageExamine.Successrate48 == "1")
                cbSuccessRate48.Checked = true;
            else
                cbSuccessRate48.Checked = false;
            if (crmStorageExamine.Successrate72 == "1")
                cbSuccessRate72.Checked = true;
            else
                cbSuccessRate72.Checked = false;
            if (crmStorageExamine.Trydeliveryrate24 == "1")
                cbTryDeliveryRate24.Checked = true;
            else
                cbTryDeliveryRate24.Checked = false;
            if (crmStorageExamine.Trydeliveryrate48 == "1")
                cbTryDeliveryRate48.Checked = true;
            else
                cbTryDeliveryRate48.Checked = false;
            if (crmStorageExamine.Trydeliveryrate72 == "1")
                cbTryDeliveryRate72.Checked = true;
            else
                cbTryDeliveryRate72.Checked = false;
        }
    }
}
