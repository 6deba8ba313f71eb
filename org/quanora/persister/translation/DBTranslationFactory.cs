namespace org.quanora.persister.translation
{
    /// <summary>
    /// transaction factory
    /// </summary>
    public class DBTranslationFactory
    {
        /// <summary>
        /// get db transaction object
        /// </summary>
        /// <returns>transaction object</returns>
        public static Translation getTranslation()
        {
            Translation t=null;
            // Any exception from construction or setConfig is swallowed, so callers may get null
            // and must check.
            try
            {
                t=new DBTranslation();
                t.setConfig();
            }
            catch
            {
            	
            }
            
            return t;
        }
    }
}
