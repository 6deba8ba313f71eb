/*
 * Plain data record for a language row, marked [Serializable] for runtime serialization rather
 * than given an XML root; every property simply reads or writes its private field with no checks.
 */
using System;


namespace model
{
  /// <summary>
  /// Language
  /// </summary>
  [Serializable]
  public class Language
  {
		public Language()
		{}
		#region Model
		private int _id;
		private string _name;
		private string _description;
		private int _parentId;
		private bool _spaces;
		private int _orderno;
		private bool _isvalid;

		public int id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string name
		{
			set{ _name=value;}
			get{return _name;}
		}
		public string description
		{
			set{ _description=value;}
			get{return _description;}
		}
		public int parentId
		{
			set{ _parentId=value;}
			get{return _parentId;}
		}
		public bool Spaces
		{
			set{ _spaces=value;}
			get{return _spaces;}
		}
		/// <summary>
		/// LanguageBusiness.getAllLanguage sorts on the orderno column, so this value sets the list
		/// order.
		/// </summary>
		public int Orderno
		{
			set{ _orderno=value;}
			get{return _orderno;}
		}
		public bool isValid
		{
			set{ _isvalid=value;}
			get{return _isvalid;}
		}
		#endregion Model

	}
}
