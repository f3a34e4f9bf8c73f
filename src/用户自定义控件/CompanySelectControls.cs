/*
 * A picker control: a text box for the name, a label for the code and a hidden label for the Id,
 * backed by a drop-down grid of company rows read from a local cache file. At run time Load copies
 * the cached rows whose state is "0" into a PubDataSet, builds the grid's columns and adds the
 * grid to the hosting Form just below the control. Entering the box shows the grid, typing narrows
 * it by substring on Code or Name, and a row click fills the three fields. Enter looks for an
 * exact Code or Name match and raises ScanChanged whether or not one is found.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;
using Client.Pub;
using Common.DataSet.Pub;
using Common.CommonTools.Pub;
namespace Client.Exp.ShareClass.用户自定义控件
{
    public partial class CompanySelectControls : UserControl
    {
        public CompanySelectControls()
        {
            InitializeComponent();


        }

        private void xTextBox1_Click(object sender, EventArgs e)
        {

        }

        private void CompanySelectControls_Load(object sender, EventArgs e)
        {
            //为了防止设计界面报错
            if (this.DesignMode == false)
            {

                _company = new PubDataSet();
                if (_company.Company.Rows.Count == 0)
                {
                    //解析本地Xml文件
                    CacheTableRead.DECKey = GetUserInfo.GetCurUserInfo.DECKey;
                    DataTable company = CacheTableRead.ReadDataTableFromXml(Application.StartupPath + @"\CacheTable\PUB\Company.xml");
                    foreach (DataRow drEach in company.Rows)
                    {
                        //判断状态
                        if (drEach["state"].ToString() == "0")
                        {
                            // ImportRow copies the row into _company, so later filtering works on
                            // this control's own table.
                            _company.Company.ImportRow(drEach);
                        }
                    }
                }

                dgv.Width = 350;
                dgv.Height = 400;
                dgv.Columns.Add("Code", "编号");
                this.dgv.Columns["Code"].DataPropertyName = "Code";
                dgv.Columns["Code"].Width = 100;

                dgv.Columns.Add("Name", "名称");
                dgv.Columns["Name"].Width = 200;
                this.dgv.Columns["Name"].DataPropertyName = "Name";

                dgv.Columns.Add("Type", "类型");
                dgv.Columns["Type"].Width = 100;
                this.dgv.Columns["Type"].DataPropertyName = "Type";
                dgv.Columns["Type"].Visible = false;

                dgv.Columns.Add("Id", "Id");
                dgv.Columns["Id"].Width = 100;
                this.dgv.Columns["Id"].DataPropertyName = "Id";
                dgv.Columns["Id"].Visible = false;

                // With AutoGenerateColumns off, only the four columns added above are shown or
                // bound, each through its DataPropertyName.
                dgv.AutoGenerateColumns = false;
                this.dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                this.dgv.CellClick += dataGridView1_CellClick;
                dgv.DataSource = _company.Company;
                // The grid's location is taken relative to the form's client area: the control's
                // screen top-left, moved down by its height, minus the form's client origin.
                // Example: control at screen (300, 200), height 39, form client origin (100, 80)
                // gives (200, 159).
                Point dgvPoint = this.PointToScreen(new Point(0, 0));
                dgvPoint.Y += this.Height;


                Point fromPoint = this.FindForm().PointToScreen(new Point(0, 0));
                dgvPoint.X -= fromPoint.X;
                dgvPoint.Y -= fromPoint.Y;

                dgv.Location = new Point(dgvPoint.X, dgvPoint.Y);
                // Walks up the parents to the nearest Form and adds the grid there, so it can
                // extend beyond this control's bounds. A Form must be among the ancestors.
                Control cLoadDataGrid = this.Parent;
                while (!(cLoadDataGrid is Form))
                {
                    cLoadDataGrid = cLoadDataGrid.Parent;
                }
                cLoadDataGrid.Controls.Add(dgv);

                dgv.BringToFront();

                dgv.Visible = false;
            }
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            // Fills code, name and Id from the clicked row; ScanChanged is not raised here, only
            // on Enter.
            xLabel1.Text = dgv.Rows[e.RowIndex].Cells["Code"].Value.ToString();
            xTextBox1.Text = dgv.Rows[e.RowIndex].Cells["Name"].Value.ToString();
            lb_UnitId.Text = dgv.Rows[e.RowIndex].Cells["Id"].Value.ToString();
            dgv.Visible = false;
        }

        private void xTextBox1_Enter(object sender, EventArgs e)
        {
            dgv.Visible = true;

        }

        private void CompanySelectControls_Leave(object sender, EventArgs e)
        {
            // Hides the list when focus leaves the control, unless focus went into the grid.
            if (dgv.Focused == false)
            {
                dgv.Visible = false;
            }
        }


        private void xTextBox1_TextChanged(object sender, EventArgs e)
        {

            // Only the user's typing refilters: text set while the box lacks focus, as by a grid
            // click, leaves the list as it is.
            if (xTextBox1.Focused)
            {
                PubDataSet dsSearch = new PubDataSet();

                if (xTextBox1.Text != "")
                {
                    // Matches anywhere in Code or Name. The keyword is escaped first, so wildcards
                    // and quotes typed by the user match as plain text.
                    string keyword = EscapeLikeValue(xTextBox1.Text);
                    string strcol = "Code like '%" + keyword + "%' or Name like '%" + keyword + "%'";
                    DataRow[] drrow = _company.Company.Select(strcol);

                    foreach (DataRow dr in drrow)
                    {
                        // Matches are copied into a new PubDataSet on each change, so
                        // _company.Company stays the full list.
                        dsSearch.Company.ImportRow(dr);
                    }
                    dgv.DataSource = dsSearch.Company;
                }
                else
                {
                    dgv.DataSource = _company.Company;
                }
            }
        }

        /// <summary>
        /// Wraps *, %, [ and ] in brackets so Select treats them literally, and doubles single
        /// quotes; for example a%b'c becomes a[%]b''c.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char ch in value)
            {
                if (ch == '*' || ch == '%' || ch == '[' || ch == ']')
                    sb.Append('[').Append(ch).Append(']');
                else if (ch == '\'')
                    sb.Append("''");
                else
                    sb.Append(ch);
            }
            return sb.ToString();
        }

        private void xTextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                dgv.Focus();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                // Enter needs an exact, whole-value match on Code or Name, so only quotes are
                // doubled; the first matching row wins.
                string keyword = xTextBox1.Text.Replace("'", "''");
                string str = "Code = '" + keyword + "' or Name ='" + keyword + "'";
                DataRow[] drrow = _company.Company.Select(str);
                if (drrow.Length > 0)
                {
                    xLabel1.Text = drrow[0]["Code"].ToString();
                    xTextBox1.Text = drrow[0]["Name"].ToString();
                    lb_UnitId.Text = drrow[0]["Id"].ToString();
                    if (this.scanChanged != null)

                    {
                        this.scanChanged(null, null);
                    }
                }
                else
                {
                    // With no match, a message is put in the name box, the Id is cleared and the
                    // list is hidden. ScanChanged fires in both branches, with null sender and
                    // arguments.
                    xTextBox1.Text = "未找到站点";
                    lb_UnitId.Text = "";
                    dgv.Visible = false;
                    if (this.scanChanged != null)

                    {
                        this.scanChanged(null, null);
                    }
                }
            }
        }
    }
}
