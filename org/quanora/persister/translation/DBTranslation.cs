using System.Data;

using org.quanora.db;

namespace org.quanora.persister.translation
{
    /// <summary>
    /// db transaction
    /// </summary>
    public class DBTranslation : Translation
    {
        private IDbConnection con=null;
        private IDbTransaction trans=null;

        /// <summary>
        /// load config for translation
        /// </summary>
        public void setConfig()
        {

        }

        /// <summary>
        /// begin translation
        /// </summary>
        public void beginTrans()
        {
            // Call setConnection first; otherwise con is still null when it is passed here.
            trans = DBUtil.beginTrans(con);
        }

        /// <summary>
        /// commit translation
        /// </summary>
        /// <returns>commit state</returns>
        public bool commit()
        {
            // Uses the transaction stored by beginTrans; before that call trans is null. Rollback
            // depends on it the same way.
            return DBUtil.commit(trans);
        }

        /// <summary>
        ///  rollback translation
        /// </summary>
        public void rollback()
        {
            DBUtil.rollback(trans);
        }

        /// <summary>
        /// set connection
        /// </summary>
        /// <param name="con">db connection</param>
        public void setConnection(IDbConnection con)
        {
            this.con = con;
        }

    }
}
