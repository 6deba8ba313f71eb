// Stand-in for the Microsoft Excel COM automation library (the old `Excel` interop namespace and
// Microsoft.Office.Interop.Excel), which cannot be had here and whose Excel cannot run. Only the
// members the project calls. It holds the cells in a ClosedXML workbook, and SaveAs writes a real
// Excel (xlsx) workbook through ClosedXML; Workbooks.Open reads one. There is no Excel window:
// Application.Visible does nothing.
using System;
using System.IO;
using ClosedXML.Excel;

namespace Excel
{
	public enum XlHAlign { xlHAlignCenter = -4108, xlHAlignGeneral = 1, xlHAlignLeft = -4131, xlHAlignRight = -4152 }
	public enum XlVAlign { xlVAlignCenter = -4108, xlVAlignTop = -4160 }
	public enum XlFileFormat { xlCSV = 6, xlHtml = 44 }
	public enum XlSaveAsAccessMode { xlExclusive = 3 }

	public class Application
	{
		public bool Visible;
		public Workbooks Workbooks = new Workbooks();
		public void Quit() { }
	}

	public class Workbooks
	{
		public Workbook Add(object template)
		{
			XLWorkbook wb = new XLWorkbook();
			wb.Worksheets.Add("Sheet1");
			return new Workbook(wb, null);
		}

		public Workbook Open(string fileName, object a1, object a2, object a3, object a4, object a5, object a6,
			object a7, object a8, object a9, object a10, object a11, object a12)
		{
			// ClosedXML keeps the loaded stream to save the workbook again.
			return new Workbook(new XLWorkbook(new MemoryStream(File.ReadAllBytes(fileName))), fileName);
		}

		public void Close() { }
	}

	public class Workbook
	{
		private XLWorkbook wb;
		private string path;
		public Sheets Sheets, Worksheets;

		internal Workbook(XLWorkbook wb, string path)
		{
			this.wb = wb;
			this.path = path;
			Sheets = Worksheets = new Sheets(wb);
		}

		public void Close(object saveChanges, object fileName, object routeWorkbook) { }

		public void Save() { SaveAs(path, null, null, null, null, null, XlSaveAsAccessMode.xlExclusive, null, null, null, null); }

		// ClosedXML checks the name's extension; the callers name .xls files, so it writes through a stream.
		public void SaveAs(object fileName, object fileFormat, object a2, object a3, object a4, object a5,
			XlSaveAsAccessMode accessMode, object a7, object a8, object a9, object a10)
		{
			if (fileFormat is XlFileFormat) throw new NotSupportedException(fileFormat.ToString());
			MemoryStream ms = new MemoryStream();
			wb.SaveAs(ms);
			File.WriteAllBytes((string)fileName, ms.ToArray());
			path = (string)fileName;
		}
	}

	public class Sheets
	{
		private XLWorkbook wb;
		internal Sheets(XLWorkbook wb) { this.wb = wb; }
		public int Count { get { return wb.Worksheets.Count; } }
		public object get_Item(object index) { return new Worksheet(wb.Worksheet(Convert.ToInt32(index))); }
		[System.Runtime.CompilerServices.IndexerName("Items")]
		public object this[object index] { get { return get_Item(index); } }
	}

	public class Worksheet
	{
		private IXLWorksheet ws;
		internal Worksheet(IXLWorksheet ws) { this.ws = ws; }
		public string Name { get { return ws.Name; } set { ws.Name = value; } }
		public Range Cells { get { return new Range(ws, null); } }
		public Range Columns { get { return new Range(ws, null); } }
		public Range get_Range(object cell1, object cell2)
		{
			return new Range(ws, ws.Range(((Range)cell1).r.FirstCell().Address, ((Range)cell2).r.FirstCell().Address));
		}
	}

	// A block of cells; with no block it stands for the whole sheet (Cells, Columns).
	public class Range
	{
		private IXLWorksheet ws;
		internal IXLRange r;
		internal Range(IXLWorksheet ws, IXLRange r) { this.ws = ws; this.r = r; }

		public object this[object row, object column]
		{
			get { return new Range(ws, ws.Cell(Convert.ToInt32(row), Convert.ToInt32(column)).AsRange()); }
			set { ((Range)this[row, column]).Value = value; }
		}

		public Range get_Resize(object rows, object columns)
		{
			IXLCell c = r.FirstCell();
			return new Range(ws, ws.Range(c.Address.RowNumber, c.Address.ColumnNumber,
				c.Address.RowNumber + Convert.ToInt32(rows) - 1, c.Address.ColumnNumber + Convert.ToInt32(columns) - 1));
		}

		public object Text { get { return r.FirstCell().GetFormattedString(); } }

		// A 2-D array fills the block cell by cell; a merged block keeps its value in the first cell, as Excel does.
		public object Value
		{
			get { return r.FirstCell().Value; }
			set
			{
				Array a = value as Array;
				if (a != null && a.Rank == 2)
				{
					for (int i = 0; i < a.GetLength(0); i++)
						for (int j = 0; j < a.GetLength(1); j++)
							r.Cell(i + 1, j + 1).Value = a.GetValue(i + a.GetLowerBound(0), j + a.GetLowerBound(1));
				}
				else if (r.IsMerged())
					r.FirstCell().Value = value;
				else
					r.Value = value;
			}
		}

		public void ClearContents() { r.Clear(XLClearOptions.Contents); }

		public object MergeCells
		{
			get { return r.IsMerged(); }
			set { if (Convert.ToBoolean(value)) r.Merge(); else r.Unmerge(); }
		}

		public object HorizontalAlignment
		{
			set
			{
				XlHAlign h = (XlHAlign)value;
				r.Style.Alignment.Horizontal = h == XlHAlign.xlHAlignCenter ? XLAlignmentHorizontalValues.Center
					: h == XlHAlign.xlHAlignLeft ? XLAlignmentHorizontalValues.Left
					: h == XlHAlign.xlHAlignRight ? XLAlignmentHorizontalValues.Right : XLAlignmentHorizontalValues.General;
			}
		}

		public object VerticalAlignment
		{
			set { r.Style.Alignment.Vertical = (XlVAlign)value == XlVAlign.xlVAlignTop ? XLAlignmentVerticalValues.Top : XLAlignmentVerticalValues.Center; }
		}

		public object NumberFormatLocal { set { r.Style.NumberFormat.Format = (string)value; } }

		public Font Font { get { return new Font(r.Style); } }
		public Interior Interior { get { return new Interior(r.Style); } }

		public void AutoFit() { ws.Columns().AdjustToContents(); }
	}

	public class Font
	{
		private IXLStyle s;
		internal Font(IXLStyle s) { this.s = s; }
		public object Bold { set { s.Font.Bold = Convert.ToBoolean(value); } }
		public object ColorIndex { set { s.Font.FontColor = XLColor.FromIndex(Convert.ToInt32(value)); } }
	}

	public class Interior
	{
		private IXLStyle s;
		internal Interior(IXLStyle s) { this.s = s; }
		public object ColorIndex { set { s.Fill.BackgroundColor = XLColor.FromIndex(Convert.ToInt32(value)); } }
		public object Pattern { set { if (Convert.ToInt32(value) == 1) s.Fill.PatternType = XLFillPatternValues.Solid; } }
	}
}

// 020 frmProStaticB2 names the alignments by this namespace and hands them to WelraNor.ExcelHelper,
// which takes the `Excel` ones: the same values under this name.
namespace Microsoft.Office.Interop.Excel
{
	public static class XlHAlign
	{
		public const global::Excel.XlHAlign xlHAlignCenter = global::Excel.XlHAlign.xlHAlignCenter;
		public const global::Excel.XlHAlign xlHAlignLeft = global::Excel.XlHAlign.xlHAlignLeft;
		public const global::Excel.XlHAlign xlHAlignRight = global::Excel.XlHAlign.xlHAlignRight;
	}

	public static class XlVAlign
	{
		public const global::Excel.XlVAlign xlVAlignCenter = global::Excel.XlVAlign.xlVAlignCenter;
		public const global::Excel.XlVAlign xlVAlignTop = global::Excel.XlVAlign.xlVAlignTop;
	}
}
