/*
 * Holds one word entry as public mutable fields with no logic, so strings default to null, ints to
 * 0 and IsForcible to false, and both dates are stored as plain strings.
 */
namespace model
{
    public class Word
    {
        public int Id;
        public string Name;
        public string Meaning;
        public int SourceLanguage;
        public int TargetLanguage;
        public int Domain;
        public int Speech;

        public string Remark;
        public int UserId;
        public string CreateDate;
        public int Types;
        public int ExId;
        public int ModifyUser;
        public string ModifyDate;

        public int State;
        public int ExInt;
        public string ExString;
        public bool IsForcible;
        public int ExInt2;
        public string ExString2;
        public int VarInt;
        public string VarString;
    }
}
