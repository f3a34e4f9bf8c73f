/*
 * Validates the waybill entry form before a save, reports the save result, records recipient and
 * sender details in local SQLite lookup files, and filters keystrokes in the piece-count and
 * weight boxes. CheckSaveData runs a fixed sequence of checks and stops at the first failure.
 * InsertGetInfo and InsertClientInfo each build a SELECT from the non-empty fields of a
 * MisWorkCode. They insert a row, built by GetInsertSql or GetInsertClientSql, only when that
 * SELECT finds no match. Both set the static DbHelperSQLite.connectionString themselves, so each
 * call reaches its own database file whatever ran before it. SqlValue escapes every value placed
 * in these statements.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Client.Pub.WinFormsUI.Docking;
using Common.DataContract.EXP;
using Common.OperaContract.EXP;
using System.Text.RegularExpressions;
using Common.CommonTools.Pub;
using Client.Exp.ShareClass.SqliteHelper;

namespace Client.Exp.ShareClass
{
    public partial class frm_WorkCodeAdd : BaseForm
    {
        /// <summary>
        /// 保存检查数据
        /// </summary>
        private bool CheckSaveData()
        {
            //运单号不能为空，并检查输入合法性------------------------------------------------------------------------
            if (string.IsNullOrEmpty(txtWorkCode.Text))
            {
                // Each failed check follows the same pattern: warn, move focus to the offending
                // control and return false, so no later check runs and the caller gets a single
                // message per attempt.
                MessageBox.Show("请输入运单号！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtWorkCode.Focus();
                return false;
            }
            // IsMemberOrLetter trims first, so " AB12 " passes while "AB-12" fails.
            // Whitespace-only input also fails here, because it is non-empty but trims to nothing.
            if (IsMemberOrLetter(txtWorkCode.Text) == false)
            {
                MessageBox.Show("输入的运单号格式不对", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtWorkCode.Focus();
                return false;
            }
            //如果运单号以特定字符开头 ，则代收款不能为空且大于零----------------------------------------------------
            if (!string.IsNullOrEmpty(_setSystemLogicXml.SetSystemlogicObject.Replcostworkcode))
            {
                // This rule applies only when the configured prefix is non-empty. For example,
                // with prefix "D", the codes "D123" and " D123" both require a collection amount,
                // and "123" does not.
                if (txtWorkCode.Text.Trim().StartsWith(_setSystemLogicXml.SetSystemlogicObject.Replcostworkcode))
                {
                    // A hidden amount box could never be filled in, so the user is told to change
                    // the entry settings rather than being asked for a value.
                    if (!txtReplCost.Visible)
                    {
                        MessageBox.Show("请重新设置运单单票录入设置，使代收款可见", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtReplCost.Focus();
                        return false;
                    }
                    if (string.IsNullOrEmpty(txtReplCost.Text))
                    {
                        MessageBox.Show("代收款不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtReplCost.Focus();
                        return false;
                    }


                    // The accepted range is exclusive at both ends: 0.01 and 99999.99 pass, while
                    // 0, 100000 and text that is no number are rejected.
                    decimal replCost;
                    if (!decimal.TryParse(txtReplCost.Text, out replCost) || replCost <= 0 || replCost >= 100000)
                    {
                        MessageBox.Show("不能为零 或  值太大", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtReplCost.Focus();
                        return false;
                    }
                }
            }
            //业务必填项检查---------------------------------------------------------------------------------
            foreach (Control c in Controls)
            {
                // The search goes only one level deep: controls placed directly on the form, and
                // controls placed directly inside a GroupBox. Containers of any other type, and
                // anything nested deeper, are not visited.
                if (c is GroupBox)
                {
                    foreach (Control cc in c.Controls)
                    {
                        // A control is required when its Tag is the string "1". Hidden controls
                        // are skipped. _sArray maps display labels to control names, and it is
                        // searched by value to find the label shown in the message.
                        if (cc.Visible == true && cc.Tag != null && cc.Tag.ToString() == "1" && string.IsNullOrEmpty(cc.Text))
                        {
                            foreach (string str in _sArray.Keys)
                            {
                                // When no label in _sArray maps to this control's name, no message
                                // is shown and the scan moves on, so that empty field does not
                                // stop the save.
                                if (_sArray[str] == cc.Name)
                                {
                                    MessageBox.Show(str + "  不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    cc.Focus();
                                    return false;
                                }
                            }
                        }
                    }
                }
                // The outer control is tested as well, after any children it has, so required
                // boxes placed directly on the form are covered by the same rule.
                if (c.Visible == true && c.Tag != null && c.Tag.ToString() == "1" && string.IsNullOrEmpty(c.Text))
                {
                    foreach (string str in _sArray.Keys)
                    {
                        if (_sArray[str] == c.Name)
                        {
                            MessageBox.Show(str + "  不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            c.Focus();
                            return false;
                        }
                    }
                }
            }

            //业务必填项具体值检查---【非0】项-------
            decimal requiredValue = new decimal(0.1);
            foreach (Control c in Controls)
            {
                // Unlike the empty-field scan, this non-zero scan only looks inside the control
                // named "groupBox1", and it does not check visibility.
                if (c.Name == "groupBox1")
                {
                    foreach (Control cc in c.Controls)
                    {
                        if (cc.Tag != null && cc.Tag.ToString() == "1" && !string.IsNullOrEmpty(cc.Text))//必填项
                        {
                            // Money and weight fields are parsed as decimal. Text that fails to
                            // parse, such as "." or "abc", falls back to 0 and is reported as zero
                            // rather than as badly formatted.
                            if (cc.Name == "txtReplCost" || cc.Name == "txtFreight" || cc.Name == "txtPackingCost" || cc.Name == "txtGoodValue" || cc.Name == "txtInsurance" || cc.Name == "txtOtherCost" || cc.Name == "txtGoodWeight")
                            {
                                try
                                {
                                    requiredValue = Convert.ToDecimal(cc.Text.Trim());
                                }
                                catch
                                {
                                    requiredValue = new Decimal(0);
                                }
                                if (requiredValue == new decimal(0))//必填项且为0  判断
                                {
                                    foreach (string str in _sArray.Keys)
                                    {
                                        if (_sArray[str] == cc.Name)
                                        {
                                            MessageBox.Show(str + " 不能为零！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            c.Focus();
                                            return false;
                                        }
                                    }
                                }
                            }
                            // Counts are parsed as Int32, so "2.5" fails to parse, becomes 0 and
                            // is reported as zero.
                            if (cc.Name == "txtGoodNum" || cc.Name == "txtReceiptNumber")
                            {
                                try
                                {
                                    requiredValue = Convert.ToInt32(cc.Text.Trim());
                                }
                                catch
                                {
                                    requiredValue = new Decimal(0);
                                }
                                if (requiredValue == new decimal(0))
                                {
                                    foreach (string str in _sArray.Keys)
                                    {
                                        if (_sArray[str] == cc.Name)
                                        {
                                            MessageBox.Show(str + " 不能为零！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            c.Focus();
                                            return false;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            //业务项必填值大小检查---------
            decimal enteredValue = new decimal(0.1);
            // The size scan covers every non-empty field in groupBox1, required or not. A value
            // that fails to parse becomes 0, and 0 passes both limits.
            foreach (Control c in Controls)
            {
                if (c.Name == "groupBox1")
                {
                    foreach (Control cc in c.Controls)
                    {
                        if (cc.Text != "")
                        {
                            if (cc.Name == "txtReplCost" || cc.Name == "txtFreight" || cc.Name == "txtPackingCost" || cc.Name == "txtGoodValue" || cc.Name == "txtInsurance" || cc.Name == "txtOtherCost" || cc.Name == "txtGoodWeight")
                            {
                                try
                                {
                                    enteredValue = Convert.ToDecimal(cc.Text.Trim());
                                }
                                catch
                                {
                                    enteredValue = new Decimal(0);
                                }
                                // For money and weight the limit is exclusive: 99999.99 passes and
                                // 100000 is rejected. Negative values are not tested here.
                                if (enteredValue >= 100000)//数值不合法
                                {
                                    foreach (string str in _sArray.Keys)
                                    {
                                        if (_sArray[str] == cc.Name)
                                        {
                                            MessageBox.Show(str + "值太大！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            c.Focus();
                                            return false;
                                        }
                                    }
                                }
                            }
                            if (cc.Name == "txtGoodNum" || cc.Name == "txtReceiptNumber")
                            {
                                try
                                {
                                    enteredValue = Convert.ToInt32(cc.Text.Trim());
                                }
                                catch
                                {
                                    enteredValue = new Decimal(0);
                                }
                                // For counts the limit is inclusive: 10000 passes and 10001 is
                                // rejected.
                                if (enteredValue > 10000)
                                {
                                    foreach (string str in _sArray.Keys)
                                    {
                                        if (_sArray[str] == cc.Name)
                                        {
                                            MessageBox.Show(str + "值太大！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            c.Focus();
                                            return false;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            //可选项合法性检查-------------------------------------------------------------------------------
            //---货物名称合法性----
            if (txtGoodName.Visible == true && txtGoodName.Text.Trim() != "")
            {
                // Length is measured in bytes of Encoding.Default, not in characters. Where a
                // character takes more than one byte, fewer than 400 characters fit. The same byte
                // measure is used by every length check below.
                Byte[] fLength = System.Text.Encoding.Default.GetBytes(txtGoodName.Text.Trim());
                if (fLength.Length > 400)
                {
                    MessageBox.Show("货物名称长度最多为400个字符！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtGoodName.Focus();
                    return false;
                }
            }
            //---货物收件区域合法性-----
            if (txtSortAreaCode.Visible == true && txtSortAreaCode.Text.Trim() != "")
            {
                Byte[] fLength = System.Text.Encoding.Default.GetBytes(txtSortAreaCode.Text.Trim());
                if (fLength.Length > 200)
                {
                    MessageBox.Show("收件区域长度最多为200个字符！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtSortAreaCode.Focus();
                    return false;
                }
            }
            //---收件员-------------------
            if (cboGetMember.SelectedValue == null || cboGetMember.SelectedValue.ToString() == "")
            {
                // The collecting member is required whether or not the combo box is visible.
                // SelectedValue is null when nothing is selected, and that case fails as well.
                MessageBox.Show("收货员不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cboGetMember.Focus();
                return false;
            }
            //---订单号合法性-------------
            if (txtOrderCode.Visible == true && txtOrderCode.Text != "")
            {
                // The emptiness test here uses the untrimmed text while the length uses the
                // trimmed text, so whitespace-only input measures 0 bytes and passes.
                Byte[] fLength = System.Text.Encoding.Default.GetBytes(txtOrderCode.Text.Trim());
                if (fLength.Length > 40)
                {
                    MessageBox.Show("订单号长度最多为40个字符！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtOrderCode.Focus();
                    return false;
                }
            }
            //---体积合法性---------------
            if (txtGoodSize.Visible == true && txtGoodSize.Text.Trim() != "")
            {
                Byte[] fLength = System.Text.Encoding.Default.GetBytes(txtGoodSize.Text.Trim());
                if (fLength.Length > 200)
                {
                    MessageBox.Show("体积长度最多为200个字符！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtGoodSize.Focus();
                    return false;
                }
            }
            //---备注一合法性-------------
            if (txtRemark1.Visible == true && txtRemark1.Text.Trim() != "")
            {
                Byte[] fLength = System.Text.Encoding.Default.GetBytes(txtRemark1.Text.Trim());
                if (fLength.Length > 500)
                {
                    MessageBox.Show("备注一长度最多为500个字符！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtRemark1.Focus();
                    return false;
                }
            }
            //---备注二合法性----------            
            if (txtRemark2.Visible == true && txtRemark2.Text.Trim() != "")
            {
                Byte[] fLength = System.Text.Encoding.Default.GetBytes(txtRemark2.Text.Trim());
                if (fLength.Length > 500)
                {
                    MessageBox.Show("备注二长度最多为500个字符！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtRemark2.Focus();
                    return false;
                }
            }
            //寄件人
            if (this.ClientpersonInfoControl11.Visible == true && this.ClientpersonInfoControl11.Text.Trim() != "")
            {
                Byte[] fLength = System.Text.Encoding.Default.GetBytes(this.ClientpersonInfoControl11.Text.Trim());
                if (fLength.Length > 50)
                {
                    MessageBox.Show("寄件人长度最多为50个字符！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.ClientpersonInfoControl11.Focus();
                    return false;
                }
            }
            //寄件单位
            if (this.clientControl11.Visible == true && this.clientControl11.Text != "")
            {
                Byte[] fLength = System.Text.Encoding.Default.GetBytes(this.clientControl11.Text.Trim());
                if (fLength.Length > 50)
                {
                    MessageBox.Show("寄件单位长度最多为50个字符！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.clientControl11.Focus();
                    return false;
                }
            }
            //--寄件省市区-------    
            if (this.ClientcityControl11.Visible == true && this.ClientcityControl11.Text != "")
            {
                Byte[] fLength = System.Text.Encoding.Default.GetBytes(this.ClientcityControl11.Text.Trim());
                if (fLength.Length > 50)
                {
                    MessageBox.Show("寄件省市区长度最多为50个字符！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.ClientcityControl11.Focus();
                    return false;
                }
            }
            //--寄件详细地址---------            
            if (txtClientDetailAddress.Visible == true && txtClientDetailAddress.Text != "")
            {
                Byte[] fLength = System.Text.Encoding.Default.GetBytes(txtClientDetailAddress.Text.Trim());
                if (fLength.Length > 200)
                {
                    MessageBox.Show("寄件详细地址长度最多为200个字符！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtClientDetailAddress.Focus();
                    return false;
                }
            }
            //--寄件联系电话---------            
            if (txtClientTel.Visible == true && txtClientTel.Text != "")
            {
                Byte[] fLength = System.Text.Encoding.Default.GetBytes(txtClientTel.Text.Trim());
                // Sender telephone and mobile have the tightest limits, 15 and 13 bytes. The
                // matching recipient fields further down allow 50.
                if (fLength.Length > 15)
                {
                    MessageBox.Show("寄件联系电话长度最多为15个字符！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtClientTel.Focus();
                    return false;
                }
            }
            //--寄件手机-------    
            if (txtClientPhone.Visible == true && txtClientPhone.Text != "")
            {
                Byte[] fLength = System.Text.Encoding.Default.GetBytes(txtClientPhone.Text.Trim());
                if (fLength.Length > 13)
                {
                    MessageBox.Show("寄件手机长度最多为13个字符！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtClientPhone.Focus();
                    return false;
                }
            }
            //收件人
            if (this.GetpersonInfoControl11.Visible == true && this.GetpersonInfoControl11.Text != "")
            {
                Byte[] fLength = System.Text.Encoding.Default.GetBytes(this.GetpersonInfoControl11.Text.Trim());
                if (fLength.Length > 50)
                {
                    MessageBox.Show("收件人长度最多为50个字符！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.GetpersonInfoControl11.Focus();
                    return false;
                }
            }
            //--到件省市区---------
            if (this.GetcityControl11.Visible == true && this.GetcityControl11.Text != "")
            {
                Byte[] fLength = System.Text.Encoding.Default.GetBytes(this.GetcityControl11.Text.Trim());
                if (fLength.Length > 50)
                {
                    MessageBox.Show("到件省市区长度最多为50个字符！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.GetcityControl11.Focus();
                    return false;
                }
            }
            //--收件详细地址---------            
            if (txtGetAddress.Visible == true && txtGetAddress.Text != "")
            {
                Byte[] fLength = System.Text.Encoding.Default.GetBytes(txtGetAddress.Text.Trim());
                if (fLength.Length > 200)
                {
                    MessageBox.Show("收件详细地址长度最多为200个字符！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtGetAddress.Focus();
                    return false;
                }
            }
            //--收件联系电话---------            
            if (txtGetTel.Visible == true && txtGetTel.Text != "")
            {
                Byte[] fLength = System.Text.Encoding.Default.GetBytes(txtGetTel.Text.Trim());
                if (fLength.Length > 50)
                {
                    MessageBox.Show("收件联系电话长度最多为50个字符！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtGetTel.Focus();
                    return false;
                }
            }
            //--收件手机-------    
            if (txtGetPhone.Visible == true && txtGetPhone.Text != "")
            {
                Byte[] fLength = System.Text.Encoding.Default.GetBytes(txtGetPhone.Text.Trim());
                if (fLength.Length > 50)
                {
                    MessageBox.Show("收件手机长度最多为50个字符！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtGetPhone.Focus();
                    return false;
                }
            }
            //综合备注合法性------
            if (txtRemark.Visible == true && txtRemark.Text.Trim() != "")
            {
                Byte[] fLength = System.Text.Encoding.Default.GetBytes(txtRemark.Text.Trim());
                if (fLength.Length > 400)
                {
                    MessageBox.Show("备注长度最多为400个字符！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtRemark.Focus();
                    return false;
                }
            }
            //---结算方式非空检查-----------------------------------------------------------------------------
            if (cboSETTLEMENTWAY.Text.Trim() == "")
            {
                // The settlement check reads the displayed Text, not SelectedValue, so any
                // non-blank text shown in the box satisfies it.
                MessageBox.Show("结算方式不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cboSETTLEMENTWAY.Focus();
                return false;
            }

            //---货物件数非空检查且非零---------------------------------------------------------------------
            int goodsCount = 0;
            // A hidden or blank piece-count box skips this check entirely. When the box has text,
            // parsing has to give a non-zero integer.
            if (txtGoodNum.Visible == true && txtGoodNum.Text.Trim() != "")
            {
                try
                {
                    // A parse failure leaves goodsCount at 0, so non-numeric text is reported as a zero
                    // piece count.
                    goodsCount = Convert.ToInt32(txtGoodNum.Text.Trim());
                }
                catch (Exception)
                {

                }
                if (goodsCount == 0)//件数为零时
                {
                    MessageBox.Show("件数不能为 0！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtGoodNum.Focus();
                    return false;
                }
            }

            //判断寄件单位是否存在
            if (this.clientControl11.Visible == true && this.clientControl11.Text != "")
            {
                // Whether the sender company exists is decided by the control's own IsExistClient.
                // These lookups run last, so they are reached only by input that passed every
                // local check above.
                if (this.clientControl11.IsExistClient(this.clientControl11.Text) == false)
                {
                    MessageBox.Show("请输入正确的寄件单位！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.clientControl11.Focus();
                    return false;
                }
            }
            //判断收件单位是否存在
            if (this.clientControl12.Visible == true && this.clientControl12.Text != "")
            {
                if (this.clientControl12.IsExistClient(this.clientControl12.Text) == false)
                {
                    MessageBox.Show("请输入正确的收件单位！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.clientControl12.Focus();
                    return false;
                }
            }

            // Reaching here means every check passed, and the caller may go on to save.
            return true;
        }

        /// <summary>
        /// SQL字符串值转义
        /// </summary>
        private static string SqlValue(object value)
        {
            // Doubling each single quote keeps the value inside its quoted SQL literal: "a'b"
            // becomes "a''b". Convert.ToString turns a null value into an empty string.
            return Convert.ToString(value).Replace("'", "''");
        }

        private string GetInsertSql(MisWorkCode insertObj)
        {
            // The statement is built in two parallel strings. With a person of "abc" and a
            // telephone of "123", fileStr becomes "GET_PERSON,GET_TEL," and valStr becomes
            // "'abc','123','".
            string sqlStr = "insert into GetPersonInfoData("; //插入SQL语句
            string fileStr = "";//列名
            string valStr = "'";//列值

            //收件人
            if (!string.IsNullOrEmpty(insertObj.WorkCodeInfo.GetPerson))
            {
                fileStr += "GET_PERSON,";
                valStr += SqlValue(insertObj.WorkCodeInfo.GetPerson) + "','";
            }
            //收件区域
            if (insertObj.WorkCodeInfo.SortAreaCode != null)
            {
                // SortAreaCode is tested only for null, so an empty area is still written as ''.
                // InsertGetInfo matches it the same way, which keeps the existence check and the
                // insert consistent.
                fileStr += "SORT_AREA_CODE,";
                valStr += SqlValue(insertObj.WorkCodeInfo.SortAreaCode) + "','";
            }
            //城市
            if (!string.IsNullOrEmpty(insertObj.WorkCodeInfo.GetCity))
            {
                fileStr += "GET_CITY,";
                valStr += SqlValue(insertObj.WorkCodeInfo.GetCity) + "','";
            }
            //收件地址
            if (!string.IsNullOrEmpty(insertObj.WorkCodeInfo.GetAddress))
            {
                fileStr += "GET_ADDRESS,";
                valStr += SqlValue(insertObj.WorkCodeInfo.GetAddress) + "','";
            }
            //联系电话
            if (!string.IsNullOrEmpty(insertObj.WorkCodeInfo.GetTel))
            {
                fileStr += "GET_TEL,";
                valStr += SqlValue(insertObj.WorkCodeInfo.GetTel) + "','";
            }
            //手机号码
            if (!string.IsNullOrEmpty(insertObj.WorkCodeInfo.GetPhone))
            {
                fileStr += "GET_PHONE,";
                valStr += SqlValue(insertObj.WorkCodeInfo.GetPhone) + "','";
            }
            //剥离最后一个逗号
            if (fileStr != "")
            {
                // Dropping the last character of fileStr removes the trailing comma. Dropping the
                // last two characters of valStr removes the dangling ",'". The example above then
                // gives "insert into GetPersonInfoData(GET_PERSON,GET_TEL) values('abc','123')".
                fileStr = fileStr.Substring(0, fileStr.Length - 1);
                valStr = valStr.Substring(0, valStr.Length - 2);
                sqlStr += fileStr + ") values(" + valStr + ")";
            }
            else
            {
                // With no field set, an empty string is returned, and callers treat that as
                // "nothing to insert".
                sqlStr = "";
            }
            return sqlStr;
        }

        private void InsertGetInfo(MisWorkCode selectObj)
        {

            // connectionString is static and shared with InsertClientInfo, which points it at a
            // different file. It therefore has to be set at the start of each method before any
            // query runs.
            DbHelperSQLite.connectionString = "Data Source=" + Application.StartupPath + "\\LocalDb\\GetPersonInfo.db";
            string selectSql = "";
            //查询语句
            selectSql = "select * from GetPersonInfoData where 1=1";
            //收件人
            if (!string.IsNullOrEmpty(selectObj.WorkCodeInfo.GetPerson))
            {
                selectSql += " and GET_PERSON='" + SqlValue(selectObj.WorkCodeInfo.GetPerson) + "'";
            }
            //收件区域
            if (selectObj.WorkCodeInfo.SortAreaCode != null)
            {
                selectSql += " and SORT_AREA_CODE='" + SqlValue(selectObj.WorkCodeInfo.SortAreaCode) + "'";
            }
            //城市
            if (!string.IsNullOrEmpty(selectObj.WorkCodeInfo.GetCity))
            {
                selectSql += " and GET_CITY='" + SqlValue(selectObj.WorkCodeInfo.GetCity) + "'";
            }
            //收件地址
            if (!string.IsNullOrEmpty(selectObj.WorkCodeInfo.GetAddress))
            {
                selectSql += " and GET_ADDRESS='" + SqlValue(selectObj.WorkCodeInfo.GetAddress) + "'";
            }
            //联系电话
            if (!string.IsNullOrEmpty(selectObj.WorkCodeInfo.GetTel))
            {
                selectSql += " and GET_TEL='" + SqlValue(selectObj.WorkCodeInfo.GetTel) + "'";
            }
            //手机号码
            if (!string.IsNullOrEmpty(selectObj.WorkCodeInfo.GetPhone))
            {
                selectSql += " and GET_PHONE='" + SqlValue(selectObj.WorkCodeInfo.GetPhone) + "'";
            }
            //已存在时不插入
            if (DbHelperSQLite.Exists(selectSql))
            {
            }
            else
            {
                //插入语句
                string insertSql = GetInsertSql(selectObj);
                // An insert happens only when Exists reports no match. Only the non-empty fields
                // are compared, so an existing row with the same person and telephone also matches
                // a new record that has only the person set, and no second row is added.
                if (insertSql != "")
                {
                    DbHelperSQLite.ExecuteSql(insertSql);
                }
            }
        }

        /// <summary>
        /// Works the same way as GetInsertSql, but for the sender columns of ClientInfoData. There
        /// is no area column here, and every field is skipped when it is empty.
        /// </summary>
        private string GetInsertClientSql(MisWorkCode insertObj)
        {
            string sqlStr = "insert into ClientInfoData("; //插入SQL语句
            string fileStr = "";//列名
            string valStr = "'";//列值

            //寄件人
            if (!string.IsNullOrEmpty(insertObj.WorkCodeInfo.ClientPerson))
            {
                fileStr += "CLIENT_PERSON,";
                valStr += SqlValue(insertObj.WorkCodeInfo.ClientPerson) + "','";
            }
            //城市
            if (!string.IsNullOrEmpty(insertObj.WorkCodeInfo.ClientCity))
            {
                fileStr += "CLIENT_CITY,";
                valStr += SqlValue(insertObj.WorkCodeInfo.ClientCity) + "','";
            }
            //寄件地址
            if (!string.IsNullOrEmpty(insertObj.WorkCodeInfo.ClientAddress))
            {
                fileStr += "CLIENT_ADDRESS,";
                valStr += SqlValue(insertObj.WorkCodeInfo.ClientAddress) + "','";
            }
            //联系电话
            if (!string.IsNullOrEmpty(insertObj.WorkCodeInfo.ClientTel))
            {
                fileStr += "CLIENT_TEL,";
                valStr += SqlValue(insertObj.WorkCodeInfo.ClientTel) + "','";
            }
            //手机号码
            if (!string.IsNullOrEmpty(insertObj.WorkCodeInfo.ClientPhone))
            {
                fileStr += "CLIENT_PHONE,";
                valStr += SqlValue(insertObj.WorkCodeInfo.ClientPhone) + "','";
            }
            //剥离最后一个逗号
            if (fileStr != "")
            {
                fileStr = fileStr.Substring(0, fileStr.Length - 1);
                valStr = valStr.Substring(0, valStr.Length - 2);
                sqlStr += fileStr + ") values(" + valStr + ")";
            }
            else
            {
                sqlStr = "";
            }
            return sqlStr;
        }

        private void InsertClientInfo(MisWorkCode selectObj)
        {
            // Switches the shared static connection string to the sender database file, for the
            // same reason given in InsertGetInfo.
            DbHelperSQLite.connectionString = "Data Source=" + Application.StartupPath + "\\LocalDb\\ClientPersonInfo.db";
            string selectSql = "";
            //查询语句
            selectSql = "select * from ClientInfoData where 1=1";
            //寄件人
            if (!string.IsNullOrEmpty(selectObj.WorkCodeInfo.ClientPerson))
            {
                selectSql += " and CLIENT_PERSON='" + SqlValue(selectObj.WorkCodeInfo.ClientPerson) + "'";
            }
            //城市
            if (!string.IsNullOrEmpty(selectObj.WorkCodeInfo.ClientCity))
            {
                selectSql += " and CLIENT_CITY='" + SqlValue(selectObj.WorkCodeInfo.ClientCity) + "'";
            }
            //寄件地址
            if (!string.IsNullOrEmpty(selectObj.WorkCodeInfo.ClientAddress))
            {
                selectSql += " and CLIENT_ADDRESS='" + SqlValue(selectObj.WorkCodeInfo.ClientAddress) + "'";
            }
            //联系电话
            if (!string.IsNullOrEmpty(selectObj.WorkCodeInfo.ClientTel))
            {
                selectSql += " and CLIENT_TEL='" + SqlValue(selectObj.WorkCodeInfo.ClientTel) + "'";
            }
            //手机号码
            if (!string.IsNullOrEmpty(selectObj.WorkCodeInfo.ClientPhone))
            {
                selectSql += " and CLIENT_PHONE='" + SqlValue(selectObj.WorkCodeInfo.ClientPhone) + "'";
            }
            //已存在时不插入
            if (DbHelperSQLite.Exists(selectSql))
            {
            }
            else
            {
                //插入语句
                string insertSql = GetInsertClientSql(selectObj);
                // As with recipients, a new sender row is written only when no existing row
                // matches every non-empty field.
                if (insertSql != "")
                {
                    DbHelperSQLite.ExecuteSql(insertSql);
                }
            }
        }

        /// <summary>
        /// 正则表达式
        /// </summary>
        private static bool IsMemberOrLetter(object input)
        {
            // The pattern accepts only ASCII letters and digits, at least one of them. A null
            // input becomes an empty string and fails.
            return Regex.IsMatch(Convert.ToString(input).Trim(), @"^[A-Za-z0-9]+$");
        }

        /// <summary>
        /// 处保存后的返回值
        /// </summary>
        /// <param name="returnObj"></param>
        void DealReturnWorkCode(MisWorkCode returnObj)
        {
            // Only the values "1" to "7" produce a message. Null, empty or any other value returns
            // silently. The checks are independent ifs, but at most one can match a given value.
            if (!string.IsNullOrEmpty(returnObj.saveFlag))
            {
                if (returnObj.saveFlag == "1")
                {
                    MessageBox.Show("当前运单保存失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                if (returnObj.saveFlag == "2")
                {
                    MessageBox.Show("运单保存过程中发生错误！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                if (returnObj.saveFlag == "4")
                {
                    MessageBox.Show("当前运单号在系统中已存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                if (returnObj.saveFlag == "3")
                {
                    MessageBox.Show("运单已经做过其他操作，不允许再修改信息！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                if (returnObj.saveFlag == "5")
                {
                    MessageBox.Show("运单已经审核，不允许再修改信息！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                if (returnObj.saveFlag == "6")
                {
                    MessageBox.Show("该运单已发件！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                if (returnObj.saveFlag == "7")
                {
                    MessageBox.Show("临时运单已修改过一次！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        private void txtGoodNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key code 8 is Backspace. Apart from Backspace, only the ASCII digits '0' to '9' get
            // through, so the box accepts whole numbers only.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8)
            {
                e.Handled = true;//keypress事件的handle设置为true的话,输入事件无效
            }
        }

        private void txtGoodWeight_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Weight shares keyPress, which allows a decimal point with up to two places.
            keyPress(e, txtGoodWeight);
        }


        /// <summary>
        /// Lets a decimal value with at most one point and two decimal places be typed. It decides
        /// from the box's current text and caret position before the new key is applied, and sets
        /// Handled to reject a key.
        /// </summary>
        public static void keyPress(KeyPressEventArgs e, TextBox textBox)
        {
            // Char.IsNumber accepts any Unicode numeric character, not only '0' to '9'. Backspace
            // (8) is always let through this first gate.
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 8)
            {

                e.Handled = false;
                int pointCount = 0;
                int numberCount = 0;
                bool isNum = false;

                // A point cannot be the first character typed into an empty box.
                if (textBox.Text.Length == 0)
                {
                    if (e.KeyChar == '.')
                        e.Handled = true;
                }

                // The loop scans the existing text. It counts points, and it counts the digits
                // that follow the first point, but not when the key is Backspace.
                for (int i = 0; i < textBox.Text.Length; i++)
                {
                    if (textBox.Text[i] == '.')
                    {
                        pointCount++;
                        isNum = true;//在'点'后面才判断小数点后位数
                    }
                    if (isNum)
                        if (Char.IsNumber(textBox.Text[i]) && e.KeyChar != 8)
                            numberCount++;
                    // Once the text holds a point, a further '.' key is rejected.
                    if (pointCount >= 1)
                    {
                        if (e.KeyChar == '.')
                            e.Handled = true;
                    }
                    // Example: with "12.34" and the caret at the end (SelectionStart 5), the count
                    // reaches 2 at '4'. Since 5 - 5 = 0 is below 3, typing '5' is rejected. With
                    // the caret at 0, 5 - 0 = 5, so a leading digit is still allowed. Selecting
                    // the whole text also lifts the block, because the new key replaces it.
                    if (numberCount == 2)
                        if (Char.IsNumber(textBox.Text[i]) && e.KeyChar != 8)
                            if (textBox.Text.Length - textBox.SelectionStart < 3)
                                if (textBox.SelectedText != textBox.Text)
                                    e.Handled = true;
                }

            }
            else
            {
                // Letters, signs and all other keys are swallowed.
                e.Handled = true;
            }
        }
    }
}
