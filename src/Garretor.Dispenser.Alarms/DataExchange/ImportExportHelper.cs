/*
 * Moves tabular data between in-memory collections and CSV or Excel files, using NPOI for
 * workbooks. The CSV exports first flatten a BindingList or DataTable into a string[,], then hand
 * it to the shared array writer. The Excel exports reflect over properties or read DataTable cells
 * straight into sheet rows. The two imports read a sheet's first row as column names and each
 * later row as a DataRow, evaluating formula cells on the way. Workbook format follows the file
 * name, .xlsx giving XSSF and .xls giving HSSF, and localized texts come from AlarmResources,
 * whose culture ReloadResources sets.
 */
using System;
using System.Linq;
using System.Reflection;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.IO;
using Garretor.Dispenser.Alarms;
using Garretor.Windows.Forms;
using System.Diagnostics;
using NPOI.XSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.Streaming;

namespace Garretor.Dispenser.DataExchange
{
    public class ImportExportHelper
    {
        /// <summary>
        /// 注册代码页编码，以便按gbk导出csv文件
        /// </summary>
        static ImportExportHelper()
        {
            // Runs once before the class is first used. On .NET Core only a few encodings are
            // built in, so without this provider Encoding.GetEncoding("gbk") in ExportToCsv would
            // throw.
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        }

        /// <summary>
        /// 将二维数组的数据导出到csv文件中
        /// </summary>
        /// <param name="data">要导出的数据</param>
        /// <param name="filePath">csv文件保存路径</param>
        [Obsolete]
        public static void ExportToCsv(string[,] data, string filePath)
        {
            // FileMode.Create replaces any existing file at filePath.
            using (FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write))
            {
                using (StreamWriter writer = new StreamWriter(fs, Encoding.GetEncoding("gbk")))
                {
                    for (int i = 0; i < data.GetLength(0); i++)
                    {
                        string str = string.Empty;
                        for (int j = 0; j < data.GetLength(1); j++)
                        {
                            // Each cell is prefixed with a comma and the leading commas are
                            // trimmed afterwards, with no quoting of values. TrimStart removes
                            // every leading comma, so {"", "", "x"} builds ",,,x" and writes "x".
                            str += "," + data[i, j];
                        }
                        writer.WriteLine(str.TrimStart(','));
                    }
                }
            }
        }

        /// <summary>
        /// 将数据导出到excel
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="bindingList">要导出的数据源</param>
        /// <param name="filePath">excel保存路径</param>
        [Obsolete]
        public static void ExportToExcel<T>(BindingList<T> bindingList, string filePath)
        {
            // Every public property of T becomes a column in GetProperties order, and
            // ExportAttribute is not read here.
            PropertyInfo[] propertyInfos = typeof(T).GetProperties();
            int rows = bindingList.Count;
            int cols = propertyInfos.Length;
            using (FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write))
            {
                IWorkbook workbook = new XSSFWorkbook();
                ISheet sheet = workbook.CreateSheet("Sheet1");
                ICellStyle style = workbook.CreateCellStyle();
                //自动换行
                style.WrapText = true;
                //设置字号，和单元格大小相关
                IFont font = workbook.CreateFont();
                font.FontHeightInPoints = 12;
                style.SetFont(font);
                for (int i = 0; i < cols; i++)
                {
                    //设置excel表格的宽度
                    sheet.SetColumnWidth(i, 50 * 100);
                }
                // The loop runs to rows inclusive because row 0 holds the property names, so sheet
                // row i shows bindingList[i - 1].
                for (int i = 0; i <= rows; i++)
                {
                    IRow row = sheet.CreateRow(i);
                    for (int j = 0; j < cols; j++)
                    {
                        ICell cell = row.CreateCell(j);
                        cell.CellStyle = style;
                        if (i == 0)
                        {
                            cell.SetCellValue(propertyInfos[j].Name);
                        }
                        else
                        {
                            T entity = bindingList[i - 1];
                            object obj = propertyInfos[j].GetValue(entity);
                            // A null property value becomes an empty cell.
                            cell.SetCellValue(obj == null ? string.Empty : obj.ToString());
                        }
                    }
                }
                // The second argument is NPOI's leaveOpen flag; the using block closes fs.
                workbook.Write(fs, true);
            }
        }

        /// <summary>
        /// 将数据导出到csv
        /// 将BindingList<T>转为string[,],再导出到csv文件中
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="bindingList"></param>
        /// <param name="filePath"></param>
        [Obsolete]
        public static void ExportToCsv<T>(BindingList<T> bindingList, string filePath)
        {
            // Going through the array conversion drops Ignore columns and uses Alias headers
            // before the plain array writer runs.
            string[,] strArray = ConvertBindingListToArray(bindingList);
            //导出到csv
            ExportToCsv(strArray, filePath);
        }

        /// <summary>
        /// 将BindingList<T>转为string[,]
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="bindingList"></param>
        /// <returns></returns>
        [Obsolete]
        public static string[,] ConvertBindingListToArray<T>(BindingList<T> bindingList)
        {
            //根据特性设置过滤导出字段，并将列名设置为定义的别名
            PropertyInfo[] propertyInfos = typeof(T).GetProperties();
            // One extra row is reserved for the header.
            int rows = bindingList.Count + 1;
            int cols = propertyInfos.Length;
            string[,] strArray = new string[rows, cols];
            // j counts properties whose ExportAttribute has Ignore set. Properties without the
            // attribute are kept and count as columns.
            int j = 0;
            foreach (PropertyInfo propertyInfo in propertyInfos)
            {
                var attri = (ExportAttribute)propertyInfo.GetCustomAttribute(typeof(ExportAttribute));
                if (attri == null)
                    continue;
                if (attri.Ignore)
                    j++;
            }

            // The array is allocated again with the ignored columns removed, so the first
            // allocation is never filled. For AlarmModel, 14 properties minus Id and RowNum gives
            // 12 columns.
            strArray = new string[rows, cols - j];
            for (int i = 0; i < rows; i++)
            {
                // ignoreCol counts ignored properties already passed in this row, so k - ignoreCol
                // packs the kept columns left with no gaps. If Id and RowNum come back at k 0 and
                // 1, Type at k 2 lands in column 0.
                int ignoreCol = 0;
                for (int k = 0; k < cols; k++)
                {
                    ExportAttribute attr = (ExportAttribute)propertyInfos[k].GetCustomAttribute(typeof(ExportAttribute));
                    if (attr != null && attr.Ignore)
                    {
                        ignoreCol++;
                        continue;
                    }
                    if (i == 0)
                    {
                        // The header uses Alias when it is set and otherwise the property name. A
                        // property with no ExportAttribute also gets its name. Only Alias and
                        // Ignore are read; columns keep GetProperties order.
                        strArray[i, k - ignoreCol] = attr?.Alias == null ? propertyInfos[k].Name : attr.Alias;
                    }
                    else
                    {
                        T entity = bindingList[i - 1];
                        object obj = propertyInfos[k].GetValue(entity);
                        // Data row i reads item i - 1, and a null value is stored as an empty
                        // string.
                        strArray[i, k - ignoreCol] = obj == null ? string.Empty : obj.ToString();
                    }
                }
            }
            return strArray;
        }

        /// <summary>
        /// 导出库到csv文件
        /// </summary>
        /// <param name="datatable"></param>
        /// <param name="filePath"></param>
        [Obsolete]
        public static void ExportToCsv(DataTable datatable, string filePath)
        {
            // The array holds only data rows, so this CSV has no header line.
            string[,] strArray = ConvertDataTableToArray(datatable);
            ExportToCsv(strArray, filePath);
        }

        /// <summary>
        /// 将DataTable转为string[,]
        /// </summary>
        /// <param name="datatable"></param>
        /// <returns></returns>
        public static string[,] ConvertDataTableToArray(DataTable datatable)
        {
            // Column names are not copied, and a DBNull cell turns into an empty string through
            // ToString.
            string[,] strArray = new string[datatable.Rows.Count, datatable.Columns.Count];
            //填充数据
            for (int i = 0; i < datatable.Rows.Count; i++)
            {
                for (int j = 0; j < datatable.Columns.Count; j++)
                {
                    strArray[i, j] = datatable.Rows[i][j].ToString();
                }
            }
            return strArray;
        }

        /// <summary>
        /// Writes a header row from the values of colNames, then one row per item. Each key of
        /// colNames is a zero-based index into typeof(T).GetProperties() that chooses the property
        /// for that column. Returns true on success; any exception reaches the caller after the
        /// finally block has closed the file and the workbook.
        /// </summary>
        public static bool ExportToExcelByStream<T>(List<T> bindingList, Dictionary<int, string> colNames, string filePath, string sheetName)
        {
            //使用FileStream
            FileStream file = new FileStream(filePath, FileMode.Create);
            // SXSSFWorkbook streams rows out instead of keeping the whole sheet in memory, using
            // the empty XSSFWorkbook as its base.
            IWorkbook workbook = new SXSSFWorkbook(new XSSFWorkbook());
            try
            {
                //创建一个sheet表
                ISheet sheet = workbook.CreateSheet(sheetName);

                List<string> properties = new List<string>();
                PropertyInfo[] propertyInfos = typeof(T).GetProperties();
                //获取对象类型里的属性
                foreach (PropertyInfo p in propertyInfos)
                {
                    properties.Add(p.Name);
                }

                //创建行到sheet中
                IRow hssfRow = null;

                //写入表头
                int colCount = colNames.Count;
                //检查表头字符串数组长度和字典类型的属性数量是否一致
                if (colNames.Keys.Max() > properties.Count)
                    throw new Exception("Column Names Count Is No Enough");

                //填充表头
                hssfRow = sheet.CreateRow(0);
                // Header cell i takes the ElementAt(i) value, and the data loop reads ElementAt(j)
                // in the same dictionary order, so each header stays above its data. An empty
                // colNames makes Keys.Max() above throw before any row is written.
                for (int i = 0; i < colNames.Count; i++)
                {
                    hssfRow.CreateCell(i).SetCellValue(colNames.ElementAt(i).Value);
                }

                //填充数据
                for (int i = 0; i < bindingList.Count; i++)
                {
                    hssfRow = sheet.CreateRow(i + 1);
                    for (int j = 0; j < colCount; j++)
                    {
                        // Key 2, for example, picks the third property name, and that property is
                        // read from item i.
                        object objValue = typeof(T).GetProperty(properties[colNames.ElementAt(j).Key]).GetValue(bindingList[i]);
                        string stringValue = string.Empty;
                        // A boxed TimeSpan? with a value is a plain boxed TimeSpan, so both
                        // TimeSpan and TimeSpan? properties pass this test. A null Cost fails it
                        // and prints "/".
                        if (objValue is TimeSpan?)
                        {
                            var timeSpanValue = objValue as TimeSpan?;
                            if (timeSpanValue.Value.Days > 0)
                            {
                                // Whole days are written as a number followed by the localized day
                                // word. 1 day 2 h 3 min 4.5 s gives "1", the day word, then
                                // "02:03:04.50000".
                                stringValue = $"{(int)timeSpanValue.Value.TotalDays}{AlarmResources.StrImport_Day}";
                            }
                            stringValue += timeSpanValue.Value.ToString("hh\\:mm\\:ss\\.fffff");
                        }
                        else
                            stringValue = (objValue == null) ? "/" : objValue.ToString();
                        hssfRow.CreateCell(j).SetCellValue(stringValue);
                        //计算内容宽度插入合适的表格列宽
                        //同一列中自适应最宽的内容
                        int cellStrLen = System.Text.Encoding.Default.GetBytes(stringValue).Length + 1;
                        // Widths are in 1/256ths of a character, and cellStrLen is the value's
                        // byte count in Encoding.Default plus one. A column only ever widens to
                        // fit its longest value; an 11-byte value needs 12 * 256 = 3072.
                        int colWidth = (int)sheet.GetColumnWidth(j);
                        if (colWidth < cellStrLen * 256)
                        {
                            sheet.SetColumnWidth(j, cellStrLen * 256);
                        }
                    }
                }
                workbook.Write(file, true);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The file is closed whether or not Write succeeded, because Write was told to
                // leave it open.
                file.Close();
                file.Dispose();
                // The workbook is closed and disposed after the file, on both the success path and
                // the exception path.
                workbook.Close();
                workbook.Dispose();
            }
        }

        /// <summary>
        /// 设置有下拉选项的列表
        /// 需要指定需要下拉选项的列，设置允许下拉选项的字符串集合
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="data"></param>
        /// <param name="colDropDown"></param>
        public static int ExportToExcelWithDropItem(string fileName, DataTable data, Dictionary<int, string[]> colDropDown)
        {
            // Returns rowIndex, the data row count plus one, on success. Returns -1 when the name
            // matches neither .xlsx nor .xls, or when any later step throws.
            int numberOfColumns = 0, i = 0, rowIndex = 0;
            IWorkbook workbook = null;
            ISheet sheet = null;
            // .xlsx is tested first below because any name containing ".xlsx" also contains
            // ".xls". OpenOrCreate keeps an existing file's bytes until SetLength(0) clears them
            // just before writing.
            FileStream fs = new FileStream(fileName, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);

            //判断是Excel的哪种格式xlsx or xls
            if (fileName.IndexOf(".xlsx") > 0)//2007
                workbook = new XSSFWorkbook();
            else if (fileName.IndexOf(".xls") > 0)//2003
                workbook = new HSSFWorkbook();

            try
            {
                if (workbook != null)
                {
                    sheet = workbook.CreateSheet();
                }
                else
                {
                    return -1;
                }
                #region 往excel的sheet表中写入标头
                //创建标头行
                IRow headerRow = sheet.CreateRow(0);
                // The first sheet's header row repeats the DataTable column names in column order.
                numberOfColumns = data.Columns.Count;
                for (int j = 0; j < numberOfColumns; j++)
                {
                    headerRow.CreateCell(j).SetCellValue(data.Columns[j].ColumnName);
                }
                #endregion

                //往行中写入数据
                rowIndex = 1;
                for (i = 0; i < data.Rows.Count; i++)
                {
                    IRow datarow = sheet.CreateRow(rowIndex);
                    for (int j = 0; j < numberOfColumns; j++)
                    {
                        // Every value is written as text through ToString, so numbers and dates
                        // lose their cell types.
                        datarow.CreateCell(j).SetCellValue(data.Rows[i][j].ToString());
                    }
                    rowIndex++;
                }

                //数据验证列表的内容写入另外创建的表
                ISheet hiddensheet = workbook.CreateSheet("FieldItems");
                // 设置字段信息隐藏在第二个sheet
                workbook.SetSheetHidden(workbook.GetSheetIndex(hiddensheet), SheetState.Hidden);
                //每一列存放一组下拉选项
                int maxCols = colDropDown.Max(x => x.Value.Length);
                // Options go column by column on the hidden FieldItems sheet: dictionary entry j
                // fills column j, one option per row. Entries with fewer options leave their lower
                // cells absent. An empty colDropDown makes Max above throw, and the method returns
                // -1.
                for (int i1 = 0; i1 < maxCols; i1++)
                {
                    IRow dropItemsRow = hiddensheet.CreateRow(i1);
                    for (int j = 0; j < colDropDown.Count; j++)
                    {
                        //选项数不足的列不写入单元格
                        if (colDropDown.ElementAt(j).Value.Length > i1)
                            dropItemsRow.CreateCell(j).SetCellValue(colDropDown.ElementAt(j).Value[i1]);
                    }
                }

                //为相应的列绑定数据验证，并且设置只能在给定内容中选择
                char letterList = 'A';
                // letterList starts at 'A' and moves up once per entry. The foreach walks the
                // dictionary in the same order ElementAt used, so entry j refers to hidden column
                // letter j.
                foreach (KeyValuePair<int, string[]> myItem in colDropDown)
                {
                    //设置下拉列表的限制范围：第 1 行到 65535行
                    CellRangeAddressList selectrow = new CellRangeAddressList(1, 65535, myItem.Key, myItem.Key);

                    // Validation covers rows 1 to 65535 of the column numbered myItem.Key and
                    // leaves header row 0 free.
                    IDataValidation dataValidationList = null;
                    if (fileName.IndexOf(".xlsx") > 0)//2007
                    {
                        XSSFDataValidationHelper help = new XSSFDataValidationHelper(sheet as XSSFSheet);
                        // The list formula covers exactly the filled cells of this entry's hidden
                        // column, from row 1 down to its option count.
                        dataValidationList = help.CreateValidation(help.CreateFormulaListConstraint(String.Format("FieldItems!${0}$1:${1}${2}", letterList, letterList, myItem.Value.Length)), selectrow);
                    }
                    else if (fileName.IndexOf(".xls") > 0)//2003
                    {
                        DVConstraint constraint = DVConstraint.CreateFormulaListConstraint(String.Format("FieldItems!${0}$1:${1}${2}", letterList, letterList, myItem.Value.Length)); //FieldItems!$B$1:$B$5
                        // 引用名为FieldItems的Sheet中的相应的列值
                        dataValidationList = new HSSFDataValidation(selectrow, constraint);
                    }

                    // Error texts come from AlarmResources in the current Culture. ShowErrorBox
                    // makes Excel show that box when a typed value is not in the list.
                    dataValidationList.CreateErrorBox(AlarmResources.StrExport_Err1, AlarmResources.StrExport_Err2);
                    dataValidationList.ShowErrorBox = true;
                    sheet.AddValidationData(dataValidationList);

                    letterList++;
                }

                // 写入workbook到Excel
                fs.SetLength(0);
                workbook.Write(fs, true);
                fs.Close();
                // After the loop rowIndex equals data.Rows.Count + 1.
                return rowIndex;
            }
            catch (Exception exc)
            {
                // Exceptions are only written to debug output; callers see -1.
                Debug.WriteLine("Exception: " + exc.Message);
                return -1;
            }
        }

        /// <summary>
        /// 从Excel读取数据
        /// 按照首行表头，其他行数据进行读取
        /// 目前只按照字符串进行读取，如果强制出事将会导致读取错误
        /// </summary>
        /// <param name="fileName">文件名</param>
        public static DataTable ImportFromExcel(string fileName, int Index)
        {
            // Returns an empty DataTable for an empty sheet and null when anything throws. A name
            // matching neither extension leaves wk null, so GetSheetAt throws and null is
            // returned. An Index with no matching sheet can also end there.
            DataTable dt = new DataTable();
            int pos = 0;
            try
            {
                //简单文件打开方式
                using FileStream fileReader = new FileStream(fileName, FileMode.Open, FileAccess.Read);

                //Excel工作簿对象
                IWorkbook wk = null;
                IFormulaEvaluator evaluator = null;
                if (fileName.IndexOf(".xlsx") > 0) // 2007版本
                {
                    wk = new XSSFWorkbook(fileReader);
                    evaluator = new XSSFFormulaEvaluator(wk);
                }
                else if (fileName.IndexOf(".xls") > 0) // 2003版本
                {
                    wk = new HSSFWorkbook(fileReader);
                    evaluator = new HSSFFormulaEvaluator(wk);
                }


                //读取指定的sheet
                ISheet sheet = wk.GetSheetAt(Index);
                if (sheet != null && sheet.PhysicalNumberOfRows > 0) //空表返回空数据表
                {
                    //取表头的单元格
                    IRow rowHeader = sheet.GetRow(0);
                    // LastCellNum is one past the last cell index, so t runs from FirstCellNum to
                    // LastCellNum - 1.
                    int num = rowHeader.LastCellNum;
                    int t = rowHeader.FirstCellNum;
                    ICell cell;
                    DataColumn column;
                    string str;
                    //表头单元格的列号对应的数据表列
                    Dictionary<int, DataColumn> columns = new Dictionary<int, DataColumn>();

                    //取表头的名字作为数据表的列名
                    for (; t < num; t++)
                    {
                        cell = rowHeader.GetCell(t);
                        if (cell != null)
                        {
                            // StringCellValue throws on a numeric header cell, so the whole call
                            // returns null.
                            str = rowHeader.GetCell(t).StringCellValue;
                            if (str != null)
                            {
                                column = new DataColumn(str);
                                dt.Columns.Add(column);
                                // columns maps each sheet column index to its DataColumn, so cells
                                // under blank header cells are skipped. Repeated header text makes
                                // Columns.Add throw, and the call returns null.
                                columns[t] = column;
                            }
                        }
                    }
                    //数据从数据区的第1行开始读取（NPOI从0开始计数，Excel从1开始计数）
                    pos = sheet.FirstRowNum + 1;
                    int rownum = sheet.LastRowNum;

                    //为数据表的行创建列数及数据的变量
                    for (int i = pos; i <= rownum; i++)
                    {
                        IRow row = sheet.GetRow(i);
                        // Missing rows and rows with no cells are skipped here. The all-sheets
                        // overload skips only missing rows.
                        if (row == null || row.Cells.Count == 0)
                        {
                            continue;
                        }
                        DataRow dataRow = dt.NewRow();
                        //遍历每一行的列
                        for (int j = row.FirstCellNum; j < num; j++)
                        {
                            // Cells that are empty after trimming stay DBNull in the DataRow.
                            if (columns.ContainsKey(j) && (row.GetCell(j) != null) && (row.GetCell(j).ToString().Trim() != string.Empty))
                            {
                                if (row.GetCell(j).CellType == CellType.Formula)
                                {
                                    var value = evaluator.Evaluate(row.GetCell(j));

                                    // Formula results are stored as a double when numeric and as
                                    // text with quotes removed when a string. Any other result
                                    // type, such as boolean or error, leaves the field empty.
                                    if (value.CellType == CellType.Numeric)
                                    {
                                        dataRow[columns[j]] = value.NumberValue;
                                    }
                                    else if (value.CellType == CellType.String)
                                    {
                                        dataRow[columns[j]] = value.StringValue.Replace("\"", "");
                                    }
                                }
                                else
                                    dataRow[columns[j]] = row.GetCell(j).ToString().Replace("\"", "");
                            }
                        }
                        // Rows are added even when every cell was blank.
                        dt.Rows.Add(dataRow);
                    }
                }
                return dt;
            }
            catch (Exception exc)
            {
                Debug.WriteLine("Exception: " + exc.Message);
                return null;
            }
        }

        /// <summary>
        /// 读取全部Sheet表
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static List<DataTable> ImportFromExcel(string fileName)
        {
            // Builds one DataTable per sheet in workbook order, each named after its sheet. If any
            // sheet throws, null is returned and tables already read are dropped.
            List<DataTable> tables = new List<DataTable>();
            int pos = 0;
            try
            {
                //简单文件打开方式
                using FileStream fileReader = new FileStream(fileName, FileMode.Open, FileAccess.Read);

                //Excel工作簿对象
                IWorkbook wk = null;
                IFormulaEvaluator evaluator = null;
                if (fileName.IndexOf(".xlsx") > 0) // 2007版本
                {
                    wk = new XSSFWorkbook(fileReader);
                    evaluator = new XSSFFormulaEvaluator(wk);
                }
                else if (fileName.IndexOf(".xls") > 0) // 2003版本
                {
                    wk = new HSSFWorkbook(fileReader);
                    evaluator = new HSSFFormulaEvaluator(wk);
                }

                for (int i = 0; i < wk.NumberOfSheets; i++)
                {
                    //此Table表需要单独创建不能循环使用
                    DataTable dt = new DataTable();
                    //依次读取每个sheet
                    ISheet sheet = wk.GetSheetAt(i);
                    dt.TableName = sheet.SheetName;
                    if (sheet != null && sheet.PhysicalNumberOfRows > 0) //空表只取表名
                    {
                        //取表头的单元格
                        IRow rowHeader = sheet.GetRow(0);
                        int num = rowHeader.LastCellNum;
                        int t = rowHeader.FirstCellNum;
                        ICell cell;
                        DataColumn column;
                        string str;
                        //表头单元格的列号对应的数据表列
                        Dictionary<int, DataColumn> columns = new Dictionary<int, DataColumn>();

                        //取表头的名字作为数据表的列名
                        for (; t < num; t++)
                        {
                            cell = rowHeader.GetCell(t);
                            if (cell != null)
                            {
                                str = rowHeader.GetCell(t).StringCellValue;
                                if (str != null)
                                {
                                    column = new DataColumn(str);
                                    dt.Columns.Add(column);
                                    columns[t] = column;
                                }
                            }
                        }
                        //数据从数据区的第1行开始读取（NPOI从0开始计数，Excel从1开始计数）
                        pos = sheet.FirstRowNum + 1;
                        int rownum = sheet.LastRowNum;

                        //为数据表的行创建列数及数据的变量
                        for (int j = pos; j <= rownum; j++)
                        {
                            IRow row = sheet.GetRow(j);
                            // Only missing rows are skipped, so a row object with no cells still
                            // adds an empty DataRow.
                            if (row == null)
                            {
                                continue;
                            }
                            DataRow dataRow = dt.NewRow();
                            //遍历每一行的列
                            for (int idx = row.FirstCellNum; idx < num; idx++)
                            {
                                if (columns.ContainsKey(idx) && (row.GetCell(idx) != null) && (row.GetCell(idx).ToString().Trim() != string.Empty))
                                {
                                    if (row.GetCell(idx).CellType == CellType.Formula)
                                    {
                                        var value = evaluator.Evaluate(row.GetCell(idx));

                                        if (value.CellType == CellType.Numeric)
                                        {
                                            dataRow[columns[idx]] = value.NumberValue;
                                        }
                                        else if (value.CellType == CellType.String)
                                        {
                                            dataRow[columns[idx]] = value.StringValue.Replace("\"", "");
                                        }
                                    }
                                    else
                                        dataRow[columns[idx]] = row.GetCell(idx).ToString().Replace("\"", "");
                                }
                            }
                            dt.Rows.Add(dataRow);
                        }
                    }
                    // Empty sheets still add a table that carries only its name.
                    tables.Add(dt);
                }
                return tables;
            }
            catch (Exception exc)
            {
                Debug.WriteLine("Exception: " + exc.Message);
                return null;
            }
        }

        /// <summary>
        /// Sets the culture that all later AlarmResources lookups use, including the day word and
        /// the error box texts above. The name passes through ToDesignedCultureInfoName first, and
        /// an unknown culture name makes the CultureInfo constructor throw.
        /// </summary>
        public static void ReloadResources(string language)
        {
            AlarmResources.Culture = new System.Globalization.CultureInfo(language.ToDesignedCultureInfoName());
        }
    }
}
