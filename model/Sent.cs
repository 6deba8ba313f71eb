/*
 * Holds one sentence record as public mutable fields with no logic, so unset strings read null,
 * unset ints read 0, and both dates are kept as strings rather than DateTime values.
 */
namespace model
{
	public class Sent
	{
		public int Id;
		public string Source;
		public string Meaning;
		public string Meaning2;
		public int SourceLanguage;
		public int TargetLanguage;
		public int Domain;
		public int Project;
		public string UserName;
		public int UserId;
		public string CreateDate;
		public int ModifyUser;
		public string ModifyDate;
		public int Types;
		public int Similarity;
		public int ExId;
		public string Remark;
		public int Mark;
		public int State;
		public int ExInt;
		public string ExString;
		public int VarInt;
		public string VarString;
	}
}
