/*
 * Maps contact form records to and from XML elements for the XML data provider. The helper builds
 * a new element from a ContactFormData instance, writing one attribute per field. It then returns
 * a wrapper around that element, paired with an id read back from the element's Id attribute. The
 * wrapper reads fields from the element's attributes on demand and holds values assigned through
 * its setters as pending values, which take precedence over the element. Those pending values
 * reach an element only when CommitData is called. The id class holds just the Guid, and equality
 * and hashing use only that Guid.
 */
namespace CompositeGenerated.DynamicXmlDataProvider
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Xml;
	using System.Reflection;
	using System.Xml.Linq;
	using System.Xml.XPath;
	
	using Composite;
	using Composite.Core;
	using Composite.Core.Logging;
	using Composite.Core.Types;
	using Composite.Core.Serialization;
	using Composite.Core.Extensions;
	using Composite.Data;
	using Composite.Data.ProcessControlled;
	using Composite.Data.ProcessControlled.ProcessControllers.GenericPublishProcessController;
	using Composite.Data.Types;
	using Composite.Plugins.Elements.ElementProviders.VirtualElementProvider;
	using Composite.Plugins.Data.DataProviders.XmlDataProvider;
	using Composite.Plugins.Data.DataProviders.XmlDataProvider.CodeGeneration;

	
	/// <summary>
	/// Helper for the contact form type: it names the interface and id types, creates ids from
	/// stored elements and turns new data objects into wrapped elements.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Forms_ContactFormDataDataProviderHelper: Composite.Plugins.Data.DataProviders.XmlDataProvider.CodeGeneration.DataProviderHelperBase
	{
		/// <summary>
		/// Takes a public instance constructor of the wrapper and of the id class from the arrays
		/// that reflection returns and keeps them in fields inherited from DataProviderHelperBase.
		/// </summary>
		public Composite_Forms_ContactFormDataDataProviderHelper()
		{
			_wrapperClassConstructor = typeof(CompositeGenerated.DynamicXmlDataProvider.Composite_Forms_ContactFormDataWrapper).GetConstructors(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)[0];
			_idClassConstructor = typeof(CompositeGenerated.DynamicXmlDataProvider.Composite_Forms_ContactFormDataDataId).GetConstructors(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)[1];
		}
		/// <summary>
		/// The data interface this helper handles; the wrapper built by CreateNewElement implements
		/// it.
		/// </summary>
		public override Type _InterfaceType 
		{
			get 
			{
				return typeof(Composite.Forms.ContactFormData);
			}
		}
		public override Type _DataIdType 
		{
			get 
			{
				return typeof(CompositeGenerated.DynamicXmlDataProvider.Composite_Forms_ContactFormDataDataId);
			}
		}
		/// <summary>
		/// Reads the Guid from the element's Id attribute through the id class, so an element
		/// without that attribute throws InvalidOperationException.
		/// </summary>
		public override Composite.Data.IDataId CreateDataId(System.Xml.Linq.XElement xElement)
		{
			return new CompositeGenerated.DynamicXmlDataProvider.Composite_Forms_ContactFormDataDataId(xElement);
		}
		public override void ValidateDataType(Composite.Data.IData data)
		{
		}
		/// <summary>
		/// Builds the stored form of a new record. A data object that is not a ContactFormData
		/// makes the cast fail, and that failure is rethrown as an ArgumentException naming both
		/// types. The returned object wraps newElement, so its values are read from the attributes
		/// written here rather than from the input object.
		/// </summary>
		public override T CreateNewElement<T>(Composite.Data.IData data, out System.Xml.Linq.XElement newElement, string elementName, string providerName)
		{
			Composite.Forms.ContactFormData castedData;
			try
			{
				castedData = (Composite.Forms.ContactFormData)data;
			}
			catch(Exception ex)
			{
				throw new ArgumentException(string.Format("The type ({0}) of the given data parameter does not match the type {1}", data.GetType(), typeof(Composite.Forms.ContactFormData)), ex);
			}
			
			// Each string field becomes an attribute only when it is non-null. A null field leaves
			// no attribute, and the wrapper's getter turns a missing attribute back into null, so
			// null survives the round trip.
			newElement = new System.Xml.Linq.XElement(elementName);
			if (castedData.Name != null)
			{
				newElement.Add(new System.Xml.Linq.XAttribute("Name", castedData.Name));
			}
			if (castedData.Email != null)
			{
				newElement.Add(new System.Xml.Linq.XAttribute("Email", castedData.Email));
			}
			if (castedData.Company != null)
			{
				newElement.Add(new System.Xml.Linq.XAttribute("Company", castedData.Company));
			}
			if (castedData.Website != null)
			{
				newElement.Add(new System.Xml.Linq.XAttribute("Website", castedData.Website));
			}
			if (castedData.Address != null)
			{
				newElement.Add(new System.Xml.Linq.XAttribute("Address", castedData.Address));
			}
			if (castedData.PhoneNumber != null)
			{
				newElement.Add(new System.Xml.Linq.XAttribute("PhoneNumber", castedData.PhoneNumber));
			}
			if (castedData.Subject != null)
			{
				newElement.Add(new System.Xml.Linq.XAttribute("Subject", castedData.Subject));
			}
			if (castedData.Message != null)
			{
				newElement.Add(new System.Xml.Linq.XAttribute("Message", castedData.Message));
			}
			// Date, Id and PageId are value types and are always written. LINQ to XML formats them
			// through XmlConvert: a DateTime in round-trip form and a Guid as hyphenated hex
			// digits.
			newElement.Add(new System.Xml.Linq.XAttribute("Date", castedData.Date));
			if (castedData.IP != null)
			{
				newElement.Add(new System.Xml.Linq.XAttribute("IP", castedData.IP));
			}
			newElement.Add(new System.Xml.Linq.XAttribute("Id", castedData.Id));
			newElement.Add(new System.Xml.Linq.XAttribute("PageId", castedData.PageId));		

			// The Id attribute must already be on newElement here, because the id constructor
			// reads it and throws if it is missing. The DataSourceId ties that id to the provider
			// name and the interface type.
			Composite.Data.IData wrappedData = new CompositeGenerated.DynamicXmlDataProvider.Composite_Forms_ContactFormDataWrapper(newElement, new DataSourceId(new CompositeGenerated.DynamicXmlDataProvider.Composite_Forms_ContactFormDataDataId(newElement), providerName, typeof(Composite.Forms.ContactFormData)));
			// Casts to the caller's T; a T that the wrapper does not implement throws
			// InvalidCastException.
			return (T)wrappedData;
		}
	}




	
	// Data Id class
	
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Forms_ContactFormDataDataId: Composite.Data.IDataId
	{
		private static System.Xml.Linq.XName _IdXName = "Id";
		/// <summary>
		/// Cache for GetHashCode, null until the first call.
		/// </summary>
		private System.Int32? _hashcode;
		
		/// <summary>
		/// Leaves Id at the default Guid. The serializer in PropertySerializers builds ids through
		/// this constructor and assigns Id afterwards.
		/// </summary>
		public Composite_Forms_ContactFormDataDataId()
		{
		}
		/// <summary>
		/// Throws InvalidOperationException when the element has no Id attribute. The explicit Guid
		/// conversion throws FormatException when the attribute's text is not a Guid.
		/// </summary>
		public Composite_Forms_ContactFormDataDataId(XElement element)
		{
			XAttribute idXAttribute = element.Attribute(_IdXName);
			if(idXAttribute == null) { throw new System.InvalidOperationException("Missing 'Id' attribute in a data store file."); }
			this._propertyId = (System.Guid)idXAttribute;
		}
		private System.Guid _propertyId;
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
		
		/// <summary>
		/// Two ids are equal only when both are this exact id type and hold the same Guid. An id of
		/// another type with the same Guid is not equal, and null gives false.
		/// </summary>
		public override bool Equals(object obj)
		{
			return obj is Composite_Forms_ContactFormDataDataId && this._propertyId.Equals(((Composite_Forms_ContactFormDataDataId)obj)._propertyId);
		}
		
		/// <summary>
		/// Computes the hash from the Guid on the first call and returns the stored value from then
		/// on.
		/// </summary>
		public override int GetHashCode()
		{
			if(!this._hashcode.HasValue)
			{
				this._hashcode = _propertyId.GetHashCode();
			}
			return this._hashcode.Value;
		}
	}




	// Wrapper class
	
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Forms_ContactFormDataWrapper: Composite.Forms.ContactFormData, Composite.Plugins.Data.DataProviders.XmlDataProvider.IXElementWrapper
	{
		/// <summary>
		/// Each ExtendedNullable field stays null until its property's setter runs. From then on it
		/// holds a pending value, possibly null, which the getter returns instead of the attribute
		/// and which CommitData writes out.
		/// </summary>
		private Composite.Core.Types.ExtendedNullable<System.String> _nameNullable;	
		private static System.Xml.Linq.XName _nameXName = "Name";
		private Composite.Core.Types.ExtendedNullable<System.String> _emailNullable;	
		private static System.Xml.Linq.XName _emailXName = "Email";
		private Composite.Core.Types.ExtendedNullable<System.String> _companyNullable;	
		private static System.Xml.Linq.XName _companyXName = "Company";
		private Composite.Core.Types.ExtendedNullable<System.String> _websiteNullable;	
		private static System.Xml.Linq.XName _websiteXName = "Website";
		private Composite.Core.Types.ExtendedNullable<System.String> _addressNullable;	
		private static System.Xml.Linq.XName _addressXName = "Address";
		private Composite.Core.Types.ExtendedNullable<System.String> _phonenumberNullable;	
		private static System.Xml.Linq.XName _phonenumberXName = "PhoneNumber";
		private Composite.Core.Types.ExtendedNullable<System.String> _subjectNullable;	
		private static System.Xml.Linq.XName _subjectXName = "Subject";
		private Composite.Core.Types.ExtendedNullable<System.String> _messageNullable;	
		private static System.Xml.Linq.XName _messageXName = "Message";
		private Composite.Core.Types.ExtendedNullable<System.DateTime> _dateNullable;	
		private static System.Xml.Linq.XName _dateXName = "Date";
		private Composite.Core.Types.ExtendedNullable<System.String> _ipNullable;	
		private static System.Xml.Linq.XName _ipXName = "IP";
		private Composite.Core.Types.ExtendedNullable<System.Guid> _idNullable;	
		private static System.Xml.Linq.XName _idXName = "Id";
		private Composite.Core.Types.ExtendedNullable<System.Guid> _pageidNullable;	
		private static System.Xml.Linq.XName _pageidXName = "PageId";
		private static System.Reflection.MethodInfo _elementMethodInfo = typeof(System.Xml.Linq.XElement).GetMethod("Element");
		
		/// <summary>
		/// Stores the element and source id without reading any attribute, so a missing required
		/// attribute shows up only when its getter runs.
		/// </summary>
		public Composite_Forms_ContactFormDataWrapper(System.Xml.Linq.XElement element, Composite.Data.DataSourceId dataSourceId)
		{
			_element = element;
			_dataSourceId = dataSourceId;
		}
		
		private System.Xml.Linq.XElement _element;
		private Composite.Data.DataSourceId _dataSourceId;
		/// <summary>
		/// Fixed at construction; CommitData does not change it.
		/// </summary>
		public Composite.Data.DataSourceId DataSourceId
		{
			get
			{
				return this._dataSourceId;
			}
		}
		
		/// <summary>
		/// Returns the pending value once a setter has run, even if that value is null; otherwise
		/// reads the Name attribute and gives null when it is absent. Every string property below
		/// follows this same pattern.
		/// </summary>
		public System.String Name
		{
			get
			{
				if (this._nameNullable != null) 
				{
					return _nameNullable.Value;
				}
				
				XAttribute xAttribute = this._element.Attribute(_nameXName);
				if(xAttribute == null) return null;

				return ((System.String)xAttribute);
			}
			// Setting never touches the element; the value waits in the holder until CommitData.
			set
			{
				if(this._nameNullable == null)
				{
					this._nameNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				}
				this._nameNullable.Value =  value;
			}
		}
		
		public System.String Email
		{
			get
			{
				if (this._emailNullable != null) 
				{
					return _emailNullable.Value;
				}
				
				XAttribute xAttribute = this._element.Attribute(_emailXName);
				if(xAttribute == null) return null;

				return ((System.String)xAttribute);
			}
			set
			{
				if(this._emailNullable == null)
				{
					this._emailNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				}
				this._emailNullable.Value =  value;
			}
		}
		
		public System.String Company
		{
			get
			{
				if (this._companyNullable != null) 
				{
					return _companyNullable.Value;
				}
				
				XAttribute xAttribute = this._element.Attribute(_companyXName);
				if(xAttribute == null) return null;

				return ((System.String)xAttribute);
			}
			set
			{
				if(this._companyNullable == null)
				{
					this._companyNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				}
				this._companyNullable.Value =  value;
			}
		}
		
		public System.String Website
		{
			get
			{
				if (this._websiteNullable != null) 
				{
					return _websiteNullable.Value;
				}
				
				XAttribute xAttribute = this._element.Attribute(_websiteXName);
				if(xAttribute == null) return null;

				return ((System.String)xAttribute);
			}
			set
			{
				if(this._websiteNullable == null)
				{
					this._websiteNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				}
				this._websiteNullable.Value =  value;
			}
		}
		
		public System.String Address
		{
			get
			{
				if (this._addressNullable != null) 
				{
					return _addressNullable.Value;
				}
				
				XAttribute xAttribute = this._element.Attribute(_addressXName);
				if(xAttribute == null) return null;

				return ((System.String)xAttribute);
			}
			set
			{
				if(this._addressNullable == null)
				{
					this._addressNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				}
				this._addressNullable.Value =  value;
			}
		}
		
		public System.String PhoneNumber
		{
			get
			{
				if (this._phonenumberNullable != null) 
				{
					return _phonenumberNullable.Value;
				}
				
				XAttribute xAttribute = this._element.Attribute(_phonenumberXName);
				if(xAttribute == null) return null;

				return ((System.String)xAttribute);
			}
			set
			{
				if(this._phonenumberNullable == null)
				{
					this._phonenumberNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				}
				this._phonenumberNullable.Value =  value;
			}
		}
		
		public System.String Subject
		{
			get
			{
				if (this._subjectNullable != null) 
				{
					return _subjectNullable.Value;
				}
				
				XAttribute xAttribute = this._element.Attribute(_subjectXName);
				if(xAttribute == null) return null;

				return ((System.String)xAttribute);
			}
			set
			{
				if(this._subjectNullable == null)
				{
					this._subjectNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				}
				this._subjectNullable.Value =  value;
			}
		}
		
		public System.String Message
		{
			get
			{
				if (this._messageNullable != null) 
				{
					return _messageNullable.Value;
				}
				
				XAttribute xAttribute = this._element.Attribute(_messageXName);
				if(xAttribute == null) return null;

				return ((System.String)xAttribute);
			}
			set
			{
				if(this._messageNullable == null)
				{
					this._messageNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				}
				this._messageNullable.Value =  value;
			}
		}
		
		/// <summary>
		/// Unlike the string properties, a missing Date attribute is an error. With no pending
		/// value the getter throws InvalidOperationException, and attribute text that is not an XML
		/// date-time makes the conversion throw FormatException.
		/// </summary>
		public System.DateTime Date
		{
			get
			{
				if (this._dateNullable != null) 
				{
					return _dateNullable.Value;
				}
				
				XAttribute xAttribute = this._element.Attribute(_dateXName);
				if(xAttribute == null) { throw new System.InvalidOperationException("The element attribute 'Date' is missing from the xml file"); }
				return ((System.DateTime)xAttribute);
			}
			set
			{
				if(this._dateNullable == null)
				{
					this._dateNullable = new Composite.Core.Types.ExtendedNullable<System.DateTime>();
				}
				this._dateNullable.Value =  value;
			}
		}
		
		public System.String IP
		{
			get
			{
				if (this._ipNullable != null) 
				{
					return _ipNullable.Value;
				}
				
				XAttribute xAttribute = this._element.Attribute(_ipXName);
				if(xAttribute == null) return null;

				return ((System.String)xAttribute);
			}
			set
			{
				if(this._ipNullable == null)
				{
					this._ipNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				}
				this._ipNullable.Value =  value;
			}
		}
		
		/// <summary>
		/// Like Date, a missing Id attribute throws instead of yielding a default; PageId below
		/// behaves the same way.
		/// </summary>
		public System.Guid Id
		{
			get
			{
				if (this._idNullable != null) 
				{
					return _idNullable.Value;
				}
				
				XAttribute xAttribute = this._element.Attribute(_idXName);
				if(xAttribute == null) { throw new System.InvalidOperationException("The element attribute 'Id' is missing from the xml file"); }
				return ((System.Guid)xAttribute);
			}
			set
			{
				if(this._idNullable == null)
				{
					this._idNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
				}
				this._idNullable.Value =  value;
			}
		}
		
		public System.Guid PageId
		{
			get
			{
				if (this._pageidNullable != null) 
				{
					return _pageidNullable.Value;
				}
				
				XAttribute xAttribute = this._element.Attribute(_pageidXName);
				if(xAttribute == null) { throw new System.InvalidOperationException("The element attribute 'PageId' is missing from the xml file"); }
				return ((System.Guid)xAttribute);
			}
			set
			{
				if(this._pageidNullable == null)
				{
					this._pageidNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
				}
				this._pageidNullable.Value =  value;
			}
		}
		
		/// <summary>
		/// Rebinds the wrapper to wrappedElement and copies each pending value onto it, leaving
		/// attributes of never-set properties as they are. The holders are not cleared, so the
		/// getters keep returning these values afterwards rather than rereading the element.
		/// </summary>
		public void CommitData(System.Xml.Linq.XElement wrappedElement)
		{
			_element = wrappedElement;
			// For a string property, a pending null deletes the attribute and a non-null value
			// adds or overwrites it. For example, with Subject="Hi" on the element, a pending null
			// removes the attribute and a pending "Re" changes it in place.
			if (this._nameNullable != null)
			{
				System.Xml.Linq.XAttribute xAttribute = this._element.Attribute("Name");
				if (this._nameNullable.Value == null)
				{
					if (xAttribute != null) xAttribute.Remove();
				}
				else
				{
					if(xAttribute == null)
					{
						xAttribute = new XAttribute("Name", this._nameNullable.Value);
						this._element.Add(xAttribute);
					}
					else
					{
						xAttribute.SetValue(this._nameNullable.Value);
					}
				}
			}
			if (this._emailNullable != null)
			{
				System.Xml.Linq.XAttribute xAttribute = this._element.Attribute("Email");
				if (this._emailNullable.Value == null)
				{
					if (xAttribute != null) xAttribute.Remove();
				}
				else
				{
					if(xAttribute == null)
					{
						xAttribute = new XAttribute("Email", this._emailNullable.Value);
						this._element.Add(xAttribute);
					}
					else
					{
						xAttribute.SetValue(this._emailNullable.Value);
					}
				}
			}
			if (this._companyNullable != null)
			{
				System.Xml.Linq.XAttribute xAttribute = this._element.Attribute("Company");
				if (this._companyNullable.Value == null)
				{
					if (xAttribute != null) xAttribute.Remove();
				}
				else
				{
					if(xAttribute == null)
					{
						xAttribute = new XAttribute("Company", this._companyNullable.Value);
						this._element.Add(xAttribute);
					}
					else
					{
						xAttribute.SetValue(this._companyNullable.Value);
					}
				}
			}
			if (this._websiteNullable != null)
			{
				System.Xml.Linq.XAttribute xAttribute = this._element.Attribute("Website");
				if (this._websiteNullable.Value == null)
				{
					if (xAttribute != null) xAttribute.Remove();
				}
				else
				{
					if(xAttribute == null)
					{
						xAttribute = new XAttribute("Website", this._websiteNullable.Value);
						this._element.Add(xAttribute);
					}
					else
					{
						xAttribute.SetValue(this._websiteNullable.Value);
					}
				}
			}
			if (this._addressNullable != null)
			{
				System.Xml.Linq.XAttribute xAttribute = this._element.Attribute("Address");
				if (this._addressNullable.Value == null)
				{
					if (xAttribute != null) xAttribute.Remove();
				}
				else
				{
					if(xAttribute == null)
					{
						xAttribute = new XAttribute("Address", this._addressNullable.Value);
						this._element.Add(xAttribute);
					}
					else
					{
						xAttribute.SetValue(this._addressNullable.Value);
					}
				}
			}
			if (this._phonenumberNullable != null)
			{
				System.Xml.Linq.XAttribute xAttribute = this._element.Attribute("PhoneNumber");
				if (this._phonenumberNullable.Value == null)
				{
					if (xAttribute != null) xAttribute.Remove();
				}
				else
				{
					if(xAttribute == null)
					{
						xAttribute = new XAttribute("PhoneNumber", this._phonenumberNullable.Value);
						this._element.Add(xAttribute);
					}
					else
					{
						xAttribute.SetValue(this._phonenumberNullable.Value);
					}
				}
			}
			if (this._subjectNullable != null)
			{
				System.Xml.Linq.XAttribute xAttribute = this._element.Attribute("Subject");
				if (this._subjectNullable.Value == null)
				{
					if (xAttribute != null) xAttribute.Remove();
				}
				else
				{
					if(xAttribute == null)
					{
						xAttribute = new XAttribute("Subject", this._subjectNullable.Value);
						this._element.Add(xAttribute);
					}
					else
					{
						xAttribute.SetValue(this._subjectNullable.Value);
					}
				}
			}
			if (this._messageNullable != null)
			{
				System.Xml.Linq.XAttribute xAttribute = this._element.Attribute("Message");
				if (this._messageNullable.Value == null)
				{
					if (xAttribute != null) xAttribute.Remove();
				}
				else
				{
					if(xAttribute == null)
					{
						xAttribute = new XAttribute("Message", this._messageNullable.Value);
						this._element.Add(xAttribute);
					}
					else
					{
						xAttribute.SetValue(this._messageNullable.Value);
					}
				}
			}
			// Value-type properties have no null case, so a pending Date, Id or PageId is always
			// written: added when absent, overwritten otherwise.
			if (this._dateNullable != null)
			{
				System.Xml.Linq.XAttribute xAttribute = this._element.Attribute("Date");
				if(xAttribute == null)
				{
					xAttribute = new XAttribute("Date", this._dateNullable.Value);
					this._element.Add(xAttribute);
				}
				else
				{
					xAttribute.SetValue(this._dateNullable.Value);
				}
			}
			if (this._ipNullable != null)
			{
				System.Xml.Linq.XAttribute xAttribute = this._element.Attribute("IP");
				if (this._ipNullable.Value == null)
				{
					if (xAttribute != null) xAttribute.Remove();
				}
				else
				{
					if(xAttribute == null)
					{
						xAttribute = new XAttribute("IP", this._ipNullable.Value);
						this._element.Add(xAttribute);
					}
					else
					{
						xAttribute.SetValue(this._ipNullable.Value);
					}
				}
			}
			// Writing a new Id here rewrites the attribute, but the DataSourceId passed to the
			// constructor keeps the id it was built with.
			if (this._idNullable != null)
			{
				System.Xml.Linq.XAttribute xAttribute = this._element.Attribute("Id");
				if(xAttribute == null)
				{
					xAttribute = new XAttribute("Id", this._idNullable.Value);
					this._element.Add(xAttribute);
				}
				else
				{
					xAttribute.SetValue(this._idNullable.Value);
				}
			}
			if (this._pageidNullable != null)
			{
				System.Xml.Linq.XAttribute xAttribute = this._element.Attribute("PageId");
				if(xAttribute == null)
				{
					xAttribute = new XAttribute("PageId", this._pageidNullable.Value);
					this._element.Add(xAttribute);
				}
				else
				{
					xAttribute.SetValue(this._pageidNullable.Value);
				}
			}
		}
	}
}
