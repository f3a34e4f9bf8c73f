/*
 * Reads the fixed-width text files that a data collector leaves under the application's
 * DataCollector\UploadData folder and turns each file into rows of one table of
 * ImportDataCollectorDataSet. Each public method handles one operation file, builds a new dataset,
 * fills its table line by line, accepts the changes and returns it. A missing file or any
 * exception instead shows an information message box and returns null. The methods share no state,
 * so they can be called in any order, and all but DeliveryScanning pass their time column through
 * TimeFormatConversion.
 */
using System;

using System.Text;

using System.Windows.Forms;
using System.IO;

using System.Text.RegularExpressions;

using Common.DataSet.Exp;
namespace Client.Exp.ShareClass
{
    /// <summary>
    /// Implements IDataCollector; a caller must check each result for null, since every failure is
    /// reported to the user here and reaches the caller only as a null dataset.
    /// </summary>
    public class DataCollectorUtil : IDataCollector
    {
        /// <summary>
        /// 校验揽件的文件
        /// </summary>
        /// <returns></returns>
        public ImportDataCollectorDataSet AcceptWorkCode()
        {

            // The path is fixed relative to the executable's folder, so the collector file must be
            // placed there; no other location is searched.
            string FileName = Application.StartupPath + "\\DataCollector\\UploadData\\01LJ.txt";

            if(!File.Exists(FileName))
            {
                System.Windows.Forms.MessageBox.Show("没有找到揽件的采集器文件", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }

            // Any exception in the loop, including a Substring past the end of a short line or a
            // bad date, abandons the whole file: the rows built so far are dropped and null is
            // returned, not a partial result.
            try
            {
                using (StreamReader Reader = new StreamReader(FileName, System.Text.Encoding.UTF8))
                {
                    ImportDataCollectorDataSet.LJCollectorRow row = null;
                    ImportDataCollectorDataSet CollectorData = new ImportDataCollectorDataSet();
                    string line = "";
                    // ReadLine returns null at end of file, so an empty file yields an empty table
                    // rather than null.
                    while ((line = Reader.ReadLine()) != null)
                    {
                        row = CollectorData.LJCollector.NewLJCollectorRow();
                        // Columns are fixed-width by character position: 0-1 operation type, 2-21
                        // work code, 22-35 time, 36-44 person. A line must hold at least 45
                        // characters; a 40-character line makes Substring(36, 9) throw. Each field
                        // is trimmed, so padding spaces are not stored.
                        row.OperationType = line.Substring(0, 2).Trim();
                        row.WorkCode = line.Substring(2, 20).Trim();              
                        row.OperationTime = TimeFormatConversion(line.Substring (22,14).Trim());
                        row.OperationPerson = line.Substring(36,9).Trim();
                        CollectorData.LJCollector.Rows.Add(row);
                    }

                    // AcceptChanges marks every added row Unchanged, so the returned table reports
                    // no pending inserts, and code that looks for Added rows will find none.
                    CollectorData.LJCollector.AcceptChanges();
                    return CollectorData;
                }


            }
            catch (Exception ErrEx)
            {
                System.Windows.Forms.MessageBox.Show("读取到件的采集器文件失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }
            
        }

        /// <summary>
        /// 校验到件的文件
        /// </summary>
        /// <returns></returns>
        public ImportDataCollectorDataSet ArriveScanning()
        {

            string FileName = Application.StartupPath + "\\DataCollector\\UploadData\\02DJ.txt";

            if (!File.Exists(FileName))
            {
                MessageBox.Show("没有找到到件的采集器文件", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }
            // Counts only non-empty lines and is raised before a line is parsed, so if parsing
            // fails it is the 1-based position of the failing line among non-empty lines; it is
            // appended to the error message.
            int lineNumber = 0;//串号
            try
            {
                using (StreamReader Reader = new StreamReader(FileName, System.Text.Encoding.UTF8))
                {
                    ImportDataCollectorDataSet.DJCollectorRow row = null;
                    ImportDataCollectorDataSet CollectorData = new ImportDataCollectorDataSet();
                    string line = "";
                    while ((line = Reader.ReadLine()) != null)
                    {
                        // Pairs of NUL characters are removed first, so a line made only of such
                        // padding becomes empty and is skipped instead of failing Substring. A
                        // single leftover NUL stays in the line.
                        line = line.Replace("\0\0", "");
                        if (line == string.Empty)
                        { continue; }
                        lineNumber++;
                        row = CollectorData.DJCollector.NewDJCollectorRow();
                        row.OperationType = line.Substring(0, 2).Trim();
                        // The arrival and send files upper-case the work code, unlike the other
                        // files, so codes from these two are stored in upper case whatever case
                        // the collector wrote.
                        row.WorkCode = line.Substring(2, 20).ToUpper ().Trim();
                        // Layout here is 0-1 type, 2-21 work code, 22-30 upper station, 31-44
                        // time, 45-53 unit, so each line needs at least 54 characters.
                        row.UpStation = line.Substring(22, 9).Trim();
                        row.OperationTime = TimeFormatConversion(line.Substring(31, 14).Trim());
                        row.OperationUnit = line.Substring(45, 9).Trim();
                        CollectorData.DJCollector.Rows.Add(row);
                    }
                      CollectorData.DJCollector.AcceptChanges();
                    return CollectorData;
                }


            }
            catch (Exception ErrEx)
            {
                MessageBox.Show("读取到件的采集器文件失败"+lineNumber, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }
           
        }

        /// <summary>
        /// 发件扫描上传文件
        /// </summary>
        /// <returns></returns>
        public ImportDataCollectorDataSet SendScanning()
        {
            string FileName = Application.StartupPath + "\\DataCollector\\UploadData\\03FJ.txt";

            if (!File.Exists(FileName))
            {
                MessageBox.Show("没有找到发件的采集器文件", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }

            try
            {
                using (StreamReader Reader = new StreamReader(FileName, System.Text.Encoding.UTF8))
                {
                    ImportDataCollectorDataSet.FJCollectorRow row = null;
                    ImportDataCollectorDataSet CollectorData = new ImportDataCollectorDataSet();
                    string line = "";
                    while ((line = Reader.ReadLine()) != null)
                    {
                        row = CollectorData.FJCollector.NewFJCollectorRow();
                        row.OperationType = line.Substring(0, 2).Trim();
                        row.WorkCode = line.Substring(2, 20).ToUpper().Trim();
                        // Same 54-character layout as the arrival file, with the 22-30 column read
                        // as the downstream station.
                        row.DownStation = line.Substring(22, 9).Trim();
                        row.OperationTime = TimeFormatConversion(line.Substring(31, 14).Trim());
                        row.OperationUnit = line.Substring(45, 9).Trim();

                        CollectorData.FJCollector.Rows.Add(row);
                    }

                   CollectorData.FJCollector.AcceptChanges();
                    return CollectorData;
                }


            }
            catch (Exception ErrEx)
            {
                MessageBox.Show("读取到件的采集器文件失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }
        }

        /// <summary>
        /// 误发
        /// </summary>
        /// <returns></returns>
        public ImportDataCollectorDataSet AbortScanning()
        {
            string FileName = Application.StartupPath + "\\DataCollector\\UploadData\\04YC.txt";

            if (!File.Exists(FileName))
            {
                MessageBox.Show("没有找到发件的采集器文件", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }
            try
            {
                using (StreamReader Reader = new StreamReader(FileName, System.Text.Encoding.UTF8))
                {
                    ImportDataCollectorDataSet.YCCollectorRow row = null;
                    ImportDataCollectorDataSet CollectorData = new ImportDataCollectorDataSet();
                    string line = "";
                    while ((line = Reader.ReadLine()) != null)
                    {
                        row = CollectorData.YCCollector.NewYCCollectorRow();
                        row.OperationType = line.Substring(0, 2).Trim();
                        row.WorkCode = line.Substring(2, 20).Trim();
                        // Same positions as the send file: 22-30 is the AbortID column and 45-53
                        // the person.
                        row.AbortID = line.Substring(22, 9).Trim();
                        row.OperationTime = TimeFormatConversion(line.Substring(31, 14).Trim());
                        row.OperationPerson = line.Substring(45, 9).Trim();
                        CollectorData.YCCollector.Rows.Add(row);
                    }
                      CollectorData.YCCollector.AcceptChanges();
                    return CollectorData;
                }


            }
            catch (Exception ErrEx)
            {
                MessageBox.Show("读取到件的采集器文件失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }
        }

        /// <summary>
        /// 扫描回收件
        /// </summary>
        /// <returns></returns>
        public ImportDataCollectorDataSet BackGooodsScanning()
        {
            string FileName = Application.StartupPath + "\\DataCollector\\UploadData\\05FH.txt";

            if (!File.Exists(FileName))
            {
                MessageBox.Show("没有找到发件的采集器文件", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }
            try
            {
                using (StreamReader Reader = new StreamReader(FileName, System.Text.Encoding.UTF8))
                {
                    ImportDataCollectorDataSet.FHCollectorRow row = null;
                    ImportDataCollectorDataSet CollectorData = new ImportDataCollectorDataSet();
                    string line = "";
                    while ((line = Reader.ReadLine()) != null)
                    {
                        row = CollectorData.FHCollector.NewFHCollectorRow();
                        row.OperationType = line.Substring(0, 2).Trim();
                        row.WorkCode = line.Substring(2, 20).Trim();
                        // Same 45-character layout as the file read by AcceptWorkCode.
                        row.OperationTime = TimeFormatConversion(line.Substring(22, 14).Trim());
                        row.OperationPerson = line.Substring(36, 9).Trim();
                        CollectorData.FHCollector.Rows.Add(row);
                    }

                     CollectorData.FHCollector.AcceptChanges();
                    return CollectorData;
                }


            }
            catch (Exception ErrEx)
            {
                MessageBox.Show("读取到件的采集器文件失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }
        }

        /// <summary>
        /// 派件扫描
        /// </summary>
        /// <returns></returns>
        public ImportDataCollectorDataSet DeliveryScanning()
        {
            string FileName = Application.StartupPath + "\\DataCollector\\UploadData\\06PJ.txt";

            if (!File.Exists(FileName))
            {
                MessageBox.Show("没有找到发件的采集器文件", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }
            try
            {
                using (StreamReader Reader = new StreamReader(FileName, System.Text.Encoding.UTF8))
                {
                    ImportDataCollectorDataSet.PJCollectorRow row = null;
                    ImportDataCollectorDataSet CollectorData = new ImportDataCollectorDataSet();
                    string line = "";
                    while ((line = Reader.ReadLine()) != null)
                    {
                        row = CollectorData.PJCollector.NewPJCollectorRow();
                        row.OperationType = line.Substring(0, 2).Trim();
                        row.WorkCode = line.Substring(2, 20).Trim();
                        // Only three columns are read here, so a line needs just 31 characters:
                        // type, work code and a 9-character person at 22-30.
                        row.OperationPerson = line.Substring(22, 9).Trim();
                        // No time column is read; every row gets the moment of import, so all rows
                        // from one file share nearly the same time instead of their scan time.
                        row.OperationTime = DateTime.Now;
                        CollectorData.PJCollector.Rows.Add(row);
                    }

                    CollectorData.PJCollector.AcceptChanges();
                    return CollectorData;
                }


            }
            catch (Exception ErrEx)
            {
                MessageBox.Show("读取到件的采集器文件失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }

        }

        /// <summary>
        /// 签收扫描
        /// </summary>
        /// <returns></returns>
        public ImportDataCollectorDataSet SignScanning()
        {
            string FileName = Application.StartupPath + "\\DataCollector\\UploadData\\07QS.txt";

            if (!File.Exists(FileName))
            {
                MessageBox.Show("没有找到发件的采集器文件", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }
            try
            {
                using (StreamReader Reader = new StreamReader(FileName, System.Text.Encoding.UTF8))
                {
                    ImportDataCollectorDataSet.QSCollectorRow row = null;
                    ImportDataCollectorDataSet CollectorData = new ImportDataCollectorDataSet();
                    string line = "";
                    while ((line = Reader.ReadLine()) != null)
                    {
                        row = CollectorData.QSCollector.NewQSCollectorRow();
                        row.OperationType = line.Substring(0, 2).Trim();
                        row.WorkCode = line.Substring(2, 20).Trim();
                        // Layout is 0-1 type, 2-21 work code, 22-30 delivery person, 31-44 time,
                        // 45-53 person, so each line needs 54 characters.
                        row.DeliveryPerson = line.Substring(22, 9).Trim();
                        row.OperationTime = TimeFormatConversion(line.Substring(31, 14).Trim());
                        row.OperationPerson = line.Substring(45, 9).Trim();
                        CollectorData.QSCollector.Rows.Add(row);
                    }
                   CollectorData.QSCollector.AcceptChanges();
                    return CollectorData;
                }


            }
            catch (Exception ErrEx)
            {
                MessageBox.Show("读取到件的采集器文件失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }
        }

        /// <summary>
        /// 时间装换
        /// </summary>
        /// <param name="OperationTime"></param>
        /// <returns></returns>
        private DateTime TimeFormatConversion(string OperationTime)
        {
            //如果是日期格式
            Regex reg = new Regex(@"^[0-9]{8}$");
            DateTime tempTime = new DateTime();
            // Spaces are removed before the test, and only exactly eight digits match; the time
            // columns are 14 characters wide, so a field holding fourteen digits, or any letters
            // or separators, falls through and yields the default value.
            if (reg.IsMatch(OperationTime.Trim ().Replace  (" ","")))
            {
                //格式转换
                string sTime = OperationTime.Trim().Replace(" ", "").Substring(0, 4) + "/" + OperationTime.Trim().Replace(" ", "").Substring(4, 2) + "/" + OperationTime.Trim().Replace(" ", "").Substring(6, 2);
                // Eight digits that do not form a real date, such as a month of 13, make
                // Convert.ToDateTime throw; the exception is not caught here and reaches the
                // calling method's catch, so the whole file is rejected.
                tempTime = Convert.ToDateTime(sTime);
            }
            // Any non-matching input returns new DateTime(), which is DateTime.MinValue, instead
            // of failing, so such rows are stored with that minimum time.
            return tempTime;
        }
    }
}
