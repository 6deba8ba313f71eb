/*
 * Translation-memory search and editing over the model.Sent records that DataEngines.DataEngine
 * loads and saves. Both searches filter records by language pair with IsPair, split texts into
 * tokens with Split (words or characters, chosen from the languageInfos list given at
 * construction) and score them with Similarity. Results are copies, so editing them does not
 * change stored records. Adding, modifying and deleting locate records by Id and rewrite the whole
 * file through Save after each change.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace MemEngine
{
    /// <summary>
    /// 一个翻译记忆库 (*.mem)：model.Sent 句对，文件格式见 DataEngines.DataEngine。
    /// 相似度按原文的词(有空格的语种)或字(其他语种)的编辑距离计算，0-100。
    /// </summary>
    public class MemEngine : DataEngines.DataEngine
    {
        /// <summary>model.LanguageInfo 列表，决定按词还是按字比较</summary>
        private ArrayList languageInfos;

        public MemEngine(ArrayList languageInfos, string fileName, bool loadIndex)
            : this(languageInfos, fileName, loadIndex, true)
        {
        }

        public MemEngine(ArrayList languageInfos, string fileName, bool loadIndex, bool loadInfo)
            : base(fileName, typeof(model.Sent), loadIndex, loadInfo)
        {
            this.languageInfos = languageInfos;
        }

        /// <summary>相似度不低于 similarity 的句对，相似度高的在前，最多 top 个</summary>
        public model.Sent[] GetMatchSents(string source, int sourceLanguage, int targetLanguage, int similarity, int top)
        {
            List<model.Sent> list = new List<model.Sent>();
            // A blank source splits into no tokens and scores 0 against any non-blank record.
            if (source == null || top < 1) return list.ToArray();
            string[] words = Split(source, sourceLanguage);
            foreach (model.Sent s in Items)
            {
                if (s.Source == null || !IsPair(s, sourceLanguage, targetLanguage)) continue;
                int sim = Similarity(words, Split(s.Source, sourceLanguage));
                if (sim < similarity) continue;
                model.Sent r = (model.Sent)CopyItem(s);
                r.Similarity = sim;
                list.Add(r);
            }
            // Sorted by descending similarity and then cut to top; List.Sort is unstable, so the
            // order among equal scores is not fixed.
            list.Sort((a, b) => b.Similarity.CompareTo(a.Similarity));
            if (list.Count > top) list.RemoveRange(top, list.Count - top);
            return list.ToArray();
        }

        /// <summary>原文中含有 source 的句对，最多 top 个</summary>
        public model.Sent[] GetIncludeSents(string source, int sourceLanguage, int targetLanguage, int top)
        {
            List<model.Sent> list = new List<model.Sent>();
            if (source == null || source.Trim().Length < 1) return list.ToArray();
            string[] words = Split(source, sourceLanguage);
            foreach (model.Sent s in Items)
            {
                // Unlike GetMatchSents this keeps the first top hits in stored order, not the best
                // ones; a top of 0 or less returns nothing.
                if (list.Count >= top) break;
                if (s.Source == null || !IsPair(s, sourceLanguage, targetLanguage)) continue;
                // The trimmed query must occur in the record's source, ignoring case; the
                // similarity is computed only to report it.
                if (s.Source.IndexOf(source.Trim(), StringComparison.OrdinalIgnoreCase) < 0) continue;
                model.Sent r = (model.Sent)CopyItem(s);
                r.Similarity = Similarity(words, Split(s.Source, sourceLanguage));
                list.Add(r);
            }
            return list.ToArray();
        }

        /// <summary>加入句对，返回新的 Id，失败返回 -1</summary>
        public int AddySent(model.Sent samSent)
        {
            if (samSent == null || !IsInited) return -1;
            int id = 0;
            foreach (model.Sent s in Items) id = Math.Max(id, s.Id);
            model.Sent r = (model.Sent)CopyItem(samSent);
            r.Id = id + 1;
            Items.Add(r);
            if (!Save())
            {
                Items.Remove(r);
                return -1;
            }
            // Unlike AddWord, the caller's object also receives the new Id, but only once the save
            // has succeeded.
            samSent.Id = r.Id;
            return r.Id;
        }

        /// <summary>按 Id 修改句对</summary>
        public bool ModifySent(model.Sent samSent)
        {
            int i = IndexOf(samSent);
            if (i < 0) return false;
            Items[i] = CopyItem(samSent);
            return Save();
        }

        /// <summary>按 Id 删除句对</summary>
        public bool DeleteSent(model.Sent samSent)
        {
            int i = IndexOf(samSent);
            if (i < 0) return false;
            Items.RemoveAt(i);
            return Save();
        }

        private int IndexOf(model.Sent sent)
        {
            if (sent == null || !IsInited) return -1;
            for (int i = 0; i < Items.Count; i++)
                if (((model.Sent)Items[i]).Id == sent.Id) return i;
            return -1;
        }

        /// <summary>语种未设(小于1)的句对适用于任何语种</summary>
        private static bool IsPair(model.Sent s, int sourceLanguage, int targetLanguage)
        {
            // For example a record (0, 2) matches queries (1, 2) and (3, 2) but not (1, 3).
            return (s.SourceLanguage < 1 || s.SourceLanguage == sourceLanguage)
                && (s.TargetLanguage < 1 || s.TargetLanguage == targetLanguage);
        }

        /// <summary>有空格的语种按词切分，其他按字</summary>
        private string[] Split(string text, int language)
        {
            bool isSpaced = false;
            if (languageInfos != null)
                foreach (object o in languageInfos)
                {
                    model.LanguageInfo li = o as model.LanguageInfo;
                    // If a language appears more than once the last entry decides; an unknown
                    // language or a null list means splitting by character.
                    if (li != null && li.Id == language) isSpaced = li.IsSpacedLanguage;
                }
            text = text.Trim();
            if (text.Length < 1) return new string[0];
            if (isSpaced) return Regex.Split(text, @"\s+");
            List<string> chars = new List<string>();
            // Whitespace is dropped in character mode, so "你 好" and "你好" both give two tokens.
            foreach (char c in text) if (!char.IsWhiteSpace(c)) chars.Add(c.ToString());
            return chars.ToArray();
        }

        /// <summary>100 - 编辑距离占较长一方的百分比</summary>
        private static int Similarity(string[] a, string[] b)
        {
            // Two-row Levenshtein distance over tokens, divided by the longer length. Example:
            // [the, cat, sat] against [the, cat] has distance 1 and max 3, so 100 - 100/3 = 100 -
            // 33 = 67. Two empty lists give 100, and the result stays within 0 to 100 because the
            // distance never exceeds max.
            int max = Math.Max(a.Length, b.Length);
            if (max == 0) return 100;
            int[] prev = new int[b.Length + 1], cur = new int[b.Length + 1];
            for (int j = 0; j <= b.Length; j++) prev[j] = j;
            for (int i = 1; i <= a.Length; i++)
            {
                cur[0] = i;
                for (int j = 1; j <= b.Length; j++)
                    cur[j] = Math.Min(Math.Min(cur[j - 1], prev[j]) + 1, prev[j - 1] + (a[i - 1] == b[j - 1] ? 0 : 1));
                // Swapping rows leaves the latest row in prev; when a is empty the loop never runs
                // and prev[b.Length] equals b.Length.
                int[] t = prev; prev = cur; cur = t;
            }
            return 100 - prev[b.Length] * 100 / max;
        }
    }
}
