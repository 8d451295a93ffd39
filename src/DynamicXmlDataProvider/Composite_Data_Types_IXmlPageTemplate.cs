using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

using Composite.Core.Types;
using Composite.Data;
using Composite.Data.Types;
using Composite.Plugins.Data.DataProviders.XmlDataProvider;
using Composite.Plugins.Data.DataProviders.XmlDataProvider.CodeGeneration;

namespace CompositeGenerated.DynamicXmlDataProvider
{
    /// <summary>
    /// Helper for page template records. It reports the interface and identity types, builds
    /// identities from elements, and creates new elements together with their wrappers.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IXmlPageTemplateDataProviderHelper : DataProviderHelperBase
	{
		public Composite_Data_Types_IXmlPageTemplateDataProviderHelper()
		{
			// Stores a constructor of the wrapper type and one of the identity type in fields of
			// the base helper. The index picks among each type's public constructors in the order
			// reflection returns them.
			_wrapperClassConstructor = typeof(Composite_Data_Types_IXmlPageTemplateWrapper).GetConstructors()[0];
			_idClassConstructor = typeof(Composite_Data_Types_IXmlPageTemplateDataId).GetConstructors()[1];
		}
		

		public override Type _InterfaceType
		{
			get
			{
				return typeof(IXmlPageTemplate);
			}
		}

		public override Type _DataIdType
		{
			get
			{
				return typeof(Composite_Data_Types_IXmlPageTemplateDataId);
			}
		}

		/// <summary>
		/// Reads the element's Id attribute and throws InvalidOperationException if it is missing.
		/// </summary>
		public override IDataId CreateDataId(XElement xElement)
		{
			return new Composite_Data_Types_IXmlPageTemplateDataId(xElement);
		}


        /// <summary>
        /// Empty body: no check is made on the given data.
        /// </summary>
        public override void ValidateDataType(IData data)
        {
        }


        /// <summary>
        /// Builds a new element named elementName with no parent and copies the record's values
        /// into its attributes. It hands the element back through newElement and returns a wrapper
        /// bound to it.
        /// </summary>
        public override T CreateNewElement<T>(IData data, out XElement newElement, string elementName, string providerName)
        {
            IXmlPageTemplate interfaceCasted;
            // A record of another type fails the cast with InvalidCastException. That is rethrown
            // as an ArgumentException naming both types, with the original as the inner exception.
            try
            {
                interfaceCasted = (IXmlPageTemplate)data;
            }
            catch (Exception ex)
            {
                throw new ArgumentException(String.Format("The type ({0}) of the given data parameter does not match the type {1}", data.GetType(), typeof(IXmlPageTemplate)), ex);
            }

            newElement = new XElement(elementName);

			// Id is always written. It must be present before the identity below is built, because
			// the identity's constructor reads this attribute.
			newElement.Add(new XAttribute("Id", interfaceCasted.Id));
			// XAttribute does not accept a null value, so null strings are left out, and a getter
			// then finds no attribute and returns null. An empty string is still written, as an
			// empty attribute.
			if(interfaceCasted.Title != null)
			{
				newElement.Add(new XAttribute("Title", interfaceCasted.Title));
			}
			if(interfaceCasted.PageTemplateFilePath != null)
			{
				newElement.Add(new XAttribute("PageTemplateFilePath", interfaceCasted.PageTemplateFilePath));
			}
			
            // The identity is read back from the new element, so it carries the same Guid as the
            // record's Id.
            var wrapper = new Composite_Data_Types_IXmlPageTemplateWrapper(newElement, new DataSourceId(new Composite_Data_Types_IXmlPageTemplateDataId(newElement), providerName, typeof(IXmlPageTemplate)));

            // Casting through object lets the generic return compile; a T that the wrapper does
            // not implement throws InvalidCastException here.
            return (T)(object)wrapper;
        }
	}

    /// <summary>
    /// Identity of a page template record: the Guid from the element's Id attribute, which equality
    /// and hashing both rest on.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IXmlPageTemplateDataId : IDataId
	{
		private static XName _IdXName = "Id";

        /// <summary>
        /// Holds the hash after the first GetHashCode call so it is computed only once.
        /// </summary>
        private int? _hashcode = null;
		private Guid _propertyId;

        /// <summary>
        /// Leaves the Id at its default until the setter assigns one.
        /// </summary>
        public Composite_Data_Types_IXmlPageTemplateDataId()
        {
		}

		public Composite_Data_Types_IXmlPageTemplateDataId(XElement element)
		{
			XAttribute attr = element.Attribute(_IdXName);
			if (attr == null) { throw new InvalidOperationException("Missing 'Id' attribute in a data store file."); }
			_propertyId = (Guid)attr;
		}

		public Guid Id
		{
			set
			{
				_propertyId = value;
			}

			get
			{
				return _propertyId;
			}
		}

		public override bool Equals(object obj)
        {
            // Only the Guids are compared, so two identities read from different elements that
            // have the same Id attribute are equal.
            return obj is Composite_Data_Types_IXmlPageTemplateDataId && _propertyId.Equals( ((Composite_Data_Types_IXmlPageTemplateDataId)obj)._propertyId );
        }


        public override int GetHashCode()
        {
            // Computed from the Guid on first use and reused afterwards.
            if (!_hashcode.HasValue)
            {
                _hashcode = _propertyId.GetHashCode();
            }
            return _hashcode.Value;
        }

	}

    /// <summary>
    /// Wraps a page template element. Id is required, while Title and PageTemplateFilePath are
    /// optional strings that read as null when absent.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IXmlPageTemplateWrapper: IXmlPageTemplate, IData, IXElementWrapper 
	{

		private XElement _element;
		private DataSourceId _dataSourceId;

		private ExtendedNullable<Guid> _idNullable;

		/// <summary>
		/// A holder whose Value is null is different from having no holder. The first means Title
		/// was set to null and CommitData will remove the attribute; the second means Title is
		/// unchanged.
		/// </summary>
		private ExtendedNullable<string> _titleNullable;

		private ExtendedNullable<string> _pagetemplatefilepathNullable;



        private static MethodInfo _elementMethodInfo = typeof(XElement).GetMethod("Element");

		private static XName _idXName = "Id";
		private static XName _titleXName = "Title";
		private static XName _pagetemplatefilepathXName = "PageTemplateFilePath";

		public Composite_Data_Types_IXmlPageTemplateWrapper(XElement element, DataSourceId dataSourceId)
		{
			_element = element;
			_dataSourceId = dataSourceId;
		}

		public DataSourceId DataSourceId { get { return _dataSourceId; } }


		public Guid Id
		{
			get
			{
				if (_idNullable != null)
				{
					return _idNullable.Value;
				}

				XAttribute attr = _element.Attribute(_idXName);
				if (attr == null) { throw new InvalidOperationException("The element attribute 'Id' is missing from the xml file"); }

				return (Guid)attr;
			}
			set
			{
				if (_idNullable == null)
				{
					_idNullable = new ExtendedNullable<Guid>();
				}
				_idNullable.Value = value;
			}
		}

		public string Title
		{
			get
			{
				if (_titleNullable != null)
				{
					return _titleNullable.Value;
				}

				XAttribute attr = _element.Attribute(_titleXName);
				// A missing optional attribute reads as null instead of throwing.
				if (attr == null)
				{
					return null;
				}

				// The string conversion returns the raw attribute text, so an empty attribute
				// yields an empty string, not null.
				return (string)attr;
			}
			set
			{
				if (_titleNullable == null)
				{
					_titleNullable = new ExtendedNullable<string>();
				}
				_titleNullable.Value = value;
			}
		}

		public string PageTemplateFilePath
		{
			get
			{
				if (_pagetemplatefilepathNullable != null)
				{
					return _pagetemplatefilepathNullable.Value;
				}

				XAttribute attr = _element.Attribute(_pagetemplatefilepathXName);
				if (attr == null)
				{
					return null;
				}

				return (string)attr;
			}
			set
			{
				if (_pagetemplatefilepathNullable == null)
				{
					_pagetemplatefilepathNullable = new ExtendedNullable<string>();
				}
				_pagetemplatefilepathNullable.Value = value;
			}
		}


        /// <summary>
        /// Works like the page structure commit, but string properties can also delete attributes.
        /// Example: Title set to null, on an element with Title="Home", removes that attribute;
        /// PageTemplateFilePath set to "a.xml", on an element lacking it, appends
        /// PageTemplateFilePath="a.xml".
        /// </summary>
        public void CommitData(XElement wrappedElement)
        {
            _element = wrappedElement;
			
            if (_idNullable != null)
            {
                XAttribute attribute = _element.Attribute("Id");
                if (attribute == null)
                {
                    attribute = new XAttribute("Id", _idNullable.Value);
                    _element.Add(attribute);
                }
                else
                {
                    attribute.SetValue(_idNullable.Value);
                }
            }


            if (_titleNullable != null)
            {
                XAttribute attribute = _element.Attribute("Title");
                
				// A held null means the attribute is removed. XAttribute cannot carry null, so it
				// is deleted instead of set.
				if(_titleNullable.Value != null)
				{
					if(attribute == null)
					{
						attribute = new XAttribute("Title", _titleNullable.Value);
						_element.Add(attribute);
					}
					else
					{
						attribute.SetValue(_titleNullable.Value);
					}
				}
				else
				{
					// Nothing is done if the attribute is already absent.
					if(attribute != null)
					{
						attribute.Remove();
					}
				}
            }


            // Same rule as Title: a non-null path is added or updated, and a null one removes the
            // attribute.
            if (_pagetemplatefilepathNullable != null)
            {
                XAttribute attribute = _element.Attribute("PageTemplateFilePath");
                
				if(_pagetemplatefilepathNullable.Value != null)
				{
					if(attribute == null)
					{
						attribute = new XAttribute("PageTemplateFilePath", _pagetemplatefilepathNullable.Value);
						_element.Add(attribute);
					}
					else
					{
						attribute.SetValue(_pagetemplatefilepathNullable.Value);
					}
				}
				else
				{
					if(attribute != null)
					{
						attribute.Remove();
					}
				}
            }
        }
	}
}
