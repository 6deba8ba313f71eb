/*
 * System dictionaries are dictionary engines over *.did files whose info block may carry a
 * NickName; SysDictEngines builds one SysDictEngine per file of its folder through CreateEngine.
 */
namespace SysDictEngine
{
    /// <summary>一个系统词典 (sdata\dict\*.did)，词典库加上简称</summary>
    public class SysDictEngine : DictEngine.DictEngine
    {
        public SysDictEngine(string fileName, bool loadIndex, bool loadInfo) : base(fileName, loadIndex, loadInfo)
        {
        }

        /// <summary>简称 (info NickName)</summary>
        public string NickName { get { return GetInfoValue("NickName"); } }

        /// <summary>
        /// Public route to GetInfoValue; a key absent from the info block yields an empty string.
        /// </summary>
        public string GetInfoValueByName(string key)
        {
            return GetInfoValue(key);
        }
    }

    /// <summary>系统词典目录下全部的系统词典</summary>
    public class SysDictEngines : DataEngines.DataEngineList<SysDictEngine>
    {
        public SysDictEngines() : base("did")
        {
        }

        protected override SysDictEngine CreateEngine(string fileName, bool loadIndex, bool loadInfo)
        {
            return new SysDictEngine(fileName, loadIndex, loadInfo);
        }
    }
}
