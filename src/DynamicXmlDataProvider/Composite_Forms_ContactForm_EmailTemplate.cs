/*
 * Maps the contact form's email template records to and from XML elements using the same scheme as
 * the contact form data. The helper writes a record's Id and its non-null Title, Subject and
 * Template as attributes, then returns a wrapper over the new element. The wrapper reads
 * attributes on demand and holds assigned values until CommitData writes them out. The id class
 * compares and hashes by the Guid alone, and Id is the only attribute whose absence makes a getter
 * throw.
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

	
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Forms_ContactForm_EmailTemplateDataProviderHelper: Composite.Plugins.Data.DataProviders.XmlDataProvider.CodeGeneration.DataProviderHelperBase
	{
		/// <summary>
		/// Takes a public instance constructor of the wrapper and of the id class from the
		/// reflection arrays and keeps them in fields inherited from DataProviderHelperBase.
		/// </summary>
		public Composite_Forms_ContactForm_EmailTemplateDataProviderHelper()
		{
			_wrapperClassConstructor = typeof(CompositeGenerated.DynamicXmlDataProvider.Composite_Forms_ContactForm_EmailTemplateWrapper).GetConstructors(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)[0];
			_idClassConstructor = typeof(CompositeGenerated.DynamicXmlDataProvider.Composite_Forms_ContactForm_EmailTemplateDataId).GetConstructors(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)[1];
		}
		public override Type _InterfaceType 
		{
			get 
			{
				return typeof(Composite.Forms.ContactForm.EmailTemplate);
			}
		}
		public override Type _DataIdType 
		{
			get 
			{
				return typeof(CompositeGenerated.DynamicXmlDataProvider.Composite_Forms_ContactForm_EmailTemplateDataId);
			}
		}
		public override Composite.Data.IDataId CreateDataId(System.Xml.Linq.XElement xElement)
		{
			return new CompositeGenerated.DynamicXmlDataProvider.Composite_Forms_ContactForm_EmailTemplateDataId(xElement);
		}
		public override void ValidateDataType(Composite.Data.IData data)
		{
		}
		/// <summary>
		/// A data object that is not an EmailTemplate makes the cast fail, and that failure is
		/// rethrown as an ArgumentException naming both types. The returned wrapper reads its
		/// values from newElement, not from the input object.
		/// </summary>
		public override T CreateNewElement<T>(Composite.Data.IData data, out System.Xml.Linq.XElement newElement, string elementName, string providerName)
		{
			Composite.Forms.ContactForm.EmailTemplate castedData;
			try
			{
				castedData = (Composite.Forms.ContactForm.EmailTemplate)data;
			}
			catch(Exception ex)
			{
				throw new ArgumentException(string.Format("The type ({0}) of the given data parameter does not match the type {1}", data.GetType(), typeof(Composite.Forms.ContactForm.EmailTemplate)), ex);
			}
			
			newElement = new System.Xml.Linq.XElement(elementName);
			// Id is written first and unconditionally; the id object built below reads it back
			// from newElement and would throw without it.
			newElement.Add(new System.Xml.Linq.XAttribute("Id", castedData.Id));
			// Null strings produce no attribute, and the wrapper's getters turn a missing
			// attribute back into null.
			if (castedData.Title != null)
			{
				newElement.Add(new System.Xml.Linq.XAttribute("Title", castedData.Title));
			}
			if (castedData.Subject != null)
			{
				newElement.Add(new System.Xml.Linq.XAttribute("Subject", castedData.Subject));
			}
			if (castedData.Template != null)
			{
				newElement.Add(new System.Xml.Linq.XAttribute("Template", castedData.Template));
			}		

			// The DataSourceId combines the id read from the element, the provider name and the
			// interface type. Casting to a T the wrapper does not implement throws
			// InvalidCastException.
			Composite.Data.IData wrappedData = new CompositeGenerated.DynamicXmlDataProvider.Composite_Forms_ContactForm_EmailTemplateWrapper(newElement, new DataSourceId(new CompositeGenerated.DynamicXmlDataProvider.Composite_Forms_ContactForm_EmailTemplateDataId(newElement), providerName, typeof(Composite.Forms.ContactForm.EmailTemplate)));
			return (T)wrappedData;
		}
	}




	
	// Data Id class
	
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Forms_ContactForm_EmailTemplateDataId: Composite.Data.IDataId
	{
		private static System.Xml.Linq.XName _IdXName = "Id";
		private System.Int32? _hashcode;
		
		/// <summary>
		/// Leaves Id at the default Guid; the custom serializer creates ids this way and then
		/// assigns Id.
		/// </summary>
		public Composite_Forms_ContactForm_EmailTemplateDataId()
		{
		}
		/// <summary>
		/// Throws InvalidOperationException when the Id attribute is absent, and FormatException
		/// from the Guid conversion when its text is not a Guid.
		/// </summary>
		public Composite_Forms_ContactForm_EmailTemplateDataId(XElement element)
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
		/// Equal only to another id of this exact type with the same Guid; null or any other type
		/// gives false.
		/// </summary>
		public override bool Equals(object obj)
		{
			return obj is Composite_Forms_ContactForm_EmailTemplateDataId && this._propertyId.Equals(((Composite_Forms_ContactForm_EmailTemplateDataId)obj)._propertyId);
		}
		
		/// <summary>
		/// The Guid's hash is computed on the first call and reused afterwards.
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
	public sealed class Composite_Forms_ContactForm_EmailTemplateWrapper: Composite.Forms.ContactForm.EmailTemplate, Composite.Plugins.Data.DataProviders.XmlDataProvider.IXElementWrapper
	{
		/// <summary>
		/// Each holder stays null until its setter runs. Afterwards its value, even a null string,
		/// overrides the attribute in the getter and is written by CommitData.
		/// </summary>
		private Composite.Core.Types.ExtendedNullable<System.Guid> _idNullable;	
		private static System.Xml.Linq.XName _idXName = "Id";
		private Composite.Core.Types.ExtendedNullable<System.String> _titleNullable;	
		private static System.Xml.Linq.XName _titleXName = "Title";
		private Composite.Core.Types.ExtendedNullable<System.String> _subjectNullable;	
		private static System.Xml.Linq.XName _subjectXName = "Subject";
		private Composite.Core.Types.ExtendedNullable<System.String> _templateNullable;	
		private static System.Xml.Linq.XName _templateXName = "Template";
		private static System.Reflection.MethodInfo _elementMethodInfo = typeof(System.Xml.Linq.XElement).GetMethod("Element");
		
		public Composite_Forms_ContactForm_EmailTemplateWrapper(System.Xml.Linq.XElement element, Composite.Data.DataSourceId dataSourceId)
		{
			_element = element;
			_dataSourceId = dataSourceId;
		}
		
		private System.Xml.Linq.XElement _element;
		private Composite.Data.DataSourceId _dataSourceId;
		public Composite.Data.DataSourceId DataSourceId
		{
			get
			{
				return this._dataSourceId;
			}
		}
		
		/// <summary>
		/// Returns a pending value if one was set; otherwise reads the Id attribute, throwing
		/// InvalidOperationException when it is missing.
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
		
		/// <summary>
		/// Gives null when the attribute is absent. A pending null is returned as null even if the
		/// element still has a Title attribute.
		/// </summary>
		public System.String Title
		{
			get
			{
				if (this._titleNullable != null) 
				{
					return _titleNullable.Value;
				}
				
				XAttribute xAttribute = this._element.Attribute(_titleXName);
				if(xAttribute == null) return null;

				return ((System.String)xAttribute);
			}
			set
			{
				if(this._titleNullable == null)
				{
					this._titleNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				}
				this._titleNullable.Value =  value;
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
		
		public System.String Template
		{
			get
			{
				if (this._templateNullable != null) 
				{
					return _templateNullable.Value;
				}
				
				XAttribute xAttribute = this._element.Attribute(_templateXName);
				if(xAttribute == null) return null;

				return ((System.String)xAttribute);
			}
			set
			{
				if(this._templateNullable == null)
				{
					this._templateNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				}
				this._templateNullable.Value =  value;
			}
		}
		
		/// <summary>
		/// Rebinds the wrapper to wrappedElement and writes each pending value onto it, leaving
		/// never-set properties untouched. The holders are kept, so later reads still return the
		/// pending values.
		/// </summary>
		public void CommitData(System.Xml.Linq.XElement wrappedElement)
		{
			_element = wrappedElement;
			// A pending Id is always written, added or overwritten, but the DataSourceId from
			// construction is not updated with it.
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
			// A pending null removes the attribute; any other value adds it or overwrites it in
			// place. Subject and Template below follow the same rule.
			if (this._titleNullable != null)
			{
				System.Xml.Linq.XAttribute xAttribute = this._element.Attribute("Title");
				if (this._titleNullable.Value == null)
				{
					if (xAttribute != null) xAttribute.Remove();
				}
				else
				{
					if(xAttribute == null)
					{
						xAttribute = new XAttribute("Title", this._titleNullable.Value);
						this._element.Add(xAttribute);
					}
					else
					{
						xAttribute.SetValue(this._titleNullable.Value);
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
			if (this._templateNullable != null)
			{
				System.Xml.Linq.XAttribute xAttribute = this._element.Attribute("Template");
				if (this._templateNullable.Value == null)
				{
					if (xAttribute != null) xAttribute.Remove();
				}
				else
				{
					if(xAttribute == null)
					{
						xAttribute = new XAttribute("Template", this._templateNullable.Value);
						this._element.Add(xAttribute);
					}
					else
					{
						xAttribute.SetValue(this._templateNullable.Value);
					}
				}
			}
		}
	}
}
