/*
 * Fills a FlexCell grid with a delivery list and sends it to preview or printer. On load it opens
 * one of two .flx templates according to a system setting and sorts PrintData.PrintTable by
 * destination address. SetTablList then inserts one grid row per waybill, and SetFooter writes
 * totals and printer details below those rows. The field start is a shared row cursor: the fill
 * methods advance it, and SetFooter places its rows relative to where it stopped, so SetFooter
 * must run after the fill. Piece and weight totals build up in two fields during the fill and are
 * read only by SetFooter.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Client.Pub.WinFormsUI.Docking;


using System.Drawing.Printing;

using System.Xml.Serialization;

using Common.CommonTools.Pub;

using Client.Exp.ShareClass.Properties;

namespace Client.Exp.ShareClass
{
    public partial class frm_DeliveryScanInfoPrint : BaseForm
    {
        /// <summary>
        /// The caller fills this before the form loads, because Load sorts PrintTable at once and
        /// the fill reads its header fields and row columns. PrintTable needs workcode,
        /// cilien_name, repl_cost, get_person, get_address, get_phone, goods_num, goods_weight,
        /// REMARK1, Settlementway and freight.
        /// </summary>
        public ScanListPrintData PrintData;

        Client.Exp.ShareClass.CacheTable.PubEmployeeInfoXml employeexml = new CacheTable.PubEmployeeInfoXml();

        // 总件数
        private int _sumGoodsNum = 0;

        // 总重量
        private decimal _sumGoodsHav = 0;

        // 柜号
        public string driver { get; set; }

        // 备注
       public  string note { get; set; }

        //车牌号
       public string carcode { get; set; }

        //库管员
        public string WarehouseKeeper { get; set; }

        /// <summary>
        /// Load and SetTablList both read IsDeliveryVisible from this object to pick the template
        /// and the matching fill branch.
        /// </summary>
        CacheTable.Set_SystemLogicXml _setSystemLogicXml = new CacheTable.Set_SystemLogicXml();

        /// <summary>
        /// Starts PrintData as an empty holder so the caller can set its fields or replace it
        /// before Load runs.
        /// </summary>
        public frm_DeliveryScanInfoPrint()
        {
            InitializeComponent();

            PrintData = new ScanListPrintData();

        }

        /// <summary>
        /// The order matters. The template must be open before any cell is written, because every
        /// row and column index below refers to its layout. SetTablList must finish before
        /// SetFooter, which reads start and the two sums it leaves behind.
        /// </summary>
        private void DeliveryScanInfoPrintLoad(object sender, EventArgs e)
        {

            // "0" opens DeliveryScanPrint_New.flx and any other value opens DeliveryScanPrint.flx.
            // SetTablList checks for "0" too, so its branch choice matches the template loaded
            // here.
            if (_setSystemLogicXml.SetSystemlogicObject.IsDeliveryVisible == "0")
            {

                  gridDSInfoPrint.OpenFile(Application.StartupPath + "\\XMLConfig\\DeliveryScanPrint_New.flx");
            }

            else


            {
                gridDSInfoPrint.OpenFile(Application.StartupPath + "\\XMLConfig\\DeliveryScanPrint.flx");
            }

            // Setting DefaultView.Sort does not reorder the Rows collection, which the fill loops
            // read by index.
            PrintData.PrintTable.DefaultView.Sort = "get_address ASC";



            // ToTable copies the view in sorted order, so Rows[i] follows address order. For
            // example, addresses B, A, C print as A, B, C.
            PrintData.PrintTable = PrintData.PrintTable.DefaultView.ToTable();



            SetTablList();



            SetFooter();



        }

        /// <summary>
        /// Previews the grid as it stands, with data and footer already written by Load.
        /// </summary>
        private void BtnPreviewClick(object sender, EventArgs e)
        {
            gridDSInfoPrint.PrintPreview();
        }


        /// <summary>
        /// Draws thin lines on all four edges of one cell.
        /// </summary>
        public void SetBorder(FlexCell.Cell cell)
        {
            cell.set_Border(FlexCell.EdgeEnum.Left, FlexCell.LineStyleEnum.Thin);
            cell.set_Border(FlexCell.EdgeEnum.Right, FlexCell.LineStyleEnum.Thin);
            cell.set_Border(FlexCell.EdgeEnum.Top, FlexCell.LineStyleEnum.Thin);
            cell.set_Border(FlexCell.EdgeEnum.Bottom, FlexCell.LineStyleEnum.Thin);

        }
        /// <summary>
        /// Merges the range before bordering it, so a multi-column range such as columns 5–6
        /// becomes one cell with one outline. A one-cell range only gets its edges drawn.
        /// </summary>
        public void SetBorder(FlexCell.Range range)
        {
            range.Merge();
            range.set_Borders(FlexCell.EdgeEnum.Left, FlexCell.LineStyleEnum.Thin);
            range.set_Borders(FlexCell.EdgeEnum.Right, FlexCell.LineStyleEnum.Thin);
            range.set_Borders(FlexCell.EdgeEnum.Top, FlexCell.LineStyleEnum.Thin);
            range.set_Borders(FlexCell.EdgeEnum.Bottom, FlexCell.LineStyleEnum.Thin);

        }

        /// <summary>
        /// Row cursor for detail rows. It starts at 6, where the first data row goes in the non-"0"
        /// template. The "0" branch of SetTablList moves it to 8. Each filled row adds one, and
        /// SetFooter counts from the final value.
        /// </summary>
        int start = 6;

        /// <summary>
        /// Writes into the rows at start and below without inserting rows, so it overwrites
        /// whatever the template holds there. Column 9 gets goods_weight here, not freight, and the
        /// totals fields are left unchanged. start still advances by one per row.
        /// </summary>
        public void TablePushPrint(DataTable printTable)
        {
            // 关闭自动重圈，暂停根据单元格值重绘
            gridDSInfoPrint.AutoRedraw = false;

            if (printTable != null && printTable.Rows.Count > 0)
            {
                for (int i = 0; i < printTable.Rows.Count; i++)
                {
                    // 运单号码
                    SetBorder(gridDSInfoPrint.Cell(start, 1));
                    gridDSInfoPrint.Cell(start, 1).Text = printTable.Rows[i]["workcode"].ToString();

                    // 货物名称
                    SetBorder(gridDSInfoPrint.Cell(start, 2));
                    gridDSInfoPrint.Cell(start, 2).Text = printTable.Rows[i]["cilien_name"].ToString();

                    // 代收货款
                    SetBorder(gridDSInfoPrint.Cell(start, 3));
                    gridDSInfoPrint.Cell(start, 3).Text = printTable.Rows[i]["repl_cost"].ToString();

                    // 收货人
                    SetBorder(gridDSInfoPrint.Cell(start, 4));
                    gridDSInfoPrint.Cell(start, 4).Text = printTable.Rows[i]["get_person"].ToString();

                    // 目的地
                    SetBorder(gridDSInfoPrint.Cell(start, 5));
                    // Merges columns 5–6 so the address spans both. The text goes into column 5,
                    // the top-left cell of the merge.
                    SetBorder(gridDSInfoPrint.Range(start, 5, start, 6));
                    gridDSInfoPrint.Cell(start, 5).Text = printTable.Rows[i]["get_address"].ToString();

                    // 联系方式
                    SetBorder(gridDSInfoPrint.Cell(start, 7));
                    gridDSInfoPrint.Cell(start, 7).Text = printTable.Rows[i]["get_phone"].ToString();

                    // 件数
                    SetBorder(gridDSInfoPrint.Cell(start, 8));
                    gridDSInfoPrint.Cell(start, 8).Text = printTable.Rows[i]["goods_num"].ToString();

                    // 重量
                    SetBorder(gridDSInfoPrint.Cell(start, 9));
                    gridDSInfoPrint.Cell(start, 9).Text = printTable.Rows[i]["goods_weight"].ToString();

                    // Moves to the next grid row. After n rows, start has grown by n.
                    start++;
                }
            }

            // 开启自动重圈
            gridDSInfoPrint.AutoRedraw = true;
        }

        /// <summary>
        /// 表格内容绑定
        /// </summary>
        public void SetTablList()
        {
            //Range.WrapText = true,可允许换行
            FlexCell.Range r;

            // Header cells in rows 3–4 sit above start (6), so the row inserts below do not shift
            // them.
            if (_setSystemLogicXml.SetSystemlogicObject.IsDeliveryVisible != "0")
            {
                gridDSInfoPrint.AutoRedraw = false;



                gridDSInfoPrint.Cell(3, 2).Text = PrintData.SdmId;

                //派送机构
                gridDSInfoPrint.Cell(4, 2).Text = PrintData.DeliveryUint;

                //派送员
                gridDSInfoPrint.Cell(4, 5).Text = PrintData.DeliveryMember;

                //派送时间
                gridDSInfoPrint.Cell(4, 7).Text = PrintData.DeliveryTime;



                if (PrintData.PrintTable != null && PrintData.PrintTable.Rows.Count > 0)
                {
                    for (int i = 0; i < PrintData.PrintTable.Rows.Count; i++)
                    {
                        // Inserts a blank row at start, which pushes the template rows below it
                        // further down. Whatever the template holds after the detail area
                        // therefore stays below the data, however many rows are added.
                        gridDSInfoPrint.InsertRow(start, 1);

                        r = gridDSInfoPrint.Range(start, 1, start, 1);

                        SetBorder(r);
                        // 运单号

                        gridDSInfoPrint.Cell(start, 1).Text = PrintData.PrintTable.Rows[i]["workcode"].ToString();


                        r = gridDSInfoPrint.Range(start, 2, start, 2);

                        // Turns on wrapping so a long goods name grows the row instead of being
                        // cut off.
                        gridDSInfoPrint.Range(start, 2, start, 2).WrapText = true;



                        SetBorder(r);
                        // 货物名称
                        gridDSInfoPrint.Cell(start, 2).Text = PrintData.PrintTable.Rows[i]["cilien_name"].ToString();

                        r = gridDSInfoPrint.Range(start, 3, start, 3);
                        SetBorder(r);
                        gridDSInfoPrint.Cell(start, 3).Text = PrintData.PrintTable.Rows[i]["repl_cost"].ToString();

                        r = gridDSInfoPrint.Range(start, 4, start, 4);
                        SetBorder(r);
                        // 收件人
                        gridDSInfoPrint.Cell(start, 4).Text = PrintData.PrintTable.Rows[i]["get_person"].ToString();

                        r = gridDSInfoPrint.Range(start, 7, start, 7);

                        gridDSInfoPrint.Range(start, 7, start, 7).WrapText = true;


                        SetBorder(r);
                        // 联系方式
                        gridDSInfoPrint.Cell(start, 7).Text = PrintData.PrintTable.Rows[i]["get_phone"].ToString();

                        r = gridDSInfoPrint.Range(start, 8, start, 8);
                        SetBorder(r);
                        // 件数
                        gridDSInfoPrint.Cell(start, 8).Text = PrintData.PrintTable.Rows[i]["goods_num"].ToString(); ;

                        // The remark spans columns 10–11 after SetBorder merges them, and its text
                        // is written to column 10.
                        r = gridDSInfoPrint.Range(start, 10, start, 11);

                        gridDSInfoPrint.Range(start, 10, start, 11).WrapText = true;



                        SetBorder(r);



                        // 备注
                        gridDSInfoPrint.Cell(start, 10).Text = PrintData.PrintTable.Rows[i]["REMARK1"].ToString();



                        // 目的地
                        r = gridDSInfoPrint.Range(start, 5, start, 6);

                        gridDSInfoPrint.Range(start, 5, start, 6).WrapText = true;


                        SetBorder(r);

                        gridDSInfoPrint.Cell(start, 5).Text = PrintData.PrintTable.Rows[i]["get_address"].ToString();



                        // 金额

                        r = gridDSInfoPrint.Range(start, 9, start, 9);
                        SetBorder(r);
                        // Shows freight only when the row is settled as collect-on-delivery, which
                        // is recorded either as the text 到付 or as code "3". Every other way prints
                        // 0.
                        if (PrintData.PrintTable.Rows[i]["Settlementway"].ToString() == "到付" || PrintData.PrintTable.Rows[i]["Settlementway"].ToString() == "3")
                        {

                            gridDSInfoPrint.Cell(start, 9).Text = PrintData.PrintTable.Rows[i]["freight"].ToString();

                        }

                        else
                        {

                            gridDSInfoPrint.Cell(start, 9).Text = "0";

                        }







                        // Centres every column from 1 to 10 vertically, so short cells line up
                        // with neighbours that grew taller from wrapped text.
                        gridDSInfoPrint.Range(start, 1, start, 10).Alignment = FlexCell.AlignmentEnum.GeneralVerticalCenter;





                        // Convert.ToInt32 and Convert.ToDecimal parse the cell text, so an empty
                        // or non-numeric goods_num or goods_weight throws a FormatException and
                        // stops the fill. For example, rows with 3 and 2 pieces leave _sumGoodsNum
                        // at 5.
                        _sumGoodsNum += Convert.ToInt32(PrintData.PrintTable.Rows[i]["goods_num"].ToString());

                        _sumGoodsHav += Convert.ToDecimal(PrintData.PrintTable.Rows[i]["goods_weight"].ToString());

                        start++;
                    }
                }

                // 开启自动重圈
                gridDSInfoPrint.AutoRedraw = true;
            }
            else
            {
                // The "0" template uses rows 5 and 6 for the extra header fields below, so detail
                // rows begin at 8.
                start =8;

                // Sums freight only for rows that print a freight amount. For example, 到付 rows of
                // 12.5 and 30 plus one prepaid row give 42.5.
                decimal collectFreight = 0;

                gridDSInfoPrint.AutoRedraw = false;



                // These header cells and the ones in rows 5–6 are written before any insert. They
                // lie above row 8, so the inserts leave them in place.
                gridDSInfoPrint.Cell(3, 2).Text = PrintData.SdmId;

                //派送机构
                gridDSInfoPrint.Cell(4, 2).Text = PrintData.DeliveryUint;

                //派送员
                gridDSInfoPrint.Cell(4, 5).Text = PrintData.DeliveryMember;

                //派送时间
                gridDSInfoPrint.Cell(4, 7).Text = PrintData.DeliveryTime;

                //柜号
                gridDSInfoPrint.Cell(5, 2).Text = driver;

                //车牌号
                gridDSInfoPrint.Cell(5, 5).Text = carcode;

                //库管员
                gridDSInfoPrint.Cell(5, 7).Text = WarehouseKeeper;

                //备注
                gridDSInfoPrint.Cell(6, 2).Text = note;



                if (PrintData.PrintTable != null && PrintData.PrintTable.Rows.Count > 0)
                {
                    for (int i = 0; i < PrintData.PrintTable.Rows.Count; i++)
                    {
                        // Same insert-then-fill pattern as the other branch. Each row is added at
                        // start so the template content below moves down.
                        gridDSInfoPrint.InsertRow(start, 1);



                        r = gridDSInfoPrint.Range(start, 1, start, 1);



                        SetBorder(r);

                        // 运单号

                        gridDSInfoPrint.Cell(start, 1).Text = PrintData.PrintTable.Rows[i]["workcode"].ToString();





                        r = gridDSInfoPrint.Range(start, 2, start, 2);

                        gridDSInfoPrint.Range(start, 2, start, 2).WrapText = true;



                        SetBorder(r);
                        // 货物名称
                        gridDSInfoPrint.Cell(start, 2).Text = PrintData.PrintTable.Rows[i]["cilien_name"].ToString();

                        r = gridDSInfoPrint.Range(start, 3, start, 3);

                        SetBorder(r);

                        gridDSInfoPrint.Cell(start, 3).Text = PrintData.PrintTable.Rows[i]["repl_cost"].ToString();



                        r = gridDSInfoPrint.Range(start, 4, start, 4);

                        SetBorder(r);

                        // 收件人

                        gridDSInfoPrint.Cell(start, 4).Text = PrintData.PrintTable.Rows[i]["get_person"].ToString();



                        r = gridDSInfoPrint.Range(start, 7, start, 7);

                        SetBorder(r);

                        // 联系方式

                        gridDSInfoPrint.Cell(start, 7).Text = PrintData.PrintTable.Rows[i]["get_phone"].ToString();



                        r = gridDSInfoPrint.Range(start, 8, start, 8);

                        SetBorder(r);

                        // 件数

                        gridDSInfoPrint.Cell(start, 8).Text = PrintData.PrintTable.Rows[i]["goods_num"].ToString(); ;



                        r = gridDSInfoPrint.Range(start, 10, start, 11);

                        gridDSInfoPrint.Range(start, 10, start, 11).WrapText = true;



                        SetBorder(r);



                        // 备注

                        gridDSInfoPrint.Cell(start, 10).Text = PrintData.PrintTable.Rows[i]["REMARK1"].ToString();



                        // 目的地

                        r = gridDSInfoPrint.Range(start, 5, start, 6);

                        gridDSInfoPrint.Range(start, 5, start, 6).WrapText = true;



                        SetBorder(r);

                        gridDSInfoPrint.Cell(start, 5).Text = PrintData.PrintTable.Rows[i]["get_address"].ToString();




                        // 金额

                        r = gridDSInfoPrint.Range(start, 9, start, 9);

                        SetBorder(r);

                        if (PrintData.PrintTable.Rows[i]["Settlementway"].ToString() == "到付" || PrintData.PrintTable.Rows[i]["Settlementway"].ToString() == "3")
                        {

                            gridDSInfoPrint.Cell(start, 9).Text = PrintData.PrintTable.Rows[i]["freight"].ToString();

                            // Parses the same freight text that was just shown, so an empty or
                            // non-numeric freight on a collect row throws here.
                            collectFreight += Convert.ToDecimal(PrintData.PrintTable.Rows[i]["freight"].ToString());


                        }

                        else
                        {

                            gridDSInfoPrint.Cell(start, 9).Text = "0";

                        }



                        gridDSInfoPrint.Range(start, 1, start, 10).Alignment = FlexCell.AlignmentEnum.GeneralVerticalCenter;





                        _sumGoodsNum += Convert.ToInt32(PrintData.PrintTable.Rows[i]["goods_num"].ToString());

                        _sumGoodsHav += Convert.ToDecimal(PrintData.PrintTable.Rows[i]["goods_weight"].ToString());

                        start++;
                    }

                }

                // 开启自动重圈
                gridDSInfoPrint.AutoRedraw = true;

                // Row 5 lies above every inserted row, so the total lands in its template cell
                // even though it is written after the loop.
                gridDSInfoPrint.Cell(5, 10).Text = collectFreight.ToString();
            }
        }

        /// <summary>
        /// 打印尾行数据
        /// </summary>
        public void SetFooter()
        {
            // Inserts one blank row right after the last data row. The footer cells below are then
            // found relative to start. For example, with three rows in the non-"0" template, start
            // is 9, so totals go to row 12 and printer details to row 13.
            gridDSInfoPrint.InsertRow(start, 1);

            //总票数
            gridDSInfoPrint.Cell(start + 3, 2).Text = PrintData.PrintTable.Rows.Count.ToString();
            gridDSInfoPrint.Range(start + 3, 1, start + 3, 1).Alignment = FlexCell.AlignmentEnum.GeneralRight;
            gridDSInfoPrint.Cell(start + 3, 1).Text = "总票数：";

            //总件数
            gridDSInfoPrint.Cell(start + 3, 4).Text = _sumGoodsNum.ToString();
            gridDSInfoPrint.Range(start + 3, 3, start + 3, 3).Alignment = FlexCell.AlignmentEnum.GeneralRight;
            gridDSInfoPrint.Cell(start + 3, 3).Text = "总件数：";
            //总重量

            gridDSInfoPrint.Cell(start + 3, 7).Text = _sumGoodsHav.ToString();


            gridDSInfoPrint.Range(start + 3, 6, start + 3, 6).Alignment = FlexCell.AlignmentEnum.GeneralRight;
            gridDSInfoPrint.Cell(start + 3, 6).Text = "总重量：";


            //打印单位
            gridDSInfoPrint.Range(start + 4, 7, start + 4, 9).Merge();
            // Company name and employee name come from the logged-in user info held on
            // DockContent.
            gridDSInfoPrint.Cell(start + 4, 7).Text = DockContent.userinfo.CompanyName;
            gridDSInfoPrint.Range(start + 4, 6, start + 4, 6).Alignment = FlexCell.AlignmentEnum.GeneralRight;
            gridDSInfoPrint.Cell(start + 4, 6).Text = "打印单位：";

            //打印时间
            gridDSInfoPrint.Range(start + 4, 4, start + 4, 5).Merge();
            // The text format of the print time follows the current culture.
            gridDSInfoPrint.Cell(start + 4, 4).Text = DateTime.Now.ToString();
            gridDSInfoPrint.Range(start + 4, 3, start + 4, 3).Alignment = FlexCell.AlignmentEnum.GeneralRight;
            gridDSInfoPrint.Cell(start + 4, 3).Text = "打印时间：";

            //打印人
            gridDSInfoPrint.Cell(start + 4, 2).Text = DockContent.userinfo.EmployeeName;
            gridDSInfoPrint.Range(start + 4, 1, start + 4, 1).Alignment = FlexCell.AlignmentEnum.GeneralRight;
            gridDSInfoPrint.Cell(start + 4, 1).Text = "打印人：";

            //删除多余行
            gridDSInfoPrint.Row(start + 1).Delete();
            gridDSInfoPrint.Row(start).Delete();

        }

        /// <summary>
        /// Prints the grid's current contents without a preview.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            gridDSInfoPrint.Print();
        }
    }
}
