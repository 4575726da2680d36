// Stand-in for Infragistics.Win.UltraWinDataSource.UltraDataSource (Band.Columns, Rows, Rows.Add(object[]), row[index]),
// over a DataTable. An UltraGrid whose DataSource is this component shows the table's rows.
using System;
using System.ComponentModel;
using System.Data;

namespace Infragistics.Win.UltraWinDataSource
{
    /// <summary>
    /// 画面内のデータソース。行と列は DataTable に持ち、グリッドはその DataTable に結び付く。
    /// </summary>
    public class UltraDataSource : Component
    {
        /// <summary>コンストラクタ</summary>
        public UltraDataSource()
        {
            this.Table = new DataTable();
            this.Band = new UltraDataBand(this.Table);
            this.Rows = new UltraDataRowsCollection(this.Table);
        }

        /// <summary>行と列を持つ表（UltraGrid が結び付く）</summary>
        internal DataTable Table { get; private set; }

        /// <summary>バンド（列の定義）</summary>
        public UltraDataBand Band { get; private set; }

        /// <summary>行</summary>
        public UltraDataRowsCollection Rows { get; private set; }
    }

    /// <summary>バンド（列の定義）</summary>
    public class UltraDataBand
    {
        internal UltraDataBand(DataTable table)
        {
            this.Columns = new UltraDataColumnsCollection(table);
        }

        /// <summary>列</summary>
        public UltraDataColumnsCollection Columns { get; private set; }
    }

    /// <summary>列の一覧</summary>
    public class UltraDataColumnsCollection
    {
        private readonly DataTable table;

        internal UltraDataColumnsCollection(DataTable table)
        {
            this.table = table;
        }

        /// <summary>列の数</summary>
        public int Count
        {
            get { return this.table.Columns.Count; }
        }

        /// <summary>列を加える</summary>
        /// <param name="key">列名</param>
        /// <param name="dataType">値の型</param>
        public void Add(string key, Type dataType)
        {
            this.table.Columns.Add(key, dataType);
        }
    }

    /// <summary>行の一覧</summary>
    public class UltraDataRowsCollection
    {
        private readonly DataTable table;

        internal UltraDataRowsCollection(DataTable table)
        {
            this.table = table;
        }

        /// <summary>行の数</summary>
        public int Count
        {
            get { return this.table.Rows.Count; }
        }

        /// <summary>番号で行を得る</summary>
        public UltraDataRow this[int index]
        {
            get { return new UltraDataRow(this.table.Rows[index]); }
        }

        /// <summary>値の並びから行を加える（null は空値）</summary>
        public UltraDataRow Add(object[] cellValues)
        {
            object[] values = new object[cellValues.Length];
            for (int i = 0; i < values.Length; i++)
            {
                values[i] = cellValues[i] ?? DBNull.Value;
            }
            return new UltraDataRow(this.table.Rows.Add(values));
        }
    }

    /// <summary>行。列番号で値を読み書きする（空値は null）。</summary>
    public class UltraDataRow
    {
        private readonly DataRow row;

        internal UltraDataRow(DataRow row)
        {
            this.row = row;
        }

        /// <summary>列番号で値を読み書きする</summary>
        public object this[int columnIndex]
        {
            get
            {
                object value = this.row[columnIndex];
                return value is DBNull ? null : value;
            }
            set { this.row[columnIndex] = value ?? DBNull.Value; }
        }
    }
}
