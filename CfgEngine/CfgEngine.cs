/*
 * Reads and writes key=value settings in plain text files. Each public getter or setter names the
 * file on every call and works on a fresh Hashtable: LoadSettingsToHashTable parses the file with
 * Get1String/Get2String, GetSettingStrValueFromHashTable or SetSettingStrValueToHashTable reads or
 * changes one entry, and setters then rewrite the whole file through SaveSettingHashTableToFile.
 * Keys are trimmed and lower-cased on both load and lookup, so matching ignores case. Missing
 * files, bad input and most I/O errors end in the caller's default value or no change rather than
 * an exception.
 */
using System;
using System.Collections;
using System.IO;

namespace CfgEngine
{
    public class CfgEngine 
    {

        // private object functions

        private Hashtable Settings = new Hashtable();
        /// <summary>
        /// Used only by the private LoadSettings/SaveSettings pair, which keep a loaded table and
        /// its file name between calls; the public methods never touch these fields.
        /// </summary>
        private string FileName = "";


        //public functions

        public string GetStrValue(string fileName, string key, string defValue)
        {
            if (fileName == null || key == null) return defValue;
            fileName = fileName.Trim();
            key = key.Trim();
            if (fileName.Length < 1 || key.Length < 1) return defValue;
                        
            // A new table per call means every read reloads the file, so outside edits are seen at
            // once and nothing is cached.
            Hashtable hashtable=new Hashtable();

            // A read error is swallowed and leaves the table empty, so the lookup below falls back
            // to defValue.
            try
            {
                LoadSettingsToHashTable(fileName, ref hashtable);
            }
            catch
            {
            }
            string text = GetSettingStrValueFromHashTable(hashtable, key);
            // An empty stored value counts as missing: a bare "key" line or "key=" returns
            // defValue. The result is trimmed, and that includes defValue.
            if (text.Length < 1) text=defValue;      

            return text.Trim();        
        }

        public int GetIntValue(string fileName, string key, int defValue)
        {
            // The default goes in as text so a missing key gives back the default's own digits,
            // which then parse to the same number. For example, "Port = 8080" with GetIntValue(f,
            // "PORT", 80) gives 8080, while "Port=abc" fails int.Parse and gives 80.
            string text = GetStrValue(fileName, key, defValue.ToString());
            int iTmp = defValue;
            try
            {
                iTmp = int.Parse(text);
            }
            catch
            {
            }
            return iTmp;
        }
   
        public float GetFloatValue(string fileName, string key, float defValue)
        {
            // Both ToString and float.Parse use the current culture, so the file's decimal
            // separator must match the culture running the code.
            string text = GetStrValue(fileName, key, defValue.ToString());
            float fTmp = defValue;
           try
            {
                fTmp = float.Parse(text);
            }
            catch
            {
            }
            return fTmp;
        }

        public bool GetBoolValue(string fileName, string key, bool defValue)
        {
            string text = GetStrValue(fileName, key, defValue.ToString());            
            bool bTmp = defValue;
            try
            {
                // bool.Parse accepts "True" or "false" in any letter case, which matches what
                // bool.ToString writes. Any other text, such as "1" or "yes", keeps defValue.
                bTmp = bool.Parse(text);
            }
            catch
            {
            }
            return bTmp;          
        }

        public void SetStrValue(string fileName, string key, string value)
        {
            if (fileName == null || key == null) return;
            fileName = fileName.Trim();
            key = key.Trim();
            if (fileName.Length < 1 || key.Length < 1) return;

            Hashtable hashtable = new Hashtable();

            // If the file cannot be read, the method stops before saving. This keeps a read
            // failure from turning into a rewrite that loses the existing entries.
            try
            {
                LoadSettingsToHashTable(fileName, ref hashtable);
            }
            catch
            {
                return;
            }
            // A null value is ignored here, but the file is still rewritten below, so its lines
            // may be reordered, lower-cased or have duplicates removed.
            SetSettingStrValueToHashTable(hashtable, key, value);                    
            // The whole file is regenerated from the table in Hashtable order, so the original
            // line order is not kept.
            SaveSettingHashTableToFile(hashtable,fileName );                  
        }

        public void SetIntValue(string fileName, string key, int value)
        {
            string text = value.ToString();
            SetStrValue(fileName, key, text);    
        }

        public void SetFloatValue(string fileName, string key, float value)
        {
            string text = value.ToString();
             SetStrValue(fileName, key, text);  
        }

        public void SetBoolValue(string fileName, string key, bool value)
        {
            string text = value.ToString();
           SetStrValue(fileName, key, text); 
        }


        //private function, work with whole configure file

        void LoadSettings(string fileName)
        {
            // FileName is set only after the load succeeds; if the load throws, the field keeps
            // the previous name.
            LoadSettingsToHashTable(fileName, ref Settings);      
            FileName = fileName;
        }

        void SaveSettings()
        {
            SaveSettingHashTableToFile(Settings, FileName);            
        }

        /// <summary>
        /// Load configure file to a hashtable.
        /// </summary>
        /// <param name="fileName">configure file name</param>
        /// <param name="hashtable">the hashtable which used to return data readed from configure file.</param>
        public void LoadSettingsToHashTable(string fileName, ref Hashtable hashtable)
        {
            if (fileName == null || hashtable == null) return;
            // The table is cleared before the existence check, so a missing or empty file leaves
            // the caller with an empty table.
            hashtable.Clear();
            if (!IsFileExists(fileName)) return;

            try
            {
                long fileLen = GetFileSize(fileName);
                if (fileLen == 0) return;
                StreamReader reader = null;
                try
                {
                    reader = new StreamReader(fileName);
                    string oneLineString, key, value;
                    int lenTmp = 0;
                    while ((oneLineString = reader.ReadLine()) != null)
                    {
                        oneLineString = oneLineString.Trim();
                        lenTmp = oneLineString.Length;
                        if (lenTmp > 0)
                        {
                            // The line is split at its first '=', so "a=b=c" gives key "a" and
                            // value "b=c". Only the key is lower-cased; the value keeps its case.
                            key = Get1String(oneLineString, '=').Trim().ToLower();
                            value = Get2String(oneLineString, '=').Trim();
                            // A line with no '=' or with nothing before it (such as "flag" or
                            // "=x") is stored whole as the key, with an empty value and without
                            // lower-casing.
                            if (key.Length < 1)
                            {
                                key = oneLineString;
                                value = "";
                            }
                            try
                            {
                                // Hashtable.Add throws on a repeated key. The exception is
                                // swallowed, so the first occurrence of a key wins and later ones
                                // are dropped.
                                hashtable.Add(key, value);
                            }
                            catch
                            {
                            }
                        }
                    }

                }
                catch
                {
                    // Read errors are passed on to the caller. GetStrValue turns them into the
                    // default, and SetStrValue turns them into no write.
                    throw;
                }
                finally
                {
                    if (reader != null) reader.Close();
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Get a setting item value from hashtable.
        /// </summary>
        /// <param name="hashtable">Hashtable ,whitch debug readed from configure file.</param>
        /// <param name="key">item name</param>
        public string GetSettingStrValueFromHashTable(Hashtable hashtable, string key)
        {
            if (key == null || hashtable == null) return "";
            key = key.Trim().ToLower();
            if (key.Length < 1) return "";
            string value = "";
            
            try
            {
                // A missing key returns null, which becomes "" below. A non-string value would
                // make the cast throw, and that is swallowed the same way.
                value = (string)hashtable[key];
            }
            catch
            {
            }

            if (value == null) value = "";
            return value;
        }

        /// <summary>
        /// Set a setting item.
        /// </summary>
        /// <param name="hashtable">Hashtable ,whitch debug readed from configure file.</param>
        /// <param name="key">item name</param>
        /// <param name="value">item value</param>
        public void SetSettingStrValueToHashTable(Hashtable hashtable, string key, string value)
        {
            // A null value or a blank key leaves the table unchanged; an empty-string value is
            // accepted.
            if (key == null || hashtable == null || value == null) return;
            key = key.Trim().ToLower();
            if (key.Length < 1) return;

            try
            {
                // The key is lower-cased the same way as in the loader, so an existing entry is
                // replaced rather than added again.
                if (!hashtable.ContainsKey(key))
                {
                    hashtable.Add(key, value);
                }
                else
                {
                    hashtable[key] = value;
                }
            }
            catch
            {
            }           
        }

        /// <summary>
        /// Save settings hashtable to file.
        /// </summary>
        /// <param name="hashtable">setting hashtable</param>
        /// <param name="fileName">configure file name</param>
        public void SaveSettingHashTableToFile(Hashtable hashtable,string fileName)
        {
            if (fileName == null || hashtable == null) return;
            try
            {
                if (File.Exists(fileName))
                {
                    try
                    {
                        // The old file is removed before the empty check. An empty table therefore
                        // leaves no file at all, and reading it back later gives defaults.
                        File.Delete(fileName);
                    }
                    catch
                    {
                    }
                }

                if (hashtable.Count < 1) return;
                StreamWriter writer = null;
                try
                {
                    // append is false, so the file is truncated even when the delete above failed.
                    writer = new StreamWriter(fileName, false);
                    string oneLineString, key, value;
                    foreach (DictionaryEntry kvp in hashtable)
                    {
                            key = (string)kvp.Key;
                            value = (string)kvp.Value;
                            // Empty values are written as a bare key, which the loader reads back
                            // as a key with an empty value.
                            if (value.Length < 1)
                            {
                                oneLineString = key;
                            }
                            else
                            {
                                oneLineString = key + "=" + value;
                            }

                            writer.WriteLine(oneLineString);                        
                    }
                }
                catch (Exception es)
                {
                    // Write errors are caught and discarded, so a failed save leaves whatever part
                    // of the file was already written and does not notify the caller.
                    string st = es.Message;
                }
                finally
                {
                    if (writer != null)
                    {
                        writer.Flush();
                        writer.Close();
                    }
                }
            }
            catch (Exception e)
            {
                string st = e.Message;
            }            
        }

        public bool IsFileExists(string fileName)
        {
            // Returns false for a null or empty name and when File.Exists throws.
            bool bbb = false;
            if (fileName == null) return false;
            if (fileName.Length < 1) return false;
            try
            {
                bbb = File.Exists(fileName);
            }
            catch
            {
                bbb = false;
            }
            return bbb;
        }

        /// <summary>
        /// Make the configure file can write if it exists.
        /// </summary>
        /// <param name="fileName">file name</param>
        public void SetFileCanWrite(string fileName)
        {
            if (!IsFileExists(fileName)) return;

            try
            {
                FileInfo fileInfo = new FileInfo(fileName);

                FileAttributes attributesTmp = fileInfo.Attributes;
                // Only the ReadOnly bit is cleared; the other attributes are written back
                // unchanged. Errors are ignored.
                if ((attributesTmp & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                {
                    attributesTmp &= ~FileAttributes.ReadOnly;
                    File.SetAttributes(fileName, attributesTmp);
                }
            }
            catch
            {
            }  
        }

        /// <summary>
        /// Get file's size by byte.
        /// </summary>
        /// <param name="fileName">file name</param>
        public long GetFileSize(string fileName)
        {
            long lSize = 0;
            if (fileName == null) return 0;
            if (fileName.Length < 1) return 0;

            try
            {
                FileInfo fileInfoTmp = new FileInfo(fileName);
                // A missing file or any error gives 0. The loader treats 0 as an empty file and
                // returns an empty table.
                if (!fileInfoTmp.Exists) return 0;
                lSize = fileInfoTmp.Length;
            }
            catch
            {
                 lSize = 0;
            }

            return lSize;
        }


        /// <summary>
        /// The 1th  "split" splited piece of 'value'
        /// </summary>
        /// <param name="value">a complex string</param>
        /// <param name="split">split char</param>
        public string Get1String(string value, char split)
        {
            string result = value;
            if (value == null) return "";
            if (value.Length < 1) return "";
            // Returns the text before the first split character: "a=b" gives "a", "=b" gives "",
            // and "abc" with no split gives "".
            int iTemp = value.IndexOf(split);
            if (iTemp < 0) return "";
            result = value.Substring(0, iTemp);
            return result;
        }

        /// <summary>
        /// The 2th  "split" splited piece of 'value'
        /// </summary>
        /// <param name="value">a complex string</param>
        /// <param name="split">split char</param>
        public string Get2String(string value, char split)
        {
            string result = value;
            if (value == null) return "";
            if (value.Length < 1) return "";
            // Returns everything after the first split character: "a=b=c" gives "b=c", "a=" gives
            // "", and no split gives "".
            int iTemp = value.IndexOf(split);
            if (iTemp < 0) return "";
            result = value.Substring(iTemp + 1);
            return result;
        }
    }
}
