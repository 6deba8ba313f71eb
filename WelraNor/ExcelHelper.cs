/*
 * Drives an Excel instance through COM automation to build, read, format and save workbooks. Two
 * static helpers read a sheet through the Jet OLE DB provider without starting Excel. A
 * constructor starts Excel and either adds a blank workbook or opens an existing file, making its
 * first sheet current. Most cell methods act on that current sheet, and the formatting methods
 * that take a sheet index switch it as a side effect. The SaveAs-style export methods end by
 * calling Dispose, which closes and quits Excel, releases the COM objects and kills Excel
 * processes started between the two timestamps taken around creating the Application. After that
 * the instance cannot be used again.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Runtime;
using System.Reflection;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.IO;

namespace WelraNor
{
	/// <summary>
	/// Excel帮助类
	/// </summary>
	public class ExcelHelper
	{
        #region 属性---------------------------------------------------------
        
        ///<summary>
        ///指定Excel文件路径
        ///</summary>
        private string _fileName = "";
        /// <summary>
        /// Path given to the file-opening constructor. It is empty for instances built on a blank
        /// workbook, and OpenFile does not update it.
        /// </summary>
        public string FileName
        {
            get { return _fileName; }
        }

        /// <summary>
        /// 指定输出文件路径
        /// </summary>
        private string outputFile;

        /// <summary>
        /// 判断excel是否存在的Missing值
        /// </summary>
        private object missing;

        /// <summary>
        /// Excel打开前时间
        /// </summary>
        private DateTime beforeTime;

        /// <summary>
        /// Excel打开后时间
        /// </summary>
        private DateTime afterTime;

        /// <summary>
        /// Excel对象
        /// </summary>
        private Excel.Application app;

        /// <summary>
        /// Excel文档对象
        /// </summary>
        private Excel.Workbook workBook;

        /// <summary>
        /// Excel工作表对象
        /// </summary>
        private Excel.Worksheet workSheet;

        /// <summary>
        /// 获取Excel中工作表个数
        /// </summary>
        public int WorkSheetCount
        {
            // Read live from the workbook, so it reflects sheets added or removed since opening.
            get { return workBook.Sheets.Count; }
        }        
        
        #endregion

        #region 构造------------------------------------------------------------
        ///<summary>   
        ///实例化   
        ///</summary>   
        ///<param name="visible">是否在执行时可见</param>   
        public ExcelHelper(bool visible)
		{
			outputFile = "";
			missing = Missing.Value;

			// beforeTime and afterTime bracket the creation of the Excel Application so that
			// KillExcelProcess can later pick the process started here. Any other Excel process
			// started in the same interval would match as well.
			beforeTime = DateTime.Now;
			app = new Excel.Application();  
			app.Visible = visible;
            afterTime = DateTime.Now;
			// Type.Missing lets Excel create its default blank workbook. Sheet indexes in Excel's
			// collections start at 1.
			workBook = app.Workbooks.Add(System.Type.Missing);
			workSheet = (Excel.Worksheet)workBook.Sheets.get_Item(1);
		}
  		
		///<summary>   
		///实例化   
		///</summary>   
		///<param name="fileName">指定Excel路径</param>   
		///<param name="visible">是否在执行时可见</param>   
		public ExcelHelper(string fileName,bool visible)
		{
			outputFile = "";
			missing = Missing.Value;

			// The existence check runs before Excel starts, so a bad path never launches an Excel
			// process.
			if(!File.Exists(fileName))
				throw new Exception("指定路径的Excel文件不存在！");
			_fileName = fileName;
			
			
			beforeTime = DateTime.Now;
			app = new Excel.Application();  
			app.Visible = visible;
			
			afterTime = DateTime.Now;
			try
			{
				workBook = app.Workbooks.Open(
						fileName,missing,missing,missing,missing,missing,missing,
						missing,missing,missing,missing,missing,missing);
				workSheet = (Excel.Worksheet)workBook.Sheets.get_Item(1);
			}
			catch
			{
				// If opening fails, the Application just started is quit and released before the
				// exception is rethrown, since no Dispose call can follow a failed constructor.
				app.Quit();
				if (Marshal.IsComObject(app)) Marshal.ReleaseComObject(app);
				app = null;
				throw;
			}
		}

		/// <summary>
		/// 回收资源
		/// </summary>
		public void Dispose()
		{
			// Must run only once: afterwards workBook and app are null, so a second call or any
			// later member use fails with a null reference. The workbook is closed and Excel quit
			// while the references are still valid. Then the sheet, workbook and application
			// references are released, innermost first.
			workBook.Close(null,null,null);
			app.Workbooks.Close();   
			app.Quit();       

			// 释放COM组件
			if (workSheet != null && Marshal.IsComObject(workSheet))
			{
				Marshal.ReleaseComObject(workSheet);
				workSheet = null;
			}
			if (workBook != null && Marshal.IsComObject(workBook))   
			{
				Marshal.ReleaseComObject(workBook); 
				workBook = null;  
			}  
			if (app != null && Marshal.IsComObject(app))  
			{      
				Marshal.ReleaseComObject(app);  
				app = null;  
			}
			try
			{
				// GC.Collect gives remaining COM wrappers a chance to be finalized before matching
				// processes are killed. Any error in either step is swallowed, so this cleanup
				// never throws.
				GC.Collect();
				KillExcelProcess();
			}			
			catch
			{
			}
			
		}

        /// <summary> 
        /// 获取工作表名称集合 
        /// </summary> 
        /// <returns></returns> 
        public string[] GetWorkSheetNames()
        {
            // COM sheet indexes run from 1 to count and are copied into a 0-based array, so sheet
            // i lands at index i-1; three sheets fill indexes 0 to 2.
            int count = workBook.Sheets.Count;
            if (count < 1) return new string[0];

            string[] sheetNames = new string[count];

            Excel.Worksheet sheet = null;
            for (int i = 1; i <= count; i++)
            {
                sheet = (Excel.Worksheet)workBook.Sheets[i];
                sheetNames[i - 1] = sheet.Name;
            }
            return sheetNames;
        }

        /// <summary>
        /// 切换工作表
        /// </summary>
        /// <param name="sheetIndex"></param>
        public void ChangeCurrentWorkSheet(int sheetIndex)
        {
            // Indexes outside 1..WorkSheetCount are ignored and the current sheet stays as it was.
            if (sheetIndex < 1) return;
            if (sheetIndex > WorkSheetCount) return;

            workSheet = (Excel.Worksheet)workBook.Sheets.get_Item(sheetIndex);
        }

        /// <summary>
        /// 修改工作表名称
        /// </summary>
        /// <param name="sheetIndex"></param>
        /// <param name="name"></param>
        public void SetWorkSheetName(int sheetIndex, string name)
        {
            // Any failure, such as a bad index or a name Excel rejects, is swallowed and the name
            // stays unchanged.
            try
            {
                Excel.Worksheet sheet = (Excel.Worksheet)workBook.Sheets[sheetIndex];
                sheet.Name = name;
            }
            catch
            { 
            }
        }
        #endregion

        #region 操作------------------------------------------------------
        /// <summary> 
        /// 指定文件地址打开Excel 
        /// </summary> 
        /// <param name="fileName"></param> 
        public void OpenFile(string fileName)
        {
            // Opens another workbook in the same Excel instance and makes its first sheet current.
            // The workBook reference is replaced, so later calls act on the new workbook.
            workBook = app.Workbooks.Open(
                    fileName, missing, missing, missing, missing, missing, missing,
                    missing, missing, missing, missing, missing, missing);
            workSheet = (Excel.Worksheet)workBook.Sheets.get_Item(1);
        }

        /// <summary>
        /// 获取指定单元格数据
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="colIndex"></param>
        /// <returns></returns>
        public string GetCellValue(int rowIndex, int colIndex)
        {
            string ret = "";
            try
            {
                // Text is the cell's displayed, formatted string, so 0.5 shown as a percentage
                // reads as "50%". Rows and columns are 1-based, and any error returns an empty
                // string.
                ret = ((Excel.Range)workSheet.Cells[rowIndex, colIndex]).Text.ToString();
            }
            catch
            {
            }
            return ret;
        }
        
        /// <summary>
        /// 设置指定单元格数据
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="colIndex"></param>
        /// <param name="value"></param>
        public void SetCellValue(int rowIndex, int colIndex, string value)
        {
            try
            {
                // Writes into the current sheet. Failures, including out-of-range indexes, are
                // ignored.
                workSheet.Cells[rowIndex, colIndex] = value;                
            }
            catch
            { 
            }
        }

        /// <summary>
        /// 获取Excel记录行
        /// </summary>
        /// <returns></returns>
        public int GetRowCount()
        {
            // Returns the constant 255 whatever the sheet holds.
            return 255;
        }

        /// <summary>
        /// 保存
        /// </summary>
        public void SaveFile()
        {
            try
            {
                // Save errors are passed on to the caller.
                workBook.Save();
            }
            catch (Exception)
            {
                throw;
                
            }
        }

        /// <summary> 
        /// 另存为 
        /// </summary> 
        /// <param name="toFileName"></param> 
        public void SaveToFile(string toFileName)
        {
            try
            {
                // Unlike the other SaveAs methods, this one keeps the helper open; errors are
                // passed on to the caller.
                workBook.SaveAs(toFileName, missing, missing, missing, missing, missing, Excel.XlSaveAsAccessMode.xlExclusive, missing, missing, missing, missing);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region 辅助功能-----------------------------------------------------

        /// <summary>
        /// 将单词列表转换到Excel文档中
        /// </summary>
        /// <param name="words"></param>
        /// <param name="top"></param>
        /// <param name="left"></param>
        public void WordsToExcel(model.Word[] words, int top, int left)
        {
            //
            // 转换成string[,]
            //
            string[,] arrStr = new string[words.Length, 2];
            for (int i = 0; i < words.Length; i++)
            {
                // Each word becomes one row, with Name in the first column and Meaning in the
                // second. An empty array gives a 0 by 2 block.
                arrStr[i, 0] = words[i].Name;
                arrStr[i, 1] = words[i].Meaning;
            }

            ArrayToExcel(arrStr, top, left);
        }

        /// <summary>
        /// 将array写入Excel中
        /// </summary>
        /// <param name="arr"></param>
        /// <param name="top"></param>
        /// <param name="left"></param>
        public void ArrayToExcel(string[,] arr, int top, int left)
        {
            int rowsCount = arr.GetLength(0);
            int colsCount = arr.GetLength(1);
            // The whole block is written in one COM call by resizing the top-left cell to the
            // array's shape. A 3 by 2 array with top=2 and left=1 fills A2:B4 of the current
            // sheet. One assignment avoids a cross-process call per cell.
            Excel.Range range = (Excel.Range)workSheet.Cells[top, left];
            range = range.get_Resize(rowsCount, colsCount);
            range.Value = arr;
        }

        /// <summary>
        /// **************************************
        /// 打开并读取Excel文件
        /// **************************************  
        /// </summary>
        /// <param name="fileName">EXCEL文件名称</param>
        /// <param name="sheetName">NOTES:这里工作表名称是名称是“Sheet1”，而不是“Sheet1$”</param>
        /// <returns></returns>
        public static int ReadExceRecordCount(string fileName, string sheetName)
        {
            // Reads through the Jet 4.0 provider, so Excel need not be running. HDR=Yes treats the
            // first row as column names, so the count excludes it, and IMEX=1 reads mixed-type
            // columns as text.
            string strConn = "Provider=Microsoft.Jet.OLEDB.4.0;"
                + "Data Source=" + fileName + ";" + "Extended Properties=\"Excel 8.0;HDR=Yes;IMEX=1\"";
            OleDbConnection myConn = new OleDbConnection(strConn);

            try
            {
                string strExcel = " SELECT count(*) FROM [{0}$] ";
                // Jet addresses a sheet as [name$]. Removing ']' stops the name from closing the
                // bracket early; "Sheet1" becomes [Sheet1$].
                strExcel = string.Format(strExcel, sheetName.Replace("]", ""));
                myConn.Open();
                DataSet myDataSet = new DataSet();
                OleDbDataAdapter myCommand = new OleDbDataAdapter(strExcel, myConn);

                myCommand.Fill(myDataSet, "data");
                string s = myDataSet.Tables[0].Rows[0][0].ToString();
                return int.Parse(s);
            }
            catch (System.Exception ex)
            {
                string strException = ex.Message;
                // Any failure, including a missing file or sheet, returns 0, the same result as an
                // empty sheet.
                return 0;
            }
            finally
            {
                // The connection is closed on every path, including the returns inside try and
                // catch.
                myConn.Close();
            }
        }

        public static DataSet ReadExceToDataSet(string fileName, string sheetName, int top)
        {
            string strConn = "Provider=Microsoft.Jet.OLEDB.4.0;"
                + "Data Source=" + fileName + ";" + "Extended Properties=\"Excel 8.0;HDR=Yes;IMEX=1\"";
            OleDbConnection myConn = new OleDbConnection(strConn);

            try
            {
                sheetName = sheetName.Replace("]", "");
                string strExcel = " SELECT * FROM [{0}$] ";
                strExcel = string.Format(strExcel, sheetName);
                // When top > 0 the query is replaced by a TOP form and formatted again; top=10 and
                // "Sheet1" give SELECT top 10 * FROM [Sheet1$]. When top <= 0 the first Format has
                // already filled in the name, the second finds no placeholders, and all rows are
                // selected.
                if (top > 0)
                {
                    strExcel = " SELECT top {0} * FROM [{1}$] ";
                }
                strExcel = string.Format(strExcel, top, sheetName);
                myConn.Open();
                DataSet myDataSet = new DataSet();
                OleDbDataAdapter myCommand = new OleDbDataAdapter(strExcel, myConn);

                myCommand.Fill(myDataSet, "data");

                return myDataSet;
            }
            catch (System.Exception ex)
            {
                string strException = ex.Message;
                // Failures return null rather than throwing, so callers must check for null before
                // using the DataSet.
                return null;
            }
            finally
            {
                myConn.Close();
            }
        }

        /// <summary>
        /// 合并单元格
        /// </summary>
        /// <param name="sheetIndex"></param>
        /// <param name="beginRowIndex"></param>
        /// <param name="beginColumnIndex"></param>
        /// <param name="endRowIndex"></param>
        /// <param name="endColumnIndex"></param>
        /// <param name="text"></param>
        public void MergeCells(int sheetIndex, int beginRowIndex, int beginColumnIndex, int endRowIndex, int endColumnIndex, string text)
        {
            // Defaults to centring the merged text both horizontally and vertically.
            MergeCells(sheetIndex, beginRowIndex, beginColumnIndex, endRowIndex, endColumnIndex, text, Excel.XlHAlign.xlHAlignCenter, Excel.XlVAlign.xlVAlignCenter);
        }
        /// <summary>
        /// 合并单元格，并设置对齐方式
        /// </summary>
        /// <param name="sheetIndex"></param>
        /// <param name="beginRowIndex"></param>
        /// <param name="beginColumnIndex"></param>
        /// <param name="endRowIndex"></param>
        /// <param name="endColumnIndex"></param>
        /// <param name="text"></param>
        /// <param name="textHorizontalAlignment"></param>
        /// <param name="textVerticalAlignment"></param>
        public void MergeCells(int sheetIndex, int beginRowIndex, int beginColumnIndex, int endRowIndex, int endColumnIndex, string text,
            Excel.XlHAlign textHorizontalAlignment,Excel.XlVAlign textVerticalAlignment
            )
        {
            // Indexes above WorkSheetCount or below 0 return silently. Otherwise the chosen sheet
            // becomes the current sheet for later calls such as GetCellValue.
            if (sheetIndex > WorkSheetCount || sheetIndex < 0)
            {
                return;
            }
            workSheet = (Excel.Worksheet)workBook.Worksheets.get_Item(sheetIndex);
            // The rectangle from the begin cell to the end cell is cleared before merging, so only
            // text remains in the merged area.
            Excel.Range range1 = workSheet.get_Range(workSheet.Cells[beginRowIndex, beginColumnIndex], workSheet.Cells[endRowIndex, endColumnIndex]);
            range1.ClearContents();
            range1.MergeCells = true;   // 合并单元格
            range1.Value = text;    // 赋值
            // 设置对齐方式
            range1.HorizontalAlignment = textHorizontalAlignment;
            range1.VerticalAlignment = textVerticalAlignment;
        }
        
        /// <summary>
        /// 设置工作表中单元格的对齐方式
        /// </summary>
        /// <param name="sheetIndex"></param>
        /// <param name="rowIndex"></param>
        /// <param name="columnIndex"></param>
        /// <param name="textHorizontalAlignment">水平对齐</param>
        /// <param name="textVerticalAlignment">垂直对齐</param>
        public void SetCellAlign(int sheetIndex, int rowIndex, int columnIndex,
            Excel.XlHAlign textHorizontalAlignment, Excel.XlVAlign textVerticalAlignment)
        {
            // Same pattern as the per-cell formatters below. A sheet index above WorkSheetCount or
            // below 0 returns, the sheet otherwise becomes current, and any COM error is swallowed
            // so formatting never throws.
            if (sheetIndex > WorkSheetCount || sheetIndex < 0)
            {
                return;
            }
            try
            {
                workSheet = (Excel.Worksheet)workBook.Worksheets.get_Item(sheetIndex);
                Excel.Range range1 = (Excel.Range)workSheet.Cells[rowIndex, columnIndex];
                // 设置基本对齐方式
                range1.HorizontalAlignment = textHorizontalAlignment;   // xlHAlignCenter 表示居中
                range1.VerticalAlignment = textVerticalAlignment;   // xlVAlignBottom 表示底部对齐
            }
            catch
            { 
            }
        }

        public void SetCellFloat(int sheetIndex, int rowIndex, int columnIndex)
        {
            if (sheetIndex > WorkSheetCount || sheetIndex < 0)
            {
                return;
            }
            try
            {
                workSheet = (Excel.Worksheet)workBook.Worksheets.get_Item(sheetIndex);
                Excel.Range range = (Excel.Range)workSheet.Cells[rowIndex, columnIndex];
                // Number format with two decimals, so 3.14159 shows as 3.14. NumberFormatLocal
                // takes the format in the locale's own syntax.
                range.NumberFormatLocal = "0.00_ ";
            }
            catch 
            { 
            }
        }

        public void SetCellCurrency(int sheetIndex, int rowIndex, int columnIndex)
        {
            if (sheetIndex > WorkSheetCount || sheetIndex < 0)
            {
                return;
            }
            try
            {
                workSheet = (Excel.Worksheet)workBook.Worksheets.get_Item(sheetIndex);
                Excel.Range range = (Excel.Range)workSheet.Cells[rowIndex, columnIndex];
                // Currency format with thousands separators and two decimals. The part after ';'
                // applies to negatives, so -1234.5 shows as ￥-1,234.50.
                range.NumberFormatLocal = "￥#,##0.00;￥-#,##0.00";
            }
            catch
            {
            }
        }

        /// <summary>
        /// 设置文本的格式
        /// </summary>
        /// <param name="sheetIndex"></param>
        /// <param name="rowIndex"></param>
        /// <param name="columnIndex"></param>
        public void SetCellTextFormat(int sheetIndex, int rowIndex, int columnIndex)
        {
            if (sheetIndex > WorkSheetCount || sheetIndex < 0)
            {
                return;
            }
            try
            {
                workSheet = (Excel.Worksheet)workBook.Worksheets.get_Item(sheetIndex);
                Excel.Range range1 = (Excel.Range)workSheet.Cells[rowIndex, columnIndex];
                // "@" is Excel's text format, so later entries keep their literal form, such as
                // the leading zeros in 007.
                string msg = "@";
                range1.NumberFormatLocal = msg;
            }
            catch 
            { 
            }
        }

        /// <summary>
        /// 设置文字为粗体
        /// </summary>
        /// <param name="sheetIndex"></param>
        /// <param name="rowIndex"></param>
        /// <param name="columnIndex"></param>
        public void SetCellBig(int sheetIndex, int rowIndex, int columnIndex)
        {
            if (sheetIndex > WorkSheetCount || sheetIndex < 0)
            {
                return;
            }
            try
            {
                workSheet = (Excel.Worksheet)workBook.Worksheets.get_Item(sheetIndex);
                Excel.Range range1 = (Excel.Range)workSheet.Cells[rowIndex, columnIndex];
                // Only boldness changes; size and colour are left as they are.
                range1.Font.Bold = true;
            }
            catch
            {
            }
        }

        /// <summary>
        /// 设置文字颜色
        /// </summary>
        /// <param name="sheetIndex"></param>
        /// <param name="rowIndex"></param>
        /// <param name="columnIndex"></param>
        /// <param name="colorIndex"></param>
        public void SetCellColor(int sheetIndex, int rowIndex, int columnIndex, int colorIndex)
        {
            if (sheetIndex > WorkSheetCount || sheetIndex < 0)
            {
                return;
            }
            try
            {
                workSheet = (Excel.Worksheet)workBook.Worksheets.get_Item(sheetIndex);
                Excel.Range range1 = (Excel.Range)workSheet.Cells[rowIndex, columnIndex];
                // colorIndex is a position in the workbook's colour palette, not an RGB value.
                range1.Font.ColorIndex = colorIndex;
            }
            catch
            {
            }
        }
        /// <summary>
        /// 设置背景颜色
        /// </summary>
        /// <param name="sheetIndex"></param>
        /// <param name="rowIndex"></param>
        /// <param name="columnIndex"></param>
        /// <param name="colorIndex"></param>
        public void SetCellBackColor(int sheetIndex, int rowIndex, int columnIndex, int colorIndex)
        {
            if (sheetIndex > WorkSheetCount || sheetIndex < 0)
            {
                return;
            }
            try
            {
                workSheet = (Excel.Worksheet)workBook.Worksheets.get_Item(sheetIndex);
                Excel.Range range1 = (Excel.Range)workSheet.Cells[rowIndex, columnIndex];
                range1.Interior.ColorIndex = colorIndex;//填充背景色 
                // Pattern 1 is a solid fill, so the interior colour shows as a full background.
                range1.Interior.Pattern = 1;//样式 
            }
            catch
            {
            }
        }
        /// <summary>
        /// 自动调整工作表的宽度
        /// </summary>
        /// <param name="sheetIndex"></param>
        public void SetWorkSheetAutoFit(int sheetIndex)
        {
            if (sheetIndex > WorkSheetCount || sheetIndex < 0)
            {
                return;
            }
            try
            {
                workSheet = (Excel.Worksheet)workBook.Worksheets.get_Item(sheetIndex);
                // Fits every column of the sheet to its contents.
                workSheet.Columns.AutoFit();
            }
            catch
            {
            }
        }
        #endregion

        #region 导出

        /// <summary>
        /// 输出Excel文件
        /// </summary>
        public void OutputExcelFile()
        {
            if (outputFile == null)
                throw new Exception("没有指定输出文件路径！");
                       
            try
            {                
                // Saves in Excel's default format with exclusive access. The finally block
                // disposes the helper whether or not the save worked, so this is always the last
                // call on an instance.
                workBook.SaveAs(outputFile, missing, missing, missing, missing, missing, Excel.XlSaveAsAccessMode.xlExclusive, missing, missing, missing, missing);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                Dispose();
            }
        }
        /// <summary>
        /// 输出格式的文件
        /// </summary>
        /// <param name="format">[HTML,CSV,TEXT]</param>
        public void OutputFile(string format)
        {
            if (outputFile == null)
                throw new Exception("没有指定输出文件路径！");
                        
            try
            {                
                // HTML and TEXT both pass xlHtml and CSV passes xlCSV. Any other value leaves the
                // format to Excel's default.
                switch (format)
                {                    
                    case "HTML":
                        workBook.SaveAs(outputFile, Excel.XlFileFormat.xlHtml, missing, missing, missing, missing, Excel.XlSaveAsAccessMode.xlExclusive, missing, missing, missing, missing);
                        break;
                    case "CSV":
                        workBook.SaveAs(outputFile, Excel.XlFileFormat.xlCSV, missing, missing, missing, missing, Excel.XlSaveAsAccessMode.xlExclusive, missing, missing, missing, missing);
                        break;
                    case "TEXT":
                        workBook.SaveAs(outputFile, Excel.XlFileFormat.xlHtml, missing, missing, missing, missing, Excel.XlSaveAsAccessMode.xlExclusive, missing, missing, missing, missing);
                        break;
                    default:
                        workBook.SaveAs(outputFile, missing, missing, missing, missing, missing, Excel.XlSaveAsAccessMode.xlExclusive, missing, missing, missing, missing);
                        break;
                }
                
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Disposed in every case, as in OutputExcelFile.
                Dispose();
            }
        }
        /// <summary>
        /// 另外保存，与实例化参数中的Excel文件无关
        /// </summary>
        public void SaveAsFile()
        {
            if (outputFile == null)
                throw new Exception("没有指定输出文件路径！");

            try
            {
                // Same save and disposal as OutputExcelFile.
                workBook.SaveAs(outputFile, missing, missing, missing, missing, missing, Excel.XlSaveAsAccessMode.xlExclusive, missing, missing, missing, missing);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                Dispose();
            }
        } 
        /// <summary>
        /// 另外保存，与实例化参数中的Excel文件无关
        /// </summary>
        /// <param name="format"></param>
        public void SaveAsFile(string format)
        {
            if (outputFile == null)
                throw new Exception("没有指定输出文件路径！");

            try
            {
                // Same format mapping and disposal as OutputFile.
                switch (format)
                {
                    case "HTML":
                        workBook.SaveAs(outputFile, Excel.XlFileFormat.xlHtml, missing, missing, missing, missing, Excel.XlSaveAsAccessMode.xlExclusive, missing, missing, missing, missing);
                        break;
                    case "CSV":
                        workBook.SaveAs(outputFile, Excel.XlFileFormat.xlCSV, missing, missing, missing, missing, Excel.XlSaveAsAccessMode.xlExclusive, missing, missing, missing, missing);
                        break;
                    case "TEXT":
                        workBook.SaveAs(outputFile, Excel.XlFileFormat.xlHtml, missing, missing, missing, missing, Excel.XlSaveAsAccessMode.xlExclusive, missing, missing, missing, missing);
                        break;
                    default:
                        workBook.SaveAs(outputFile, missing, missing, missing, missing, missing, Excel.XlSaveAsAccessMode.xlExclusive, missing, missing, missing, missing);
                        break;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                Dispose();
            }
        }
        /// <summary>
        /// 指定文件全路径正式保存
        /// </summary>
        /// <param name="fileName"></param>
        public void SaveFile(string fileName)
        {

            try
            {
                // Saves to the given path, then disposes whether or not the save succeeded. Unlike
                // the SaveFile overload with no argument, this leaves the instance unusable.
                workBook.SaveAs(fileName, missing, missing, missing, missing, missing, Excel.XlSaveAsAccessMode.xlExclusive, missing, missing, missing, missing);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                Dispose();
            }
        } 
        /// <summary>
        /// 指定文件全路径、输出格式保存
        /// </summary>
        /// <param name="format"></param>
        public void SaveAsFile(string fileName, string format)
        {
            try
            {
                // Format mapping as in OutputFile, but the path comes from the caller; disposal
                // follows in every case.
                switch (format)
                {
                    case "HTML":
                        workBook.SaveAs(fileName, Excel.XlFileFormat.xlHtml, missing, missing, missing, missing, Excel.XlSaveAsAccessMode.xlExclusive, missing, missing, missing, missing);
                        break;
                    case "CSV":
                        workBook.SaveAs(fileName, Excel.XlFileFormat.xlCSV, missing, missing, missing, missing, Excel.XlSaveAsAccessMode.xlExclusive, missing, missing, missing, missing);
                        break;
                    case "TEXT":
                        workBook.SaveAs(fileName, Excel.XlFileFormat.xlHtml, missing, missing, missing, missing, Excel.XlSaveAsAccessMode.xlExclusive, missing, missing, missing, missing);
                        break;
                    default:
                        workBook.SaveAs(fileName, missing, missing, missing, missing, missing, Excel.XlSaveAsAccessMode.xlExclusive, missing, missing, missing, missing);
                        break;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                Dispose();
            }
        }

        /// <summary>
        /// 计算Excel需要的工作表数
        /// </summary>
        /// <param name="rowCount"></param>
        /// <param name="rows"></param>
        /// <returns></returns>
        private int GetSheetCount(int rowCount, int rows)
        {
            // Ceiling division of records by rows per sheet. 250 records at 100 per sheet leaves
            // remainder 50, giving 2+1 = 3 sheets, while 200 gives exactly 2. rows must be
            // non-zero or the modulo throws DivideByZeroException.
            int cc = rowCount % rows;
            if (cc == 0)
                return rowCount / rows;
            else
                return Convert.ToInt32(rowCount / rows) + 1;
            
        }        

        private void KillExcelProcess()
        {
            // Finds every process named Excel and kills only those started strictly between
            // beforeTime and afterTime, the window around this helper's Application creation.
            Process[] arrayProcess = Process.GetProcessesByName("Excel");
            DateTime startTime;
            foreach (Process p in arrayProcess)
            {
                startTime = p.StartTime;
                if (startTime > beforeTime && startTime < afterTime)
                {
                    p.Kill();
                }
            }
        } 
        #endregion
    }
}
