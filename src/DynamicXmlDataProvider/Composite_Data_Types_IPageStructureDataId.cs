/*
 * Holds the key of a page structure record, its Id Guid, which is read from an element's Id
 * attribute or set through the property. Keys are compared and hashed by that Guid alone.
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
	public sealed class Composite_Data_Types_IPageStructureDataId : IDataId
	{
		/// <summary>
		/// Filled by the first GetHashCode call and reused afterwards, so Id should be set before
		/// the key is first hashed.
		/// </summary>
		private int? _hashcode = null;
		private Guid _propertyId;

		public Composite_Data_Types_IPageStructureDataId()
		{
		}

		/// <summary>
		/// Throws InvalidOperationException when Id is missing; text that is not a Guid fails in
		/// the conversion.
		/// </summary>
		public Composite_Data_Types_IPageStructureDataId(XElement element)
		{
			XAttribute attributeId = element.Attribute(_IdXName);
			if (attributeId == null) throw new InvalidOperationException("Missing 'Id' attribute in a data store file.");
			this._propertyId = (System.Guid)attributeId;
		}

		public Guid Id
		{
			get { return this._propertyId; }
			set { this._propertyId = value; }
		}

		public override bool Equals(object obj)
		{
			// Equality is Guid equality; null or an id of another type is never equal.
			return (obj is Composite_Data_Types_IPageStructureDataId && this._propertyId == ((Composite_Data_Types_IPageStructureDataId)obj)._propertyId);
		}

		public override int GetHashCode()
		{
			if (_hashcode.HasValue == false)
			{
				// The hash is the Guid's own hash code.
				int fieldsPart = this._propertyId.GetHashCode();
				_hashcode = fieldsPart;
			}
			return _hashcode.Value;
		}

		private static System.Xml.Linq.XName _IdXName = "Id";
	}
}
#pragma warning restore 1591
