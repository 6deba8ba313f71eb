/*
 * Loads each file with the mem data extension in one directory as a MemEngine and keeps them in a
 * SortedList keyed by lower-cased name, so name lookups ignore case and every index-based loop
 * runs in sorted name order. Init or LoadEngines must run first: each unloads the current engines,
 * checks the path, builds the list and then picks the default engine. Queries take a
 * semicolon-separated list of engine names, where "-1" means the engines fitting the requested
 * language pair. The per-engine results are merged and repeats are removed; match queries are also
 * sorted by similarity and cut to top. Single-sentence writes go to the default engine, falling
 * back to the first enabled one, and the engines' enabled flags plus the default name are the
 * shared state these searches and fallbacks read.
 */
using System;
using System.Collections;
using System.IO;

namespace MemEngine
{
	public class MemEngines
	{
        /// <summary>
        /// Set to true by LoadEngines as soon as the directory is found to exist, even when it
        /// holds no mem files; UnLoadEngines does not reset it, so it stays true after a later
        /// unload.
        /// </summary>
        private bool _isInited = false;

        /// <summary>
        ///  是否已初始化
        /// </summary>
        public bool IsInited
        {
            get { return _isInited; }
        }

        /// <summary>
        /// Holds the directory with one trailing backslash removed; LoadEngines joins it back with
        /// a backslash when building each engine's file path. A later Init or LoadEngines with a
        /// null, empty or missing path leaves the previous value here.
        /// </summary>
        private string _path = "";
        /// <summary>
        /// 翻译记忆库集合所在的目录
        /// </summary>        
        public string Path
        {
            get { return _path; }
        }

        /// <summary>
		/// 选择的翻译记忆解释库集合
		/// </summary>
		private SortedList Engines = new SortedList();

        /// <summary>
        ///  默认的翻译记忆库的名称，在计算机辅助翻译时可以指定所有的翻译记忆库
        /// </summary>
        private string _defaultEngineName = "Default.mem";
        /// <summary>
        /// Matched case-insensitively through GetEngineByName. UnLoadEngines clears it to an empty
        /// string and LoadEngines sets it to the Name of the first enabled engine, so the starting
        /// value only lasts until the first load or unload.
        /// </summary>
        public string DefaultEngineName
        {
            get { return _defaultEngineName; }
            set { _defaultEngineName = value; }
        }

        /// <summary>
        ///  选择的翻译记忆解释库
        /// </summary>
        private string _selectedEngineNames = "-1";
        /// <summary>
        /// Semicolon-separated engine names used by the query overloads that take no name list; the
        /// value "-1", which is also the starting value, makes them expand to the engines that fit
        /// the requested language pair.
        /// </summary>
        public string SelectedEngineNames
        {
            get { return _selectedEngineNames; }
            set { _selectedEngineNames = value; }
        }

        /// <summary>
        /// 数据库后缀名
        /// </summary>
        private string DataFileExtName = "mem";

        /// <summary>
        /// 索引文件后缀名
        /// </summary>
        private string IndexFileExtName = "mex";

        /// <summary>
        /// 翻译记忆解释库的取序
        /// </summary>
        public MemEngines()
		{
		}
        /// <summary>
        /// 翻译记忆解释库的赋值
        /// </summary>
        public void Init(ArrayList languageInfos, string path)
        {
            // Indexes and info are loaded by default; every Init overload ends in the
            // four-argument version.
            Init(languageInfos, path, true);
           
        }
        public void Init(ArrayList languageInfos, string path, bool loadIndex)
        {
            Init(languageInfos, path, loadIndex, true);
        }
        /// <summary>
        ///  初始化
        /// </summary>
        /// <param name="path"></param>
        public void Init(ArrayList languageInfos, string path, bool loadIndex, bool loadInfo)
        {
            //先清除原来的
            UnLoadEngines();

            // A null, empty or missing directory leaves the manager with no engines, because the
            // unload above has already run; Path and IsInited keep their earlier values.
            if (path == null) return;
            if (path.Length < 1) return;

            // Only one trailing backslash is removed, so "D:\\tm\\" becomes "D:\\tm" and file
            // paths are later built as Path plus a backslash plus the file name.
            if (path.EndsWith("\\")) path = path.Substring(0, path.Length - 1);

            if (!Directory.Exists(path)) return;

            _path = path;

            // LoadEngines repeats the unload and the path checks on the trimmed path, so the only
            // thing Init adds is returning early before the scan.
            LoadEngines(languageInfos, path, loadIndex, loadInfo);

        }

        /// <summary>
        /// 析构函数
        /// </summary>
        public void Destroy()
        {
            // Destroys every loaded engine and empties the list; the manager can be loaded again
            // afterwards with Init or LoadEngines.
            UnLoadEngines();
        }

        /// <summary>
        /// 加载所有的词典
        /// </summary>
        /// <param name="path"></param>
        public void LoadEngines(ArrayList languageInfos, string path)
        {
            LoadEngines(languageInfos, path, true);
        }
        public void LoadEngines(ArrayList languageInfos, string path, bool loadIndex)
        {
            LoadEngines(languageInfos, path, loadIndex, true);
        }
        /// <summary>
        /// 根据路径加载所有的翻译记忆
        /// </summary>
        /// <param name="path"></param>
        public void LoadEngines(ArrayList languageInfos, string path, bool loadIndex, bool loadInfo)
        {
            //先清除原来的
            UnLoadEngines();

            if (path == null) return;
            if (path.Length < 1) return;

            if (path.EndsWith("\\")) path=path.Substring(0,path.Length-1);

            if (!Directory.Exists(path)) return;

            _path = path;

            // Set before the file scan, so a directory with no mem files still counts as
            // initialised.
            _isInited = true;

            //得到目录下所有的*.mem文件
            string whcondition = "*." + this.DataFileExtName;
            // Only the top directory is searched, using the pattern built from DataFileExtName,
            // here "*.mem"; subdirectories are not scanned.
            string[] files = Directory.GetFiles(path, whcondition);

            if (files.Length == 0) return;

            for (int i = 0; i < files.Length; i++)
            {
               
                string name = files[i];

                //下面的name 带有路径，GetEngine 函数只需要名称，不能包含路径如 D:\\a.mem
                //因此需要提取名称
                name =this.GetFileNameFromWholeName(name);

                // Each file becomes its own MemEngine; one whose IsInited is still false after
                // construction is skipped rather than added.
                MemEngine engine = new MemEngine(languageInfos, this.Path+"\\" + name, loadIndex, loadInfo);
                if (!engine.IsInited)
                {
                    continue;
                }

                // AddEngine also drops a file whose name equals, ignoring case, the name of an
                // engine already added.
                AddEngine(engine);
            }

            //设置默认的词典
            if (this.Engines.Count > 0)
            {
                // The default becomes the first enabled engine in key order, which is the sorted
                // order of lower-cased names rather than the order GetFiles returned; with none
                // enabled the default name stays empty.
                MemEngine firstEnableEngine = this.GetFirstEnableEngine();
                if (firstEnableEngine != null)
                    this.DefaultEngineName = firstEnableEngine.Name;
                else this.DefaultEngineName = "";
            }
        }

        /// <summary>
		/// 卸载所有的翻译记忆解释库
		/// </summary>
		public void UnLoadEngines()
		{
			//逐个的卸载翻译记忆解释库
			for(int i=0;i<Engines.Count;i++)
			{
                // Each Destroy is wrapped on its own so that one failing engine does not stop the
                // rest from being destroyed before the list is cleared.
                try
                {
                    MemEngine engine = (MemEngine)Engines.GetByIndex(i);
                    if (engine != null) engine.Destroy();
                }
                catch { }
			}
			//清除所有数据
			Engines.Clear();

			//清空
			Engines.TrimToSize();

            //设置默认的词典
            this.DefaultEngineName = "";
		}

        /// <summary>
        /// 根据原文得到相匹配的译文,导入计算机辅原文翻译需要调用此函数
        /// </summary>
        /// <param name="source">原文文本</param>
        /// <param name="sourceLanguage">原文语种</param>
        /// <param name="targetlanguage">译文语种</param>
        /// <param name="similarity">相匹配的比例</param>
        /// <param name="top">返回最相匹配的结果数量</param>
        /// <returns>返回的结果集</returns>
        public model.Sent[] GetMatchSents(string source, int sourceLanguage, int targetlanguage,
            int similarity, int top)
        {
            return this.GetMatchSents(source, sourceLanguage, targetlanguage,
            similarity, top, this.SelectedEngineNames);
        }

        /// <summary>
        /// 根据原文得到相匹配的译文,导入计算机辅原文翻译需要调用此函数
        /// </summary>
        /// <param name="source">原文文本</param>
        /// <param name="sourceLanguage">原文语种</param>
        /// <param name="targetlanguage">译文语种</param>
        /// <param name="similarity">相匹配的比例</param>
        /// <param name="top">返回最相匹配的结果数量</param>
        /// <returns>返回的结果集</returns>
        public model.Sent[] GetMatchSents(string source, int sourceLanguage, int targetlanguage,
            int similarity, int top,string engineNames)
        {
            // Every early return below gives this empty array rather than null.
            model.Sent[] result = new model.Sent[0];
            ArrayList list = new ArrayList();

            //如果所有的解释库都没有已初始化
            if (this.Engines.Count < 1) return result;
            if (engineNames == null) return result;

            // Trimming lets " -1 " also count as the language-pair request; names inside the list
            // are not trimmed and must equal an engine key after lower-casing.
            engineNames = engineNames.Trim();

            //如果是-1 加载含有语言的记忆库
            if (engineNames == "-1")
                engineNames = this.GetEngineNames(sourceLanguage, targetlanguage);

            // An empty name list splits to one empty entry, which matches no engine, so the result
            // is empty; e.g. "-1" with no engine for the pair expands to "" and returns no
            // sentences.
            string[] engines = engineNames.Split(';');
            if (engines.Length < 1) return result;

            MemEngine engine = null;

            for (int i = 0; i < engines.Length; i++)
            {
                // An unknown name is simply skipped; a name listed twice queries that engine
                // twice, and the duplicate results are dropped later as repeats.
                engine = this.GetEngineByName(engines[i]);
                if (engine != null)
                {
                    // top is passed to each engine and applied again after merging, so the
                    // combined list is cut back to top at the end.
                    model.Sent[] temp = engine.GetMatchSents(source, sourceLanguage, targetlanguage,
                    similarity, top);
                    list.AddRange(temp);
                }
            }

            result = new model.Sent[list.Count];
            for (int i = 0; i < result.Length; i++)
                result[i] = (model.Sent)list[i];

            // Order matters: repeats are removed first, keeping the copy from the engine listed
            // earlier, then the sort, which swaps only on a strictly higher similarity, keeps that
            // order among equal scores, and only then is the list cut to top.
            this.RemoveRepeatSents(ref result);

            result = this.SortSents(result);

            result = this.GetTopSents(result, top);

            return result;
        }

        /// <summary>
        /// 根据原文得到相同开头的被匹配的译文,导入计算机辅原文翻译需要调用此函数
        /// </summary>
        /// <param name="source">原文文本</param>
        ///<param name="sourceLanguage">原文语种</param>
        ///<param name="targetlanguage">译文语种</param>
        ///<param name="top">返回最相匹配的结果数量</param>
        ///<returns>返回的结果集</returns>
        public model.Sent[] GetIncludeSents(string source, int sourceLanguage, int targetlanguage, int top)
        {
            return this.GetIncludeSents(source, sourceLanguage, targetlanguage, top, this.SelectedEngineNames);
        }

        /// <summary>
        /// 根据原文得到相同开头的被匹配的译文,导入计算机辅原文翻译需要调用此函数
        /// </summary>
        /// <param name="source">原文文本</param>
        ///<param name="sourceLanguage">原文语种</param>
        ///<param name="targetlanguage">译文语种</param>
        ///<param name="top">返回最相匹配的结果数量</param>
        ///<returns>返回的结果集</returns>
        public model.Sent[] GetIncludeSents(string source, int sourceLanguage, int targetlanguage, int top, string engineNames)
        {
            model.Sent[] result = new model.Sent[0];
            ArrayList list = new ArrayList();

            //如果所有的解释库都没有已初始化
            if (this.Engines.Count < 1) return result;
            if (engineNames == null) return result;

            engineNames = engineNames.Trim();

            //如果是-1 加载含有语言的记忆库
            if (engineNames == "-1")
                engineNames = this.GetEngineNames(sourceLanguage, targetlanguage);

            // Name handling matches GetMatchSents: "-1" expands to the engines fitting the
            // language pair, and names that match no engine are skipped.
            string[] engines = engineNames.Split(';');
            if (engines.Length < 1) return result;

            MemEngine engine = null;

            for (int i = 0; i < engines.Length; i++)
            {
                engine = this.GetEngineByName(engines[i]);
                if (engine != null)
                {
                    model.Sent[] temp = engine.GetIncludeSents(source, sourceLanguage, targetlanguage, top);
                    list.AddRange(temp);
                }
            }

            result = new model.Sent[list.Count];
            for (int i = 0; i < result.Length; i++)
                result[i] = (model.Sent)list[i];

            // Unlike GetMatchSents, the merged results are only deduplicated here, neither sorted
            // nor cut to top, so several engines together can return more than top sentences.
            this.RemoveRepeatSents(ref result);

            return result;
        }

        /// <summary>
        /// 插入新的记录, 默认插入到默认的翻译记忆库
        /// </summary>
        /// <param name="samSent">原文文本</param>
        /// <returns>新记录的ID</returns>
        public int AddySent(model.Sent samSent)
        {
            // Returns -1 when no engine is loaded, or when the default name matches no engine and
            // none is enabled; otherwise the id comes from the chosen engine's AddySent.
            if (this.Engines.Count < 1) return -1;

            MemEngine defaultengine = this.GetEngineByName(this.DefaultEngineName);
            // Falls back to the first enabled engine in key order when DefaultEngineName is empty
            // or names no loaded engine.
            if (defaultengine == null) defaultengine = this.GetFirstEnableEngine();

            if (defaultengine == null) return -1;

            return this.AddySentToEngine(samSent, defaultengine.Name);
        }
        /// <summary>
        /// 修改记录
        /// </summary>
        /// <param name="samSent">记忆库查找到原文</param>
        /// <returns>修改结果</returns>
        public bool ModifySent(model.Sent samSent)
        {
            if (this.Engines.Count < 1) return false;

            // Uses the same default-then-first-enabled choice as AddySent, returning false instead
            // of -1 when no engine qualifies.
            MemEngine defaultengine = this.GetEngineByName(this.DefaultEngineName);
            if (defaultengine == null) defaultengine = this.GetFirstEnableEngine();

            if (defaultengine == null) return false;

            return this.ModifySentFromEngine(samSent, defaultengine.Name);
        }

        /// <summary>
        /// 删除记录
        /// </summary>
        /// <param name="samSent">记忆库查找到原文</param>
        /// <returns>记录删除的结果</returns>
        public bool DeleteSent(model.Sent samSent)
        {
            if (this.Engines.Count < 1) return false;

            // Only the chosen default engine is changed; copies of the same sentence held in other
            // engines are left in place.
            MemEngine defaultengine = this.GetEngineByName(this.DefaultEngineName);
            if (defaultengine == null) defaultengine = this.GetFirstEnableEngine();

            if (defaultengine == null) return false;

            return this.DeleteSentFromEngine(samSent, defaultengine.Name);
        }

        /// <summary>
        /// 插入新的记录
        /// </summary>
        /// <param name="engineName">翻译记忆解释库的名称</param>
        /// <param name="samSent">原文文本</param>
        /// <returns>新记录的ID</returns>
        public int AddySentToEngine(model.Sent samSent, string engineName)
        {
            // There is no fallback here: a name matching no loaded engine returns -1, and the
            // engine's enabled flag is not checked.
            MemEngine engine = this.GetEngineByName(engineName);
            if (engine == null) return -1;
           
            return engine.AddySent(samSent);
        }
        /// <summary>
        /// 修改记录
        /// </summary>
        /// <param name="engineName">翻译记忆解释库的名称</param>
        /// <param name="samSent">记忆库查找到原文</param>
        /// <returns>修改结果</returns>
        public bool ModifySentFromEngine(model.Sent samSent, string engineName)
        {
            // A name matching no loaded engine gives false; as with AddySentToEngine, a disabled
            // engine is still modified.
            MemEngine engine = this.GetEngineByName(engineName);
            if (engine == null) return false;

            return engine.ModifySent(samSent);
        }

        /// <summary>
        /// 删除记录
        /// </summary>
        /// <param name="engineName">翻译记忆解释库的名称</param>
        /// <param name="samSent">记忆库查找到原文</param>
        /// <returns>记录删除的结果</returns>
        public bool DeleteSentFromEngine(model.Sent samSent, string engineName)
        {
            MemEngine engine = this.GetEngineByName(engineName);
            if (engine == null) return false;
           
            return engine.DeleteSent(samSent);
        }

        /// <summary>
        /// 得到所有的翻译记忆解释库
        /// </summary>
        /// <returns></returns>
        public MemEngine[] GetAllEngines()
        {
            // The array is new and follows key order, so changing it does not change the loaded
            // set, but its elements are the loaded engine objects themselves.
            MemEngine[] result = new MemEngine[this.Engines.Count];
            if (this.Engines.Count < 1) return result;

            for (int i = 0; i < this.Engines.Count; i++)
            {
                MemEngine engine = (MemEngine)this.Engines.GetByIndex(i);
                result[i] = engine;
            }

            return result;
        }

        /// <summary>
        /// 得到默认的翻译记忆解释库
        /// </summary>
        /// <returns></returns>
        public MemEngine GetDefaultlEngine()
        {
            if (this.Engines.Count < 1) return null;

            // DefaultEngineName wins when it names a loaded engine, even a disabled one; only
            // otherwise is the first enabled engine returned, which is null when none is enabled.
            MemEngine defaultengine = this.GetEngineByName(this.DefaultEngineName);
            if (defaultengine != null) return defaultengine;

            defaultengine = this.GetFirstEnableEngine();
           
            return defaultengine;
        }

        /// <summary>
        /// 根据名称得到翻译记忆解释库
        /// </summary>
        /// <param name="engineName">解释库的名称</param>
        /// <returns>已初始化的解释库如果没有初始化，则返回空</returns>
        public MemEngine GetEngineByName(string engineName)
        {
            MemEngine engine=null;
            //如果所有的解释库都没有已初始化
            if (this.Engines.Count < 1) return null;

            try
            {
                // Keys are stored lower-cased, so lookups ignore case; a missing key gives null
                // from the SortedList indexer, and a null engineName throws inside the try and
                // also ends as null.
                engine = (MemEngine)this.Engines[engineName.ToLower()];
            }
            catch { }

            return engine;
        }

        /// <summary>
        /// 根据索引得到翻译记忆解释库
        /// </summary>
        /// <param name="index">解释库的索引</param>
        /// <returns>已初始化的解释库如果没有初始化，则返回空</returns>
        public MemEngine GetEngineByIndex(int index)
        {
            MemEngine engine = null;
            //如果所有的解释库都没有已初始化
            if (this.Engines.Count < 1) return null;

            // The index is a position in key order, so an engine's index shifts when an engine
            // whose name sorts before it is added or removed.
            if (index < 0 || index >= this.Engines.Count) return null;

            engine = (MemEngine)this.Engines.GetByIndex(index);

            return engine;
        }

        /// <summary>
        /// 加载新的词典
        /// </summary>
        /// <param name="engine">翻译记忆解释库</param>
        /// <returns></returns>
        public bool AddEngine(MemEngine engine)
        {
            if (engine == null) return false;
            // The key is the lower-cased Name, so a second engine whose name differs only in case
            // is refused; it is then neither added nor destroyed.
            if (this.GetEngineByName(engine.Name) != null) return false;

            this.Engines.Add(engine.Name.ToLower(), engine);

            return true;
        }

        /// <summary>
        /// 插入新的词典
        /// </summary>
        /// <param name="index">插入的位置</param>
        /// <param name="engine">要插入的翻译记忆解释库</param>
        /// <returns></returns>
        public bool InsertEngine(int index, MemEngine engine)
        {
            if (engine == null) return false;
            if (this.GetEngineByName(engine.Name) != null) return false;

            bool result = false;
            // As with AddEngine, the engine is stored under its lower-cased name and its position
            // follows key order; an exception from Add is reported as false.
            try
            {
                this.Engines.Add(engine.Name.ToLower(), engine);
                result = true;
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// 删除翻译记忆解释库
        /// </summary>
        /// <param name="engine"></param>
        public void RemoveEngine(MemEngine engine)
        {
            if (engine == null) return;

            try
            {
                // Destroy runs before removal; if it throws, the Remove call is skipped and the
                // engine stays in the list.
                engine.Destroy();
                this.Engines.Remove(engine.Name.ToLower());
            }
            catch
            {
            }
        }
        /// <summary>
        /// 删除翻译记忆解释库，参数是翻译记忆解释库的名称
        /// </summary>
        /// <param name="name"></param>
        public void RemoveEngineByName(string name)
        {
            // Null or empty names do nothing; an unknown name gives null, which RemoveEngine
            // ignores.
            if (name == null) return;
            if (name.Length < 1) return;

            MemEngine engine = this.GetEngineByName(name);

            this.RemoveEngine(engine);
        }

        /// <summary>
        /// 删除翻译记忆解释库，参数是翻译记忆解释库的索引
        /// </summary>
        /// <param name="index"></param>
        public void RemoveEngineByIndex(int index)
        {
            // An out-of-range index yields null, which RemoveEngine ignores.
            MemEngine engine = this.GetEngineByIndex(index);

            this.RemoveEngine(engine);
        }

        /// <summary>
        /// 上升
        /// </summary>
        /// <param name="name"></param>
        public void MoveUpEngineByName(string name)
        {
            // GetEngineIndexByName returns -1 for null, empty or unknown names, and the call stops
            // here for them.
            int index = this.GetEngineIndexByName(name);
            if (index == -1) return;

            this.MoveUpEngineByIndex(index);
        }

        /// <summary>
        /// 上升
        /// </summary>
        /// <param name="index"></param>
        public void MoveUpEngineByIndex(int index)
        {

        }


        /// <summary>
        /// 下移
        /// </summary>
        /// <param name="name"></param>
        public void MoveDownEngineByName(string name)
        {
            
        }

        /// <summary>
        /// 下移
        /// </summary>
        /// <param name="index"></param>
        public void MoveDownEngineByIndex(int index)
        {
            
            
        }


        /// <summary>
        /// 根据解释库的名称得到解释库的索引
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public int GetEngineIndexByName(string name)
        {
            if (name == null) return -1;
            if (name.Length < 1) return -1;

            // IndexOfKey gives the zero-based position in key order, or -1 when the lower-cased
            // name is absent.
            int result = this.Engines.IndexOfKey(name.ToLower());

            return result;
        }
       
        /// <summary>
        /// 得到翻译记忆解释库，通过翻译记忆解释库的中文名称
        /// </summary>
        /// <param name="engineName">翻译记忆解释库的中文名称</param>
        /// <returns></returns>
        public MemEngine GetEngineByWholeName(string engineName)
        {
            MemEngine engine = null;

            if (this.Engines.Count < 1) return null;

            for (int i = 0; i < this.Engines.Count; i++)
            {
                MemEngine temp = (MemEngine)this.Engines.GetByIndex(i);
                // WholeName has no key of its own, so this is a linear scan in key order comparing
                // trimmed, lower-cased text; the first match wins.
                if (temp.WholeName.Trim().ToLower() == engineName.Trim().ToLower())
                {
                    engine = temp;
                    break;
                }
            }

            return engine;
        }

        /// <summary>
        /// 设置解释库是否可用
        /// </summary>
        /// <param name="engineName">解释库名称</param>
        /// <param name="isEnable">是否可用</param>
        public void SetEngineIsEnableByName(string engineName, bool isEnable)
        {
            // Unknown names are ignored. A disabled engine stays loaded and reachable by name; it
            // only stops being picked by the methods that look for enabled engines, such as
            // GetFirstEnableEngine.
            MemEngine engine = this.GetEngineByName(engineName);
            if (engine == null) return;

            engine.IsEnable  = isEnable;
        }
        /// <summary>
        /// 得到第一个可用的翻译记忆解释库
        /// </summary>
        /// <returns></returns>
        public MemEngine GetFirstEnableEngine()
        {
            MemEngine engine = null;

            if (this.Engines.Count < 1) return null;

            // Scans in key order, so "first" means the enabled engine whose lower-cased name sorts
            // lowest; null when none is enabled.
            for (int i = 0; i < this.Engines.Count; i++)
            {
                MemEngine temp = (MemEngine)this.Engines.GetByIndex(i);
                if (temp.IsEnable)
                {
                    engine = temp;
                    break;
                }
            }

            return engine;
        }

        /// <summary>
        /// 得到解释库的总数
        /// </summary>
        /// <returns></returns>
        public int GetEnginesCount()
        {
            return this.Engines.Count;
        }

        /// <summary>
        /// 得到解释库的名称
        /// </summary>
        /// <returns></returns>
        public string[] GetAllEngineNames()
        {
            string[] result = new string[this.Engines.Count];

            for (int i = 0; i < this.Engines.Count; i++)
            {
                MemEngine temp = (MemEngine)this.Engines.GetByIndex(i);
                // Names come from each engine's Name property, in key order.
                result[i] = temp.Name;
            }

            return result;
        }

        /// <summary>
        /// 得到解释库的名称是";" 区分
        /// </summary>
        /// <returns></returns>
        public string GetEngineNames()
        {
            string result = "";

            MemEngine temp = null;
            for (int i = 0; i < this.Engines.Count; i++)
            {
                temp = (MemEngine)this.Engines.GetByIndex(i);
                if (temp != null)
                    result += ";" + temp.Name;
            }

            // Each name is appended after a ';' and the leading separator is cut off here, so
            // engines "a.mem" and "b.mem" give "a.mem;b.mem", while no engines give an empty
            // string.
            if (result.Length > 0) result = result.Substring(1);

            return result;
        }

        /// <summary>
        /// 得到可用解释库的名称是";" 区分
        /// </summary>
        /// <returns></returns>
        public string GetEnableEngineNames()
        {
            string result = "";

            MemEngine temp = null;
            for (int i = 0; i < this.Engines.Count; i++)
            {
                temp = (MemEngine)this.Engines.GetByIndex(i);
                // Same joining as GetEngineNames, keeping only engines whose IsEnable is true.
                if (temp != null && temp.IsEnable)
                    result += ";" + temp.Name;
            }

            if (result.Length > 0) result = result.Substring(1);

            return result;
        }

        /// <summary>
        /// 得到解释库的名称是";" 区分
        /// </summary>
        /// <returns></returns>
        public string GetEngineNames(int sourceLan, int targetLan)
        {
            // Enabled state is not checked here, so the "-1" expansion in GetMatchSents and
            // GetIncludeSents also reaches disabled engines.
            string result = "";

            MemEngine temp = null;
            for (int i = 0; i < this.Engines.Count; i++)
            {
                temp = (MemEngine)this.Engines.GetByIndex(i);

                //只要符合条件的加入
                bool isCondition = false;
                // An engine with both languages below 1 fits any pair; otherwise both must equal
                // the request. E.g. for sourceLan 1 and targetLan 2, engines set to 0/0 or 1/2 are
                // listed, while 2/1, 1/0 or 0/2 are not.
                if (temp.SourceLanguage < 1 && temp.TargetLanguage < 1)
                    isCondition = true;
                else if (temp.SourceLanguage == sourceLan && temp.TargetLanguage == targetLan)
                    isCondition = true;

                if (isCondition)
                    result += ";" + temp.Name;
            }

            if (result.Length > 0) result = result.Substring(1);

            return result;
        }

        /// <summary>
        /// 得到可用解释库的名称是";" 区分
        /// </summary>
        /// <returns></returns>
        public string GetEnableEngineNames(int sourceLan, int targetLan)
        {
            string result = "";

            MemEngine temp = null;
            for (int i = 0; i < this.Engines.Count; i++)
            {
                temp = (MemEngine)this.Engines.GetByIndex(i);

                //只要符合条件的加入
                bool isCondition = false;
                if (temp.SourceLanguage < 1 && temp.TargetLanguage < 1)
                    isCondition = true;
                else if (temp.SourceLanguage == sourceLan && temp.TargetLanguage == targetLan)
                    isCondition = true;

                // Same language rule as GetEngineNames(int, int), with disabled engines left out.
                if (isCondition && temp.IsEnable)
                    result += ";" + temp.Name;
            }

            if (result.Length > 0) result = result.Substring(1);

            return result;
        }

        /// <summary>
        ///得到第一可用的解释库的名称
        /// </summary>
        /// <returns></returns>
        public string GetFirstEnableEngineName()
        {
            // Same choice as GetFirstEnableEngine but returns the Name, or an empty string when no
            // engine is enabled.
            string result = "";

            for (int i = 0; i < this.Engines.Count; i++)
            {
                MemEngine temp = (MemEngine)this.Engines.GetByIndex(i);
                if (temp.IsEnable)
                {
                    result = temp.Name;
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// 得到第一可用的解释库的名称
        /// </summary>
        /// <returns></returns>
        public string GetFirstEnableEngineName(int sourceLan, int targetLan)
        {
            string result = "";

            for (int i = 0; i < this.Engines.Count; i++)
            {
                MemEngine temp = (MemEngine)this.Engines.GetByIndex(i);

                //只要符合条件的加入
                bool isCondition = false;
                // Uses the language rule of GetEngineNames(int, int); the first enabled engine in
                // key order that fits wins, or an empty string results.
                if (temp.SourceLanguage < 1 && temp.TargetLanguage < 1)
                    isCondition = true;
                else if (temp.SourceLanguage == sourceLan && temp.TargetLanguage == targetLan)
                    isCondition = true;

                if (isCondition && temp.IsEnable)
                {
                    result = temp.Name;
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// 设置所有的解释库可用
        /// </summary>
        public void EnableAllEngines()
        {
            for (int i = 0; i < this.Engines.Count; i++)
            {
                MemEngine temp = (MemEngine)this.Engines.GetByIndex(i);
                // Engines whose IsInited is false keep their current flag; DisableAllEngines skips
                // them the same way.
                if (temp.IsInited) temp.IsEnable = true;
            }
        }

        /// <summary>
        /// 根据names设置当前解释库可用，names 包含的是解释库的名称
        /// 就可用
        /// </summary>
        /// <param name="names">解释库名称</param>
        public void SetEnableEnginesByNames(string names)
        {
            if (names == null) return;

            // A null value leaves every flag unchanged, while an empty or blank string disables
            // all initialised engines.
            if (names.Trim().Length < 1)
            {
                DisableAllEngines();
                return;
            }

            string[] namesAry = names.Split(';');
            if (namesAry.Length < 1) return;

            for (int i = 0; i < this.Engines.Count; i++)
            {
                MemEngine temp = (MemEngine)this.Engines.GetByIndex(i);
                if (temp.IsInited)
                {
                    // Matching goes through IsStringInArray, which trims but keeps case, so
                    // "A.mem" does not enable an engine named "a.mem" even though name lookups
                    // elsewhere ignore case.
                    if (this.IsStringInArray(temp.Name, namesAry))
                        temp.IsEnable = true;
                    else temp.IsEnable = false;
                }
            }
        }

        /// <summary>
        /// 设置所有的解释库不可用
        /// </summary>
        public void DisableAllEngines()
        {
            for (int i = 0; i < this.Engines.Count; i++)
            {
                MemEngine temp = (MemEngine)this.Engines.GetByIndex(i);
                if (temp.IsInited) temp.IsEnable = false;
            }
        }

        /// <summary>
        /// 截取带有路径的文件名，返回文件名，比如bb.mem
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private string GetFileNameFromWholeName(string name)
        {
            string result = name;

            if (name == null) return "";

            // Splits on the platform's directory separator; e.g. "D:\\tm\\a.mem" becomes "a.mem"
            // on Windows.
            int curIndex = name.LastIndexOf(System.IO.Path.DirectorySeparatorChar);
            // When there is no separator, or it is only at position 0, the name is returned
            // unchanged.
            if (curIndex <= 0) return name;

            result = name.Substring(curIndex + 1);

            return result;
        }

        /// <summary>
        /// 去掉重复的记录
        /// </summary>
        /// <param name="sents"></param>
        private void RemoveRepeatSents(ref model.Sent[] sents)
        {
            // Arrays of zero or one item cannot hold repeats and are left as they are.
            if (sents.Length <= 1) return;
             ArrayList list = new ArrayList();

            model.Sent temp = new model.Sent();

            model.Sent tempSent = new model.Sent();

            //第一个句对放入列表
            list.Add(sents[0]);

            bool isRepeat = false;
            for (int i = 1; i < sents.Length; i++)
            {
                temp = sents[i];

                isRepeat = false;
                for (int j = 0; j < list.Count; j++)
                {
                    tempSent = (model.Sent)list[j];
                    // Two sentences count as repeats when their trimmed Source and trimmed Meaning
                    // are both equal; Similarity and Id are not compared, so the copy kept is
                    // whichever came first in the merged list.
                    isRepeat = temp.Source.Trim() == tempSent.Source.Trim() &&
                        temp.Meaning.Trim() == tempSent.Meaning.Trim();
                    if (isRepeat)
                    {
                        break;
                    }
                }
                if (isRepeat)
                {
                    continue;
                }
                else
                {
                    list.Add(sents[i]);
                }
            }

             model.Sent[] result = new model.Sent[list.Count];
             for (int i = 0; i < list.Count; i++)
                 result[i] = (model.Sent)list[i];
             // The caller's reference is replaced with a new, shorter array; the input array's
             // contents are not changed.
             sents = result;

        }

        /// <summary>
        /// 排序
        /// </summary>
        /// <param name="sents"></param>
        private model.Sent[] SortSents(model.Sent[] sents)
        {
            // result refers to the same array as sents, so the input is sorted in place and also
            // returned.
            model.Sent[] result = sents;

            model.Sent temp = new model.Sent();

            if (sents.Length > 1)
            {
                // Bubble sort, highest Similarity first; it swaps only on a strictly larger value,
                // so equal scores keep their incoming order. E.g. similarities 80, 95, 80 become
                // 95, 80, 80.
                for (int i = 0; i < sents.Length - 1; i++)
                {
                    for (int j = 0; j < sents.Length - 1 - i; j++)
                        if (sents[j + 1].Similarity > sents[j].Similarity)
                        {
                            temp = sents[j + 1];
                            sents[j + 1] = sents[j];
                            sents[j] = temp;
                        }
                }
            }

            return result;
        }

        /// <summary>
        /// 还要排序
        /// </summary>
        /// <param name="sents"></param>
        /// <returns></returns>
        private model.Sent[] SortSents100(model.Sent[] sents)
        {
            model.Sent[] result = sents;

            model.Sent temp = new model.Sent();

            if (sents.Length > 1)
            {
                // Only adjacent pairs that both score 100 are compared, and the smaller Id moves
                // forward, so each unbroken run of 100s ends in ascending Id while other entries
                // stay put; e.g. Ids 7 then 3, both at 100, become 3 then 7.
                for (int i = 0; i < sents.Length - 1; i++)
                {
                    for (int j = 0; j < sents.Length - 1 - i; j++)
                        if (sents[j + 1].Similarity == sents[j].Similarity && sents[j].Similarity == 100)
                        {
                            try
                            {
                                if (sents[j + 1].Id < sents[j].Id)
                                {
                                    temp = sents[j + 1];
                                    sents[j + 1] = sents[j];
                                    sents[j] = temp;
                                }
                            }
                            catch { }
                        }
                }
            }

            return result;
        }


        /// <summary>
        /// 得到排序在top名的句对
        /// </summary>
        /// <param name="sents"></param>
        private model.Sent[] GetTopSents(model.Sent[] sents, int top)
        {
            model.Sent[] result;

            // With more than top sentences, the first top are copied to a new array; otherwise the
            // same array is returned. E.g. five sorted results with top 3 keep the three best, and
            // top 0 gives an empty array.
            if (sents.Length > top)
            {
                result = new model.Sent[top];
                for (int i = 0; i < top; i++) result[i] = sents[i];
            }
            else result = sents;

            return result;
        }

        /// <summary>
        /// 字符串是否在字符列表中
        /// </summary>
        /// <param name="str"></param>
        /// <param name="arr"></param>
        /// <returns></returns>
        public bool IsStringInArray(string str, string[] arr)
        {
            bool result = false;
            if (str == null || arr == null) return false;
            if (arr.Length < 1) return false;

            // Both sides are trimmed but case is kept, so " a.mem" matches "a.mem" and "A.mem"
            // does not; a null str or arr returns false.
            for (int i = 0; i < arr.Length; i++)
                if (str.Trim() == arr[i].Trim())
                {
                    result = true;
                    break;
                }


            return result;
        }
		
	}
}
