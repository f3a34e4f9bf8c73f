/*
 * Tests the waybill field-settings form frm_WorkCodeSet, the settings service behind it, and the
 * sub-code entry form frm_SubCodeAdd, all against the test server. The settings tests check the
 * stored listing, the move, show/hide and mandatory buttons, and that a saved edit is read back by
 * a new form. The sub-code tests cover codes that already exist, repeated codes, a count that
 * differs from the pieces, and generated codes replacing stored ones. One test empties the shared
 * settings store and restores it in a finally block, so the tests that run after it still find the
 * rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AppServer;
using Client.Exp.ShareClass;
using Client.Pub.ServiceProxyFactoryLib;
using Common.DataContract.EXP;
using Common.OperaContract.EXP;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Tests.Reflect;

namespace Tests
{
    public class WorkCodeSetTests
    {
        /// <summary>
        /// Reads by visible row index, so the result follows the view's current order rather than
        /// the table's order.
        /// </summary>
        private static string[] Column(GridView view, string field)
        {
            return Enumerable.Range(0, view.RowCount).Select(i => (string)view.GetRowCellValue(i, field)).ToArray();
        }

        [Fact]
        public void SettingsListShowsTheCompanysFieldsAndASavedEditIsReadBack()
        {
            Server.Start();
            frm_WorkCodeSet form = new frm_WorkCodeSet();
            form.Show();
            GridView view = Field<GridView>(form, "gvWorkCodeSet");
            // The company has 19 stored fields. The first three are the waybill number, the
            // receiver and the sender unit.
            Assert.Equal(19, view.RowCount);
            Assert.Equal(new[] { "运单号", "收货员", "寄件单位" }, Column(view, "LABLENAME").Take(3));
            Assert.Equal(new[] { "显示", "显示", "显示" }, Column(view, "ISSHOWHIDE").Take(3));
            Assert.Equal(new[] { "必输", "必输", "可输" }, Column(view, "NEEDSHOW").Take(3));

            // The third field is optional. It is hidden, moved up one place and saved, and the
            // save sets DialogResult to OK.
            view.FocusedRowHandle = 2;
            Field<Button>(form, "btnShowHide").PerformClick();
            Field<Button>(form, "btnUp").PerformClick();
            Field<Button>(form, "btnSave").PerformClick();
            Assert.Equal(DialogResult.OK, form.DialogResult);
            form.Close();

            frm_WorkCodeSet again = new frm_WorkCodeSet();
            again.Show();
            view = Field<GridView>(again, "gvWorkCodeSet");
            // A new form reads the saved order back, with the hidden sender unit now second and
            // the receiver pushed to third.
            Assert.Equal(new[] { "运单号", "寄件单位", "收货员" }, Column(view, "LABLENAME").Take(3));
            Assert.Equal(new[] { "显示", "隐藏", "显示" }, Column(view, "ISSHOWHIDE").Take(3));
            again.Close();
        }

        [Fact]
        public void OnlyKnownLabelsAreSaved()
        {
            Server.Start();
            ISetWorkcodeset service = SPF.Create<ISetWorkcodeset>("test");
            // The update still reports 1 for an unknown label, yet the listing keeps its 19 rows,
            // so the unknown label adds nothing.
            Assert.Equal(1, service.UpdateSetWorkcodesetArray(new[] { new SetWorkcodesetObject { Lablename = "没有的项", Isshowhide = 0, Entersort = 0, NeedShow = 0 } }));
            Assert.Equal(19, service.SelectInFoPage(new SetWorkcodesetObject()).DataSetData.Tables["SetWorkcodeset"].Rows.Count);
        }

        [Fact]
        public void MandatoryFieldsStayShownAndTheWaybillNumberStaysMandatory()
        {
            Server.Start();
            frm_WorkCodeSet form = new frm_WorkCodeSet();
            form.Show();
            GridView view = Field<GridView>(form, "gvWorkCodeSet");
            view.FocusedRowHandle = 0;
            // Row 0 is the waybill number. Hiding it and making it optional are each refused with
            // one message, and its cells stay as they were.
            Assert.Equal(new[] { "必输项不可隐藏" }, Dialogs.Capture(Field<Button>(form, "btnShowHide").PerformClick));
            Assert.Equal(new[] { "运单号是必输项，不可更改" }, Dialogs.Capture(Field<Button>(form, "btnNeed").PerformClick));
            Assert.Equal("显示", view.GetRowCellValue(0, "ISSHOWHIDE"));
            Assert.Equal("必输", view.GetRowCellValue(0, "NEEDSHOW"));
            form.Close();
        }

        [Fact]
        public void TheButtonsDoNothingOnAnEmptyList()
        {
            Server.Start();
            // The stored rows are copied before the store is cleared, so the finally block can put
            // them back even when an assertion fails.
            List<SetWorkcodesetObject> stored = Store.Of<SetWorkcodesetObject>().ToList();
            Store.Of<SetWorkcodesetObject>().Clear();
            try
            {
                frm_WorkCodeSet form = new frm_WorkCodeSet();
                form.Show();
                Assert.Equal(0, Field<GridView>(form, "gvWorkCodeSet").RowCount);
                foreach (string name in new[] { "btnUp", "btnDown", "btnShowHide", "btnNeed" })
                {
                    // With no rows, every button must return without showing any message.
                    Assert.Empty(Dialogs.Capture(Field<Button>(form, name).PerformClick));
                }
                form.Close();
            }
            finally
            {
                Store.Of<SetWorkcodesetObject>().AddRange(stored);
            }
        }

        [Fact]
        public void SubCodesOfASupplementRefuseCodesThatExistAndAreSavedWithTheWaybill()
        {
            Server.Start();
            frm_Main main = new frm_Main();
            Field<TextBox>(main, "txtWorkCode").Text = "100000000001";
            // The supplement entry opens through the main form with the waybill number already
            // entered.
            frm_WorkCodeAdd entry = (frm_WorkCodeAdd)main.OpenEntry("运单补录");
            // The sub-codes open once the count changes to more than one: 1, then back to the stored 2.
            Find<TextBox>(entry, "txtGoodNum").Text = "1";
            Call(entry, "txtGoodNum_Leave", null, EventArgs.Empty);
            Find<TextBox>(entry, "txtGoodNum").Text = "2";
            List<string> seen = new List<string>();
            Dialogs.While<frm_SubCodeAdd>(() => Call(entry, "txtGoodNum_Leave", null, EventArgs.Empty), form =>
            {
                GridView view = Field<GridView>(form, "gvSubCode");
                Button save = Field<Button>(form, "btnSave");
                // The grid opens with the two stored codes plus an empty row, which is the null in
                // the expected list.
                seen.AddRange(Column(view, "SUB_CODE"));
                view.FocusedRowHandle = 1;
                // Deleting row 1, the -2 code, through the context-menu handler and adding a new
                // row puts the new row at index 1.
                Call(form, "MenuRightDeleteClick", null, null);
                view.AddNewRow();
                foreach (string code in new[] { "100000000002", "200000000003-1" })
                {
                    view.SetRowCellValue(1, "SUB_CODE", code);
                    seen.AddRange(Dialogs.Capture(save.PerformClick));
                    seen.Add(view.GetDataRow(1).RowError);
                }
                view.SetRowCellValue(1, "SUB_CODE", "100000000001-9");
                // The -9 code is new, so this save shows nothing and adds nothing to seen.
                seen.AddRange(Dialogs.Capture(save.PerformClick));
            });
            Assert.Equal(new[] { "100000000001-1", "100000000001-2", null, "数据有误，请修改！", "当前子单在运单表里存在！", "数据有误，请修改！", "当前子单在子单表里存在！" }, seen);
            Assert.Equal(new[] { "修改成功！" }, Dialogs.Capture(Find<Button>(entry, "btnSave").PerformClick));
            MisWorkCode waybill = SPF.Create<IMisWorkcodeimport>("test").SelectWorkCode("100000000001");
            // Reading the waybill back shows that the -2 code was replaced by -9.
            Assert.Equal(new[] { "100000000001-1", "100000000001-9" }, waybill.subObjectList.Select(s => s.SubCode).OrderBy(c => c));
            main.Close();
        }

        [Fact]
        public void SubCodeEntryMarksRepeatedCodesAndAsksWhenTheCountDiffersFromThePieces()
        {
            Server.Start();
            frm_SubCodeAdd form = new frm_SubCodeAdd();
            // goodsNum is 3, but the range 0098 to 0099 yields two codes with their leading zeros,
            // leaving the third row empty.
            form.goodsNum = 3;
            form.Show();
            GridView view = Field<GridView>(form, "gvSubCode");
            Field<TextBox>(form, "txtBeginCode").Text = "0098";
            Field<TextBox>(form, "txtEndCode").Text = "0099";
            Field<Button>(form, "btnCreate").PerformClick();
            Assert.Equal(new[] { "0098", "0099", null }, Column(view, "SUB_CODE"));

            view.SetRowCellValue(1, "SUB_CODE", "0098");
            // The column error gives the matching row as 1-based, so the code in row index 0 is
            // reported as row 1. The error blocks saving.
            Assert.Equal("当前子单号与第1行子单号重复", view.GetDataRow(1).GetColumnError("SUB_CODE"));
            Assert.Equal(new[] { "表格中存在错误，请修改！" }, Dialogs.Capture(Field<Button>(form, "btnSave").PerformClick));

            view.SetRowCellValue(1, "SUB_CODE", "0097");
            // Two codes for three pieces makes save ask for confirmation. Afterwards DialogResult
            // stays None, so the form is not accepted.
            Assert.Equal(new[] { "运单件数为：3,与表格中输入的子单数量不一致，是否确定保存？" }, Dialogs.Capture(Field<Button>(form, "btnSave").PerformClick));
            Assert.Equal(DialogResult.None, form.DialogResult);
            form.Close();
        }

        [Fact]
        public void GeneratedSubCodesReplaceTheOnesTheWaybillHad()
        {
            Server.Start();
            frm_SubCodeAdd form = new frm_SubCodeAdd();
            form.goodsNum = 2;
            form.subCodeInfo = new List<MisWorkorderSubObject>
            {
                new MisWorkorderSubObject { WsId = 1, WorkId = 1, SubCode = "100000000001-1" },
                new MisWorkorderSubObject { WsId = 2, WorkId = 1, SubCode = "100000000001-2" }
            };
            form.Show();
            Field<TextBox>(form, "txtBeginCode").Text = "0098";
            Field<TextBox>(form, "txtEndCode").Text = "0099";
            Field<Button>(form, "btnCreate").PerformClick();
            // The two generated codes match goodsNum 2, so save asks nothing and accepts the form.
            Assert.Empty(Dialogs.Capture(Field<Button>(form, "btnSave").PerformClick));
            Assert.Equal(DialogResult.OK, form.DialogResult);
            // subCodeInfo then holds the new codes, and the stored codes are kept alongside them
            // with Dstate "1".
            Assert.Equal(new[] { "0098", "0099" }, form.subCodeInfo.Where(s => s.Dstate != "1").Select(s => s.SubCode));
            Assert.Equal(new[] { "100000000001-1", "100000000001-2" }, form.subCodeInfo.Where(s => s.Dstate == "1").Select(s => s.SubCode).OrderBy(c => c));
            form.Close();
        }
    }
}
