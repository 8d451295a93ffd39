/*
 * Identifies one stored Product by its Guid Id. An instance is either built empty and filled
 * through the Id setter, or read from the Id attribute of an XML element. Equality and hashing use
 * only that Guid.
 */
#pragma warning disable 1591

namespace CompositeGenerated.DynamicXmlDataProvider
{
	/// <summary>
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Domain_Entities_C1_ProductDataId : Composite.Data.IDataId
	{
		private int? _hashcode = null;
		/// <exclude />
		public Domain_Entities_C1_ProductDataId()
		{}

		/// <exclude />
		public Domain_Entities_C1_ProductDataId(System.Xml.Linq.XElement element)
		{
				// An element with no Id attribute fails here, instead of yielding an id that holds
				// an empty Guid.
				if (element.Attribute(@"Id") == null) { throw new System.InvalidOperationException("The element tag Id is missing from the xml file"); }
			// The explicit Guid conversion on XAttribute throws if the attribute text is not a
			// valid Guid.
			this._propertyId = (System.Guid)element.Attribute(@"Id");
		}

		private System.Guid _propertyId;

		/// <summary>
		/// </summary>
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
			return obj is Domain_Entities_C1_ProductDataId && this._propertyId.Equals(((Domain_Entities_C1_ProductDataId)obj)._propertyId);
				}

				/// <exclude />
		public override int GetHashCode()
		{
			if (!this._hashcode.HasValue)
			{
				this._hashcode = this._propertyId.GetHashCode();
			}
			return this._hashcode.Value;
		}   
	}
}
#pragma warning restore 1591
