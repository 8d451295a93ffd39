/*
 * Identifies one stored default-content record by its Guid Id alone. The element constructor reads
 * the Id attribute and throws InvalidOperationException when it is absent. Equals and GetHashCode
 * use only that Guid, so two ids with the same Id compare equal and hash alike.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Dynamic;
using System.Reflection;
using System.Xml.Linq;

using Composite.Core.Linq;
using Composite.Core.Serialization;
using Composite.Core.Types;
using Composite.Core.Xml;
using Composite.Data;
using Composite.Data.Validation;
using Composite.Plugins.Data.DataProviders;
using Composite.Plugins.Data.DataProviders.XmlDataProvider;

using Composite.Data.Types;



namespace CompositeGenerated.DynamicXmlDataProvider
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IPageTypeDefaultPageContentDataId : IDataId
	{
		private int? _hashcode;
		private Guid _propertyId;

		private static XName _IdXName = "Id";


		public Composite_Data_Types_IPageTypeDefaultPageContentDataId()
		{
		}

		public Composite_Data_Types_IPageTypeDefaultPageContentDataId(XElement element)
		{
			XAttribute Id = element.Attribute(_IdXName);
			if(Id == null)
			{
				throw new InvalidOperationException("Missing 'Id' attribute in a data store file.");
			}
			// The explicit Guid conversion parses the attribute text, and text that is not a GUID
			// makes it throw.
			this._propertyId = (Guid)Id;
		}

        public Guid Id
        { 
			get { return _propertyId; }
			set { _propertyId = value; }
		}


		/// <summary>
		/// Only another id of this same type can be equal; any other object is not.
		/// </summary>
		public override bool Equals(object obj)
		{
			return obj is Composite_Data_Types_IPageTypeDefaultPageContentDataId && this._propertyId.Equals(((Composite_Data_Types_IPageTypeDefaultPageContentDataId)obj)._propertyId);
		}

		public override int GetHashCode()
		{
			// The hash is computed from the Id on the first call and reused from _hashcode on
			// every later call.
			if(!_hashcode.HasValue)
			{
				_hashcode = this._propertyId.GetHashCode();
			}

			return _hashcode.Value;
		}
	}
}
