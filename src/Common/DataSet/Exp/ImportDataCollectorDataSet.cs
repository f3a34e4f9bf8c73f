/*
 * Builds a typed DataSet with seven tables of collector scans, each with its own typed row class,
 * so upload rows can be created and read through properties instead of column names. Every table
 * starts with OperationType and WorkCode and has an OperationTime typed DateTime; the remaining
 * columns vary by step. Each table overrides NewRowFromBuilder so its NewXRow helper returns the
 * typed row. The class's accessors find each table by the name given in its constructor.
 */
using System;
using System.Data;

namespace Common.DataSet.Exp
{
    /// <summary>
    /// Rows read from the data collector's upload files, one table per scan step.
    /// </summary>
    public class ImportDataCollectorDataSet : System.Data.DataSet
    {
        /// <summary>
        /// Tables are added in a fixed order, LJ, DJ, FJ, YC, FH, PJ, QS, so code that walks Tables
        /// by index sees them in that order; adding two tables with the same name would throw
        /// DuplicateNameException.
        /// </summary>
        public ImportDataCollectorDataSet()
        {
            DataSetName = "ImportDataCollectorDataSet";
            Tables.Add(new LJCollectorDataTable());
            Tables.Add(new DJCollectorDataTable());
            Tables.Add(new FJCollectorDataTable());
            Tables.Add(new YCCollectorDataTable());
            Tables.Add(new FHCollectorDataTable());
            Tables.Add(new PJCollectorDataTable());
            Tables.Add(new QSCollectorDataTable());
        }

        /// <summary>
        /// Each accessor casts the table found by name; the cast yields null if no table has that
        /// name and throws InvalidCastException if the table under that name is of another type.
        /// </summary>
        public LJCollectorDataTable LJCollector { get { return (LJCollectorDataTable)Tables["LJCollector"]; } }
        public DJCollectorDataTable DJCollector { get { return (DJCollectorDataTable)Tables["DJCollector"]; } }
        public FJCollectorDataTable FJCollector { get { return (FJCollectorDataTable)Tables["FJCollector"]; } }
        public YCCollectorDataTable YCCollector { get { return (YCCollectorDataTable)Tables["YCCollector"]; } }
        public FHCollectorDataTable FHCollector { get { return (FHCollectorDataTable)Tables["FHCollector"]; } }
        public PJCollectorDataTable PJCollector { get { return (PJCollectorDataTable)Tables["PJCollector"]; } }
        public QSCollectorDataTable QSCollector { get { return (QSCollectorDataTable)Tables["QSCollector"]; } }

        /// <summary>
        /// The pickup scans.
        /// </summary>
        public class LJCollectorDataTable : DataTable
        {
            public LJCollectorDataTable() : base("LJCollector")
            {
                // OperationType is stored per row as plain text; nothing here restricts it to the
                // table's step.
                Columns.Add("OperationType");
                Columns.Add("WorkCode");
                // OperationTime is the only typed column here and the rest are strings; its type
                // lets the row getter unbox a DateTime directly.
                Columns.Add("OperationTime", typeof(DateTime));
                Columns.Add("OperationPerson");
            }

            public LJCollectorRow NewLJCollectorRow()
            {
                // The new row is detached; it enters the table only after Rows.Add.
                return (LJCollectorRow)NewRow();
            }

            /// <summary>
            /// Returning the typed row here is what makes NewRow's result castable in
            /// NewLJCollectorRow, and rows the table builds while loading data also come out as
            /// LJCollectorRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new LJCollectorRow(builder);
            }
        }

        /// <summary>
        /// Typed row for the pickup table; each property maps one column name to a cast.
        /// </summary>
        public class LJCollectorRow : DataRow
        {
            /// <summary>
            /// Internal, so code outside this assembly cannot construct it; rows are made through
            /// the table.
            /// </summary>
            internal LJCollectorRow(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>
            /// Each getter casts the stored value, so a cell left as DBNull throws
            /// InvalidCastException on read; fill every column before reading it back.
            /// </summary>
            public string OperationType { get { return (string)this["OperationType"]; } set { this["OperationType"] = value; } }
            public string WorkCode { get { return (string)this["WorkCode"]; } set { this["WorkCode"] = value; } }
            /// <summary>
            /// Unboxes a DateTime, so an unset OperationTime throws too; test with
            /// IsNull("OperationTime") before reading.
            /// </summary>
            public DateTime OperationTime { get { return (DateTime)this["OperationTime"]; } set { this["OperationTime"] = value; } }
            public string OperationPerson { get { return (string)this["OperationPerson"]; } set { this["OperationPerson"] = value; } }
        }

        /// <summary>
        /// The arrival scans.
        /// </summary>
        public class DJCollectorDataTable : DataTable
        {
            /// <summary>
            /// Same shape as the pickup table, plus UpStation before the time and OperationUnit
            /// where the pickup table keeps OperationPerson.
            /// </summary>
            public DJCollectorDataTable() : base("DJCollector")
            {
                Columns.Add("OperationType");
                Columns.Add("WorkCode");
                Columns.Add("UpStation");
                Columns.Add("OperationTime", typeof(DateTime));
                Columns.Add("OperationUnit");
            }

            /// <summary>
            /// Returns a detached DJCollectorRow whose columns all start as DBNull.
            /// </summary>
            public DJCollectorRow NewDJCollectorRow()
            {
                return (DJCollectorRow)NewRow();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DJCollectorRow(builder);
            }
        }

        /// <summary>
        /// Typed row for arrival scans; its properties match the DJCollector columns one to one.
        /// </summary>
        public class DJCollectorRow : DataRow
        {
            internal DJCollectorRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string OperationType { get { return (string)this["OperationType"]; } set { this["OperationType"] = value; } }
            public string WorkCode { get { return (string)this["WorkCode"]; } set { this["WorkCode"] = value; } }
            public string UpStation { get { return (string)this["UpStation"]; } set { this["UpStation"] = value; } }
            public DateTime OperationTime { get { return (DateTime)this["OperationTime"]; } set { this["OperationTime"] = value; } }
            public string OperationUnit { get { return (string)this["OperationUnit"]; } set { this["OperationUnit"] = value; } }
        }

        /// <summary>
        /// The dispatch scans.
        /// </summary>
        public class FJCollectorDataTable : DataTable
        {
            /// <summary>
            /// Mirrors the arrival table with DownStation in place of UpStation; both record a
            /// unit, not a person.
            /// </summary>
            public FJCollectorDataTable() : base("FJCollector")
            {
                Columns.Add("OperationType");
                Columns.Add("WorkCode");
                Columns.Add("DownStation");
                Columns.Add("OperationTime", typeof(DateTime));
                Columns.Add("OperationUnit");
            }

            public FJCollectorRow NewFJCollectorRow()
            {
                return (FJCollectorRow)NewRow();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new FJCollectorRow(builder);
            }
        }

        public class FJCollectorRow : DataRow
        {
            internal FJCollectorRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string OperationType { get { return (string)this["OperationType"]; } set { this["OperationType"] = value; } }
            public string WorkCode { get { return (string)this["WorkCode"]; } set { this["WorkCode"] = value; } }
            /// <summary>
            /// The row types share no base class beyond DataRow, so code that handles several steps
            /// reads the common columns by name.
            /// </summary>
            public string DownStation { get { return (string)this["DownStation"]; } set { this["DownStation"] = value; } }
            public DateTime OperationTime { get { return (DateTime)this["OperationTime"]; } set { this["OperationTime"] = value; } }
            public string OperationUnit { get { return (string)this["OperationUnit"]; } set { this["OperationUnit"] = value; } }
        }

        /// <summary>
        /// The exception scans.
        /// </summary>
        public class YCCollectorDataTable : DataTable
        {
            /// <summary>
            /// Exception scans carry AbortID as a string column, not as a number.
            /// </summary>
            public YCCollectorDataTable() : base("YCCollector")
            {
                Columns.Add("OperationType");
                Columns.Add("WorkCode");
                Columns.Add("AbortID");
                Columns.Add("OperationTime", typeof(DateTime));
                Columns.Add("OperationPerson");
            }

            public YCCollectorRow NewYCCollectorRow()
            {
                return (YCCollectorRow)NewRow();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new YCCollectorRow(builder);
            }
        }

        public class YCCollectorRow : DataRow
        {
            internal YCCollectorRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string OperationType { get { return (string)this["OperationType"]; } set { this["OperationType"] = value; } }
            public string WorkCode { get { return (string)this["WorkCode"]; } set { this["WorkCode"] = value; } }
            public string AbortID { get { return (string)this["AbortID"]; } set { this["AbortID"] = value; } }
            public DateTime OperationTime { get { return (DateTime)this["OperationTime"]; } set { this["OperationTime"] = value; } }
            public string OperationPerson { get { return (string)this["OperationPerson"]; } set { this["OperationPerson"] = value; } }
        }

        /// <summary>
        /// The returned-goods scans.
        /// </summary>
        public class FHCollectorDataTable : DataTable
        {
            /// <summary>
            /// Has exactly the columns of the pickup table in the same order, yet is a separate
            /// type, so a row from one cannot be added to the other; copy it with ImportRow or by
            /// values.
            /// </summary>
            public FHCollectorDataTable() : base("FHCollector")
            {
                Columns.Add("OperationType");
                Columns.Add("WorkCode");
                Columns.Add("OperationTime", typeof(DateTime));
                Columns.Add("OperationPerson");
            }

            public FHCollectorRow NewFHCollectorRow()
            {
                return (FHCollectorRow)NewRow();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new FHCollectorRow(builder);
            }
        }

        public class FHCollectorRow : DataRow
        {
            internal FHCollectorRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string OperationType { get { return (string)this["OperationType"]; } set { this["OperationType"] = value; } }
            public string WorkCode { get { return (string)this["WorkCode"]; } set { this["WorkCode"] = value; } }
            public DateTime OperationTime { get { return (DateTime)this["OperationTime"]; } set { this["OperationTime"] = value; } }
            public string OperationPerson { get { return (string)this["OperationPerson"]; } set { this["OperationPerson"] = value; } }
        }

        /// <summary>
        /// The delivery scans.
        /// </summary>
        public class PJCollectorDataTable : DataTable
        {
            /// <summary>
            /// Unlike the other tables, OperationPerson comes before OperationTime here, which
            /// matters to code that fills rows by position through ItemArray or LoadDataRow.
            /// </summary>
            public PJCollectorDataTable() : base("PJCollector")
            {
                Columns.Add("OperationType");
                Columns.Add("WorkCode");
                Columns.Add("OperationPerson");
                Columns.Add("OperationTime", typeof(DateTime));
            }

            public PJCollectorRow NewPJCollectorRow()
            {
                return (PJCollectorRow)NewRow();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new PJCollectorRow(builder);
            }
        }

        public class PJCollectorRow : DataRow
        {
            internal PJCollectorRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string OperationType { get { return (string)this["OperationType"]; } set { this["OperationType"] = value; } }
            public string WorkCode { get { return (string)this["WorkCode"]; } set { this["WorkCode"] = value; } }
            public string OperationPerson { get { return (string)this["OperationPerson"]; } set { this["OperationPerson"] = value; } }
            public DateTime OperationTime { get { return (DateTime)this["OperationTime"]; } set { this["OperationTime"] = value; } }
        }

        /// <summary>
        /// The signing scans.
        /// </summary>
        public class QSCollectorDataTable : DataTable
        {
            /// <summary>
            /// Signing scans keep two people, DeliveryPerson and OperationPerson, each in its own
            /// string column.
            /// </summary>
            public QSCollectorDataTable() : base("QSCollector")
            {
                Columns.Add("OperationType");
                Columns.Add("WorkCode");
                Columns.Add("DeliveryPerson");
                Columns.Add("OperationTime", typeof(DateTime));
                Columns.Add("OperationPerson");
            }

            /// <summary>
            /// As in every table here, the helper only casts NewRow's result and relies on the
            /// override below.
            /// </summary>
            public QSCollectorRow NewQSCollectorRow()
            {
                return (QSCollectorRow)NewRow();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new QSCollectorRow(builder);
            }
        }

        /// <summary>
        /// Typed row for signing scans; like the others it adds properties only, with no null
        /// checks.
        /// </summary>
        public class QSCollectorRow : DataRow
        {
            internal QSCollectorRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string OperationType { get { return (string)this["OperationType"]; } set { this["OperationType"] = value; } }
            public string WorkCode { get { return (string)this["WorkCode"]; } set { this["WorkCode"] = value; } }
            public string DeliveryPerson { get { return (string)this["DeliveryPerson"]; } set { this["DeliveryPerson"] = value; } }
            public DateTime OperationTime { get { return (DateTime)this["OperationTime"]; } set { this["OperationTime"] = value; } }
            public string OperationPerson { get { return (string)this["OperationPerson"]; } set { this["OperationPerson"] = value; } }
        }
    }
}
