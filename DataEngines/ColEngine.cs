namespace ColEngine
{
    /// <summary>收集句库目录 (data\collect，如 colsent.mem) 下的全部句库；每个句库是一个 MemEngine.MemEngine</summary>
    public class ColEngines : MemEngine.MemEngines
    {
    }
}
