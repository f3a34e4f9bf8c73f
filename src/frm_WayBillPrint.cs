/*
 * Fills a waybill print template with sender, recipient, goods and charge details and sends it to
 * the printer. Callers set the string properties first and then call PrintWorkCode. That method
 * loads the template into the form's grid, copies each property into a fixed cell, ticks one
 * settlement box, sets the paper size and margins, and prints. The properties only store values
 * and do no checks, so nothing is read until PrintWorkCode runs. The Load handler does nothing.
 */
using System;
using System.Windows.Forms;
using Client.Pub.WinFormsUI.Docking;
using FlexCell;
using Client.Pub.WinFormsUI.Controls;

namespace Client.Exp.ShareClass
{
    public partial class frm_WayBillPrint : BaseForm
    {
        /// <summary>
        /// Backing fields for the public properties. All are strings, including amounts such as
        /// weight, freight and total cost, so they reach the printed cells exactly as given, with
        /// no number formatting or checks.
        /// </summary>
        private string clientName;
        private string clientPerson;
        private string clientAddress;
        private string clientTel;
        private string clientPhone;
        private string getPerson;
        private string getAddress;
        private string getTel;
        private string getPhone;
        private string goodsName;
        private string goodsWeight;
        private string goodsNum;
        private string deliveryReuire;
        private string settlementway;
        private string freight;
        private string costSum;
        private string sortAreaCode;

        /// <summary>
        /// Builds the designer controls, including the grid that PrintWorkCode fills. Printing uses
        /// this grid directly, so the form never has to be shown.
        /// </summary>
        public frm_WayBillPrint()
        {
            InitializeComponent();

        }

        /// <summary>
        /// 寄件人公司
        /// </summary>
        public string ClientName
        {
            // Like every other accessor here, this just returns the field; PrintWorkCode reads the
            // value only when it runs.
            get
            {
                return this.clientName;
            }
            set
            {
                this.clientName = value;
            }
        }

        /// <summary>
        /// 寄件人
        /// </summary>
        public string ClientPerson
        {
            get
            {
                return this.clientPerson;
            }
            set
            {
                this.clientPerson = value;
            }
        }

        /// <summary>
        /// 寄件地址
        /// </summary>
        public string ClientAddress
        {
            get
            {
                return this.clientAddress;
            }
            set
            {
                this.clientAddress = value;
            }
        }

        /// <summary>
        /// 寄件电话
        /// </summary>
        public string ClientTel
        {
            get
            {
                return this.clientTel;
            }
            set
            {
                this.clientTel = value;
            }
        }

        /// <summary>
        /// 寄件电话2
        /// </summary>
        public string ClientPhone
        {
            get
            {
                return this.clientPhone;
            }
            set
            {
                this.clientPhone = value;
            }
        }

        /// <summary>
        /// 收件人
        /// </summary>
        public string GetPerson
        {
            get
            {
                return this.getPerson;
            }
            set
            {
                this.getPerson = value;
            }
        }

        /// <summary>
        /// 收件地址
        /// </summary>
        public string GetAddress
        {
            get
            {
                return this.getAddress;
            }
            set
            {
                this.getAddress = value;
            }
        }

        /// <summary>
        /// 收件电话
        /// </summary>
        public string GetTel
        {
            get
            {
                return this.getTel;
            }
            set
            {
                this.getTel = value;
            }
        }

        /// <summary>
        /// 收件电话2
        /// </summary>
        public string GetPhone
        {
            get
            {
                return this.getPhone;
            }
            set
            {
                this.getPhone = value;
            }
        }

        /// <summary>
        /// 货物名称
        /// </summary>
        public string GoodsName
        {
            get
            {
                return this.goodsName;
            }
            set
            {
                this.goodsName = value;
            }
        }

        /// <summary>
        /// 货物重量
        /// </summary>
        public string GoodsWeight
        {
            get
            {
                return this.goodsWeight;
            }
            set
            {
                this.goodsWeight = value;
            }
        }

        /// <summary>
        /// 货物数量
        /// </summary>
        public string GoodsNum
        {
            get
            {
                return this.goodsNum;
            }
            set
            {
                this.goodsNum = value;
            }
        }

        /// <summary>
        /// 配送要求
        /// </summary>
        public string DeliveryReuire
        {
            get
            {
                return this.deliveryReuire;
            }
            set
            {
                this.deliveryReuire = value;
            }
        }

        /// <summary>
        /// 结算方式
        /// </summary>
        public string Settlementway
        {
            // Unlike the other values, this one is not printed as text. PrintWorkCode only
            // compares it against "1", "2" and "3" to choose which box to tick.
            get
            {
                return this.settlementway;
            }
            set
            {
                this.settlementway = value;
            }
        }

        /// <summary>
        /// 运费
        /// </summary>
        public string Freight
        {
            get
            {
                return this.freight;
            }
            set
            {
                this.freight = value;
            }
        }

        /// <summary>
        /// 总费用
        /// </summary>
        public string CostSum
        {
            // Printed as given; it is not worked out from Freight or any other value.
            get
            {
                return this.costSum;
            }
            set
            {
                this.costSum = value;
            }
        }

        /// <summary>
        /// 分拨区
        /// </summary>
        public string SortAreaCode
        {
            get
            {
                return this.sortAreaCode;
            }
            set
            {
                this.sortAreaCode = value;
            }
        }

        /// <summary>
        /// Empty; filling and printing happen only when PrintWorkCode is called.
        /// </summary>
        private void frm_WayBillPrint_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Produces one printed waybill from the current property values. It can be called again
        /// after changing the properties, because each call reloads the template and writes every
        /// field again.
        /// </summary>
        public void PrintWorkCode()
        {
            // This is a static setting, so it turns off the cross-thread check for all controls in
            // the process, not just this grid.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            // The template must be loaded before any cell is written. It sets the layout the fixed
            // row and column numbers below point to, and it is read from the XMLConfig folder next
            // to the executable.
            this.gridSubCodePrint.OpenFile(Application.StartupPath + "\\XMLConfig\\面单打印模板.flx");
            // Each value goes to a hard-coded (row, column) cell, so moving a field in the
            // template means changing these numbers too.
            this.gridSubCodePrint.Cell(3, 4).Text = this.ClientName;  // 寄件人公司
            this.gridSubCodePrint.Cell(3, 16).Text = this.ClientPerson; // 寄件人
            this.gridSubCodePrint.Cell(6, 4).Text = this.ClientAddress;  // 寄件地址
            this.gridSubCodePrint.Cell(10, 5).Text = this.ClientTel;  // 寄件电话
            this.gridSubCodePrint.Cell(10, 12).Text = this.ClientPhone; // 寄件电话2
            this.gridSubCodePrint.Cell(12, 16).Text = this.GetPerson;  // 收件人
            this.gridSubCodePrint.Cell(15, 4).Text = this.GetAddress;  // 收件地址
            this.gridSubCodePrint.Cell(20, 5).Text = this.GetTel;  // 收件电话
            this.gridSubCodePrint.Cell(20, 12).Text = this.GetPhone; // 收件电话2
            this.gridSubCodePrint.Cell(4, 22).Text = this.GoodsName;  // 货物名称
            this.gridSubCodePrint.Cell(4, 26).Text = this.GoodsWeight;  // 货物重量
            this.gridSubCodePrint.Cell(7, 22).Text = this.GoodsNum;  // 货物数量
            this.gridSubCodePrint.Cell(9, 20).Text = this.DeliveryReuire; // 配送要求
            this.gridSubCodePrint.Cell(20, 20).Text = this.Freight; // 运费
            this.gridSubCodePrint.Cell(11, 31).Text = this.SortAreaCode; // 分拨区
           

            // Total cost sits on row 20 next to freight at column 20, in the same row as the
            // recipient phones.
            this.gridSubCodePrint.Cell(20,25).Text = this.CostSum; // 总费用
            // Null or empty skips the block, so no settlement box is ticked.
            if (Settlementway != null && Settlementway != "")
            {
                // Only one value can match, so at most one box on row 17 gets a tick. Value "1"
                // marks column 24, "2" marks column 21 and "3" marks column 28. Any other value
                // leaves every box empty.
                if (Settlementway == "1")
                {
                    this.gridSubCodePrint.Cell(17,24).Text="√";
                }
                if (Settlementway == "2")
                {
                    this.gridSubCodePrint.Cell(17, 21).Text = "√";
                }
                if (Settlementway == "3")
                {
                    this.gridSubCodePrint.Cell(17, 28).Text = "√";
                }
            }
            
            // PaperSize takes hundredths of an inch, so the custom "面单" paper is 8.66 by 5.50
            // inches.
            this.gridSubCodePrint.PageSetup.PaperSize = new System.Drawing.Printing.PaperSize("面单", 866, 550);
            // The left and top margins move the print away from the paper edge; the right and
            // bottom margins are zero.
            this.gridSubCodePrint.PageSetup.LeftMargin = 1.6F;  // 页边距设置
            this.gridSubCodePrint.PageSetup.RightMargin = 0.0F;
            this.gridSubCodePrint.PageSetup.TopMargin = 3.0F;
            this.gridSubCodePrint.PageSetup.BottomMargin = 0.0F;
            // Sends the page straight to the printer with the page setup above, after all cells
            // are filled.
            this.gridSubCodePrint.Print();
        }
    }
}
