/*
 * Tests ImportExportHelper's Excel and CSV output and its Excel input. Each export writes into a
 * temporary folder owned by the test and is read back with ImportFromExcel or NPOI, so most export
 * checks also rely on the import path. ReloadResources changes static text (the day word and the
 * error box) that later exports use. For that reason the constructor and Dispose both pin zh-CN,
 * and the class shares the "Resources" collection so that it never runs in parallel with other
 * tests reading that text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using Garretor.Dispenser.DataExchange;
using Garretor.Dispenser.Entities.Alarms;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;

namespace Garretor.Dispenser.Tests
{
    /// <summary>
    /// 导入导出测试；切换语言的测试与其他导出测试同在一个集合中，不并行
    /// </summary>
    [Collection("Resources")]
    public class ImportExportHelperTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own empty folder.
        /// </summary>
        private readonly string dir = Directory.CreateTempSubdirectory().FullName;

        public ImportExportHelperTests()
        {
            // Pinning the language here keeps results independent of whichever test ran last.
            ImportExportHelper.ReloadResources("zh-CN");
        }

        public void Dispose()
        {
            // Restores Chinese after the language test switches away, then removes the folder with
            // everything in it.
            ImportExportHelper.ReloadResources("zh-CN");
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// The dictionary key picks a property by position, and key 14 is the Cost column in the
        /// tests below. The value becomes the header text. Row 0 of the imported table is the first
        /// data row, because the header turns into column names.
        /// </summary>
        private string ExportCost(TimeSpan cost)
        {
            string path = Path.Combine(dir, "cost.xlsx");
            var logs = new List<AlarmLogModel> { new AlarmLogModel { Cost = cost } };
            ImportExportHelper.ExportToExcelByStream(logs, new Dictionary<int, string> { { 14, "Cost" } }, path, "Alarms");
            return ImportExportHelper.ImportFromExcel(path, 0).Rows[0][0].ToString();
        }

        /// <summary>
        /// Writes two data rows and puts a three-choice drop-down on column 1. It reopens the file,
        /// hands the workbook out for further checks, and returns the sheet's data validation.
        /// </summary>
        private IDataValidation ExportDropItem(string name, out IWorkbook workbook)
        {
            string path = Path.Combine(dir, name);
            var data = new DataTable();
            data.Columns.Add("报警ID");
            data.Columns.Add("归类");
            data.Rows.Add("A001", "轴");
            data.Rows.Add("A002", "阀");
            var dropDown = new Dictionary<int, string[]> { { 1, new[] { "轴", "阀", "门" } } };
            Assert.Equal(3, ImportExportHelper.ExportToExcelWithDropItem(path, data, dropDown));
            using (var fs = File.OpenRead(path))
            {
                // WorkbookFactory detects the format from the file content, so this helper serves
                // both .xlsx and .xls.
                workbook = WorkbookFactory.Create(fs);
            }
            // Assert.Single fails if the export added no validation or more than one.
            return Assert.Single(workbook.GetSheetAt(0).GetDataValidations());
        }

        [Fact]
        public void ExportToExcelByStream_WritesChosenPropertiesNullAndDays()
        {
            string path = Path.Combine(dir, "logs.xlsx");
            var logs = new List<AlarmLogModel>
            {
                new AlarmLogModel { AlarmId = "A001", Title = null, Cost = new TimeSpan(1, 2, 3, 4) },
                new AlarmLogModel { AlarmId = "A002", Title = "阀报警", Cost = new TimeSpan(0, 0, 12, 5) },
            };
            // Keys 1, 7 and 14 select AlarmId, Title and Cost. The keys don't have to be
            // contiguous, and the columns come out in this order.
            var colNames = new Dictionary<int, string> { { 1, "报警ID" }, { 7, "标题" }, { 14, "占用时间" } };

            Assert.True(ImportExportHelper.ExportToExcelByStream(logs, colNames, path, "Alarms"));

            DataTable table = ImportExportHelper.ImportFromExcel(path, 0);
            Assert.Equal(new[] { "报警ID", "标题", "占用时间" }, new[] { table.Columns[0].ColumnName, table.Columns[1].ColumnName, table.Columns[2].ColumnName });
            // A null Title is written as "/". A Cost of 1 day 2:03:04 is written as the day count
            // plus the day word, then hh:mm:ss with five fractional digits.
            Assert.Equal(new object[] { "A001", "/", "1天02:03:04.00000" }, table.Rows[0].ItemArray);
            // Under one day, the day part is left out entirely.
            Assert.Equal(new object[] { "A002", "阀报警", "00:12:05.00000" }, table.Rows[1].ItemArray);
        }

        [Fact]
        public void ExportToExcelByStream_KeyPastPropertyCountThrows()
        {
            // 99 is beyond the number of properties on AlarmLogModel. The export is expected to
            // throw a plain Exception rather than skip the column.
            var colNames = new Dictionary<int, string> { { 99, "X" } };
            var ex = Assert.Throws<Exception>(() => ImportExportHelper.ExportToExcelByStream(new List<AlarmLogModel>(), colNames, Path.Combine(dir, "x.xlsx"), "Alarms"));
            Assert.Equal("Column Names Count Is No Enough", ex.Message);
        }

        /// <summary>
        /// The two extensions select the XSSF (.xlsx) and HSSF (.xls) formats.
        /// </summary>
        [Theory]
        [InlineData("drop.xlsx")]
        [InlineData("drop.xls")]
        public void ExportToExcelWithDropItem_WritesRowsHiddenItemsAndValidation(string name)
        {
            IDataValidation validation = ExportDropItem(name, out IWorkbook workbook);

            ISheet sheet = workbook.GetSheetAt(0);
            // Row 0 holds the headers, so the second data row sits in sheet row 2.
            Assert.Equal("A002", sheet.GetRow(2).GetCell(0).StringCellValue);
            // The choices go one per row into column A of a hidden second sheet, so "门", the third
            // choice, is in row 2.
            Assert.Equal("FieldItems", workbook.GetSheetName(1));
            Assert.True(workbook.IsSheetHidden(1));
            Assert.Equal("门", workbook.GetSheetAt(1).GetRow(2).GetCell(0).StringCellValue);
            // The list constraint points at that range absolutely. It applies to column 1, the key
            // given in the drop-down dictionary.
            Assert.Equal("FieldItems!$A$1:$A$3", validation.ValidationConstraint.Formula1);
            Assert.Equal(1, validation.Regions.CellRangeAddresses[0].FirstColumn);
            Assert.True(validation.ShowErrorBox);
            // The title comes from the current language text, which is zh-CN here.
            Assert.Equal("输入错误", validation.ErrorBoxTitle);
        }

        [Fact]
        public void ExportToExcelWithDropItem_UnknownExtensionGivesMinusOne()
        {
            // Only .xlsx and .xls are recognised; any other extension returns -1.
            Assert.Equal(-1, ImportExportHelper.ExportToExcelWithDropItem(Path.Combine(dir, "drop.txt"), new DataTable(), new Dictionary<int, string[]>()));
        }

        [Fact]
        public void ImportFromExcel_ReadsSheetWithFormulaAndAllSheets()
        {
            string path = Path.Combine(dir, "in.xlsx");
            // The workbook is built directly with NPOI, so import is tested without the export
            // code.
            IWorkbook workbook = new XSSFWorkbook();
            ISheet first = workbook.CreateSheet("First");
            IRow header = first.CreateRow(0);
            header.CreateCell(0).SetCellValue("A");
            header.CreateCell(1).SetCellValue("B");
            header.CreateCell(2).SetCellValue("Sum");
            IRow row = first.CreateRow(1);
            row.CreateCell(0).SetCellValue(1);
            row.CreateCell(1).SetCellValue(2);
            // The import is expected to give the formula's result, "3", not the formula text.
            row.CreateCell(2).SetCellFormula("A2+B2");
            // 表头从B列开始且C列为空，另有一个空表
            ISheet second = workbook.CreateSheet("Second");
            second.CreateRow(0).CreateCell(1).SetCellValue("X");
            second.GetRow(0).CreateCell(3).SetCellValue("Z");
            second.CreateRow(1).CreateCell(1).SetCellValue("x1");
            second.GetRow(1).CreateCell(3).SetCellValue("z1");
            workbook.CreateSheet("Third");
            using (var fs = File.Create(path))
            {
                workbook.Write(fs);
            }

            DataTable table = ImportExportHelper.ImportFromExcel(path, 0);
            Assert.Equal("Sum", table.Columns[2].ColumnName);
            // Values come back as strings even when the cell is numeric.
            Assert.Equal("3", table.Rows[0]["Sum"]);

            table = ImportExportHelper.ImportFromExcel(path, 1);
            // Only columns with a header are kept, so the blank leading column A and the blank
            // column C add no values.
            Assert.Equal(new object[] { "x1", "z1" }, table.Rows[0].ItemArray);
            // A sheet with no rows gives an empty table, not null.
            Assert.Empty(ImportExportHelper.ImportFromExcel(path, 2).Rows);

            // Without an index, every sheet is read and each table is named after its sheet.
            List<DataTable> tables = ImportExportHelper.ImportFromExcel(path);
            Assert.Equal(new[] { "First", "Second", "Third" }, tables.Select(x => x.TableName));
            Assert.Equal("X", tables[1].Columns[0].ColumnName);
            Assert.Equal("z1", tables[1].Rows[0]["Z"]);
        }

        [Fact]
        public void ImportFromExcel_MissingOrUnreadableFileGivesNull()
        {
            string path = Path.Combine(dir, "missing.xlsx");
            // A missing file gives null from both overloads instead of throwing.
            Assert.Null(ImportExportHelper.ImportFromExcel(path, 0));
            Assert.Null(ImportExportHelper.ImportFromExcel(path));

            // 不是工作簿的文件读取失败后也已释放
            File.WriteAllText(path, "A,B");
            Assert.Null(ImportExportHelper.ImportFromExcel(path, 0));
            // Opening with FileShare.None fails while another handle is still open, so this shows
            // the failed import released the file.
            File.Open(path, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
            Assert.Null(ImportExportHelper.ImportFromExcel(path));
            File.Open(path, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
        }

        [Fact]
        [Obsolete]
        public void ExportToCsv_WritesGbkWithAliasesAndDataTableRows()
        {
            string path = Path.Combine(dir, "alarms.csv");
            var alarms = new BindingList<AlarmModel> { new AlarmModel { Id = 9, Type = 3, AlarmId = "A001", TitleCN = "轴报警" } };

            ImportExportHelper.ExportToCsv(alarms, path);

            // The header uses display aliases, not property names, and Id (set to 9) has no
            // column. Fields that were never set export the model's defaults.
            string[] lines = File.ReadAllLines(path, Encoding.GetEncoding("gbk"));
            Assert.Equal("报警类型,程序号,对象号,UnitID,报警ID,报警(中文),报警(英文),注释(中文),注释(英文),归类,复位,ALCD", lines[0]);
            Assert.Equal("3,0,0,0,A001,轴报警,,,,,-1,1", lines[1]);

            var table = new DataTable();
            table.Columns.Add("Id");
            table.Columns.Add("标题");
            table.Rows.Add("1", "阀报警");
            table.Rows.Add("2", "门报警");
            // The DataTable overload overwrites the same path and writes data rows only, with no
            // header line.
            ImportExportHelper.ExportToCsv(table, path);
            Assert.Equal(new[] { "1,阀报警", "2,门报警" }, File.ReadAllLines(path, Encoding.GetEncoding("gbk")));
        }

        [Fact]
        [Obsolete]
        public void ExportToExcel_WritesPropertyNamesAndRows()
        {
            string path = Path.Combine(dir, "alarms.xlsx");
            var alarms = new BindingList<AlarmModel> { new AlarmModel { AlarmId = "A001" }, new AlarmModel { AlarmId = "A002" } };

            ImportExportHelper.ExportToExcel(alarms, path);

            DataTable table = ImportExportHelper.ImportFromExcel(path, 0);
            // The obsolete export writes one column per public property, named after it, with
            // AlarmId at index 6.
            Assert.Equal(typeof(AlarmModel).GetProperties().Length, table.Columns.Count);
            Assert.Equal("AlarmId", table.Columns[6].ColumnName);
            Assert.Equal(2, table.Rows.Count);
            Assert.Equal("A002", table.Rows[1]["AlarmId"]);
        }

        [Fact]
        public void ReloadResources_SwitchesDayWordAndErrorBox()
        {
            // Two days and one second, so both the day part and the zero-padded time show.
            var cost = new TimeSpan(2, 0, 0, 1);

            ImportExportHelper.ReloadResources("en-US");
            // In English the day word is "day(s)", with spaces on both sides.
            Assert.Equal("2 day(s) 00:00:01.00000", ExportCost(cost));
            IDataValidation validation = ExportDropItem("en.xlsx", out _);
            Assert.Equal("Input Error", validation.ErrorBoxTitle);
            Assert.Equal("The value is not in the drop-down list, please select one from the list.", validation.ErrorBoxText);

            ImportExportHelper.ReloadResources("zh-CN");
            Assert.Equal("2天00:00:01.00000", ExportCost(cost));

            // An unknown language falls back to the Chinese text.
            ImportExportHelper.ReloadResources("xx-YY");
            Assert.Equal("输入错误", ExportDropItem("xx.xlsx", out _).ErrorBoxTitle);
        }
    }
}
