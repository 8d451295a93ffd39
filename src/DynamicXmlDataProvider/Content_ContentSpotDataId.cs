/*
 * Identifies a content spot record by its GUID Id, read from the element's Id attribute, with
 * equality and hashing based on that value alone.
 */
using System;
using System.ComponentModel;
using System.Xml.Linq;
using System.Reflection;
using Composite.Data;
using Composite.Data.Foundation;
using Composite.Data.Foundation.PluginFacades;
using Composite.Data.Foundation.DataTypeDescriptors;
using Composite.Plugins.Data.DataProviders.XmlDataProvider;

namespace CompositeGenerated.DynamicXmlDataProvider
{
	/// <exclude />
	[EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class Content_ContentSpotDataId : IDataId
	{
		private static System.Xml.Linq.XName _IdXName = "Id";
		
		private Guid _propertyId;

		private int? _hashcode;
		
		public Content_ContentSpotDataId()
		{
		}

		public Content_ContentSpotDataId(System.Xml.Linq.XElement element)
		{
			// Throws InvalidOperationException when the element has no Id attribute; a value that
			// is present but not a GUID fails in the conversion.
			XAttribute keyAttribute = element.Attribute(_IdXName);
                        if(keyAttribute == null)
                        {
                            throw new System.InvalidOperationException("Missing 'Id' attribute in a data store file.");
                        }
			_propertyId = (System.Guid)keyAttribute;
		}
		
		public System.Guid Id
		{
			get { return _propertyId;}
			set { _propertyId = value;}
		}

		public override bool Equals(object obj)
		{
			return obj is Content_ContentSpotDataId && _propertyId.Equals(((Content_ContentSpotDataId)obj)._propertyId);
		}

		public override int GetHashCode()
		{
			// Computed on the first call and cached, so keys read from two elements with the same
			// Id are equal and share a hash.
			if(_hashcode == null) _hashcode = _propertyId.GetHashCode();
			return _hashcode.Value;
		}
	}
}
