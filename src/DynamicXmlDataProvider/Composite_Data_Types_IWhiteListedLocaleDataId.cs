/*
 * Identifies a whitelisted locale row in the XML store by its CultureName attribute. Equality
 * compares CultureName strings ordinally and case-sensitively, and the hash code is computed once
 * and then cached.
 */
namespace CompositeGenerated.DynamicXmlDataProvider
{
	/// <exclude />
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IWhiteListedLocaleDataId : Composite.Data.IDataId
	{
		private System.Nullable<int> _hashcode;
		public Composite_Data_Types_IWhiteListedLocaleDataId()
		{
		}

		public Composite_Data_Types_IWhiteListedLocaleDataId(System.Xml.Linq.XElement element)
		{
			if ((element.Attribute("CultureName") == null))
			{
				throw new System.InvalidOperationException("The element tag CultureName is missing from the xml file");
			}
			this._propertyCultureName = ((string)(element.Attribute("CultureName")));
		}

		private string _propertyCultureName;
		/// <exclude />
		public string CultureName
		{
			get
			{
				return this._propertyCultureName;
			}
			set
			{
				this._propertyCultureName = value;
			}
		}

		/// <exclude />
		public override bool Equals(object obj)
		{
			return obj is CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IWhiteListedLocaleDataId && this._propertyCultureName.Equals(((CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IWhiteListedLocaleDataId)(obj))._propertyCultureName);
		}

		/// <exclude />
		public override int GetHashCode()
		{
			// Because the hash is cached on the first call, changing CultureName afterwards leaves
			// the old hash in place. Set it before the id is used as a dictionary or set key.
			if ((this._hashcode.HasValue == false))
			{
				this._hashcode = new System.Nullable<int>(_propertyCultureName.GetHashCode());
			}
			return this._hashcode.Value;
		}
	}
}
