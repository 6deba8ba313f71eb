namespace SysSentEngine
{
    /// <summary>系统句库目录 (sdata\sent\*.mem) 下的全部句库；每个句库是一个 MemEngine.MemEngine</summary>
    public class SysSentEngines : MemEngine.MemEngines
    {
    }
}
