using System;
using System.Collections;
using System.Windows.Forms;
namespace Sorter
{
	/// <summary>
	/// ListView收集的刘폅랗넣駕잚謹㈉
	/// </summary>
	/// <example>
	/// 폅랗넣避차蕨柯애돨긍陋:
	/// <code>
	/// private void lvPublic_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
	/// {
	/// Sorter.ListViewColumnSorter.Sort(sender,e.Column);
	/// }
	/// </code>
	/// </example>
	/// <example>
	/// 눼쉔귑넣:
	/// <code>
	/// lvPublic.ListViewItemSorter = new Sorter.ListViewColumnSorter();
	/// </code>
	/// </example>
	public class ListViewColumnSorter : IComparer
	{
		// Specifies the column to be sorted
		private int ColumnToSort;
		private SortOrder OrderOfSort;
		// Case insensitive comparer object
		private CaseInsensitiveComparer ObjectCompare;

		#region construction
		/// <summary>
		/// 翎秖긍陋（폅랗넣붚蕨柯애돨긍陋）
		/// </summary>
		public ListViewColumnSorter()
		{
			// Initialize the column to '0' (Name)
			ColumnToSort = 0;
			// Initialize the sort order to 'none'
			OrderOfSort =  SortOrder.None;
			// Initialize the CaseInsensitiveComparer object
			ObjectCompare = new CaseInsensitiveComparer();
		}

		// Sorts the column's text as the given TransServer.Global.ColType (datetime: as dates).
		private int ColumnType = 0;
		public ListViewColumnSorter(int columnType) : this()
		{
			ColumnType = columnType;
		}
		#endregion

		#region Compare Method
		/// <summary>
		/// 폅랗넣핏렘角뤠롸桿걸改variable
		/// </summary>
		public  int Compare(object x, object y)
		{
			int CompareResult=1;
			ListViewItem listviewX, listviewY;

			// Cast the objects to be compared to ListViewItem objects
			listviewX = (ListViewItem)x;
			listviewY = (ListViewItem)y;

			// Compare the two items
			try
			{
				CompareResult = ObjectCompare.Compare(listviewX.SubItems[ColumnToSort].Text, listviewY.SubItems[ColumnToSort].Text);
				if (ColumnType == (int)TransServer.Global.ColType.datetime)
					CompareResult = DateTime.Parse(listviewX.SubItems[ColumnToSort].Text).CompareTo(DateTime.Parse(listviewY.SubItems[ColumnToSort].Text));
			}
			catch{}

			
			// Calculate correct return value based on object comparison
			if (OrderOfSort == SortOrder.Ascending)
			{
				// Ascending sort is selected, return normal result of compare operation
				return CompareResult;
			}
			else if (OrderOfSort == SortOrder.Descending)
			{
				// Descending sort is selected, return negative result of compare operation
				return (-CompareResult);
			}
			else
			{
				// Return '0' to indicate they are equal
				return 0;
			}
		}
		#endregion


		/// <summary>
		/// 쥼글路劤분넋玖貢秖
		/// </summary>
		public  int SortColumn
		{
			set
			{
				ColumnToSort = value;
			}
			get
			{
				return ColumnToSort;
			}
		}
		
		/// <summary>
		/// 쥼글폅랗넣늪駕
		/// </summary>
		public  SortOrder Order
		{
			set
			{
				OrderOfSort = value;
			}
			get
			{
				return OrderOfSort;
			}
		}


		/// <summary>
		/// 폅랗넣鱗玖
		/// </summary>
		/// <param name="sender">ListView</param>
		/// <param name="columnNum">학뙈왕샙（꼇끝角뤠考約）</param>
		/// <example>
		/// private void lvPublic_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		/// {
		/// Sorter.ListViewColumnSorter.Sort(sender,e.Column);
		/// }
		/// </example>
		public static void Sort(object sender,int columnNum)
		{
			// Retrieve the target control
			ListView targetListView=null;
			try
			{
				targetListView = (ListView)sender;
			}
			catch{}
			if(targetListView==null)return;

			// Retrieve the sorter object for the respective list view. Simple cast the ListViewItemSorter property to our SorterObject type.
			// Note, this object is only valid if we have previously assigned it to the respective list
			ListViewColumnSorter lvwColumnSorter=null;
			try
			{
				lvwColumnSorter = (ListViewColumnSorter)targetListView.ListViewItemSorter;
			}
			catch{}
			if(lvwColumnSorter==null)return;

			// Determine if clicked column is already the column that is being sorted
			if ( columnNum == lvwColumnSorter.SortColumn )
			{
				// Reverse the current sort direction for this column
				if (lvwColumnSorter.Order == SortOrder.Ascending)
				{
					lvwColumnSorter.Order = SortOrder.Descending;
				}
				else
				{
					lvwColumnSorter.Order = SortOrder.Ascending;
				}
			}
			else
			{
				// Set the column number that is to be sorted; default to ascending
				lvwColumnSorter.SortColumn = columnNum;
				lvwColumnSorter.Order = SortOrder.Ascending;
			}

			// Perform the sort with these new sort options
			targetListView.Sort();


		}
	}
}
