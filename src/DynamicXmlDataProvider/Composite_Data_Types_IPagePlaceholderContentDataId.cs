/*
 * Holds the two-part key of a placeholder content record: its page Guid and its placeholder name.
 * The values are either read from an element's attributes or set through the properties. Equals
 * compares both parts, and GetHashCode combines their hashes once and caches the result.
 */
#pragma warning disable 1591

namespace CompositeGenerated.DynamicXmlDataProvider
{
	using System;
	using System.ComponentModel;
	using System.Linq.Expressions;
	using System.Reflection;
	using Composite.Core.Linq;
	using System.Xml.Linq;
	using Composite.Core.Types;
	using Composite.Data;
	using Composite.Data.Foreign;
	using Composite.Data.Plugins.DataProvider.Streams;
	using Composite.Data.ProcessControlled;
	using Composite.Data.ProcessControlled.ProcessControllers.GenericPublishProcessController;
	using Composite.Data.Validation;
	using Composite.Data.Validation.ClientValidationRules;
	using Composite.Plugins.Data.DataProviders.XmlDataProvider;
	using Composite.Plugins.Data.DataProviders.XmlDataProvider.CodeGeneration;
	using Data = Composite.Data;


	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IPagePlaceholderContentDataId : IDataId
	{
		/// <summary>
		/// Filled by the first GetHashCode call and never cleared afterwards, so PageId and
		/// PlaceHolderId should be set before the key is first hashed.
		/// </summary>
		private int? _hashcode = null;
		private Guid _propertyPageId;
		private string _propertyPlaceHolderId;

		/// <summary>
		/// Leaves both fields at their defaults for the setters to fill.
		/// </summary>
		public Composite_Data_Types_IPagePlaceholderContentDataId()
		{
		}

		/// <summary>
		/// Both attributes are required, and a missing one throws InvalidOperationException. PageId
		/// text that is not a Guid fails in the conversion.
		/// </summary>
		public Composite_Data_Types_IPagePlaceholderContentDataId(XElement element)
		{
			XAttribute attributePageId = element.Attribute(_PageIdXName);
			if (attributePageId == null) throw new InvalidOperationException("Missing 'PageId' attribute in a data store file.");
			this._propertyPageId = (System.Guid)attributePageId;
			XAttribute attributePlaceHolderId = element.Attribute(_PlaceHolderIdXName);
			if (attributePlaceHolderId == null) throw new InvalidOperationException("Missing 'PlaceHolderId' attribute in a data store file.");
			this._propertyPlaceHolderId = (System.String)attributePlaceHolderId;
		}

		public Guid PageId
		{
			get { return this._propertyPageId; }
			set { this._propertyPageId = value; }
		}
		public string PlaceHolderId
		{
			get { return this._propertyPlaceHolderId; }
			set { this._propertyPlaceHolderId = value; }
		}

		public override bool Equals(object obj)
		{
			// Two keys are equal only when both the Guids match and the PlaceHolderId strings
			// match ordinally; only a key of this type can be equal, and this key's PlaceHolderId
			// must be non-null.
			return obj is Composite_Data_Types_IPagePlaceholderContentDataId && this._propertyPageId.Equals(((Composite_Data_Types_IPagePlaceholderContentDataId)obj)._propertyPageId) && this._propertyPlaceHolderId.Equals(((Composite_Data_Types_IPagePlaceholderContentDataId)obj)._propertyPlaceHolderId);
		}

		public override int GetHashCode()
		{
			if (_hashcode.HasValue == false)
			{
				// Combines the hashes of the two parts with DataProviderHelperBase.Xor.
				// PlaceHolderId must be set, because its GetHashCode is called directly.
				int foreignKeysPart = DataProviderHelperBase.Xor(this._propertyPageId.GetHashCode(), this._propertyPlaceHolderId.GetHashCode());
				_hashcode = foreignKeysPart;
			}
			return _hashcode.Value;
		}

		private static System.Xml.Linq.XName _PageIdXName = "PageId";
		private static System.Xml.Linq.XName _PlaceHolderIdXName = "PlaceHolderId";
	}
}
#pragma warning restore 1591
