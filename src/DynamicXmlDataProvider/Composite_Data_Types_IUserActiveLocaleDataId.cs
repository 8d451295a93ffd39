/*
 * Identifies one stored record by the single Guid in the Id attribute of its XML element. Two
 * identifiers are equal only when both are this type and hold the same Guid. The hash code is that
 * Guid's hash, computed on the first request and reused afterwards.
 */
using System;
using System.Xml.Linq;
using System.Reflection;
using System.ComponentModel;
using Composite.Core;
using Composite.Core.Extensions;
using Composite.Core.Types;
using Composite.Data;
using Composite.Data.Types;
using Composite.Plugins.Data.DataProviders.XmlDataProvider;
using Composite.Plugins.Data.DataProviders.XmlDataProvider.CodeGeneration;
using Type = System.Type;

namespace CompositeGenerated.DynamicXmlDataProvider
{
#region Id struct classes
	[EditorBrowsable(EditorBrowsableState.Never)]	
	public sealed class Composite_Data_Types_IUserActiveLocaleDataId : IDataId
	{
		private static XName _IdXName = "Id";

		private int? _hashcode;

		private Guid _propertyId;

		public Composite_Data_Types_IUserActiveLocaleDataId() 
		{
		}
		
		
		public Composite_Data_Types_IUserActiveLocaleDataId(XElement element) 
		{
			XAttribute attribute = element.Attribute(_IdXName);
			// This check gives a clear message when an element has no Id attribute. Text that is
			// present but is not a valid Guid still throws, from the conversion on the next line.
			if(attribute == null) throw new InvalidOperationException("Missing 'Id' attribute in a data store file.");
			_propertyId = (Guid)attribute;
		}
		
		public Guid Id
		{
			get { return _propertyId; }
			set { _propertyId = value; }
		}

		public override bool Equals(object obj)
		{		
			return obj is Composite_Data_Types_IUserActiveLocaleDataId && _propertyId.Equals(((Composite_Data_Types_IUserActiveLocaleDataId)obj)._propertyId);		}

		public override int GetHashCode()
		{
			//Checking hashcode of the key _propertyId. Using a nullable to store the hashcode the first time it is fetched.
			if(_hashcode == null) _hashcode = _propertyId.GetHashCode();
			return (int)_hashcode;
		}
	}
#endregion
}
