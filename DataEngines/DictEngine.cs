/*
 * Dictionary engine and its folder list: DictEngine fixes DataEngines.DataEngine to model.Word
 * records, and DictEngines fills a DataEngineList with one DictEngine per *.did file through
 * CreateEngine. The two-argument constructor passes loadInfo as true.
 */
namespace DictEngine
{
    /// <summary>一个词典库 (*.did)：model.Word 记录，文件格式见 DataEngines.DataEngine</summary>
    public class DictEngine : DataEngines.DataEngine
    {
        public DictEngine(string fileName, bool loadIndex) : this(fileName, loadIndex, true)
        {
        }

        public DictEngine(string fileName, bool loadIndex, bool loadInfo)
            : base(fileName, typeof(model.Word), loadIndex, loadInfo)
        {
        }
    }

    /// <summary>词典目录下全部的词典库</summary>
    public class DictEngines : DataEngines.DataEngineList<DictEngine>
    {
        public DictEngines() : base("did")
        {
        }

        protected override DictEngine CreateEngine(string fileName, bool loadIndex, bool loadInfo)
        {
            return new DictEngine(fileName, loadIndex, loadInfo);
        }
    }
}
