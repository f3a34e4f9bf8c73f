// The pickers of the waybill entry screen (ClientControl1, PersonInfoControl1,
// CityControl1): combo boxes over the server's customers, the local contact databases and the city cache.
using System;
using System.Data;
using System.Windows.Forms;
using Client.Exp.ShareClass.SqliteHelper;
using Client.Pub.ServiceProxyFactoryLib;
using Common.DataContract.EXP;
using Common.OperaContract.EXP;

namespace Client.Exp.ShareClass
{
    /// <summary>
    /// Customer picker over the customers the server gives a staff member.
    /// </summary>
    public class ClientControl1 : ComboBox
    {
        private DataTable table = new DataTable();

        /// <summary>
        /// When above 0, only the customers of this unit are listed.
        /// </summary>
        public long? BelongUnit { get; set; }
        public long? ClientNum { get; set; }
        public string ClientName { get; set; }
        public string ShortName { get; set; }

        /// <summary>
        /// The column listed; CLIENT_NAME when empty.
        /// </summary>
        public string DefaultColumn { get; set; }

        /// <summary>
        /// Raised when a customer is chosen from the list.
        /// </summary>
        public event EventHandler AfterSelector;

        /// <summary>
        /// Raised on Return, after a listed name typed in the box is taken.
        /// </summary>
        public event KeyEventHandler KeyDown2;

        /// <summary>
        /// Loads the customers of the staff member; with listOnly only listed names can be chosen.
        /// </summary>
        public void InitComboBox(int personCode, bool listOnly)
        {
            CrmBasicObject graph = new CrmBasicObject();
            graph.PersonCode = personCode;
            if (BelongUnit > 0)
            {
                graph.BelongUnit = BelongUnit;
            }
            table = SPF.Create<ICrmBasic>("CrmBasicSrv").SelectClientInFo(graph).DataSetDataInfo.Tables["CrmBasic"];
            DropDownStyle = listOnly ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            PersonInfoControl1.Fill(this, table, string.IsNullOrEmpty(DefaultColumn) ? "CLIENT_NAME" : DefaultColumn);
        }

        /// <summary>
        /// True when a listed customer has this name or short name; that customer becomes the chosen one.
        /// </summary>
        public bool IsExistClient(string name)
        {
            string value = (name ?? "").Trim().Replace("'", "''");
            DataRow[] rows = table.Select("CLIENT_NAME='" + value + "' or SHORT_NAME='" + value + "'");
            if (rows.Length == 0)
            {
                return false;
            }
            ClientNum = Convert.ToInt64(rows[0]["CLIENT_NUM"]);
            ClientName = rows[0]["CLIENT_NAME"].ToString();
            ShortName = rows[0]["SHORT_NAME"].ToString();
            return true;
        }

        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            base.OnSelectionChangeCommitted(e);
            if (SelectedIndex >= 0 && IsExistClient(Items[SelectedIndex].ToString()) && AfterSelector != null)
            {
                AfterSelector(this, e);
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Return)
            {
                if (IsExistClient(Text) && AfterSelector != null)
                {
                    AfterSelector(this, e);
                }
                if (KeyDown2 != null)
                {
                    KeyDown2(this, e);
                }
            }
        }
    }

    /// <summary>
    /// A combo box whose listed rows are taken by choosing one or by typing a listed text and Return.
    /// </summary>
    public abstract class ListPicker : ComboBox
    {
        /// <summary>
        /// Raised when a listed row is taken.
        /// </summary>
        public event EventHandler AfterSelector;

        /// <summary>
        /// Raised on Return, after a listed text typed in the box is taken.
        /// </summary>
        public event KeyEventHandler KeyDown2;

        /// <summary>
        /// Fills the picker's fields from the listed row of the index.
        /// </summary>
        protected abstract void TakeRow(int index);

        private void Take(int index)
        {
            TakeRow(index);
            if (AfterSelector != null)
            {
                AfterSelector(this, EventArgs.Empty);
            }
        }

        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            base.OnSelectionChangeCommitted(e);
            if (SelectedIndex >= 0)
            {
                Take(SelectedIndex);
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Return)
            {
                if (Items.IndexOf(Text) >= 0)
                {
                    Take(Items.IndexOf(Text));
                }
                if (KeyDown2 != null)
                {
                    KeyDown2(this, e);
                }
            }
        }
    }

    /// <summary>
    /// Contact picker over the receivers (flag 0, GetPersonInfo.db) or senders (flag 1,
    /// ClientPersonInfo.db) saved by earlier waybills; choosing one fills its fields.
    /// </summary>
    public class PersonInfoControl1 : ListPicker
    {
        private DataTable table = new DataTable();
        private string defaultColumn = "";
        private int flag;

        public int ID { get; set; }
        public string GetPerson { get; set; }
        public string GetCity { get; set; }
        public string GetAddress { get; set; }
        public string GetTel { get; set; }
        public string GetPhone { get; set; }
        public string SortAreaCode { get; set; }
        public string ClientPerson { get; set; }
        public string ClientCity { get; set; }
        public string ClientAddress { get; set; }
        public string ClientTel { get; set; }
        public string ClientPhone { get; set; }

        /// <summary>
        /// The column listed, GET_PERSON or CLIENT_PERSON; setting it lists that column.
        /// </summary>
        public string DefaultColumn
        {
            get
            {
                return defaultColumn;
            }
            set
            {
                defaultColumn = value;
                if (table.Columns.Contains(value))
                {
                    Fill(this, table, value);
                }
            }
        }

        /// <summary>
        /// Loads the receivers (0) or senders (1); with listOnly only listed names can be chosen.
        /// </summary>
        public void InitComboBox(int flag, bool listOnly)
        {
            this.flag = flag;
            DbHelperSQLite.connectionString = "Data Source=" + Application.StartupPath + (flag == 0 ? "\\LocalDb\\GetPersonInfo.db" : "\\LocalDb\\ClientPersonInfo.db");
            table = DbHelperSQLite.Query(flag == 0 ? "select * from GetPersonInfoData" : "select * from ClientInfoData").Tables[0];
            DropDownStyle = listOnly ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            DefaultColumn = defaultColumn;
        }

        /// <summary>
        /// Lists the column of the rows in the box, keeping its text.
        /// </summary>
        internal static void Fill(ComboBox box, DataTable table, string column)
        {
            string text = box.Text;
            box.Items.Clear();
            foreach (DataRow row in table.Rows)
            {
                box.Items.Add(row[column].ToString());
            }
            box.Text = text;
        }

        protected override void TakeRow(int index)
        {
            DataRow row = table.Rows[index];
            ID = Convert.ToInt32(row["ID"]);
            if (flag == 0)
            {
                GetPerson = row["GET_PERSON"].ToString();
                SortAreaCode = row["SORT_AREA_CODE"].ToString();
                GetCity = row["GET_CITY"].ToString();
                GetAddress = row["GET_ADDRESS"].ToString();
                GetTel = row["GET_TEL"].ToString();
                GetPhone = row["GET_PHONE"].ToString();
            }
            else
            {
                ClientPerson = row["CLIENT_PERSON"].ToString();
                ClientCity = row["CLIENT_CITY"].ToString();
                ClientAddress = row["CLIENT_ADDRESS"].ToString();
                ClientTel = row["CLIENT_TEL"].ToString();
                ClientPhone = row["CLIENT_PHONE"].ToString();
            }
        }
    }

    /// <summary>
    /// Province/city/district picker over the city cache.
    /// </summary>
    public class CityControl1 : ListPicker
    {
        public string Province { get; set; }
        public string City { get; set; }
        public string District { get; set; }

        /// <summary>
        /// The column listed; province, city and district together when empty.
        /// </summary>
        public string DefaultColumn { get; set; }

        /// <summary>
        /// The rows of the city cache (province, city, area, areaCode, ...).
        /// </summary>
        public DataTable dtCityArea { get; private set; }

        /// <summary>
        /// Lists the areas of the city cache; with listOnly only listed areas can be chosen.
        /// </summary>
        public void InitComboBox(bool listOnly)
        {
            dtCityArea = new CityAreaXML().GetCityArea().Set_CityArea;
            DropDownStyle = listOnly ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            string text = Text;
            Items.Clear();
            foreach (DataRow row in dtCityArea.Rows)
            {
                Items.Add(string.IsNullOrEmpty(DefaultColumn) ? row["province"].ToString() + row["city"] + row["area"] : row[DefaultColumn].ToString());
            }
            Text = text;
        }

        protected override void TakeRow(int index)
        {
            DataRow row = dtCityArea.Rows[index];
            Province = row["province"].ToString();
            City = row["city"].ToString();
            District = row["area"].ToString();
        }
    }
}
