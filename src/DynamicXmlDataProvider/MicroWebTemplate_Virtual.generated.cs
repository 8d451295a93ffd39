/*
 * Maps three kinds of record onto the attributes of one XML element each. Page structure, page
 * template and page type records are held by wrapper classes, and template and type records also
 * get a helper and an identity class. A wrapper reads an attribute from its element on every get
 * until that property is set. A setter stores the value in a per-property holder, and later gets
 * return the held value instead of the element's. CommitData then points the wrapper at an element
 * and writes only the held values to it: it adds or updates attributes, and removes a string
 * attribute whose held value is null. A helper's CreateNewElement builds a fresh element from a
 * matching record, derives its identity from the Id attribute it just wrote and returns a wrapper
 * over that element.
 */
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
	/// Wraps a page structure element. Id, ParentId and LocalOrdering are all required value
	/// attributes, so a missing one makes its getter throw instead of returning a default.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IPageStructureWrapper: IPageStructure, IData, IXElementWrapper 
	{
		/// <summary>
		/// CommitData replaces this element, so after a commit any property that was never set is
		/// read from the committed element.
		/// </summary>
		private XElement _element;
		/// <summary>
		/// Fixed at construction; CommitData keeps it unchanged even when it swaps the element.
		/// </summary>
		private DataSourceId _dataSourceId;

		/// <summary>
		/// Null means Id was never set on this wrapper. Once Id is set, this holds the pending
		/// value that both the getter and CommitData use.
		/// </summary>
		private ExtendedNullable<Guid> _idNullable;

		private ExtendedNullable<Guid> _parentidNullable;

		private ExtendedNullable<int> _localorderingNullable;



        private static MethodInfo _elementMethodInfo = typeof(XElement).GetMethod("Element");

		/// <summary>
		/// Cached XName instances avoid converting the attribute name strings on every read.
		/// </summary>
		private static XName _idXName = "Id";
		private static XName _parentidXName = "ParentId";
		private static XName _localorderingXName = "LocalOrdering";

		public Composite_Data_Types_IPageStructureWrapper(XElement element, DataSourceId dataSourceId)
		{
			_element = element;
			_dataSourceId = dataSourceId;
		}

		public DataSourceId DataSourceId { get { return _dataSourceId; } }


		public Guid Id
		{
			get
			{
				// A held value wins over the element: after Id = g the getter returns g even
				// before CommitData writes it.
				if (_idNullable != null)
				{
					return _idNullable.Value;
				}

				XAttribute attr = _element.Attribute(_idXName);
				// Id is required, so a missing attribute throws instead of yielding a default
				// Guid.
				if (attr == null) { throw new InvalidOperationException("The element attribute 'Id' is missing from the xml file"); }

				// The explicit XAttribute conversion parses the text as a Guid and throws
				// FormatException on malformed text.
				return (Guid)attr;
			}
			set
			{
				// The holder is created on the first set only; its existence, not its value, is
				// what marks the property as changed.
				if (_idNullable == null)
				{
					_idNullable = new ExtendedNullable<Guid>();
				}
				_idNullable.Value = value;
			}
		}

		public Guid ParentId
		{
			get
			{
				if (_parentidNullable != null)
				{
					return _parentidNullable.Value;
				}

				XAttribute attr = _element.Attribute(_parentidXName);
				if (attr == null) { throw new InvalidOperationException("The element attribute 'ParentId' is missing from the xml file"); }

				return (Guid)attr;
			}
			set
			{
				if (_parentidNullable == null)
				{
					_parentidNullable = new ExtendedNullable<Guid>();
				}
				_parentidNullable.Value = value;
			}
		}

		public int LocalOrdering
		{
			get
			{
				if (_localorderingNullable != null)
				{
					return _localorderingNullable.Value;
				}

				XAttribute attr = _element.Attribute(_localorderingXName);
				if (attr == null) { throw new InvalidOperationException("The element attribute 'LocalOrdering' is missing from the xml file"); }

				// The int conversion uses XML integer parsing: "3" gives 3, while "3.5" or a
				// number outside the Int32 range throws.
				return (int)attr;
			}
			set
			{
				if (_localorderingNullable == null)
				{
					_localorderingNullable = new ExtendedNullable<int>();
				}
				_localorderingNullable.Value = value;
			}
		}


        /// <summary>
        /// Rebinds to the given element, then writes each set property to it; attributes of
        /// properties never set stay as they were. Example: with only LocalOrdering set to 4, on an
        /// element holding LocalOrdering="2", the attribute becomes "4" and Id and ParentId are not
        /// touched.
        /// </summary>
        public void CommitData(XElement wrappedElement)
        {
            _element = wrappedElement;
			
            // Holder fields are not reset after the write, so later gets keep returning these
            // values instead of rereading the element.
            if (_idNullable != null)
            {
                // A missing attribute is appended as a new one. An existing one is updated in
                // place, which keeps its position among the element's other attributes.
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


            if (_parentidNullable != null)
            {
                XAttribute attribute = _element.Attribute("ParentId");
                if (attribute == null)
                {
                    attribute = new XAttribute("ParentId", _parentidNullable.Value);
                    _element.Add(attribute);
                }
                else
                {
                    attribute.SetValue(_parentidNullable.Value);
                }
            }


            if (_localorderingNullable != null)
            {
                XAttribute attribute = _element.Attribute("LocalOrdering");
                if (attribute == null)
                {
                    attribute = new XAttribute("LocalOrdering", _localorderingNullable.Value);
                    _element.Add(attribute);
                }
                else
                {
                    attribute.SetValue(_localorderingNullable.Value);
                }
            }
        }
	}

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

    /// <summary>
    /// Helper for page type records. It works like the page template helper but copies the eight
    /// page type values.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IPageTypeDataProviderHelper : DataProviderHelperBase
	{
		public Composite_Data_Types_IPageTypeDataProviderHelper()
		{
			_wrapperClassConstructor = typeof(Composite_Data_Types_IPageTypeWrapper).GetConstructors()[0];
			_idClassConstructor = typeof(Composite_Data_Types_IPageTypeDataId).GetConstructors()[1];
		}
		

		public override Type _InterfaceType
		{
			get
			{
				return typeof(IPageType);
			}
		}

		public override Type _DataIdType
		{
			get
			{
				return typeof(Composite_Data_Types_IPageTypeDataId);
			}
		}

		public override IDataId CreateDataId(XElement xElement)
		{
			return new Composite_Data_Types_IPageTypeDataId(xElement);
		}


        public override void ValidateDataType(IData data)
        {
        }


        public override T CreateNewElement<T>(IData data, out XElement newElement, string elementName, string providerName)
        {
            IPageType interfaceCasted;
            try
            {
                interfaceCasted = (IPageType)data;
            }
            catch (Exception ex)
            {
                throw new ArgumentException(String.Format("The type ({0}) of the given data parameter does not match the type {1}", data.GetType(), typeof(IPageType)), ex);
            }

            newElement = new XElement(elementName);

			// The value-typed Id, Available, PresetMenuTitle, DefaultTemplateId and
			// DefaultChildPageType are always written; strings are written only when non-null.
			newElement.Add(new XAttribute("Id", interfaceCasted.Id));
			if(interfaceCasted.Name != null)
			{
				newElement.Add(new XAttribute("Name", interfaceCasted.Name));
			}
			if(interfaceCasted.Description != null)
			{
				newElement.Add(new XAttribute("Description", interfaceCasted.Description));
			}
			// Bool values are written as "true" or "false", the form the wrapper's bool conversion
			// reads back.
			newElement.Add(new XAttribute("Available", interfaceCasted.Available));
			newElement.Add(new XAttribute("PresetMenuTitle", interfaceCasted.PresetMenuTitle));
			newElement.Add(new XAttribute("DefaultTemplateId", interfaceCasted.DefaultTemplateId));
            if (interfaceCasted.HomepageRelation != null)
            {
                newElement.Add(new XAttribute("HomepageRelation", interfaceCasted.HomepageRelation));
            }
			newElement.Add(new XAttribute("DefaultChildPageType", interfaceCasted.DefaultChildPageType));
			
            // The identity reads the Id attribute written above, so it matches the record's Id.
            var wrapper = new Composite_Data_Types_IPageTypeWrapper(newElement, new DataSourceId(new Composite_Data_Types_IPageTypeDataId(newElement), providerName, typeof(IPageType)));

            return (T)(object)wrapper;
        }
	}

    /// <summary>
    /// Identity of a page type record, keyed, compared and hashed by its Guid in the same way as
    /// the page template identity.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IPageTypeDataId : IDataId
	{
		private static XName _IdXName = "Id";

        private int? _hashcode = null;
		private Guid _propertyId;

        public Composite_Data_Types_IPageTypeDataId()
        {
		}

		public Composite_Data_Types_IPageTypeDataId(XElement element)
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
            // Only the Id Guids are compared.
            return obj is Composite_Data_Types_IPageTypeDataId && _propertyId.Equals( ((Composite_Data_Types_IPageTypeDataId)obj)._propertyId );
        }


        public override int GetHashCode()
        {
            if (!_hashcode.HasValue)
            {
                _hashcode = _propertyId.GetHashCode();
            }
            return _hashcode.Value;
        }

	}

    /// <summary>
    /// Wraps a page type element. Five value properties are required and throw when their attribute
    /// is missing; three string properties are optional and read as null.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IPageTypeWrapper: IPageType, IData, IXElementWrapper 
	{

		private XElement _element;
		private DataSourceId _dataSourceId;

		private ExtendedNullable<Guid> _idNullable;

		/// <summary>
		/// As with the other string holders, a held null means the attribute will be removed on
		/// commit.
		/// </summary>
		private ExtendedNullable<string> _nameNullable;

		private ExtendedNullable<string> _descriptionNullable;

		private ExtendedNullable<bool> _availableNullable;

		private ExtendedNullable<bool> _presetmenutitleNullable;

		private ExtendedNullable<Guid> _defaulttemplateidNullable;

		private ExtendedNullable<string> _homepagerelationNullable;

		private ExtendedNullable<Guid> _defaultchildpagetypeNullable;



        private static MethodInfo _elementMethodInfo = typeof(XElement).GetMethod("Element");

		private static XName _idXName = "Id";
		private static XName _nameXName = "Name";
		private static XName _descriptionXName = "Description";
		private static XName _availableXName = "Available";
		private static XName _presetmenutitleXName = "PresetMenuTitle";
		private static XName _defaulttemplateidXName = "DefaultTemplateId";
		private static XName _homepagerelationXName = "HomepageRelation";
		private static XName _defaultchildpagetypeXName = "DefaultChildPageType";

		public Composite_Data_Types_IPageTypeWrapper(XElement element, DataSourceId dataSourceId)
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

		public string Name
		{
			get
			{
				if (_nameNullable != null)
				{
					return _nameNullable.Value;
				}

				XAttribute attr = _element.Attribute(_nameXName);
				if (attr == null)
				{
					return null;
				}

				return (string)attr;
			}
			set
			{
				if (_nameNullable == null)
				{
					_nameNullable = new ExtendedNullable<string>();
				}
				_nameNullable.Value = value;
			}
		}

		public string Description
		{
			get
			{
				if (_descriptionNullable != null)
				{
					return _descriptionNullable.Value;
				}

				XAttribute attr = _element.Attribute(_descriptionXName);
				if (attr == null)
				{
					return null;
				}

				return (string)attr;
			}
			set
			{
				if (_descriptionNullable == null)
				{
					_descriptionNullable = new ExtendedNullable<string>();
				}
				_descriptionNullable.Value = value;
			}
		}

		public bool Available
		{
			get
			{
				if (_availableNullable != null)
				{
					return _availableNullable.Value;
				}

				XAttribute attr = _element.Attribute(_availableXName);
				if (attr == null) { throw new InvalidOperationException("The element attribute 'Available' is missing from the xml file"); }

				// The bool conversion accepts true or false in any letter case, or 1 and 0; any
				// other text throws FormatException.
				return (bool)attr;
			}
			set
			{
				if (_availableNullable == null)
				{
					_availableNullable = new ExtendedNullable<bool>();
				}
				_availableNullable.Value = value;
			}
		}

		public bool PresetMenuTitle
		{
			get
			{
				if (_presetmenutitleNullable != null)
				{
					return _presetmenutitleNullable.Value;
				}

				XAttribute attr = _element.Attribute(_presetmenutitleXName);
				if (attr == null) { throw new InvalidOperationException("The element attribute 'PresetMenuTitle' is missing from the xml file"); }

				return (bool)attr;
			}
			set
			{
				if (_presetmenutitleNullable == null)
				{
					_presetmenutitleNullable = new ExtendedNullable<bool>();
				}
				_presetmenutitleNullable.Value = value;
			}
		}

		public Guid DefaultTemplateId
		{
			get
			{
				if (_defaulttemplateidNullable != null)
				{
					return _defaulttemplateidNullable.Value;
				}

				XAttribute attr = _element.Attribute(_defaulttemplateidXName);
				if (attr == null) { throw new InvalidOperationException("The element attribute 'DefaultTemplateId' is missing from the xml file"); }

				// DefaultTemplateId is parsed as a Guid in the same way as Id and throws on
				// malformed text.
				return (Guid)attr;
			}
			set
			{
				if (_defaulttemplateidNullable == null)
				{
					_defaulttemplateidNullable = new ExtendedNullable<Guid>();
				}
				_defaulttemplateidNullable.Value = value;
			}
		}

		public string HomepageRelation
		{
			get
			{
				if (_homepagerelationNullable != null)
				{
					return _homepagerelationNullable.Value;
				}

				XAttribute attr = _element.Attribute(_homepagerelationXName);
				if (attr == null)
				{
					return null;
				}

				return (string)attr;
			}
			set
			{
				if (_homepagerelationNullable == null)
				{
					_homepagerelationNullable = new ExtendedNullable<string>();
				}
				_homepagerelationNullable.Value = value;
			}
		}

		public Guid DefaultChildPageType
		{
			get
			{
				if (_defaultchildpagetypeNullable != null)
				{
					return _defaultchildpagetypeNullable.Value;
				}

				XAttribute attr = _element.Attribute(_defaultchildpagetypeXName);
				if (attr == null) { throw new InvalidOperationException("The element attribute 'DefaultChildPageType' is missing from the xml file"); }

				return (Guid)attr;
			}
			set
			{
				if (_defaultchildpagetypeNullable == null)
				{
					_defaultchildpagetypeNullable = new ExtendedNullable<Guid>();
				}
				_defaultchildpagetypeNullable.Value = value;
			}
		}


        /// <summary>
        /// Writes the set properties in declaration order: value properties are added or updated,
        /// and string ones may also be removed. Example: Available set to false and Description set
        /// to null, on an element with Available="true" Description="x", leaves Available="false"
        /// and no Description attribute.
        /// </summary>
        public void CommitData(XElement wrappedElement)
        {
            // Rebinding first means every write below goes to the given element, not the one the
            // wrapper was built on.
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


            if (_nameNullable != null)
            {
                XAttribute attribute = _element.Attribute("Name");
                
				if(_nameNullable.Value != null)
				{
					if(attribute == null)
					{
						attribute = new XAttribute("Name", _nameNullable.Value);
						_element.Add(attribute);
					}
					else
					{
						attribute.SetValue(_nameNullable.Value);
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


            if (_descriptionNullable != null)
            {
                XAttribute attribute = _element.Attribute("Description");
                
				if(_descriptionNullable.Value != null)
				{
					if(attribute == null)
					{
						attribute = new XAttribute("Description", _descriptionNullable.Value);
						_element.Add(attribute);
					}
					else
					{
						attribute.SetValue(_descriptionNullable.Value);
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


            // Value-typed properties have no remove branch, so a set bool is always written.
            if (_availableNullable != null)
            {
                XAttribute attribute = _element.Attribute("Available");
                if (attribute == null)
                {
                    attribute = new XAttribute("Available", _availableNullable.Value);
                    _element.Add(attribute);
                }
                else
                {
                    attribute.SetValue(_availableNullable.Value);
                }
            }


            if (_presetmenutitleNullable != null)
            {
                XAttribute attribute = _element.Attribute("PresetMenuTitle");
                if (attribute == null)
                {
                    attribute = new XAttribute("PresetMenuTitle", _presetmenutitleNullable.Value);
                    _element.Add(attribute);
                }
                else
                {
                    attribute.SetValue(_presetmenutitleNullable.Value);
                }
            }


            if (_defaulttemplateidNullable != null)
            {
                XAttribute attribute = _element.Attribute("DefaultTemplateId");
                if (attribute == null)
                {
                    attribute = new XAttribute("DefaultTemplateId", _defaulttemplateidNullable.Value);
                    _element.Add(attribute);
                }
                else
                {
                    attribute.SetValue(_defaulttemplateidNullable.Value);
                }
            }


            // HomepageRelation follows the string rule: null removes the attribute, and an empty
            // string keeps it with an empty value.
            if (_homepagerelationNullable != null)
            {
                XAttribute attribute = _element.Attribute("HomepageRelation");
                
				if(_homepagerelationNullable.Value != null)
				{
					if(attribute == null)
					{
						attribute = new XAttribute("HomepageRelation", _homepagerelationNullable.Value);
						_element.Add(attribute);
					}
					else
					{
						attribute.SetValue(_homepagerelationNullable.Value);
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


            // DefaultChildPageType is a required Guid, so it is added or updated, never removed.
            if (_defaultchildpagetypeNullable != null)
            {
                XAttribute attribute = _element.Attribute("DefaultChildPageType");
                if (attribute == null)
                {
                    attribute = new XAttribute("DefaultChildPageType", _defaultchildpagetypeNullable.Value);
                    _element.Add(attribute);
                }
                else
                {
                    attribute.SetValue(_defaultchildpagetypeNullable.Value);
                }
            }
        }
	}
}
