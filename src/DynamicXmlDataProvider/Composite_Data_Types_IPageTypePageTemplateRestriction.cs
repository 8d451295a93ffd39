/*
 * Stores page-type-to-template restriction records as XML elements that carry three Guid
 * attributes: Id, PageTypeId and PageTemplateId. The helper builds a new element from any object
 * that implements the record interface. It returns a wrapper over that element, keyed by a DataId
 * read back from the element's Id attribute. The wrapper reads attributes on every get, but its
 * setters keep values in memory only until CommitData writes them into a given element. Key
 * equality and hashing depend on the Id Guid alone.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Composite.Core.Types;
using Composite.Data;
using Composite.Data.Foundation;
using Composite.Data.Foundation.CodeGeneration;
using Composite.Data.ProcessControlled;
using Composite.Data.Streams;
using Composite.Data.Transactions;
using Composite.Data.Types;
using Composite.Plugins.Data.DataProviders.XmlDataProvider;
using Composite.Plugins.Data.DataProviders.XmlDataProvider.CodeGeneration;


namespace CompositeGenerated.DynamicXmlDataProvider
{
    /// <summary>
    /// Connects the restriction interface to its XML key type and wrapper type, and turns record
    /// objects into new stored elements.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_IPageTypePageTemplateRestrictionDataProviderHelper : DataProviderHelperBase
    {
        public Composite_Data_Types_IPageTypePageTemplateRestrictionDataProviderHelper()
        {
            // The wrapper declares a single public constructor, so index 0 is its (XElement,
            // DataSourceId) constructor. The key type declares two public constructors, and index
            // 1 takes the second one that reflection returns.
            _wrapperClassConstructor = typeof(Composite_Data_Types_IPageTypePageTemplateRestrictionWrapper).GetConstructors(BindingFlags.Instance | BindingFlags.Public)[0];
            _idClassConstructor = typeof(Composite_Data_Types_IPageTypePageTemplateRestrictionDataId).GetConstructors(BindingFlags.Instance | BindingFlags.Public)[1];
        }

        public override Type _InterfaceType
        {
            get { return typeof(Composite.Data.Types.IPageTypePageTemplateRestriction); }
        }

        public override Type _DataIdType
        {
            get { return typeof(Composite_Data_Types_IPageTypePageTemplateRestrictionDataId); }
        }

        /// <summary>
        /// Throws InvalidOperationException when the element has no Id attribute, because the key
        /// constructor needs one.
        /// </summary>
        public override IDataId CreateDataId(XElement xElement)
        {
            return new Composite_Data_Types_IPageTypePageTemplateRestrictionDataId(xElement);
        }

        /// <summary>
        /// Runs no checks, so every record passes here. A record of the wrong type is only caught
        /// by the cast in CreateNewElement.
        /// </summary>
        public override void ValidateDataType(IData data)
        {            
        }

        /// <summary>
        /// Copies the three Guids of the record into a new element named elementName. It then wraps
        /// that same element, so later reads through the wrapper come from the XML rather than from
        /// the source object.
        /// </summary>
        public override T CreateNewElement<T>(IData data, out XElement newElement, string elementName, string providerName)
        {
            Composite.Data.Types.IPageTypePageTemplateRestriction instance;
            // Only a failed cast is reported as ArgumentException. A null data casts without error
            // and fails later, at the first property read.
            try
            {
                instance = (Composite.Data.Types.IPageTypePageTemplateRestriction)data;
            }
            catch(Exception ex)
            {
                throw new ArgumentException(string.Format("The type ({0}) of the given data parameter does not match the type {1}", data.GetType(), typeof(Composite.Data.Types.IPageTypePageTemplateRestriction)), ex);
            }

            newElement = new XElement(elementName);
// Id must be added before the key is built below, because the key constructor reads this attribute
// and throws when it is missing.
newElement.Add(new XAttribute("Id", instance.Id));
newElement.Add(new XAttribute("PageTypeId", instance.PageTypeId));
newElement.Add(new XAttribute("PageTemplateId", instance.PageTemplateId));            
            // The DataSourceId ties the Id-based key to the provider name and the restriction
            // interface type.
            IData wrapperData = new Composite_Data_Types_IPageTypePageTemplateRestrictionWrapper(newElement, new DataSourceId(new Composite_Data_Types_IPageTypePageTemplateRestrictionDataId(newElement), providerName, typeof(Composite.Data.Types.IPageTypePageTemplateRestriction)));

            // Throws InvalidCastException if T is not a type the wrapper can be cast to.
            return (T)wrapperData;
        }        
    }



    /// <summary>
    /// Record key whose identity is the Id Guid alone.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_IPageTypePageTemplateRestrictionDataId : IDataId
    {
        public Composite_Data_Types_IPageTypePageTemplateRestrictionDataId() { }
        /// <summary>
        /// Reads Id through the explicit XAttribute to Guid conversion, which throws
        /// FormatException when the text is not a valid Guid.
        /// </summary>
        public Composite_Data_Types_IPageTypePageTemplateRestrictionDataId(XElement element)
        {
            var id = element.Attribute(_IdXName);
            if (id == null)
            {
                throw new InvalidOperationException("Missing 'Id' attribute in a data store file.");
            }
            _propertyId = (Guid)id;
        }
        public Guid Id
        {
            get { return _propertyId; }
            set { _propertyId = value; }
        }
        /// <summary>
        /// Compares only the Guids. Null or a key of another type is never equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is Composite_Data_Types_IPageTypePageTemplateRestrictionDataId && _propertyId.Equals(((Composite_Data_Types_IPageTypePageTemplateRestrictionDataId)obj)._propertyId);
        }
        /// <summary>
        /// The hash is computed on the first call and cached, so Id should not change after the key
        /// has been put into a hash-based collection.
        /// </summary>
        public override int GetHashCode()
        {
            if (_hashcode == null)
                _hashcode = _propertyId.GetHashCode();
            return _hashcode.Value;
        }

        private int? _hashcode;
        private Guid _propertyId;
        static private XName _IdXName = "Id";
    }


    /// <summary>
    /// Exposes one stored element as a restriction record. Values that were set override the XML
    /// until they are committed.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_IPageTypePageTemplateRestrictionWrapper : Composite.Data.Types.IPageTypePageTemplateRestriction, IXElementWrapper
    {
        public Composite_Data_Types_IPageTypePageTemplateRestrictionWrapper(XElement element, DataSourceId dataSourceId)
        {
            _element = element;
            _dataSourceId = dataSourceId;
        }

        public DataSourceId DataSourceId
        {
            get { return _dataSourceId; }
        }


        static private MethodInfo _elementMethodInfo = typeof(XElement).GetMethod("Element");
        static private XName _idXName = "Id";
        static private XName _pagetypeidXName = "PageTypeId";
        static private XName _pagetemplateidXName = "PageTemplateId";

        public System.Guid Id
        {
            get 
            {
                // Once Id has been set, its holder answers every later get, and the XML is no
                // longer read.
                if (_idNullable != null) return _idNullable.Value;
                var attribute = _element.Attribute(_idXName);
                if (attribute == null)
                    throw new InvalidOperationException("The element attribute 'Id' is missing from the xml file");

                return (Guid)attribute;
            }
            // Setting only fills the in-memory holder. The element keeps its old value until
            // CommitData runs.
            set
            {
                if (_idNullable == null)
                    _idNullable = new ExtendedNullable<Guid>();

                _idNullable.Value = value;
            }
        }
        public System.Guid PageTypeId
        {
            get 
            {
                if (_pagetypeidNullable != null) return _pagetypeidNullable.Value;
                var attribute = _element.Attribute(_pagetypeidXName);
                if (attribute == null)
                    throw new InvalidOperationException("The element attribute 'PageTypeId' is missing from the xml file");

                return (Guid)attribute;
            }
            set
            {
                if (_pagetypeidNullable == null)
                    _pagetypeidNullable = new ExtendedNullable<Guid>();

                _pagetypeidNullable.Value = value;
            }
        }
        public System.Guid PageTemplateId
        {
            get 
            {
                if (_pagetemplateidNullable != null) return _pagetemplateidNullable.Value;
                var attribute = _element.Attribute(_pagetemplateidXName);
                if (attribute == null)
                    throw new InvalidOperationException("The element attribute 'PageTemplateId' is missing from the xml file");

                return (Guid)attribute;
            }
            set
            {
                if (_pagetemplateidNullable == null)
                    _pagetemplateidNullable = new ExtendedNullable<Guid>();

                _pagetemplateidNullable.Value = value;
            }
        }

        private XElement _element;
        private DataSourceId _dataSourceId;
        private ExtendedNullable<Guid> _idNullable;
        private ExtendedNullable<Guid> _pagetypeidNullable;
        private ExtendedNullable<Guid> _pagetemplateidNullable;
        /// <summary>
        /// Rebinds the wrapper to wrappedElement and then writes each property that was set. A
        /// missing attribute is added and an existing one is overwritten. For example, if only
        /// PageTemplateId was set, just that attribute changes. The holders are not cleared, so the
        /// wrapper keeps returning the set values afterwards.
        /// </summary>
        public void CommitData(XElement wrappedElement)
        {
            _element = wrappedElement;
            // A null holder means the property was never set, so its attribute is left as it is.
            if (_idNullable != null)
            {
                var attribute = _element.Attribute("Id");
                if (attribute == null)
                {
                    attribute = new XAttribute("Id", _idNullable.Value);
                    _element.Add(attribute);
                }
                else
                    attribute.SetValue(_idNullable.Value);
            }
            if (_pagetypeidNullable != null)
            {
                var attribute = _element.Attribute("PageTypeId");
                if (attribute == null)
                {
                    attribute = new XAttribute("PageTypeId", _pagetypeidNullable.Value);
                    _element.Add(attribute);
                }
                else
                    attribute.SetValue(_pagetypeidNullable.Value);
            }
            if (_pagetemplateidNullable != null)
            {
                var attribute = _element.Attribute("PageTemplateId");
                if (attribute == null)
                {
                    attribute = new XAttribute("PageTemplateId", _pagetemplateidNullable.Value);
                    _element.Add(attribute);
                }
                else
                    attribute.SetValue(_pagetemplateidNullable.Value);
            }            
        }        
    }
}
