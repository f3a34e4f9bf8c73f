using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
namespace Client.Exp.ShareClass.CacheTable
{
    partial class frmTestRoute
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为真；否则为假。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region WinForm 设计器生成的代码
        /// <summary>
        /// Designer支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.comUnit = new Client.Pub.WinFormsUI.Controls.CompanySelect.CompanySelect();
            this.xLabel5 = new Client.Pub.WinFormsUI.Controls.XLabel();
            this.companySelect1 = new Client.Pub.WinFormsUI.Controls.CompanySelect.CompanySelect();
            this.xLabel1 = new Client.Pub.WinFormsUI.Controls.XLabel();
            this.gridLineInfo = new DevExpress.XtraGrid.GridControl();
            this.gvFirstView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.check = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.SR_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ABBREVIATION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DEPARTURE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.DEPARTURE_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DESTINATION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.DESTINATION_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CIRCUIT_TYPES = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CIRCUIT_TYPES_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OPERATION_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OPERATION_TYPE_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WRITE_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WRITE_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WRITE_UNIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UPDATE_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UPDATE_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UPDATE_UNIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DSTATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BtnSearchArray = new Client.Pub.WinFormsUI.Controls.XButton();
            this.xButton1 = new Client.Pub.WinFormsUI.Controls.XButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridLineInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFirstView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // comUnit
            // 
            this.comUnit.ChangeCheckBoxState = false;
            this.comUnit.CheckBoxInitState = false;
            this.highlighter1.SetHighlightOnFocus(this.comUnit, true);
            this.comUnit.Location = new System.Drawing.Point(72, 27);
            this.comUnit.Name = "comUnit";
            this.comUnit.Size = new System.Drawing.Size(240, 21);
            this.comUnit.TabIndex = 12;
            // 
            // xLabel5
            // 
            this.xLabel5.AutoSize = true;
            this.xLabel5.Location = new System.Drawing.Point(14, 28);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(65, 12);
            this.xLabel5.TabIndex = 11;
            this.xLabel5.Text = "所属单位：";
            // 
            // companySelect1
            // 
            this.companySelect1.ChangeCheckBoxState = false;
            this.companySelect1.CheckBoxInitState = false;
            this.highlighter1.SetHighlightOnFocus(this.companySelect1, true);
            this.companySelect1.Location = new System.Drawing.Point(72, 54);
            this.companySelect1.Name = "companySelect1";
            this.companySelect1.Size = new System.Drawing.Size(240, 21);
            this.companySelect1.TabIndex = 14;
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Location = new System.Drawing.Point(15, 58);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(65, 12);
            this.xLabel1.TabIndex = 13;
            this.xLabel1.Text = "所属单位：";
            // 
            // gridLineInfo
            // 
            this.gridLineInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gridLineInfo.Location = new System.Drawing.Point(12, 81);
            this.gridLineInfo.MainView = this.gvFirstView;
            this.gridLineInfo.Name = "gridLineInfo";
            this.gridLineInfo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemLookUpEdit2});
            this.gridLineInfo.Size = new System.Drawing.Size(607, 287);
            this.gridLineInfo.TabIndex = 15;
            this.gridLineInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFirstView});
            // 
            // gvFirstView
            // 
            this.gvFirstView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.check,
            this.SR_ID,
            this.ABBREVIATION,
            this.DEPARTURE,
            this.DEPARTURE_Name,
            this.DESTINATION,
            this.DESTINATION_Name,
            this.CIRCUIT_TYPES,
            this.CIRCUIT_TYPES_Name,
            this.OPERATION_TYPE,
            this.OPERATION_TYPE_Name,
            this.WRITE_CODE,
            this.WRITE_TIME,
            this.WRITE_UNIT,
            this.UPDATE_CODE,
            this.UPDATE_TIME,
            this.UPDATE_UNIT,
            this.DSTATE});
            this.gvFirstView.GridControl = this.gridLineInfo;
            this.gvFirstView.Name = "gvFirstView";
            this.gvFirstView.OptionsBehavior.ReadOnly = true;
            this.gvFirstView.OptionsCustomization.AllowColumnMoving = false;
            this.gvFirstView.OptionsView.ColumnAutoWidth = false;
            // 
            // check
            // 
            this.check.Caption = "查看";
            this.check.ColumnEdit = this.repositoryItemButtonEdit;
            this.check.FieldName = "查看";
            this.check.Name = "check";
            this.check.Visible = true;
            this.check.VisibleIndex = 0;
            this.check.Width = 60;
            // 
            // repositoryItemButtonEdit
            // 
            this.repositoryItemButtonEdit.AutoHeight = false;
            this.repositoryItemButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "查看", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemButtonEdit.Name = "repositoryItemButtonEdit";
            this.repositoryItemButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // SR_ID
            // 
            this.SR_ID.Caption = "编码";
            this.SR_ID.FieldName = "SrId";
            this.SR_ID.Name = "SR_ID";
            this.SR_ID.OptionsColumn.AllowEdit = false;
            this.SR_ID.OptionsColumn.ReadOnly = true;
            this.SR_ID.Visible = true;
            this.SR_ID.VisibleIndex = 1;
            // 
            // ABBREVIATION
            // 
            this.ABBREVIATION.Caption = "简称";
            this.ABBREVIATION.FieldName = "Abbreviation";
            this.ABBREVIATION.Name = "ABBREVIATION";
            this.ABBREVIATION.OptionsColumn.AllowEdit = false;
            this.ABBREVIATION.OptionsColumn.ReadOnly = true;
            this.ABBREVIATION.Visible = true;
            this.ABBREVIATION.VisibleIndex = 2;
            this.ABBREVIATION.Width = 130;
            // 
            // DEPARTURE
            // 
            this.DEPARTURE.Caption = "Departure";
            this.DEPARTURE.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.DEPARTURE.FieldName = "DEPARTURE";
            this.DEPARTURE.Name = "DEPARTURE";
            this.DEPARTURE.Visible = true;
            this.DEPARTURE.VisibleIndex = 3;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // DEPARTURE_Name
            // 
            this.DEPARTURE_Name.Caption = "出发地";
            this.DEPARTURE_Name.FieldName = "DEPARTURE_Name";
            this.DEPARTURE_Name.Name = "DEPARTURE_Name";
            this.DEPARTURE_Name.OptionsColumn.AllowEdit = false;
            this.DEPARTURE_Name.OptionsColumn.ReadOnly = true;
            this.DEPARTURE_Name.Visible = true;
            this.DEPARTURE_Name.VisibleIndex = 4;
            this.DEPARTURE_Name.Width = 100;
            // 
            // DESTINATION
            // 
            this.DESTINATION.Caption = "DESTINATION";
            this.DESTINATION.ColumnEdit = this.repositoryItemLookUpEdit2;
            this.DESTINATION.FieldName = "Destination";
            this.DESTINATION.Name = "DESTINATION";
            this.DESTINATION.Visible = true;
            this.DESTINATION.VisibleIndex = 5;
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            // 
            // DESTINATION_Name
            // 
            this.DESTINATION_Name.Caption = "到达地";
            this.DESTINATION_Name.FieldName = "DESTINATION_Name";
            this.DESTINATION_Name.Name = "DESTINATION_Name";
            this.DESTINATION_Name.OptionsColumn.AllowEdit = false;
            this.DESTINATION_Name.OptionsColumn.ReadOnly = true;
            this.DESTINATION_Name.Visible = true;
            this.DESTINATION_Name.VisibleIndex = 7;
            this.DESTINATION_Name.Width = 100;
            // 
            // CIRCUIT_TYPES
            // 
            this.CIRCUIT_TYPES.Caption = "CIRCUIT_TYPES";
            this.CIRCUIT_TYPES.FieldName = "CIRCUIT_TYPES";
            this.CIRCUIT_TYPES.Name = "CIRCUIT_TYPES";
            // 
            // CIRCUIT_TYPES_Name
            // 
            this.CIRCUIT_TYPES_Name.Caption = "线路类型";
            this.CIRCUIT_TYPES_Name.FieldName = "CIRCUIT_TYPES_Name";
            this.CIRCUIT_TYPES_Name.Name = "CIRCUIT_TYPES_Name";
            this.CIRCUIT_TYPES_Name.OptionsColumn.AllowEdit = false;
            this.CIRCUIT_TYPES_Name.OptionsColumn.ReadOnly = true;
            this.CIRCUIT_TYPES_Name.Visible = true;
            this.CIRCUIT_TYPES_Name.VisibleIndex = 6;
            // 
            // OPERATION_TYPE
            // 
            this.OPERATION_TYPE.Caption = "OPERATION_TYPE";
            this.OPERATION_TYPE.FieldName = "OPERATION_TYPE";
            this.OPERATION_TYPE.Name = "OPERATION_TYPE";
            // 
            // OPERATION_TYPE_Name
            // 
            this.OPERATION_TYPE_Name.Caption = "操作类型";
            this.OPERATION_TYPE_Name.FieldName = "OPERATION_TYPE_Name";
            this.OPERATION_TYPE_Name.Name = "OPERATION_TYPE_Name";
            this.OPERATION_TYPE_Name.OptionsColumn.AllowEdit = false;
            this.OPERATION_TYPE_Name.OptionsColumn.ReadOnly = true;
            this.OPERATION_TYPE_Name.Visible = true;
            this.OPERATION_TYPE_Name.VisibleIndex = 8;
            this.OPERATION_TYPE_Name.Width = 100;
            // 
            // WRITE_CODE
            // 
            this.WRITE_CODE.Caption = "写入人工号";
            this.WRITE_CODE.FieldName = "WRITE_CODE";
            this.WRITE_CODE.Name = "WRITE_CODE";
            this.WRITE_CODE.OptionsColumn.AllowEdit = false;
            this.WRITE_CODE.OptionsColumn.ReadOnly = true;
            this.WRITE_CODE.Visible = true;
            this.WRITE_CODE.VisibleIndex = 9;
            // 
            // WRITE_TIME
            // 
            this.WRITE_TIME.Caption = "写入时间";
            this.WRITE_TIME.FieldName = "WRITE_TIME";
            this.WRITE_TIME.Name = "WRITE_TIME";
            this.WRITE_TIME.OptionsColumn.AllowEdit = false;
            this.WRITE_TIME.OptionsColumn.ReadOnly = true;
            this.WRITE_TIME.Visible = true;
            this.WRITE_TIME.VisibleIndex = 10;
            this.WRITE_TIME.Width = 130;
            // 
            // WRITE_UNIT
            // 
            this.WRITE_UNIT.Caption = "写入人站点";
            this.WRITE_UNIT.FieldName = "WRITE_UNIT";
            this.WRITE_UNIT.Name = "WRITE_UNIT";
            this.WRITE_UNIT.OptionsColumn.AllowEdit = false;
            this.WRITE_UNIT.OptionsColumn.ReadOnly = true;
            this.WRITE_UNIT.Visible = true;
            this.WRITE_UNIT.VisibleIndex = 11;
            this.WRITE_UNIT.Width = 100;
            // 
            // UPDATE_CODE
            // 
            this.UPDATE_CODE.Caption = "修改人工号";
            this.UPDATE_CODE.FieldName = "UPDATE_CODE";
            this.UPDATE_CODE.Name = "UPDATE_CODE";
            this.UPDATE_CODE.OptionsColumn.AllowEdit = false;
            this.UPDATE_CODE.OptionsColumn.ReadOnly = true;
            this.UPDATE_CODE.Visible = true;
            this.UPDATE_CODE.VisibleIndex = 12;
            // 
            // UPDATE_TIME
            // 
            this.UPDATE_TIME.Caption = "修改时间";
            this.UPDATE_TIME.FieldName = "UPDATE_TIME";
            this.UPDATE_TIME.Name = "UPDATE_TIME";
            this.UPDATE_TIME.OptionsColumn.AllowEdit = false;
            this.UPDATE_TIME.OptionsColumn.ReadOnly = true;
            this.UPDATE_TIME.Visible = true;
            this.UPDATE_TIME.VisibleIndex = 13;
            this.UPDATE_TIME.Width = 130;
            // 
            // UPDATE_UNIT
            // 
            this.UPDATE_UNIT.Caption = "修改人站点";
            this.UPDATE_UNIT.FieldName = "UPDATE_UNIT";
            this.UPDATE_UNIT.Name = "UPDATE_UNIT";
            this.UPDATE_UNIT.OptionsColumn.AllowEdit = false;
            this.UPDATE_UNIT.OptionsColumn.ReadOnly = true;
            this.UPDATE_UNIT.Visible = true;
            this.UPDATE_UNIT.VisibleIndex = 14;
            this.UPDATE_UNIT.Width = 100;
            // 
            // DSTATE
            // 
            this.DSTATE.Caption = "作废状态";
            this.DSTATE.FieldName = "DSTATE";
            this.DSTATE.Name = "DSTATE";
            this.DSTATE.OptionsColumn.AllowEdit = false;
            // 
            // BtnSearchArray
            // 
            this.highlighter1.SetHighlightOnFocus(this.BtnSearchArray, true);
            this.BtnSearchArray.Location = new System.Drawing.Point(338, 28);
            this.BtnSearchArray.Name = "BtnSearchArray";
            this.BtnSearchArray.Size = new System.Drawing.Size(107, 29);
            this.BtnSearchArray.TabIndex = 16;
            this.BtnSearchArray.Text = "查   询(&F)";
            this.BtnSearchArray.UseVisualStyleBackColor = true;
            this.BtnSearchArray.Click += new System.EventHandler(this.BtnSearchArray_Click);
            // 
            // xButton1
            // 
            this.highlighter1.SetHighlightOnFocus(this.xButton1, true);
            this.xButton1.Location = new System.Drawing.Point(465, 28);
            this.xButton1.Name = "xButton1";
            this.xButton1.Size = new System.Drawing.Size(107, 29);
            this.xButton1.TabIndex = 18;
            this.xButton1.Text = "查   询(&F)";
            this.xButton1.UseVisualStyleBackColor = true;
            this.xButton1.Click += new System.EventHandler(this.xButton1_Click);
            // 
            // frmTestRoute
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(631, 380);
            this.Controls.Add(this.xButton1);
            this.Controls.Add(this.BtnSearchArray);
            this.Controls.Add(this.gridLineInfo);
            this.Controls.Add(this.companySelect1);
            this.Controls.Add(this.xLabel1);
            this.Controls.Add(this.comUnit);
            this.Controls.Add(this.xLabel5);
            this.Name = "frmTestRoute";
            this.Text = "frmTestRoute";
            this.Load += new System.EventHandler(this.frmTestRoute_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridLineInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFirstView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Client.Pub.WinFormsUI.Controls.CompanySelect.CompanySelect comUnit;
        private Client.Pub.WinFormsUI.Controls.XLabel xLabel5;
        private Client.Pub.WinFormsUI.Controls.CompanySelect.CompanySelect companySelect1;
        private Client.Pub.WinFormsUI.Controls.XLabel xLabel1;
        private DevExpress.XtraGrid.GridControl gridLineInfo;
        private GridView gvFirstView;
        private DevExpress.XtraGrid.Columns.GridColumn check;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit;
        private DevExpress.XtraGrid.Columns.GridColumn SR_ID;
        private DevExpress.XtraGrid.Columns.GridColumn ABBREVIATION;
        private DevExpress.XtraGrid.Columns.GridColumn DEPARTURE;
        private DevExpress.XtraGrid.Columns.GridColumn DEPARTURE_Name;
        private DevExpress.XtraGrid.Columns.GridColumn DESTINATION;
        private DevExpress.XtraGrid.Columns.GridColumn DESTINATION_Name;
        private DevExpress.XtraGrid.Columns.GridColumn CIRCUIT_TYPES;
        private DevExpress.XtraGrid.Columns.GridColumn CIRCUIT_TYPES_Name;
        private DevExpress.XtraGrid.Columns.GridColumn OPERATION_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn OPERATION_TYPE_Name;
        private DevExpress.XtraGrid.Columns.GridColumn WRITE_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn WRITE_TIME;
        private DevExpress.XtraGrid.Columns.GridColumn WRITE_UNIT;
        private DevExpress.XtraGrid.Columns.GridColumn UPDATE_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn UPDATE_TIME;
        private DevExpress.XtraGrid.Columns.GridColumn UPDATE_UNIT;
        private DevExpress.XtraGrid.Columns.GridColumn DSTATE;
        private Client.Pub.WinFormsUI.Controls.XButton BtnSearchArray;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private Client.Pub.WinFormsUI.Controls.XButton xButton1;

    }
}
