/*
 * Maps one password-history record onto an XML element with the attributes Id, UserId,
 * PasswordHash, PasswordSalt and SetDate. The helper builds a new element from any record of that
 * interface and returns a wrapper over it. The wrapper comes with a DataSourceId whose key is read
 * back from the element's Id attribute. The identifier class compares records by that Guid alone.
 * The wrapper reads attributes lazily and holds assigned values as pending fields, writing them
 * into an element only when CommitData is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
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
#region Interface helper class
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IUserPasswordHistoryDataProviderHelper : DataProviderHelperBase
	{
		/// <summary>
		/// Uses reflection to store public constructors of the wrapper and the identifier class
		/// into inherited fields. The wrapper declares only one public constructor, so index 0 is
		/// that one.
		/// </summary>
		public Composite_Data_Types_IUserPasswordHistoryDataProviderHelper() 
		{
			_wrapperClassConstructor = typeof(Composite_Data_Types_IUserPasswordHistoryWrapper).GetConstructors(BindingFlags.Instance | BindingFlags.Public)[0];
			_idClassConstructor = typeof(Composite_Data_Types_IUserPasswordHistoryDataId).GetConstructors(BindingFlags.Instance | BindingFlags.Public)[1];
		}

		public override Type _InterfaceType 
		{
			get { return typeof(IUserPasswordHistory); }
		}

		public override Type _DataIdType
		{
			get { return typeof(Composite_Data_Types_IUserPasswordHistoryDataId); }
		}

		public override IDataId CreateDataId(XElement xElement)
		{
			return new Composite_Data_Types_IUserPasswordHistoryDataId(xElement);
		}

		public override void ValidateDataType(IData data)
		{
		}

		/// <summary>
		/// Builds a fresh element named elementName from data and returns a wrapper over it as T.
		/// Id, UserId and SetDate are always written. A null PasswordHash or PasswordSalt is left
		/// out, so the wrapper reads it back as null. T must be a type the wrapper converts to, or
		/// the final cast throws InvalidCastException.
		/// </summary>
		public override T CreateNewElement<T>(IData data, out XElement newElement, string elementName, string providerName)
		{
    		IUserPasswordHistory castData;
			// If data is of another type the cast fails, and that failure is rethrown as an
			// ArgumentException naming both types, with the cast error kept as the inner
			// exception.
			try
			{
				castData = (IUserPasswordHistory)data;
			}
			catch(Exception ex)
			{
				throw new ArgumentException(String.Format("The type ({0}) of the given data parameter does not match the type {1}", data.GetType(), typeof(IUserPasswordHistory)), ex);				
			}
			
			newElement = new XElement(XName.Get(elementName));
			newElement.Add(new XAttribute("Id", castData.Id));
			newElement.Add(new XAttribute("UserId", castData.UserId));
			if(castData.PasswordHash != null) newElement.Add(new XAttribute("PasswordHash", castData.PasswordHash));
			if(castData.PasswordSalt != null) newElement.Add(new XAttribute("PasswordSalt", castData.PasswordSalt));
			newElement.Add(new XAttribute("SetDate", castData.SetDate));
			// The identifier is parsed from the Id attribute just written to newElement, so its
			// key equals castData.Id. The provider name and the interface type complete the
			// DataSourceId.
			IData wrapperData = new Composite_Data_Types_IUserPasswordHistoryWrapper(newElement, new DataSourceId(new Composite_Data_Types_IUserPasswordHistoryDataId(newElement), providerName, typeof(IUserPasswordHistory)));
			return (T)wrapperData;
		}
	}
#endregion
	
#region Id struct classes
	[EditorBrowsable(EditorBrowsableState.Never)]	
	public sealed class Composite_Data_Types_IUserPasswordHistoryDataId : IDataId
	{
		private static XName _IdXName = "Id";

		/// <summary>
		/// Filled on the first GetHashCode call and returned unchanged after that.
		/// </summary>
		private int? _hashcode;

		private Guid _propertyId;

		public Composite_Data_Types_IUserPasswordHistoryDataId() 
		{
		}
		
		
		public Composite_Data_Types_IUserPasswordHistoryDataId(XElement element) 
		{
			XAttribute attribute = element.Attribute(_IdXName);
			if(attribute == null) throw new InvalidOperationException("Missing 'Id' attribute in a data store file.");
			_propertyId = (Guid)attribute;
		}
		
		public Guid Id
		{
			get { return _propertyId; }
			set { _propertyId = value; }
		}

		/// <summary>
		/// Returns false for null and for any other type, including an identifier class of another
		/// data type that holds the same Guid.
		/// </summary>
		public override bool Equals(object obj)
		{		
			return obj is Composite_Data_Types_IUserPasswordHistoryDataId && _propertyId.Equals(((Composite_Data_Types_IUserPasswordHistoryDataId)obj)._propertyId);		}

		public override int GetHashCode()
		{
			//Checking hashcode of the key _propertyId. Using a nullable to store the hashcode the first time it is fetched.
			if(_hashcode == null) _hashcode = _propertyId.GetHashCode();
			return (int)_hashcode;
		}
	}
#endregion
#region Wrapper class
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IUserPasswordHistoryWrapper : IUserPasswordHistory, IXElementWrapper
	{
		private static MethodInfo _elementMethodInfo = typeof(XElement).GetMethod("Element");
		private static XName _idXName = "Id";
		private static XName _useridXName = "UserId";
		private static XName _passwordhashXName = "PasswordHash";
		private static XName _passwordsaltXName = "PasswordSalt";
		private static XName _setdateXName = "SetDate";

		private XElement _element;
		private DataSourceId _dataSourceId;

			/// <summary>
			/// Each pending field stays null until its property is assigned. Once it is non-null,
			/// the getter prefers it over the element, and CommitData writes it out.
			/// </summary>
			private ExtendedNullable<Guid> _idNullable;
			private ExtendedNullable<Guid> _useridNullable;
			private ExtendedNullable<string> _passwordhashNullable;
			private ExtendedNullable<string> _passwordsaltNullable;
			private ExtendedNullable<DateTime> _setdateNullable;

		public Composite_Data_Types_IUserPasswordHistoryWrapper(XElement element, DataSourceId dataSourceId) 
		{
			_element = element;
			_dataSourceId = dataSourceId;
		}

		public DataSourceId DataSourceId
		{
			get { return _dataSourceId; }
		}

		/// <summary>
		/// Without a pending value, the Id attribute must exist. A missing attribute throws
		/// InvalidOperationException, and text that is not a Guid throws from the conversion.
		/// </summary>
		public Guid Id
		{
			get
			{
				if (_idNullable != null) return _idNullable.Value;
				XAttribute attribute = _element.Attribute(_idXName);
				if(attribute == null) throw new InvalidOperationException("The element attribute 'Id' is missing from the xml file");
				return (Guid)attribute;
			}
			set
			{
				if (_idNullable == null) _idNullable = new ExtendedNullable<Guid>();
				_idNullable.Value = value;
			}
		}

		public Guid UserId
		{
			get
			{
				if (_useridNullable != null) return _useridNullable.Value;
				XAttribute attribute = _element.Attribute(_useridXName);
				if(attribute == null) throw new InvalidOperationException("The element attribute 'UserId' is missing from the xml file");
				return (Guid)attribute;
			}
			set
			{
				if (_useridNullable == null) _useridNullable = new ExtendedNullable<Guid>();
				_useridNullable.Value = value;
			}
		}

		/// <summary>
		/// A missing PasswordHash attribute reads as null instead of throwing. This matches
		/// CreateNewElement, which leaves the attribute out when the hash is null.
		/// </summary>
		public string PasswordHash
		{
			get
			{
				if (_passwordhashNullable != null) return _passwordhashNullable.Value;
				XAttribute attribute = _element.Attribute(_passwordhashXName);
				if(attribute == null) return null;
				return (String)attribute;
			}
			set
			{
				if (_passwordhashNullable == null) _passwordhashNullable = new ExtendedNullable<string>();
				_passwordhashNullable.Value = value;
			}
		}

		public string PasswordSalt
		{
			get
			{
				if (_passwordsaltNullable != null) return _passwordsaltNullable.Value;
				XAttribute attribute = _element.Attribute(_passwordsaltXName);
				if(attribute == null) return null;
				return (String)attribute;
			}
			set
			{
				if (_passwordsaltNullable == null) _passwordsaltNullable = new ExtendedNullable<string>();
				_passwordsaltNullable.Value = value;
			}
		}

		/// <summary>
		/// Parsed from XML date-time text. A missing SetDate attribute throws, as a missing Id or
		/// UserId does.
		/// </summary>
		public DateTime SetDate
		{
			get
			{
				if (_setdateNullable != null) return _setdateNullable.Value;
				XAttribute attribute = _element.Attribute(_setdateXName);
				if(attribute == null) throw new InvalidOperationException("The element attribute 'SetDate' is missing from the xml file");
				return (DateTime)attribute;
			}
			set
			{
				if (_setdateNullable == null) _setdateNullable = new ExtendedNullable<DateTime>();
				_setdateNullable.Value = value;
			}
		}
		
		/// <summary>
		/// Rebinds the wrapper to wrappedElement, then writes each pending value in declaration
		/// order. Properties never assigned keep what wrappedElement already holds. Pending values
		/// stay set afterwards, and DataSourceId is not changed.
		/// </summary>
		public void CommitData(XElement wrappedElement)
		{
			_element = wrappedElement;
			
			if(_idNullable != null)
			{
				XAttribute attribute = _element.Attribute("Id");
				
				if(attribute == null)
				{
					attribute = new XAttribute("Id", _idNullable.Value);
					_element.Add(attribute);
				}
				else
				{
					attribute.SetValue(_idNullable.Value);
				}
			}
			
			if(_useridNullable != null)
			{
				XAttribute attribute = _element.Attribute("UserId");
				
				if(attribute == null)
				{
					attribute = new XAttribute("UserId", _useridNullable.Value);
					_element.Add(attribute);
				}
				else
				{
					attribute.SetValue(_useridNullable.Value);
				}
			}
			
			if(_passwordhashNullable != null)
			{
				XAttribute attribute = _element.Attribute("PasswordHash");
				
				// Example: if PasswordHash was assigned null and the element has PasswordHash="x",
				// the attribute is removed. Later reads still return the pending null.
				if(_passwordhashNullable.Value != null)
				{
					if(attribute == null)
					{
						attribute = new XAttribute("PasswordHash", _passwordhashNullable.Value);
						_element.Add(attribute);
					}
					else
					{
						attribute.SetValue(_passwordhashNullable.Value);
					}
				}
				else
				{
					if(attribute != null) attribute.Remove();
				}
			}
			
			if(_passwordsaltNullable != null)
			{
				XAttribute attribute = _element.Attribute("PasswordSalt");
				
				if(_passwordsaltNullable.Value != null)
				{
					if(attribute == null)
					{
						attribute = new XAttribute("PasswordSalt", _passwordsaltNullable.Value);
						_element.Add(attribute);
					}
					else
					{
						attribute.SetValue(_passwordsaltNullable.Value);
					}
				}
				else
				{
					if(attribute != null) attribute.Remove();
				}
			}
			
			// A pending SetDate is always written, because a DateTime has no null case that could
			// trigger removal.
			if(_setdateNullable != null)
			{
				XAttribute attribute = _element.Attribute("SetDate");
				
				if(attribute == null)
				{
					attribute = new XAttribute("SetDate", _setdateNullable.Value);
					_element.Add(attribute);
				}
				else
				{
					attribute.SetValue(_setdateNullable.Value);
				}
			}
		}
	}
#endregion
}
