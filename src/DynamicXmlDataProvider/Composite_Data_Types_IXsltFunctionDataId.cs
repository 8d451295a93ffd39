/*
 * Holds the GUID key of one XSLT function record, read from the element's Id attribute. Keys
 * compare by value, so two keys read from elements with the same Id are equal and hash alike.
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
    public sealed class Composite_Data_Types_IXsltFunctionDataId : IDataId
	{
		private static System.Xml.Linq.XName _IdXName = "Id";
		
		private Guid _propertyId;

		private int? _hashcode;
		
		public Composite_Data_Types_IXsltFunctionDataId()
		{
		}

		public Composite_Data_Types_IXsltFunctionDataId(System.Xml.Linq.XElement element)
		{
			// Requires the Id attribute and throws InvalidOperationException when it is missing;
			// text that is not a GUID fails in the conversion below.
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
			return obj is Composite_Data_Types_IXsltFunctionDataId && _propertyId.Equals(((Composite_Data_Types_IXsltFunctionDataId)obj)._propertyId);
		}

		public override int GetHashCode()
		{
			// Computed from the key on the first call and reused afterwards, so every later call
			// returns the stored number.
			if(_hashcode == null) _hashcode = _propertyId.GetHashCode();
			return _hashcode.Value;
		}
	}
}
