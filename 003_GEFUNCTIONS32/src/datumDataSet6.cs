/**
 * @file datumDataSet6.cs
 * @brief Grid and datum data set: the grids (qryGrids) and the countries that have grids (qryCountries)
 **/

using System;
using System.Data;
using System.Globalization;
using System.IO;

namespace GEFUNCTIONS32
{
    public class datumDataSet6 : DataSet
    {
        public qryGridsDataTable qryGrids { get; } = new qryGridsDataTable();
        public qryCountriesDataTable qryCountries { get; } = new qryCountriesDataTable();

        public datumDataSet6() : base("datumDataSet6")
        {
            Tables.Add(qryGrids);
            Tables.Add(qryCountries);
        }

        /// <summary>
        /// Grids: EPSG code, grid name, country, country id and, for US state planes, the SPCS zone
        /// </summary>
        public class qryGridsDataTable : DataTable
        {
            public qryGridsDataTable() : base("qryGrids")
            {
                Columns.Add("numId", typeof(int));
                Columns.Add("strGrid", typeof(string));
                Columns.Add("strCountry", typeof(string));
                Columns.Add("numCountry", typeof(int));
                Columns.Add("numStatePlane", typeof(int));
            }
        }

        public class qryCountriesDataTable : DataTable
        {
            public qryCountriesDataTable() : base("qryCountries")
            {
                Columns.Add("strCountry", typeof(string));
                Columns.Add("numCountry", typeof(int));
            }
        }

        /// <summary>
        /// Reads a table from GridData\&lt;table name&gt;.txt under the application path: a header
        /// line with the column names, then one tab-separated row a line; an empty field is NULL.
        /// </summary>
        internal static int FillFromFile(DataTable table)
        {
            string[] lines = File.ReadAllLines(Path.Combine(Functions.GetAppPath(), "GridData", table.TableName + ".txt"));
            string[] names = lines[0].Split('\t');
            for (int i = 1; i < lines.Length; i++)
            {
                if (lines[i].Length == 0)
                    continue;
                string[] fields = lines[i].Split('\t');
                DataRow row = table.NewRow();
                for (int j = 0; j < names.Length; j++)
                {
                    DataColumn col = table.Columns[names[j]];
                    row[col] = fields[j].Length == 0 ? DBNull.Value : Convert.ChangeType(fields[j], col.DataType, CultureInfo.InvariantCulture);
                }
                table.Rows.Add(row);
            }
            return lines.Length - 1;
        }
    }
}

namespace GEFUNCTIONS32.datumDataSet6TableAdapters
{
    public class qryGridsTableAdapter
    {
        public int Fill(datumDataSet6.qryGridsDataTable dataTable)
        {
            return datumDataSet6.FillFromFile(dataTable);
        }
    }

    public class qryCountriesTableAdapter
    {
        public int Fill(datumDataSet6.qryCountriesDataTable dataTable)
        {
            return datumDataSet6.FillFromFile(dataTable);
        }
    }
}
