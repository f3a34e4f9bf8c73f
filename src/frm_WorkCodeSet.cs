/*
 * Loads the waybill-entry field settings from a service and shows them in a grid where the user
 * can reorder rows, toggle each field between shown and hidden, toggle it between required and
 * optional, and save. DealInfo, through GetWorkCodeSetInfo, fetches the rows and turns the numeric
 * ISSHOWHIDE and NEEDSHOW codes into display labels before binding the table. The button handlers
 * edit cells of the focused row in place, and FocusedRowChanged relabels the two toggle buttons so
 * each one names the action it would perform. On save, GetSaveInfo turns the labels back into
 * numbers and derives the entry order from the current row order.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Client.Pub;
using DevExpress.XtraEditors.Repository;
using Common.DataContract.EXP;
using Common.OperaContract.EXP;
using Client.Pub.WinFormsUI.Docking;



namespace Client.Exp.ShareClass
{
    public partial class frm_WorkCodeSet : BaseForm
    {
        SetWorkCodeSetXml setWorkCodeXml = new SetWorkCodeSetXml();

        public frm_WorkCodeSet()
        {
            InitializeComponent();
            // Row indicator drawing is handed to the shared GridStyle handler; it is attached once
            // per form instance.
            gvWorkCodeSet.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(GridStyle.GridViewCustomDrawRowIndicator);
        }
        /// <summary>
        /// 窗口加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frm_WorkCodeSet_Load(object sender, EventArgs e)
        {
            GridStyle.SetGridDefaultStyle(gcWorkCodeSet, gvWorkCodeSet);
            // The table is bound before MoveFirst so that focus lands on its first row; when
            // DealInfo returns early, nothing is bound.
            DealInfo();
            gvWorkCodeSet.MoveFirst();
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The grid is read before the state bar is shown, so the array matches the row order
            // and flags at the moment Save was clicked.
            SetWorkcodesetObject[] objList = GetSaveInfo();
            int result;
            StateBar stateBar = new StateBar();
            stateBar.Show("");
            try
            {
                // Saving goes through the "SetWorkcodesetSrv" proxy, while loading uses
                // "SetWorkcodesetSrv1".
                ISetWorkcodeset setWorkCodeSet = Pub.ServiceProxyFactoryLib.SPF.Create<ISetWorkcodeset>("SetWorkcodesetSrv");
                result = setWorkCodeSet.UpdateSetWorkcodesetArray(objList);
                stateBar.Close();
            }
            catch (Exception ex)
            {
                stateBar.Close();
                // The message includes the exception text, and the early return leaves
                // DialogResult unset, so the form stays open.
                MessageBox.Show(string.Format("保存出错！{0} " + "SetWorkcodesetSrv", ex), "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Only a result of 0 sets DialogResult to OK. Any other value leaves the form open and
            // shows no message.
            if (result == 0)
            {
                this.DialogResult = DialogResult.OK;
            }
        }
        /// <summary>
        /// 保存的格式最后整理
        /// </summary>
        /// <returns></returns>
        private SetWorkcodesetObject[] GetSaveInfo()
        {
            // Counts the shown rows seen so far. For rows A shown, B hidden, C shown and D hidden,
            // Entersort comes out as 0, 1, 1, 2: shown rows get consecutive values, and each
            // hidden row takes the counter's current value without advancing it.
            int enterSort = 0;
            // One object per grid row in display order, so swaps made by the up and down buttons
            // are saved as the new order.
            SetWorkcodesetObject[] objList = new SetWorkcodesetObject[gvWorkCodeSet.RowCount];
          
            for (int i = 0; i < gvWorkCodeSet.RowCount; i++)
            {
                objList[i] = new SetWorkcodesetObject();

                // An empty or null label leaves Lablename at the object's default.
                if (gvWorkCodeSet.GetRowCellValue(i, "LABLENAME") != null && gvWorkCodeSet.GetRowCellValue(i, "LABLENAME").ToString() != "")
                {
                    objList[i].Lablename = gvWorkCodeSet.GetRowCellValue(i, "LABLENAME").ToString();
                }
                // Only the label "显示" maps to 0; every other value, including codes DealInfo left
                // unconverted, saves as 1.
                if (gvWorkCodeSet.GetRowCellValue(i, "ISSHOWHIDE").ToString() == "显示")
                {
                    objList[i].Isshowhide = 0;
                    objList[i].Entersort = enterSort;
                    enterSort++;
                }
                else
                {
                    objList[i].Entersort = enterSort;
                    objList[i].Isshowhide = 1;
                }
                // A required row is forced to Isshowhide 0 here, but its Entersort and the counter
                // were already set by the visibility branch above.
                if (gvWorkCodeSet.GetRowCellValue(i, "NEEDSHOW").ToString() == "必输")
                {
                    objList[i].NeedShow = 1;
                    objList[i].Isshowhide = 0;
                }
                else
                {
                    objList[i].NeedShow = 0;
                }
            }
            return objList;
        }

        #region 上移，下移，显示隐藏
        private void btnUp_Click(object sender, EventArgs e)
        {
            // The top row cannot move up, nor can anything in an empty list (no valid handle).
            if (gvWorkCodeSet.FocusedRowHandle <= 0)
            {
                return;
            }
            // Moving swaps the three cell values between the focused row and the row above it; the
            // data rows themselves stay in place.
            string name1 = gvWorkCodeSet.GetRowCellValue(gvWorkCodeSet.FocusedRowHandle, "LABLENAME").ToString();
            string name2 = gvWorkCodeSet.GetRowCellValue(gvWorkCodeSet.FocusedRowHandle, "ISSHOWHIDE").ToString();
            string name3 = gvWorkCodeSet.GetRowCellValue(gvWorkCodeSet.FocusedRowHandle, "NEEDSHOW").ToString();
            string name4 = gvWorkCodeSet.GetRowCellValue(gvWorkCodeSet.FocusedRowHandle - 1, "LABLENAME").ToString(); 
            string name5 = gvWorkCodeSet.GetRowCellValue(gvWorkCodeSet.FocusedRowHandle - 1, "ISSHOWHIDE").ToString();
            string name6 = gvWorkCodeSet.GetRowCellValue(gvWorkCodeSet.FocusedRowHandle - 1, "NEEDSHOW").ToString();

            gvWorkCodeSet.SetRowCellValue(gvWorkCodeSet.FocusedRowHandle, "LABLENAME", name4);
            gvWorkCodeSet.SetRowCellValue(gvWorkCodeSet.FocusedRowHandle, "ISSHOWHIDE", name5);
            gvWorkCodeSet.SetRowCellValue(gvWorkCodeSet.FocusedRowHandle, "NEEDSHOW", name6);

            gvWorkCodeSet.SetRowCellValue(gvWorkCodeSet.FocusedRowHandle - 1, "LABLENAME", name1);
            gvWorkCodeSet.SetRowCellValue(gvWorkCodeSet.FocusedRowHandle - 1, "ISSHOWHIDE", name2);
            gvWorkCodeSet.SetRowCellValue(gvWorkCodeSet.FocusedRowHandle - 1, "NEEDSHOW", name3);
            // Moves focus up with the swapped values, so repeated clicks keep moving the same
            // field.
            gvWorkCodeSet.MovePrev();
               
        }
        //下移
        private void btnDown_Click(object sender, EventArgs e)
        {
            // The last row cannot move down, nor can anything in an empty list (no valid handle).
            if (gvWorkCodeSet.FocusedRowHandle < 0 || gvWorkCodeSet.FocusedRowHandle == gvWorkCodeSet.RowCount - 1)
            {
                return;
            }
            // Same swap as the up button, here with the row below.
            string name1 = gvWorkCodeSet.GetRowCellValue(gvWorkCodeSet.FocusedRowHandle, "LABLENAME").ToString();
            string name2 = gvWorkCodeSet.GetRowCellValue(gvWorkCodeSet.FocusedRowHandle, "ISSHOWHIDE").ToString();
            string name3 = gvWorkCodeSet.GetRowCellValue(gvWorkCodeSet.FocusedRowHandle, "NEEDSHOW").ToString();
            string name4 = gvWorkCodeSet.GetRowCellValue(gvWorkCodeSet.FocusedRowHandle + 1, "LABLENAME").ToString();
            string name5 = gvWorkCodeSet.GetRowCellValue(gvWorkCodeSet.FocusedRowHandle + 1, "ISSHOWHIDE").ToString();
            string name6 = gvWorkCodeSet.GetRowCellValue(gvWorkCodeSet.FocusedRowHandle + 1, "NEEDSHOW").ToString();

            gvWorkCodeSet.SetRowCellValue(gvWorkCodeSet.FocusedRowHandle, "LABLENAME", name4);
            gvWorkCodeSet.SetRowCellValue(gvWorkCodeSet.FocusedRowHandle, "ISSHOWHIDE", name5);
            gvWorkCodeSet.SetRowCellValue(gvWorkCodeSet.FocusedRowHandle, "NEEDSHOW", name6);

            gvWorkCodeSet.SetRowCellValue(gvWorkCodeSet.FocusedRowHandle + 1, "LABLENAME", name1);
            gvWorkCodeSet.SetRowCellValue(gvWorkCodeSet.FocusedRowHandle + 1, "ISSHOWHIDE", name2);
            gvWorkCodeSet.SetRowCellValue(gvWorkCodeSet.FocusedRowHandle + 1, "NEEDSHOW", name3);
            // Moves focus down with the swapped values, so repeated clicks keep moving the same
            // field.
            gvWorkCodeSet.MoveNext();

        }
        //显示 隐藏
        private void btnShowHide_Click(object sender, EventArgs e)
        {
            if (gvWorkCodeSet.FocusedRowHandle < 0)
            {
                return;
            }
            // Three cases: a shown optional row becomes hidden, a shown required row is refused
            // with a warning, and a hidden row becomes shown. Any other label combination does
            // nothing. The button text is then set to the opposite action.
            if (gvWorkCodeSet.GetRowCellValue(gvWorkCodeSet.FocusedRowHandle, "ISSHOWHIDE").ToString() == "显示" &&
                   gvWorkCodeSet.GetRowCellValue(gvWorkCodeSet.FocusedRowHandle, "NEEDSHOW").ToString() == "可输")
            {
                gvWorkCodeSet.SetRowCellValue(gvWorkCodeSet.FocusedRowHandle, "ISSHOWHIDE", "隐藏");
                btnShowHide.Text = "显示";
            }
            else if (gvWorkCodeSet.GetRowCellValue(gvWorkCodeSet.FocusedRowHandle, "ISSHOWHIDE").ToString() == "显示" &&
                      gvWorkCodeSet.GetRowCellValue(gvWorkCodeSet.FocusedRowHandle, "NEEDSHOW").ToString() == "必输")
            {
                MessageBox.Show("必输项不可隐藏", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (gvWorkCodeSet.GetRowCellValue(gvWorkCodeSet.FocusedRowHandle, "ISSHOWHIDE").ToString() == "隐藏")
            {
                gvWorkCodeSet.SetRowCellValue(gvWorkCodeSet.FocusedRowHandle, "ISSHOWHIDE", "显示");
                btnShowHide.Text = "隐藏";
            }
        }
        #endregion
        /// <summary>
        /// 数据整理
        /// </summary>
        private void DealInfo()
        {
            ResultPageSetWorkcodeset resultInfo = new ResultPageSetWorkcodeset();

            resultInfo = GetWorkCodeSetInfo();
            // A null result, caused by a failed or empty query, leaves the grid without a data
            // source.
            if (resultInfo == null || resultInfo.DataSetData.Tables["SetWorkcodeset"] == null) return;

            foreach (DataRow dr in resultInfo.DataSetData.Tables["SetWorkcodeset"].Rows)
            {
                // Codes are rewritten in place, 0 to "显示" and 1 to "隐藏"; any other value stays as
                // it is.
                if (dr["ISSHOWHIDE"] != null && dr["ISSHOWHIDE"].ToString() == "0")
                {
                    dr["ISSHOWHIDE"] = "显示";
                }
                else if (dr["ISSHOWHIDE"] != null && dr["ISSHOWHIDE"].ToString() == "1")
                {
                    dr["ISSHOWHIDE"] = "隐藏";
                }
                // NEEDSHOW 1 becomes "必输" and 0 becomes "可输"; these labels are what the toggle
                // handlers and GetSaveInfo compare against.
                if (dr["NEEDSHOW"] != null && dr["NEEDSHOW"].ToString() == "1")
                {
                    dr["NEEDSHOW"] = "必输";
                }
                else if (dr["NEEDSHOW"] != null && dr["NEEDSHOW"].ToString() == "0")
                {
                    dr["NEEDSHOW"] = "可输";
                }
            }
            // The table is bound only after every row has been relabelled, so the grid never shows
            // the raw codes.
            gcWorkCodeSet.DataSource = resultInfo.DataSetData.Tables["SetWorkcodeset"];
        }
        
        /// <summary>
        /// 行变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvWorkCodeSet_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // The button shows the action a click would take: a shown row offers hide, and any
            // other row offers show.
            if (gvWorkCodeSet.GetRowCellValue(gvWorkCodeSet.FocusedRowHandle, "ISSHOWHIDE").ToString() == "显示")
            {
                btnShowHide.Text = "隐藏";
            }
            else
            {
                btnShowHide.Text = "显示";
            }
            if (gvWorkCodeSet.GetRowCellValue(gvWorkCodeSet.FocusedRowHandle, "NEEDSHOW").ToString() == "必输")
            {
                btnNeed.Text = "可输";
                // A required row always shows the hide text, even though btnShowHide_Click refuses
                // to hide it.
                btnShowHide.Text = "隐藏";
            }
            else
            {
                btnNeed.Text = "必输";
            }
        }
       
        /// <summary>
        /// 获取输入项设置信息
        /// </summary>
        /// <returns></returns>
        private Common.DataContract.EXP.ResultPageSetWorkcodeset GetWorkCodeSetInfo()
        {
            ResultPageSetWorkcodeset resultX = new ResultPageSetWorkcodeset();
            // An empty object is passed as the query criteria to SelectInFoPage.
            SetWorkcodesetObject inInfo = new SetWorkcodesetObject();
           
            StateBar stateBar = new StateBar();
            // The state bar is closed on both the success path and the error path, so it never
            // outlives the query.
            stateBar.Show("");
            try
            {
                ISetWorkcodeset worker = Pub.ServiceProxyFactoryLib.SPF.Create<ISetWorkcodeset>("SetWorkcodesetSrv1");
                resultX = worker.SelectInFoPage(inInfo);
                stateBar.Close();
            }
            catch (Exception ex)
            {
                stateBar.Close();
                MessageBox.Show(string.Format("查询出错！{0} " + "SetWorkcodesetSrv1", ex), "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
            // An empty table is treated the same as no result, and the caller gets null.
            if (resultX == null || resultX.DataSetData.Tables["SetWorkcodeset"].Rows.Count == 0)
            {
                return null;
            }
            else return resultX;
        }
        /// <summary>
        /// 必输 可输
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNeed_Click(object sender, EventArgs e)
        {
            if (gvWorkCodeSet.FocusedRowHandle < 0)
            {
                return;
            }
            // Two labels are locked as required by comparing their names; clicking on either only
            // shows a warning.
            if (gvWorkCodeSet.GetRowCellValue(gvWorkCodeSet.FocusedRowHandle, "LABLENAME").ToString() == "运单号")
            {
                MessageBox.Show("运单号是必输项，不可更改", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if(gvWorkCodeSet.GetRowCellValue(gvWorkCodeSet.FocusedRowHandle, "LABLENAME").ToString() == "收货员")
            {
                MessageBox.Show("收货员是必输项，不可更改", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else  if (gvWorkCodeSet.GetRowCellValue(gvWorkCodeSet.FocusedRowHandle, "NEEDSHOW").ToString() == "可输")
            {
                // Making a field required also forces it to be shown, keeping required rows
                // visible.
                gvWorkCodeSet.SetRowCellValue(gvWorkCodeSet.FocusedRowHandle, "NEEDSHOW", "必输");
                gvWorkCodeSet.SetRowCellValue(gvWorkCodeSet.FocusedRowHandle, "ISSHOWHIDE", "显示");
                btnShowHide.Text = "隐藏";
                btnNeed.Text = "可输";
            }
            else if (gvWorkCodeSet.GetRowCellValue(gvWorkCodeSet.FocusedRowHandle, "NEEDSHOW").ToString() == "必输")
            {
                // Making a field optional leaves its visibility unchanged. The row is still shown,
                // so hide stays the offered action.
                gvWorkCodeSet.SetRowCellValue(gvWorkCodeSet.FocusedRowHandle, "NEEDSHOW", "可输");
                btnNeed.Text = "必输";
                btnShowHide.Text = "隐藏";
            }
        }
    }
}
