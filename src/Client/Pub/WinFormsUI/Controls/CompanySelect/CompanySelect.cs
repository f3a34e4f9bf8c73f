using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Client.Pub.Tools;

namespace Client.Pub.WinFormsUI.Controls.CompanySelect
{
    /// <summary>
    /// A drop-down list of companies: SetTopCompany and the companies under it, read by Init
    /// from the company cache table through CompanyXML.
    /// </summary>
    public class CompanySelect : ComboBox
    {
        public CompanySelect()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// Raised when the user picks a company.
        /// </summary>
        public event EventHandler AfterSelect;

        /// <summary>
        /// The ID of the company at the top of the list; Init lists it and the companies under it.
        /// </summary>
        public int SetTopCompany { get; set; }

        public bool ChangeCheckBoxState { get; set; }

        public bool CheckBoxInitState { get; set; }

        /// <summary>
        /// The ID of the chosen company as text, or null when none is chosen.
        /// </summary>
        public string GetSelectValue
        {
            get { return SelectedIndex < 0 || SelectedValue == null ? null : SelectedValue.ToString(); }
        }

        /// <summary>
        /// The ID of the chosen company, or 0 when none is chosen.
        /// </summary>
        public int GetCurrentCompany
        {
            get { return GetSelectValue == null ? 0 : Convert.ToInt32(GetSelectValue); }
        }

        /// <summary>
        /// Fills the list with the open companies (state 0) at or under SetTopCompany, nothing chosen.
        /// </summary>
        public void Init()
        {
            DataTable all = new CompanyXML().GetCompanyBind();
            Dictionary<int, int> fathers = new Dictionary<int, int>();
            foreach (DataRow row in all.Rows)
            {
                fathers[Convert.ToInt32(row["ID"])] = Convert.ToInt32(row["FatherID"]);
            }
            DataTable list = all.Clone();
            foreach (DataRow row in all.Rows)
            {
                int id = Convert.ToInt32(row["ID"]);
                while (id != SetTopCompany && fathers.ContainsKey(id))
                {
                    id = fathers[id];
                }
                if (id == SetTopCompany && row["state"].ToString() == "0")
                {
                    list.ImportRow(row);
                }
            }
            DisplayMember = "Name";
            ValueMember = "ID";
            DataSource = list;
            SelectedIndex = -1;
        }

        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            base.OnSelectionChangeCommitted(e);
            if (AfterSelect != null)
            {
                AfterSelect(this, e);
            }
        }
    }
}
