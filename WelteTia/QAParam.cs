/*
 * Holds the switches GetQACheckString reads to choose which checks run; every IsCheck flag
 * defaults to true, so a new instance enables all checks.
 */
namespace WelteTia
{
	/// <summary>
	/// QAParam 的摘要说明。
	/// </summary>
	public class QAParam
	{
		public int Exint = 0;
		public string ExString = "";
		public bool IsCheckLong = true;
		public bool IsCheckTerms = true;
		public bool IsCheckNumber = true;
		public bool IsCheckWebAddress = true;
		public bool IsCheckEmailAddress = true;
		public bool IsCheckPunctuations = true;
		public bool IsCheckUnitSymbol = true;
		public bool IsCheckLeakageTranalation = true;
		public bool IsCheckOther = true;

	}
}
