namespace org.quanora.persister
{
    /// <summary>
    /// 事务接口，用来控制一组持久层的交互过程.
    /// </summary>
    public interface Translation
    {
        /// <summary>
        /// 设置事务.
        /// </summary>
        void setConfig();

        /// <summary>
        /// 开始事务.
        /// </summary>
        void beginTrans();

        /// <summary>
        /// 提交事务.
        /// </summary>
        /// <returns>成功为true，否则为false</returns>
        bool commit();

        /// <summary>
        /// 回滚事务.
        /// </summary>
        void rollback();
    }
}
