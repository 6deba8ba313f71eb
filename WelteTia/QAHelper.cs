/*
 * Runs static quality checks that compare a source segment with its translation and report each
 * problem as a numbered message. GetQACheckString is the entry point: for each flag set in a
 * QAParam it calls one IsMeaning... test, and each failing test appends a fixed public static
 * message to a list in a fixed order. The number, e-mail and web-address tests pull tokens from
 * both texts with regular expressions through GetMatchResult and compare them with
 * IsStringInArray. Punctuation is checked per symbol pair by IsMeaningUsedSymbol2, and terms by
 * CheckTerm and IsUsedTerm. Global.GetIsLanguageSpaced says whether a language separates words
 * with spaces, and that choice selects which matching rules apply.
 */
using System;
using System.Text.RegularExpressions;

namespace WelteTia
{
	/// <summary>
	/// QAHelper 的摘要说明。
	/// </summary>
	public class QAHelper
	{
		#region 语言翻译质量方面的方法

		#region 0. 检查无需翻译词汇的翻译状态
		public static string[] GetNotNeedTransElements(string text, int sourceLan)
		{
			string patten = @"(http://[a-zA-Z0-9\.\-_]+)|([a-zA-Z0-9\-_]+@{1}[a-zA-Z0-9\.\-_]+)|(\d+[\.\-]+[\d+\.\-]*\d)|(\d+)";
			string[] arr = GetMatchResult(text, patten);
			return arr;
		}


		//不需要翻译的元素
		public static string GetNotNeedTransElementType(string element)
		{
			string s = "";
			//是网址，邮件，日期，数字等
			if (element == null) return s;
			element = element.Trim().ToLower();
			if (element.Length < 1) return s;

			if (element.StartsWith("http://"))
			{
				s = "网址";
			}
			else if (element.IndexOf("@") > 0)
			{
				// IndexOf must be greater than 0, so a token that starts with @ or '-', such as
				// -5, falls through to 数字.
				s = "Email";
			}
			else if (element.IndexOf("-") > 0)
			{
				s = "日期";
			}
			else
			{
				s = "数字";
			}
			return s;
		}

		/// <summary>
		/// 获取某种语言原语的不需要翻译的关键词
		/// </summary>
		/// <param name="text"></param>
		/// <param name="lan"></param>
		/// <returns></returns>
		public static string[] GetNumericElements(string text, int lan)
		{
			// The first alternative needs a digit, at least one '.' or '-', and a final digit, so
			// 10-20 and 3.14 match whole. For "5." only the second alternative applies, giving
			// "5".
			string patten = @"(\d+[\.\-]+[\d+\.\-]*\d)|(\d+)";
			string[] arr = GetMatchResult(text, patten);
			return arr;
		}

		public static string[] GetEmailElements(string text, int lan)
		{
			string patten = @"([a-zA-Z0-9\-_]+@{1}[a-zA-Z0-9\.\-_]+)";
			string[] arr = GetMatchResult(text, patten);
			return arr;
		}

		public static string[] GetWebAddressElements(string text, int lan)
		{
			string patten = @"(http://[a-zA-Z0-9\.\-_]+)";
			string[] arr = GetMatchResult(text, patten);
			return arr;
		}

		public static string[] GetPunctuationElements(string text, int lan)
		{
			// Each ASCII or full-width comma, semicolon, exclamation mark, full stop or question
			// mark is its own token.
			string patten = @"([,;!.\?，；！。？])";
			string[] arr = GetMatchResult(text, patten);
			return arr;
		}

		public static string[] GetUnitSymbolElements(string text, int lan)
		{
			// Each currency, percent, temperature, degree or metric unit sign in the class comes
			// back as a separate one-character token.
			string patten = @"([＄￥￠￡％℃℉﹩﹪‰㎜㎝㎞㎡㎎㎏㏄°])";
			string[] arr = GetMatchResult(text, patten);
			return arr;
		}
		#endregion 

		#region 1. 判断译文是否是漏译，结构体，错误译文，译文是否为空
		//1.0 译文过短
		public static string MeaningTooShort = "译文过短";
		public static string MeaningTooLong = "译文太长";
		/// <summary>
		/// True when the source has more than eight times as many characters as the translation: 90
		/// against 11 gives 90 &gt; 88. Null input or an empty meaning returns false, which leaves
		/// empty translations to IsMeaningExistLeakage.
		/// </summary>
		public static bool IsMeaningTooShort(string source, string meaning, int sourceLan, int targetLan)
		{
			bool re = false;
			if (source == null || meaning == null) return re;
			if (meaning.Length == 0) return false;

			//大于8倍
			re = source.Length > 8 * meaning.Length;
			return re;
		}
		//1.1 译文过长
		public static bool IsMeaningTooLong(string source, string meaning, int sourceLan, int targetLan)
		{
			// Mirror of the too-short rule. An empty source with any non-empty meaning gives true,
			// because for example 1 > 0.
			bool re = false;
			if (source == null || meaning == null) return re;
			if (meaning.Length == 0) return false;

			//大于8倍
			re = meaning.Length > 8 * source.Length;
			return re;
		}
		#endregion

		#region 2. 译文方面的质量检查
		//2.0 没有用术语
		public static string NoMeaning = "没有译文，漏译";
		public static string ExistLeak = "原文译文相同，可能产生漏译";
		public static string NotUseTerm = "没有使用术语";
		/// <summary>
		/// An empty meaning or an empty terms array leaves the result true. Any exception inside
		/// the try, such as one from a null meaning or terms, is swallowed, so the result also
		/// stays true.
		/// </summary>
		public static bool IsMeaningUsedTerm(string[] terms, string source, string meaning, int sourceLan, int targetLan)
		{
			bool re = true;
			try
			{

				if (meaning.Length == 0) return true;

				if (terms.Length > 0)
				{
					re = CheckTerm(terms, source, meaning, sourceLan, targetLan);

				}
			}
			catch (Exception e)
			{
			}

			return re;
		}

		//2.1 是否数字位置与数目没有改动
		public static string NumberError = "数字处理可能有误";
		/// <summary>
		/// Passes when both texts hold the same number of numeric tokens and every source token
		/// also appears among the meaning tokens, trimmed and compared case-insensitively. Position
		/// is not compared, and matching is not one-to-one: source 1,1 against meaning 1,2 passes.
		/// </summary>
		public static bool IsMeaningUsedNumber(string source, string meaning, int sourceLan, int targetLan)
		{
			bool re = true;
			if (meaning.Length == 0) return true;
			string[] sourceArr = GetNumericElements(source, sourceLan);
			string[] meaningArr = GetNumericElements(meaning, targetLan);

			if (sourceArr.Length != meaningArr.Length)
			{
				return false;
			}
			if (sourceArr.Length == 0) return true;

			//进行如下检查：
			for (int i = 0; i < sourceArr.Length; i++)
			{
				if (!IsStringInArray(sourceArr[i], meaningArr))
				{
					return false;
				}
			}
			return re;
		}

		//2.2 是否网址没有改动
		public static string WebError = "网址拼写错误";
		public static bool IsMeaningUsedWebAddress(string source, string meaning, int sourceLan, int targetLan)
		{
			bool re = true;
			if (meaning.Length == 0) return true;
			string[] sourceArr = GetWebAddressElements(source, sourceLan);
			string[] meaningArr = GetWebAddressElements(meaning, targetLan);

			if (sourceArr.Length != meaningArr.Length)
			{
				return false;
			}

			if (sourceArr.Length == 0) return true;
			//进行如下检查：
			for (int i = 0; i < sourceArr.Length; i++)
			{
				if (!IsStringInArray(sourceArr[i], meaningArr))
				{
					return false;
				}
			}
			return re;
		}


		//2.3 是否电子邮件地址没有改动
		public static string EmailError = "Email拼写错误";
		/// <summary>
		/// Same count-then-membership test, over e-mail tokens. Because IsStringInArray lower-cases
		/// both sides, a change of letter case alone is not reported.
		/// </summary>
		public static bool IsMeaningUsedEmail(string source, string meaning, int sourceLan, int targetLan)
		{
			bool re = true;
			if (meaning.Length == 0) return true;
			string[] sourceArr = GetEmailElements(source, sourceLan);
			string[] meaningArr = GetEmailElements(meaning, targetLan);

			if (sourceArr.Length != meaningArr.Length)
			{
				return false;
			}

			if (sourceArr.Length == 0) return true;
			//进行如下检查：

			for (int i = 0; i < sourceArr.Length; i++)
			{
				if (!IsStringInArray(sourceArr[i], meaningArr))
				{
					return false;
				}
			}
			return re;
		}

		//2.4 是否标点符号没改动,空格的处理
		public static string SymbolError = "标点符号处理有误";
		/// <summary>
		/// Tests five symbol pairs in the order , ; ! ? . and returns false at the first pair that
		/// fails. Each pair is skipped when the source is no longer than its minimum length: 1 for
		/// the first four pairs and 4 for the full stop.
		/// </summary>
		public static bool IsMeaningUsedSymbol(string source, string meaning, int sourceLan, int targetLan)
		{
			bool re = true;
			if (meaning.Length == 0) return true;
			if (sourceLan == targetLan) return re;

			// These flags choose the expected symbol form: symbol1, the ASCII form, for a spaced
			// language and symbol2, the full-width form, for an unspaced one.
			bool isSourceLanSpace = Global.GetIsLanguageSpaced(sourceLan);
			bool isTargetLanSpace = Global.GetIsLanguageSpaced(targetLan);

			if (source == null || meaning == null) return re;
			if (source.Length < 1 || meaning.Length < 1) return re;

			//地：","  地："，"
			bool ok = false;
			ok = IsMeaningUsedSymbol2(source, meaning, isSourceLanSpace, isTargetLanSpace, ",", "，", 1);
			if (!ok) return false;

			//地：";"  地："；"
			ok = IsMeaningUsedSymbol2(source, meaning, isSourceLanSpace, isTargetLanSpace, ";", "；", 1);
			if (!ok) return false;

			//地："!"  地："！"
			ok = IsMeaningUsedSymbol2(source, meaning, isSourceLanSpace, isTargetLanSpace, "!", "！", 1);
			if (!ok) return false;

			//地："?"  地："？"
			ok = IsMeaningUsedSymbol2(source, meaning, isSourceLanSpace, isTargetLanSpace, "?", "？", 1);
			if (!ok) return false;



			//地："."   地："。",  原文大于4个字符，不是一一对应的
			ok = IsMeaningUsedSymbol2(source, meaning, isSourceLanSpace, isTargetLanSpace, ".", "。", 4);
			if (!ok) return false;

			return re;
		}
		/// <summary>
		/// Two rules per pair. If the source ends with its own form, the meaning must end with the
		/// target's form. If the source has its form inside the text, found first at index 2 or
		/// later, the meaning must too. Example: a spaced source "Hi, there." with an unspaced
		/// target has ", " at index 2, so the meaning needs a "，" at index 2 or later.
		/// </summary>
		public static bool IsMeaningUsedSymbol2(string source, string meaning,
			bool isSourceLanSpace, bool isTargetLanSpace,
			string symbol1, string symbol2,
			int minSourceLong)
		{
			bool re = true;
			if (meaning.Length == 0) return true;
			if (source == null || meaning == null) return re;
			if (source.Length < 1 || meaning.Length < 1) return re;


			// A short source such as "No." (3 characters, against a minimum of 4 for the full
			// stop) is not checked at all.
			if (source.Length <= minSourceLong) return true;
			bool ok = false;
			bool ok2 = true;
			if (isSourceLanSpace)
			{
				//原文分词的处理：地：","  地："，"
				ok = source.EndsWith(symbol1);
				if (ok)
				{
					if (isTargetLanSpace)
					{
						//译文分词，要求末尾符号大致一样
						ok2 = meaning.EndsWith(symbol1);
					}
					else
					{
						//译文不分词，要求末尾符号使用相应语言的符号
						ok2 = meaning.EndsWith(symbol2);
					}

					if (!ok2) return false;
				}
				//原文分词的处理：地：","  地："，"
				ok = source.IndexOf(symbol1 + " ") > 1;
				if (ok)
				{
					if (isTargetLanSpace)
					{
						//译文分词，要求大致一样
						ok2 = meaning.IndexOf(symbol1 + " ") > 1;
					}
					else
					{
						//译文不分词，要求使用相应语言的符号
						ok2 = meaning.IndexOf(symbol2) > 1;
					}

					if (!ok2) return false;
				}
			}
			else
			{
				//原文分词的处理：地：","  地："，"
				ok = source.EndsWith(symbol2);
				if (ok)
				{
					if (isTargetLanSpace)
					{
						//译文分词，要求末尾符号大致一样
						ok2 = meaning.EndsWith(symbol1);
					}
					else
					{
						//译文不分词，要求末尾符号使用相应语言的符号
						ok2 = meaning.EndsWith(symbol2);
					}

					if (!ok2) return false;
				}
				//原文分词的处理：地：","  地："，"
				ok = source.IndexOf(symbol2) > 1 && !source.EndsWith(symbol2);
				if (ok)
				{
					if (isTargetLanSpace)
					{
						//译文分词，要求大致一样
						ok2 = meaning.IndexOf(symbol1 + " ") > 1;
					}
					else
					{
						//译文不分词，要求使用相应语言的符号
						ok2 = meaning.IndexOf(symbol2) > 1 && !meaning.EndsWith(symbol2);
					}

					if (!ok2) return false;
				}
			}


			return re;
		}

		//2.5. 是否单位符号没有改动
		public static string UnitError = "单位符号处理错误";
		public static bool IsMeaningUsedUnit(string source, string meaning, int sourceLan, int targetLan)
		{
			bool re = true;
			if (meaning.Length == 0) return true;
			return re;
		}

		//2.6. 是否漏译
		public static bool IsMeaningExistLeakage(string source, string meaning,
			int sourceLan, int targetLan)
		{
			// Null input gives false, and a blank or whitespace-only meaning gives true. A meaning
			// identical to the source, compared exactly and case-sensitively, gives true only when
			// the source has a space after its first character or is at least 30 characters long.
			// Example: "OK" copied gives false, while "Click here" copied gives true.
			bool re = false;
			if (source == null || meaning == null) return re;

			//译文为空
			if (meaning.Trim().Length < 1) return true;

			//译文原文不同
			if (source != meaning) return false;

			//译文原文相同			
			if (source == meaning)
			{
				//原文有空格
				if (source.IndexOf(" ") > 0)
				{
					return true;
				}
				//原文长度不小于30字符
				if (source.Length >= 30)
				{
					return true;
				}
			}
			return re;
		}

		#endregion

		#region 3.1 取技术字符串



		/// <summary>
		/// Messages are numbered and joined as "1.A 2.B ", with a trailing space. When no check
		/// fails the result is "".
		/// </summary>
		public static string GetQACheckString(string source, string meaning,
			int sourceLan, int targetLan,
			QAParam param, string[] terms)
		{
			string s = "";
			System.Collections.ArrayList list = new System.Collections.ArrayList();

			if (param.IsCheckLeakageTranalation
				&& IsMeaningExistLeakage(source, meaning, sourceLan, targetLan))
			{
				// A whitespace-only meaning passes the leakage test but has a non-zero length, so
				// it is reported as ExistLeak rather than NoMeaning.
				if (meaning.Length == 0)
				{
					list.Add(NoMeaning);
				}
				else
				{
					list.Add(ExistLeak);
				}
			}

			//译文长度检查
			if (param.IsCheckLong)
			{
				// Too long is tested first, so at most one length message is added.
				if (IsMeaningTooLong(source, meaning, sourceLan, targetLan))
				{
					list.Add(MeaningTooLong);
				}
				else if (IsMeaningTooShort(source, meaning, sourceLan, targetLan))
				{
					list.Add(MeaningTooShort);
				}
			}


			if (param.IsCheckTerms
				&& !IsMeaningUsedTerm(terms, source, meaning, sourceLan, targetLan))
			{
				list.Add(NotUseTerm);
			}




			if (param.IsCheckNumber
				&& !IsMeaningUsedNumber(source, meaning, sourceLan, targetLan))
			{
				list.Add(NumberError);
			}

			if (param.IsCheckEmailAddress
				&& !IsMeaningUsedEmail(source, meaning, sourceLan, targetLan))
			{
				list.Add(EmailError);
			}

			if (param.IsCheckWebAddress
				&& !IsMeaningUsedWebAddress(source, meaning, sourceLan, targetLan))
			{
				list.Add(WebError);
			}

			if (param.IsCheckPunctuations
				&& !IsMeaningUsedSymbol(source, meaning, sourceLan, targetLan))
			{
				list.Add(SymbolError);
			}

			if (param.IsCheckUnitSymbol
				&& !IsMeaningUsedUnit(source, meaning, sourceLan, targetLan))
			{
				list.Add(UnitError);
			}
			string s2 = "";
			for (int i = 0; i < list.Count; i++)
			{
				s2 = string.Format("{0}.{1}", i + 1, (string)list[i]);
				s = s + s2 + " ";
			}
			return s;
		}


		#region 2.0 检查译文术语情况


		//2.0.0 检查部分
		public static bool CheckTerm(string[] terms,
			string source, string meaning,
			int sourceLan, int targetLan)
		{

			// Passes when there is nothing to check: null texts, no terms, or a blank meaning.
			// Otherwise it passes as soon as one term is found, and the remaining terms are not
			// tried.
			bool re = false;

			//译文分词标记
			if (source == null || meaning == null) return true;
			if (terms == null) return true;
			if (terms.Length < 1) return true;
			meaning = meaning.Trim();
			if (meaning.Length < 1) return true;



			string name = "";
			string meaning2 = "";
			bool isTargetLanSpaced = Global.GetIsLanguageSpaced(targetLan);
			bool ok = false;
			for (int i = 0; i < terms.Length; i++)
			{

				// The entry and '|' are passed to Share.Get1String and Share.Get2String, whose
				// results serve as the term's name and its expected translation.
				name = Share.Get1String(terms[i], '|');
				meaning2 = Share.Get2String(terms[i], '|');

				if (IsUsedTerm(name, meaning2,
					source, meaning, isTargetLanSpaced))
				{
					ok = true;
					break;
				}
			}
			re = ok;
			return re;
		}

		//本子函数有相当大的难度，已经趋向极限
		public static bool IsUsedTerm(string termName, string termMeaning,
			string source, string meaning,
			bool isTargetLanSpaced)
		{
			// Blank name or meaning after trimming gives false. The match depends on where the
			// lower-cased termMeaning appears in the lower-cased, trimmed meaning: for an unspaced
			// target any substring hit counts.
			bool re = false;
			if (termName == null || termMeaning == null) return re;
			termName = termName.Trim();
			termMeaning = termMeaning.Trim();
			if (termName.Length < 1 || termMeaning.Length < 1)
			{
				return re;
			}
			termName = termName.ToLower();
			termMeaning = termMeaning.ToLower();
			meaning = meaning.ToLower().Trim();


			string meaningKey = termMeaning;

			//在译文中是否有该专词
			if (!isTargetLanSpaced)
			{
				//日：自然资源|自然资源
				//日：テロ組織技术输入|テロ組織技术输入 不能有“スパイウェア”
				//专词再译文中包含的情况
				if (meaning.IndexOf(meaningKey) >= 0)
				{
					return true;
				}
			}
			else
			{
				//繁：观众群|觀眾群
				//简：观众群|观众群 不能有“观众群体”
				bool ok = false;
				//首先有该词
				int place = meaning.IndexOf(meaningKey);
				if (place < 0) return false;

				//接着检查该词，看看是否加了什么东西
				//情况：原文译文一模一样的情况
				//最简单的情况	//简：水果|水果
				string meaning11 = " " + meaningKey + " ";
				// Hit with a space on both sides: key "fruit" in "a fruit bowl" returns here.
				bool ok11 = meaning.IndexOf(meaning11) >= 0;
				if (ok11) return true;

				//情况1：专词后带空格
				string meaning1 = meaningKey + " ";

				place = meaning.IndexOf(meaning1);
				ok11 = place >= 0;
				if (ok11)
				{
					char chBefore = ' ';
					// At the start of the string the index is -1, so the indexer throws
					// IndexOutOfRangeException and chBefore keeps its ' ' default. The same guard
					// protects every neighbour read below.
					try { chBefore = meaning[place - 1]; }
					catch { }

					//专词开始一侧是空格
					if (!(Share.IsEnglishChar(chBefore)))
					{

						//简：深度化浅化|深化浅化  
						return true;
					}
				}

				//情况1：专词后无空格
				string meaning2 = " " + meaningKey;
				place = meaning.IndexOf(meaning2);
				ok11 = place >= 0;
				if (ok11)
				{
					char chAfter = ' ';
					try { chAfter = meaning[place + meaning2.Length]; }
					catch { }

					//专词开始一侧是空格
					if (!(Share.IsEnglishChar(chAfter)))
					{

						//简：深度化浅化|深化浅化  
						return true;
					}

				}

				//开始使用正则表达式查找
				//原文译文一模一样
				string source1 = meaning;
				// Escaping makes characters such as '.' or '+' in the term match literally. Every
				// occurrence is then tested, because an earlier one may sit inside a longer word.
				string patten1 = Regex.Escape(meaningKey);
				MatchCollection arr = System.Text.RegularExpressions.Regex.Matches(source1, patten1);
				Match m = null;
				if (arr.Count < 1)
				{
					ok = false;
				}
				else
				{

					char chBefore = ' ';
					char chAfter = ' ';
					char chAfterAfter = ' ';

					for (int i = 0; i < arr.Count; i++)
					{
						chBefore = ' ';
						chAfter = ' ';
						chAfterAfter = ' ';
						bool ok2 = false;
						bool ok3 = false;
						bool ok4 = false;
						m = arr[i];

						try { chBefore = meaning[m.Index - 1]; }
						catch { }

						try { chAfter = meaning[m.Index + m.Length]; }
						catch { }


						//专词开始一侧是空格
						ok2 = Share.IsEnglishChar(chBefore);
						//专词结束一侧是空格
						ok3 = Share.IsEnglishChar(chAfter);


						if ((!ok2) && (!ok3))
						{
							return true;
						}
						// Plural allowance: a hit followed by 's', and then by a character
						// IsEnglishChar rejects, is accepted, as with "fruits" for the term
						// "fruit".
						if ((!ok2) && chAfter.ToString().ToLower() == "s")
						{
							try { chAfterAfter = meaning[m.Index + m.Length + 1]; }
							catch { }
							ok4 = Share.IsEnglishChar(chAfterAfter);
							if (!ok4)
							{
								return true;
							}

						}

					}

				}
				// ok is still false here, so reaching this line means no occurrence passed.
				re = ok;
			}
			return re;
		}
		#endregion
		#endregion

		#region 取出文本元素和判断字符串
		/// <summary>
		/// Returns each match value in order. Null or empty text or pattern, an invalid pattern
		/// (its exception is swallowed) and no match all give an empty array.
		/// </summary>
		public static string[] GetMatchResult(string text, string patten)
		{
			string[] re = new string[0];
			if (text == null || patten == null) return re;
			if (text.Length < 1 || patten.Length < 1) return re;

			MatchCollection matches = null;
			try
			{
				matches = Regex.Matches(text, patten);
			}
			catch
			{
			}
			if (matches == null) return re;
			if (matches.Count < 1) return re;

			Match m = null;
			re = new string[matches.Count];
			for (int i = 0; i < matches.Count; i++)
			{
				m = matches[i];
				re[i] = m.Value;
			}
			return re;
		}

		public static bool IsStringInArray(string str, string[] arr)
		{
			bool re = false;
			if (str == null || arr == null) return false;
			if (arr.Length < 1) return false;
			for (int i = 0; i < arr.Length; i++)
			{
				if (str.Trim().ToLower() == arr[i].Trim().ToLower())
				{
					re = true;
					break;
				}
			}
			return re;
		}

		#endregion

		#endregion
	}
}
