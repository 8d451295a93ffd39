/*
 * Stores allowed-parent rules for page types as XML elements with Guid attributes Id, PageTypeId
 * and AllowedParentPageTypeId. The helper writes a new element from a source record and gives back
 * a wrapper over that element. The wrapper's DataSourceId key is read from the element's Id
 * attribute. Reads through the wrapper come from the XML unless a property has been set. Set
 * values stay in memory until CommitData copies them onto an element. Two keys are equal exactly
 * when their Id Guids are equal.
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
    /// Maps the parent-restriction interface to its key class and its wrapper class, and creates
    /// stored elements from records.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_IPageTypeParentRestrictionDataProviderHelper : DataProviderHelperBase
    {
        public Composite_Data_Types_IPageTypeParentRestrictionDataProviderHelper()
        {
            // The wrapper has one public constructor, taken at index 0. For the key type, which
            // has two public constructors, index 1 takes the second one in reflection's list.
            _wrapperClassConstructor = typeof(Composite_Data_Types_IPageTypeParentRestrictionWrapper).GetConstructors(BindingFlags.Instance | BindingFlags.Public)[0];
            _idClassConstructor = typeof(Composite_Data_Types_IPageTypeParentRestrictionDataId).GetConstructors(BindingFlags.Instance | BindingFlags.Public)[1];
        }

        public override Type _InterfaceType
        {
            get { return typeof(Composite.Data.Types.IPageTypeParentRestriction); }
        }

        public override Type _DataIdType
        {
            get { return typeof(Composite_Data_Types_IPageTypeParentRestrictionDataId); }
        }

        /// <summary>
        /// Requires an Id attribute on xElement. Without one, the key constructor throws
        /// InvalidOperationException.
        /// </summary>
        public override IDataId CreateDataId(XElement xElement)
        {
            return new Composite_Data_Types_IPageTypeParentRestrictionDataId(xElement);
        }

        /// <summary>
        /// Performs no validation, so any record is accepted at this point. The type is checked
        /// only by the cast in CreateNewElement.
        /// </summary>
        public override void ValidateDataType(IData data)
        {            
        }

        /// <summary>
        /// Builds an element named elementName from the record's three Guids and wraps that
        /// element. The wrapper then reads from the XML, not from the source object.
        /// </summary>
        public override T CreateNewElement<T>(IData data, out XElement newElement, string elementName, string providerName)
        {
            Composite.Data.Types.IPageTypeParentRestriction instance;
            // A cast failure becomes ArgumentException, with the real and expected types in the
            // message. A null data passes the cast and fails at the first property access.
            try
            {
                instance = (Composite.Data.Types.IPageTypeParentRestriction)data;
            }
            catch(Exception ex)
            {
                throw new ArgumentException(string.Format("The type ({0}) of the given data parameter does not match the type {1}", data.GetType(), typeof(Composite.Data.Types.IPageTypeParentRestriction)), ex);
            }

            newElement = new XElement(elementName);
// The Id attribute has to exist before the key is created below, because that constructor reads
// it.
newElement.Add(new XAttribute("Id", instance.Id));
newElement.Add(new XAttribute("PageTypeId", instance.PageTypeId));
newElement.Add(new XAttribute("AllowedParentPageTypeId", instance.AllowedParentPageTypeId));            
            // The DataSourceId combines the Id-based key, the provider name and the
            // parent-restriction interface type.
            IData wrapperData = new Composite_Data_Types_IPageTypeParentRestrictionWrapper(newElement, new DataSourceId(new Composite_Data_Types_IPageTypeParentRestrictionDataId(newElement), providerName, typeof(Composite.Data.Types.IPageTypeParentRestriction)));

            // Throws InvalidCastException when the caller's T does not match the wrapper.
            return (T)wrapperData;
        }        
    }



    /// <summary>
    /// Key for a parent-restriction record. Equality and hashing depend on the Id Guid alone.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_IPageTypeParentRestrictionDataId : IDataId
    {
        public Composite_Data_Types_IPageTypeParentRestrictionDataId() { }
        /// <summary>
        /// The Guid conversion of the attribute throws FormatException on text that is not a valid
        /// Guid.
        /// </summary>
        public Composite_Data_Types_IPageTypeParentRestrictionDataId(XElement element)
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
        /// Only a key of this type can be equal; anything else is not, before any Guids are
        /// compared.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is Composite_Data_Types_IPageTypeParentRestrictionDataId && _propertyId.Equals(((Composite_Data_Types_IPageTypeParentRestrictionDataId)obj)._propertyId);
        }
        /// <summary>
        /// The hash is cached on the first call, so it will not follow a later change to Id. Keep
        /// Id fixed while the key is used in hash-based collections.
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
    /// Wraps one stored element as a parent-restriction record, with values that were set taking
    /// precedence over the XML until they are committed.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_IPageTypeParentRestrictionWrapper : Composite.Data.Types.IPageTypeParentRestriction, IXElementWrapper
    {
        public Composite_Data_Types_IPageTypeParentRestrictionWrapper(XElement element, DataSourceId dataSourceId)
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
        static private XName _allowedparentpagetypeidXName = "AllowedParentPageTypeId";

        public System.Guid Id
        {
            get 
            {
                // A non-null holder means Id was set. That value wins over whatever the XML holds.
                if (_idNullable != null) return _idNullable.Value;
                var attribute = _element.Attribute(_idXName);
                if (attribute == null)
                    throw new InvalidOperationException("The element attribute 'Id' is missing from the xml file");

                return (Guid)attribute;
            }
            // Only the holder is updated. The XML changes when CommitData is called.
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
        public System.Guid AllowedParentPageTypeId
        {
            get 
            {
                if (_allowedparentpagetypeidNullable != null) return _allowedparentpagetypeidNullable.Value;
                var attribute = _element.Attribute(_allowedparentpagetypeidXName);
                if (attribute == null)
                    throw new InvalidOperationException("The element attribute 'AllowedParentPageTypeId' is missing from the xml file");

                return (Guid)attribute;
            }
            set
            {
                if (_allowedparentpagetypeidNullable == null)
                    _allowedparentpagetypeidNullable = new ExtendedNullable<Guid>();

                _allowedparentpagetypeidNullable.Value = value;
            }
        }

        private XElement _element;
        private DataSourceId _dataSourceId;
        private ExtendedNullable<Guid> _idNullable;
        private ExtendedNullable<Guid> _pagetypeidNullable;
        private ExtendedNullable<Guid> _allowedparentpagetypeidNullable;
        /// <summary>
        /// Points the wrapper at wrappedElement, then writes every property that was set. A missing
        /// attribute is added and an existing one has its value replaced. For example, setting only
        /// AllowedParentPageTypeId changes that attribute and leaves the other two alone. The
        /// holders stay filled after commit.
        /// </summary>
        public void CommitData(XElement wrappedElement)
        {
            _element = wrappedElement;
            // Properties that were never set have null holders and are skipped, so their
            // attributes are left as they are.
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
            if (_allowedparentpagetypeidNullable != null)
            {
                var attribute = _element.Attribute("AllowedParentPageTypeId");
                if (attribute == null)
                {
                    attribute = new XAttribute("AllowedParentPageTypeId", _allowedparentpagetypeidNullable.Value);
                    _element.Add(attribute);
                }
                else
                    attribute.SetValue(_allowedparentpagetypeidNullable.Value);
            }            
        }        
    }
}
