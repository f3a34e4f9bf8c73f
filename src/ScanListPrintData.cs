/*
 * Holds the values for one printed scan list as plain storage: header strings, a DataTable of
 * rows, totals and print details. Each property only reads or writes its backing field, with no
 * validation.
 */
using System.Data;
using System.Data.SQLite;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Client.Exp.ShareClass
{
    /// <summary>
    /// Because this is a struct, assigning or passing an instance copies every field. A default
    /// instance has every field null, so readers must expect null strings and a null table.
    /// </summary>
    public struct ScanListPrintData
    {
        string _sdmId;
        string _deliveryUint;
        string _deliveryMember;
        string _deliveryTime;
        /// <summary>
        /// DataTable is a reference type, so every copy of this struct points at the same table,
        /// and row changes made through one copy show in all of them.
        /// </summary>
        DataTable _printTable;
        /// <summary>
        /// The totals are stored as text, and nothing here parses them or sums the table rows.
        /// </summary>
        string _totalNum;
        string _totalHav;
        string _totalWeight;
        string _printPeople;
        string _printTime;
        string _printUint;

        public string SdmId
        {
            get { return _sdmId; }
            set { _sdmId = value; }
        }
        
        public string DeliveryUint
        {
            get { return _deliveryUint; }
            set { _deliveryUint = value; }
        }
        
        public string DeliveryMember
        {
            get { return _deliveryMember; }
            set { _deliveryMember = value; }
        }
       
        public string DeliveryTime
        {
            get { return _deliveryTime; }
            set { _deliveryTime = value; }
        }
       
        public DataTable PrintTable
        {
            get { return _printTable; }
            set { _printTable = value; }
        }
       
        public string TotalNum
        {
            get { return _totalNum; }
            set { _totalNum = value; }
        }
        
        public string TotalHav
        {
            get { return _totalHav; }
            set { _totalHav = value; }
        }
       
        public string TotalWeight
        {
            get { return _totalWeight; }
            set { _totalWeight = value; }
        }
       
        public string PrintPeople
        {
            get { return _printPeople; }
            set { _printPeople = value; }
        }
    
        public string PrintTime
        {
            get { return _printTime; }
            set { _printTime = value; }
        }
        
        public string PrintUint
        {
            get { return _printUint; }
            set { _printUint = value; }
        }
    }
}
