namespace TransServer
{
	public partial class Global
	{
		/// <summary>
		/// How Sorter.ListViewColumnSorter(int) compares a column; its default (0) compares the text.
		/// </summary>
		public enum ColType { datetime = 1 }
	}
}
