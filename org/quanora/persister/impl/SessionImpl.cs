using System;
using System.Data;
using org.quanora.mapping;
using org.quanora.persister.helper;
using org.quanora.helper;

using org.quanora.db;
using org.quanora.persister.translation;

namespace org.quanora.persister.impl
{
    /// <summary>
    /// persister session
    /// </summary>
    public class SessionImpl : Session
    {
        #region private properties
        private IDbConnection con=null;                         // db connection

        private string _dbType = "MSSQL";                       //db type, default is sql server

        private EntityManager em=null;                          // entity manager
        #endregion

        /// <summary>
        /// set session config
        /// </summary>
        /// <param name="dbSourceName">db source name</param>
        public void setConfig(string dbSourceName)
        {
            //db connection
            try
            {
                this.con = DBUtil.getConnection(dbSourceName);
            }
            catch (Exception ex)
            {
                throw;
            }

            //db type
            this._dbType = DBUtil.getDBType(dbSourceName);

            //entity manager
            EntityManagerImpl em = null;
            try
            {
                em = new EntityManagerImpl();
                em.setConnection(this.con);
                em.setDBType(this._dbType);
            }
            catch (Exception ex)
            {

            }
            this.em=em;
        }


        /// <summary>
        /// begin transaction with new db type and connection
        /// </summary>
        /// <returns>new transaction object</returns>
        public Translation beginTranslation()
        {
            return beginTranslation("DB");
        }

        /// <summary>
        /// begin transaction with special transaction type
        /// </summary>
        /// <param name="typeName">transaction type :DB,TS</param>
        /// <returns>new transaction object</returns>
        public Translation beginTranslation(string typeName)
        {
            Translation trans=null;

            try
            {
                if (typeName == null || typeName.Equals("") || typeName.ToLower().Equals("db"))
                {
                    trans = (DBTranslation)DBTranslationFactory.getTranslation();
                    ((DBTranslation)trans).setConnection(this.con);
                }

                //begin trasaction 
                trans.beginTrans();
            }
            catch (Exception ex)
            {
                throw;
            }

            return trans;
        }

        /// <summary>
        /// get db connection
        /// </summary>
        /// <returns>connection object</returns>
        public IDbConnection connection()
        {
            return this.con;

        }
        /// <summary>
        /// get db type
        /// </summary>
        /// <returns>the db type,such SQLSERVER,ORALCE,MYSQL,ACCESS</returns>
        public string dbType() 
        {
            return this._dbType;
        }

		/// <summary>
		/// get entitymanager object
		/// </summary>
		/// <returns>entityManager object</returns>
		public EntityManager entityManager()
		{
            return this.em;
		}


        /// <summary>
        /// create a new query object
        /// </summary>
        /// <returns>new query object</returns>
        public Query createQuery()
        {
            QueryImpl q=null;
            try
            {
                q = new QueryImpl();
                q.setConnection(con);
                q.setDBType(this._dbType);
            }
            catch (Exception ex)
            {

            }

            return q;
        }

        /// <summary>
        /// create a new executer object
        /// </summary>
        /// <returns>new executer object</returns>
        public Executer createExecuter()
        {
            ExecuterImpl ec=null;
            try
            {
                ec = new ExecuterImpl();
                ec.setConnection(this.con);
                ec.setDBType(this._dbType);
            }
            catch (Exception ex)
            {
            	
            }

            return ec;
        }

        /// <summary>
        /// close session
        /// </summary>
        public void close()
        {
            //close connection
            try
            {
                DBUtil.closeConnection(this.con);
            }
            catch
            {
            }

            //dispose connection
            try
            {
                this.con.Close();
                this.con.Dispose();
            }
            catch
            {
            }

            this.con = null;
        }
    }
}
