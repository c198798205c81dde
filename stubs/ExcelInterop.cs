// Stand-in for Microsoft.Office.Interop.Excel (Excel driven through COM), which needs Excel itself.
// Only what CsvSettingsParser calls: open a workbook and save its first sheet as CSV. The reading
// is done for real by the NuGet package ExcelDataReader (.xls and .xlsx, and a .csv as Excel opens it,
// Shift_JIS where it has no byte order mark); the CSV is written in
// Shift_JIS, as Excel writes a CSV on a Japanese system, so the importers read it as before.
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using ExcelDataReader;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlFileFormat { xlCSV = 6 }

    public enum XlSaveAsAccessMode { xlNoChange = 1 }

    public interface Application
    {
        bool Visible { get; set; }
        bool DisplayAlerts { get; set; }
        Application Application { get; }
        Workbooks Workbooks { get; }
        Workbook ActiveWorkbook { get; }
        void Quit();
    }

    /// <summary>The workbooks opened by one Application.</summary>
    public class Workbooks
    {
        private readonly ApplicationClass owner;

        internal Workbooks(ApplicationClass owner) { this.owner = owner; }

        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format,
            object Password, object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin,
            object Delimiter, object Editable, object Notify, object Converter, object AddToMru,
            object Local, object CorruptLoad)
        {
            // The first sheet, row by row, as ExcelDataReader reads it.
            DataTable sheet = new DataTable();
            using (FileStream stream = File.Open(Filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (IExcelDataReader reader = Path.GetExtension(Filename).Equals(".csv", StringComparison.OrdinalIgnoreCase)
                ? ExcelReaderFactory.CreateCsvReader(stream, new ExcelReaderConfiguration { FallbackEncoding = Encoding.GetEncoding("Shift_JIS") })
                : ExcelReaderFactory.CreateReader(stream))
            {
                while (reader.Read())
                {
                    while (sheet.Columns.Count < reader.FieldCount) sheet.Columns.Add("", typeof(object));
                    object[] cells = new object[sheet.Columns.Count];
                    for (int i = 0; i < reader.FieldCount; i++) cells[i] = reader.GetValue(i);
                    sheet.Rows.Add(cells);
                }
            }
            owner.active = new Workbook(sheet);
            return owner.active;
        }
    }

    /// <summary>An opened workbook: its sheets as read from the file.</summary>
    public class Workbook
    {
        private readonly DataTable sheet;

        internal Workbook(DataTable sheet) { this.sheet = sheet; }

        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode,
            object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout,
            object Local)
        {
            if (!(FileFormat is XlFileFormat) || (XlFileFormat)FileFormat != XlFileFormat.xlCSV)
                throw new NotSupportedException("only xlCSV is written");
            StringBuilder csv = new StringBuilder();
            foreach (DataRow row in sheet.Rows)
            {
                string[] cells = new string[row.ItemArray.Length];
                for (int i = 0; i < cells.Length; i++) cells[i] = Field(row[i]);
                csv.Append(string.Join(",", cells)).Append("\r\n");
            }
            File.WriteAllText(Filename.ToString().Replace('\\', Path.DirectorySeparatorChar), csv.ToString(),
                Encoding.GetEncoding("Shift_JIS"));
        }

        private static string Field(object value)
        {
            string s;
            if (value == null || value is DBNull) s = "";
            else if (value is DateTime)
            {
                DateTime d = (DateTime)value;
                s = d.TimeOfDay == TimeSpan.Zero ? d.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture)
                                                 : d.ToString("yyyy/MM/dd H:mm", CultureInfo.InvariantCulture);
            }
            else if (value is double) s = ((double)value).ToString("R", CultureInfo.InvariantCulture);
            else s = Convert.ToString(value, CultureInfo.InvariantCulture);
            if (s.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0) s = "\"" + s.Replace("\"", "\"\"") + "\"";
            return s;
        }
    }

    public class ApplicationClass : Application
    {
        internal Workbook active;
        private readonly Workbooks workbooks;

        public ApplicationClass() { workbooks = new Workbooks(this); }

        public bool Visible { get; set; }
        public bool DisplayAlerts { get; set; }
        public Application Application { get { return this; } }
        public Workbooks Workbooks { get { return workbooks; } }
        public Workbook ActiveWorkbook { get { return active; } }
        public void Quit() { active = null; }
    }
}
