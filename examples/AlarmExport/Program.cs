/*
 * Builds three sample alarm log records, writes them to an Excel file at the path given as the
 * first argument, then reads that file back and prints it row by row to the console. The optional
 * second argument is passed to the resource reload before anything is exported, and null is passed
 * when it is omitted.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Garretor.Dispenser.DataExchange;
using Garretor.Dispenser.Entities.Alarms;
using Garretor.Dispenser.Enums;

namespace AlarmExport
{
    /// <summary>
    /// 示例：导出报警日志到Excel并读回
    /// 用法：AlarmExport &lt;输出.xlsx&gt; [语言]
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Without an output path nothing is loaded or written, and the exit code is 1.
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: AlarmExport <output.xlsx> [language]");
                return 1;
            }
            ImportExportHelper.ReloadResources(args.Length > 1 ? args[1] : null);

            List<AlarmLogModel> logs = new List<AlarmLogModel>
            {
                new AlarmLogModel { RowNum = 1, AlarmId = "A001", Status = AlarmStatus.In, Title = "轴报警", CreationTime = new DateTime(2026, 12, 1, 8, 0, 0) },
                new AlarmLogModel { RowNum = 2, AlarmId = "A002", Status = AlarmStatus.Reset, Title = "安全门报警", CreationTime = new DateTime(2026, 12, 1, 9, 30, 0), Cost = new TimeSpan(0, 0, 12, 5) },
                new AlarmLogModel { RowNum = 3, AlarmId = "A003", Status = AlarmStatus.Reset, Title = "点胶缺胶报警", CreationTime = new DateTime(2026, 12, 2, 10, 0, 0), Cost = new TimeSpan(1, 2, 3, 4) },
            };
            // 键为AlarmLogModel的属性索引，值为表头
            Dictionary<int, string> colNames = new Dictionary<int, string>
            {
                { 0, "序号" }, { 1, "报警ID" }, { 4, "状态" }, { 7, "标题" }, { 12, "产生时间" }, { 14, "占用时间" },
            };
            ImportExportHelper.ExportToExcelByStream(logs, colNames, args[0], "Alarms");

            // Reads sheet index 0 of the file just written, so this must come after the export
            // call.
            DataTable table = ImportExportHelper.ImportFromExcel(args[0], 0);
            Console.WriteLine(string.Join(" | ", colNames.Values));
            foreach (DataRow row in table.Rows)
            {
                Console.WriteLine(string.Join(" | ", row.ItemArray));
            }
            // Exit code 0 once every row has been printed.
            return 0;
        }
    }
}
