/*
 * Lets a user edit the list of sub-order codes for one waybill, read from the public subCodeInfo
 * list when the form loads and written back to it on save. Rows live in a typed DataTable bound to
 * a DevExpress grid, every cell edit reruns a blank and duplicate check that stores column errors
 * on the rows, and deleting a row that carries a WS_ID key queues it in subCodeDeleteInfo. A range
 * generator can replace the whole grid with consecutive zero-padded codes. Save checks the column
 * errors and compares the count with goodsNum, rebuilds and sorts subCodeInfo with the queued
 * deletions appended, asks the MisWorkorderSubSrv service which codes already exist, and sets
 * DialogResult to OK only when no row error remains.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Client.Pub.WinFormsUI.Controls;
using Client.Pub;
using Common.CommonTools.Pub;
using Common.DataContract.EXP;
using Common.OperaContract.EXP;
using DevExpress.XtraGrid.Views.Grid;
using Client.Pub.WinFormsUI.Docking;
using Common.DataSet.Exp;

namespace Client.Exp.ShareClass
{
    public partial class frm_SubCodeAdd : BaseForm
    {
        //子单表接收GridView中新添加的记录
        public List<MisWorkorderSubObject> subCodeInfo = new List<MisWorkorderSubObject>();
        //子单表接收删除时的记录
        public List<MisWorkorderSubObject> subCodeDeleteInfo = new List<MisWorkorderSubObject>();
        //装载子单ds的表
        private DataTable dtSubCode = new MisWorkorderSub_DS.MisWorkorderSubDataTable();
        //货物件数
        public int goodsNum = 0;
        /// <summary>
        /// Set by GetSubOrderInfo to the grid's full RowCount, which is one more than the number of
        /// rows that loop reads; nothing in this form reads it back.
        /// </summary>
        public int subCodeGoodsCount = 0;
        //创建一个对象用于删除时使用
        private MisWorkorderSubObject deleteobj;

        public frm_SubCodeAdd()
        {
            InitializeComponent();
            //行标
            this.gvSubCode.CustomDrawRowIndicator += GridStyle.GridViewCustomDrawRowIndicator;
        }
      
        private void frm_SubCodeAdd_Load(object sender, EventArgs e)
        {
            GridStyle.SetGridDefaultStyle(gcSubCode, gvSubCode);
            // Runs on Load rather than in the constructor, so subCodeInfo and goodsNum set by the
            // caller after construction are already in place when the rows are built.
            InitSubCode();
        }

        /// <summary>
        /// 初始化为子单表赋值
        /// </summary>
        private void InitSubCode()
        {
            if (subCodeInfo != null)
            {
                foreach (MisWorkorderSubObject subObj in subCodeInfo)
                {
                    DataRow row = dtSubCode.NewRow();
                    row["WORK_ID"] = subObj.WorkId;
                    row["WS_ID"] = subObj.WsId;
                    row["SUB_CODE"] = subObj.SubCode;
                    // Flag "2" marks rows that came from the caller's list; GetSubOrderInfo and
                    // DeleteSubCodeInfo copy it into UpdateFlag, while typed or generated rows
                    // leave it empty.
                    row["subUpdateFlag"] = "2";
                    dtSubCode.Rows.Add(row);
                }
            }

            gcSubCode.DataSource = dtSubCode;
        }
        /// <summary>
        /// 保存之前的相关效验
        /// </summary>
        /// <returns></returns>
        private bool ValidSubOrderInfo()
        {
            if (CheckBeforeSave() == false)
            {
                MessageBox.Show("表格中存在错误，请修改！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;

            }
            // The last grid row is excluded here, as in every grid-row loop of this form, which
            // matches the new-item row placed at the bottom. Example: goodsNum 5 and four typed
            // codes give RowCount 5, so 5 != 4 and the user must confirm with OK to continue.
            if (goodsNum != gvSubCode.RowCount - 1)
            {
                if (MessageBox.Show("运单件数为：" + goodsNum + ",与表格中输入的子单数量不一致，是否确定保存？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
                {
                    return false;
                }
            }

            return true;
        }

        private void gvSubCode_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Closing the editor and committing the row pushes the typed value into the DataRow
            // first, because CheckWorkCodeRepeat reads DataRow values and sets its errors on them.
            this.gvSubCode.CloseEditor();
            this.gvSubCode.UpdateCurrentRow();
            CheckWorkCodeRepeat("SUB_CODE", "子单号");
            
        }
        /// <summary>
        /// 检查列名为指定的字符串是否有重复
        /// </summary>
        /// <param name="columnName"></param>
        private void CheckWorkCodeRepeat(string columnName,string caption)
        {
            // Maps each trimmed code to the index of the first row holding it, so a later row with
            // the same code can name that first row in its error message.
            Dictionary<string, int> dt_Repeat = new Dictionary<string, int>();
            for (int i = 0; i < gvSubCode.RowCount - 1; i++)
            {
                // A DBNull cell is not null, but its ToString() is "", so blank cells take this
                // branch as well.
                if (gvSubCode.GetDataRow(i)[columnName] == null || gvSubCode.GetDataRow(i)[columnName].ToString() == "")
                {
                    gvSubCode.GetDataRow(i).SetColumnError(gvSubCode.Columns[columnName].FieldName, "【子单号】不允许为空");
                }
                else if (!dt_Repeat.ContainsKey (gvSubCode.GetRowCellValue(i, gvSubCode.Columns[columnName].FieldName).ToString().Trim()))
                    {
                       dt_Repeat.Add (gvSubCode.GetRowCellValue(i, gvSubCode.Columns[columnName].FieldName).ToString().Trim(),i);
                        
                        // Only errors this method set earlier, the duplicate and blank messages,
                        // are cleared on a row that is now the first holder of its code; any other
                        // column error stays.
                        if (gvSubCode.GetDataRow(i).GetColumnError(columnName).IndexOf("重复") >= 0)
                        {
                            gvSubCode.GetDataRow(i).SetColumnError(gvSubCode.Columns[columnName].FieldName, "");
                        }
                        if (gvSubCode.GetDataRow(i).GetColumnError(columnName).IndexOf("不允许为空") >= 0)
                        {
                            gvSubCode.GetDataRow(i).SetColumnError(gvSubCode.Columns[columnName].FieldName, "");
                        }
                    }
                    else
                    {
                        // Example: codes "A1", "B2", "A1 " in rows 0 to 2 trim to the same key for
                        // rows 0 and 2, so row 2 gets a message naming row 1, which is index 0
                        // plus one.
                        gvSubCode.GetDataRow(i).SetColumnError(gvSubCode.Columns[columnName].FieldName, "当前"+caption+"与第" + (dt_Repeat[gvSubCode.GetRowCellValue(i, gvSubCode.Columns[columnName].FieldName).ToString().Trim()]+1) + "行" + caption + "重复");
                    }
            }
        }
        private void gvSubCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // Each pass takes the first selected row, queues it for deletion when it has a
                // database key, then removes it; the loop relies on DeleteRow shrinking the
                // selection so it ends once nothing is selected.
                while (gvSubCode.GetSelectedRows().Length > 0)
                {
                    int selectrow = gvSubCode.GetSelectedRows()[0];
                    //判断表格中是否存在对应数据库的子单
                    if (gvSubCode.GetRowCellValue(selectrow, "WS_ID") != null && gvSubCode.GetRowCellValue(selectrow, "WS_ID").ToString() != "")
                    {
                        DeleteSubCodeInfo(selectrow);
                    }

                    gvSubCode.DeleteRow(selectrow);
                }
            }
        }

        private void MenuRightDeleteClick(object sender, EventArgs e)
        {
            // Same procedure as the Delete key handler, started from the grid's context menu.
            while (gvSubCode.GetSelectedRows().Length > 0)
            {
                int selectrow = gvSubCode.GetSelectedRows()[0];
                //判断表格中是否存在对应数据库的子单
                if (gvSubCode.GetRowCellValue(selectrow, "WS_ID") != null && gvSubCode.GetRowCellValue(selectrow, "WS_ID").ToString() != "")
                {
                    DeleteSubCodeInfo(selectrow);
                }

                gvSubCode.DeleteRow(selectrow);
            }
        }

        /// <summary>
        /// 删除子单数据
        /// </summary>
        /// <param name="rowIndex"></param>
        private void DeleteSubCodeInfo(int rowIndex)
        {
            // A new object is created on each call, so every entry in subCodeDeleteInfo is
            // distinct even though the field is reused.
            deleteobj = new MisWorkorderSubObject();
            deleteobj.SubCode = this.gvSubCode.GetRowCellValue(rowIndex, "SUB_CODE").ToString();
            if (gvSubCode.GetRowCellValue(rowIndex, "WS_ID") != null && gvSubCode.GetRowCellValue(rowIndex, "WS_ID").ToString() != "")
            {
                // Convert.ToInt64 throws if the cell holds text that is not a whole number within
                // the Int64 range.
                deleteobj.WsId = Convert.ToInt64(gvSubCode.GetRowCellValue(rowIndex, "WS_ID").ToString());
            }
            if (gvSubCode.GetRowCellValue(rowIndex, "WORK_ID") != null && gvSubCode.GetRowCellValue(rowIndex, "WORK_ID").ToString() != "")
            {
                deleteobj.WorkId = Convert.ToInt64(gvSubCode.GetRowCellValue(rowIndex, "WORK_ID").ToString());
            }
            if (gvSubCode.GetRowCellValue(rowIndex, "subUpdateFlag") != null && gvSubCode.GetRowCellValue(rowIndex, "subUpdateFlag").ToString() != "" && gvSubCode.GetRowCellValue(rowIndex, "subUpdateFlag").ToString() == "2")
            {
                deleteobj.UpdateFlag = "2";
            }
            // Dstate "1" is what distinguishes these entries from live rows once GetSubOrderInfo
            // appends them to the same list.
            deleteobj.Dstate = "1";
            subCodeDeleteInfo.Add(deleteobj);
        }

        /// <summary>
        /// 获取子单信息并赋值
        /// </summary>
        /// <returns></returns>
        private List<MisWorkorderSubObject> GetSubOrderInfo()
        {
            List<MisWorkorderSubObject> subList = new List<MisWorkorderSubObject>();
            subCodeGoodsCount = gvSubCode.RowCount;
            // Reads every data row into a fresh object; cells that are blank leave WsId and WorkId
            // at their defaults, which is what new rows look like.
            for (int i = 0; i < gvSubCode.RowCount - 1; i++)
            {
                MisWorkorderSubObject subInfo = new MisWorkorderSubObject();

                subInfo.SubCode = this.gvSubCode.GetRowCellValue(i, "SUB_CODE").ToString(); 
                if (gvSubCode.GetRowCellValue(i, "WS_ID") != null && gvSubCode.GetRowCellValue(i, "WS_ID").ToString() != "")
                {
                    subInfo.WsId = Convert.ToInt64(gvSubCode.GetRowCellValue(i, "WS_ID").ToString());
                }
                if (gvSubCode.GetRowCellValue(i, "WORK_ID") != null && gvSubCode.GetRowCellValue(i, "WORK_ID").ToString() != "")
                {
                    subInfo.WorkId = Convert.ToInt64(gvSubCode.GetRowCellValue(i, "WORK_ID").ToString());
                }
                if (gvSubCode.GetRowCellValue(i, "subUpdateFlag") != null && gvSubCode.GetRowCellValue(i, "subUpdateFlag").ToString() != "" && gvSubCode.GetRowCellValue(i, "subUpdateFlag").ToString() == "2")
                {
                    subInfo.UpdateFlag = "2";
                }
                subList.Add(subInfo);

            }

            // Queued deletions are added after the live rows, so the returned list carries both
            // kinds and the caller separates them by Dstate.
            foreach (MisWorkorderSubObject subObj in subCodeDeleteInfo)
            {
                subList.Add(subObj);
            }

            return subList;
        }
        /// <summary>
        /// 保存之前检查数据的合法性
        /// </summary>
        /// <returns></returns>
        private bool CheckBeforeSave()
        {
            string errorinfo = "";
            for (int i = 0; i < gvSubCode.RowCount - 1; i++)
            {
                // j runs from 0 to Columns.Count - 2, so with the four grid columns it checks
                // DataRow column errors at indexes 0, 1 and 2; the first non-empty one fails the
                // check.
                for (int j = 0; j < gvSubCode.Columns.Count - 1; j++)
                {
                    if (gvSubCode.GetDataRow(i) != null && gvSubCode.Columns[j] != null)
                    {
                        errorinfo = gvSubCode.GetDataRow(i).GetColumnError(j);
                        if (errorinfo != "")
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 检查是否合法
        /// </summary>
        /// <returns></returns>
        private bool CheckBeforeClose()
        {
            string errorinfo = "";
            for (int i = 0; i < gvSubCode.RowCount - 1; i++)
            {
                if (gvSubCode.GetDataRow(i) != null)
                {
                    // RowError is set by DealReturnSubCode from the service reply, separately from
                    // the column errors that CheckWorkCodeRepeat sets.
                    errorinfo = gvSubCode.GetDataRow(i).RowError;
                    if (errorinfo != "")
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            //保存之前的相关检验
            if (!ValidSubOrderInfo()) return;
            // The public list is replaced before the service call, so it holds the rebuilt list
            // even if the call fails or the dialog stays open.
            subCodeInfo = GetSubOrderInfo();

            //加入升序排序
            subCodeInfo.Sort(SortCompare);

            List<MisWorkorderSubObject> reObjList=new List<MisWorkorderSubObject>();

            StateBar sBar = new StateBar();
            sBar.Show("");
            try
            {
                // On any exception the status bar is closed, the error is shown and the method
                // returns with DialogResult unchanged, so the form stays open.
                IMisWorkorderSub proxy = ServiceProxyFactoryLib.SPF.Create<IMisWorkorderSub>("MisWorkorderSubSrv");
                reObjList = proxy.SubCodeExist(subCodeInfo);

                sBar.Close();
            }
            catch (Exception ex)
            {
                sBar.Close();
                MessageBox.Show(String.Format("查询出错！{0} MisWorkorderSubSrv", ex), "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //处理返回的数据，显示提示信息
            DealReturnSubCode(reObjList);

            // Rows with an error from the service keep the form open so the user can correct them
            // and save again.
            if (CheckBeforeClose())
            {
                // Setting DialogResult on a form shown with ShowDialog closes it and returns OK to
                // the caller, which then reads subCodeInfo.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("数据有误，请修改！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 按子单号排序
        /// </summary>
        /// <param name="cWc1"></param>
        /// <param name="cWc2"></param>
        /// <returns></returns>
        private static int SortCompare(MisWorkorderSubObject cWc1, MisWorkorderSubObject cWc2)
        {
            int iReturn = 0;
            // A null or empty code, or a null object, compares as equal to anything. Otherwise
            // string.Compare orders the codes, for example "A002" before "A010".
            if (cWc1 != null && cWc2 != null && cWc1.SubCode != null && cWc2.SubCode != null && cWc1.SubCode != "" && cWc2.SubCode != "")
            {
                if (string.Compare(cWc1.SubCode, cWc2.SubCode) > 0)
                {
                    iReturn = 1;
                }
                else if (string.Compare(cWc1.SubCode, cWc2.SubCode) < 0)
                {
                    iReturn = -1;
                }
            }
            return iReturn;
        }

        /// <summary>
        /// 处理返回的数据
        /// </summary>
        /// <param name="reObjList"></param>
        private void DealReturnSubCode(List<MisWorkorderSubObject> reObjList)
        {
            for (int i = 0; i < gvSubCode.RowCount - 1; i++)
            {
                foreach (MisWorkorderSubObject subObj in reObjList)
                {
                    // The match is exact and untrimmed, and only the first matching reply counts;
                    // a grid row with no matching reply keeps whatever RowError it already had.
                    if (subObj.SubCode == gvSubCode.GetRowCellValue(i, "SUB_CODE").ToString())
                    {
                        if (subObj.ExistFlag == "1")
                        {
                            gvSubCode.GetDataRow(i).RowError = "当前子单在运单表里存在！";
                        }
                        if (subObj.ExistFlag == "2")
                        {
                            gvSubCode.GetDataRow(i).RowError = "当前子单在子单表里存在！";
                        }
                        if (subObj.ExistFlag != "1" && subObj.ExistFlag != "2")
                        {
                            gvSubCode.GetDataRow(i).RowError = "";
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// 生成子单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCreate_Click(object sender, EventArgs e)
        {
            int BeginLength = 0;
            int EndLength = 0;
            long BeginCode;
            long EndCode;
            long AddCount;
            try
            {
                BeginLength = txtBeginCode.Text.Trim().Length;
                EndLength = txtEndCode.Text.Trim().Length;
                // Equal lengths let CodeHandle pad every generated number back to the typed width,
                // so leading zeros in the start code are kept.
                if (BeginLength != EndLength)
                {
                    MessageBox.Show("起始单号长度应等于结束单号！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                BeginCode = Convert.ToInt64(txtBeginCode.Text.Trim());
                EndCode = Convert.ToInt64(txtEndCode.Text.Trim());
                // Example: start "0098" and end "0102" both have length 4, AddCount is 4, and the
                // loop below produces five codes from 0098 to 0102.
                AddCount = EndCode - BeginCode;
                if (AddCount < 0)
                {
                    MessageBox.Show("起始单号应该小于结束单号！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    return;
                }
                // The check allows at most 200000 as the difference, which is 200001 generated
                // rows.
                if (AddCount > 200000)
                {
                    MessageBox.Show("单号个数应小于10000个！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    return;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("子单号格式错误，请重试！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The sub-numbers stored before are replaced, so they go to the delete list.
            for (int i = 0; i < gvSubCode.RowCount - 1; i++)
            {
                if (gvSubCode.GetRowCellValue(i, "WS_ID") != null && gvSubCode.GetRowCellValue(i, "WS_ID").ToString() != "")
                {
                    DeleteSubCodeInfo(i);
                }
            }
            // A new table replaces the grid source, so the earlier rows and dtSubCode are no
            // longer shown; the generated rows fill only SUB_CODE, so they carry no database key
            // and count as new.
            DataTable dt_SubCode = new MisWorkorderSub_DS.MisWorkorderSubDataTable();
            for (int i = 0; i <= AddCount; i++)
            {
                DataRow dr_SubCode = dt_SubCode.NewRow();
                dr_SubCode["SUB_CODE"] = CodeHandle(BeginLength, BeginCode + i);
                dt_SubCode.Rows.Add(dr_SubCode);
            }
            this.gcSubCode.DataSource = dt_SubCode;

        }
        /// <summary>
        /// 满足指定长度的单号生成方法
        /// </summary>
        /// <param name="legth">单号的长度</param>
        /// <param name="code">单号</param>
        /// <returns></returns>
        private string CodeHandle(int legth, long code)
        {
            string rtnString = "";
            // Example: length 4 and code 98 give two leading zeros and "0098". When the number is
            // already longer than the length, the result is negative and no padding is added.
            int addStringLength = legth - code.ToString().Length;
            for (int i = 0; i < addStringLength; i++)
            {
                rtnString = rtnString + "0";
            }
            rtnString = rtnString + code.ToString();
            // The prefix and suffix are read when each code is built, and only while the box is
            // checked. Example: "SH", 0098 and "X" give "SH0098X".
            if (Check.Checked)
            {
                rtnString = txtPrefix.Text.Trim() + rtnString + txtSuffix.Text.Trim();
            }
            return rtnString;
        }


        private void Check_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking only locks the two boxes; their text is kept but CodeHandle ignores it
            // while the box is unchecked.
            if (Check.Checked)
            {
                txtPrefix.ReadOnly = false;
                txtSuffix.ReadOnly = false;
            }
            else
            {
                txtPrefix.ReadOnly = true;
                txtSuffix.ReadOnly = true;
            }
        }

        private void gvSubCode_ShownEditor(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Only the SUB_CODE column's editor is changed; editors for the other columns are left
            // as they are.
            if (view.FocusedColumn.FieldName == "SUB_CODE")
            {
                DevExpress.XtraEditors.TextBoxMaskBox edit = GetInnerEdit(view.ActiveEditor);
                if (edit != null) edit.ImeMode = ImeMode.Katakana; //片假名
            }
        }
        DevExpress.XtraEditors.TextBoxMaskBox GetInnerEdit(DevExpress.XtraEditors.BaseEdit editor)
        {
            DevExpress.XtraEditors.TextBoxMaskBox edit = null;


            // The IME mode is set on the inner text box that the grid editor hosts, found as the
            // first TextBoxMaskBox among its child controls; null is returned when there is none.
            foreach (Control control in editor.Controls)
                if (control is DevExpress.XtraEditors.TextBoxMaskBox)
                    return control as DevExpress.XtraEditors.TextBoxMaskBox;


            return edit;
        }
    }
}
