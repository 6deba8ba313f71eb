/*
 * Term base engine and its folder list: TermEngine fixes DataEngines.DataEngine to model.Word
 * records, and TermEngines fills a DataEngineList with one TermEngine per *.tmd file through
 * CreateEngine. The two-argument constructor passes loadInfo as true.
 */
namespace TermEngine
{
    /// <summary>一个术语库 (*.tmd)：model.Word 记录，文件格式见 DataEngines.DataEngine</summary>
    public class TermEngine : DataEngines.DataEngine
    {
        public TermEngine(string fileName, bool loadIndex) : this(fileName, loadIndex, true)
        {
        }

        public TermEngine(string fileName, bool loadIndex, bool loadInfo)
            : base(fileName, typeof(model.Word), loadIndex, loadInfo)
        {
        }
    }

    /// <summary>术语目录下全部的术语库</summary>
    public class TermEngines : DataEngines.DataEngineList<TermEngine>
    {
        public TermEngines() : base("tmd")
        {
        }

        protected override TermEngine CreateEngine(string fileName, bool loadIndex, bool loadInfo)
        {
            return new TermEngine(fileName, loadIndex, loadInfo);
        }
    }
}
