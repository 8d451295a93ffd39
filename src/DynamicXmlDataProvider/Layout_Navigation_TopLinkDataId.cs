/*
 * Serves as the key of one top-link record: the Guid from an element's Id attribute, compared by
 * value and hashed through that Guid.
 */
using System;
using System.ComponentModel;
using System.Xml.Linq;

using Composite.Data;
using Composite.Data.ProcessControlled;



namespace CompositeGenerated.DynamicXmlDataProvider
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class Layout_Navigation_TopLinkDataId : IDataId
	{
		private static XName _IdXName = "Id";

		private int? _hashcode = null;

		private System.Guid _propertyId;


		public Layout_Navigation_TopLinkDataId()
		{
		}

		/// <summary>
		/// Throws InvalidOperationException when the Id attribute is missing, so every element
		/// passed here must carry an Id.
		/// </summary>
		public Layout_Navigation_TopLinkDataId(XElement element)
		{
			var idAttribute = element.Attribute(_IdXName);
			if (idAttribute == null)
			{
				throw new InvalidOperationException("Missing 'Id' attribute in a data store file.");
			}
			_propertyId = (System.Guid)idAttribute;
		}

		public Guid Id
		{ 
			get { return _propertyId; }
			set { _propertyId = value; }
		}

		public override bool Equals(object obj)
		{
			return obj is Layout_Navigation_TopLinkDataId && _propertyId.Equals(((Layout_Navigation_TopLinkDataId)obj)._propertyId);
		}

		/// <summary>
		/// The hash is computed once and reused, so Id must stay fixed after the key is used in a
		/// dictionary or set.
		/// </summary>
		public override int GetHashCode()
		{
			if (_hashcode.HasValue == false)
			{
				_hashcode = _propertyId.GetHashCode();
			}
			return _hashcode.Value;
		}
	}
}
