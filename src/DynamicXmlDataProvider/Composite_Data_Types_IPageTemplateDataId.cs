/*
 * Identifies a page template record by its Guid: the element constructor reads the Id attribute,
 * and equality and hashing use that Guid alone.
 */
namespace CompositeGenerated.DynamicXmlDataProvider
{
	/// <exclude />
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IPageTemplateDataId : Composite.Data.IDataId
	{
		private System.Nullable<int> _hashcode;
		/// <summary>
		/// Leaves the Guid at its default until Id is set.
		/// </summary>
		public Composite_Data_Types_IPageTemplateDataId()
		{
		}

		public Composite_Data_Types_IPageTemplateDataId(System.Xml.Linq.XElement element)
		{
			// A missing Id throws instead of yielding an identity with a default Guid.
			if ((element.Attribute("Id") == null))
			{
				throw new System.InvalidOperationException("The element tag Id is missing from the xml file");
			}
			// The explicit conversion parses the attribute text as a Guid and throws
			// FormatException on malformed text.
			this._propertyId = ((System.Guid)(element.Attribute("Id")));
		}

		private System.Guid _propertyId;
		/// <exclude />
		public System.Guid Id
		{
			get
			{
				return this._propertyId;
			}
			set
			{
				this._propertyId = value;
			}
		}

		/// <exclude />
		public override bool Equals(object obj)
		{
			// Null or an id of another type is never equal.
			return obj is CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IPageTemplateDataId && this._propertyId.Equals(((CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IPageTemplateDataId)(obj))._propertyId);
		}

		/// <exclude />
		public override int GetHashCode()
		{
			// The hash is computed on the first call and returned from the cache afterwards.
			if ((this._hashcode.HasValue == false))
			{
				this._hashcode = new System.Nullable<int>(_propertyId.GetHashCode());
			}
			return this._hashcode.Value;
		}
	}
}
