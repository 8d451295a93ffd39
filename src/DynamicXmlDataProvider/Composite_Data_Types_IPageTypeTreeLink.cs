/*
 * Stores links between page types and trees as XML elements with a Guid Id, a Guid PageTypeId and
 * an optional string TreeId. The helper builds the element from a source record, writing TreeId
 * only when it is not null. It returns a wrapper keyed by the element's Id. The wrapper reads the
 * XML until a property is set, then keeps the set value in memory. CommitData writes the set
 * values back and removes TreeId when it was set to null.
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
    /// Links the tree-link interface to its key type and its wrapper type, and creates stored
    /// elements from records.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_IPageTypeTreeLinkDataProviderHelper : DataProviderHelperBase
    {
        public Composite_Data_Types_IPageTypeTreeLinkDataProviderHelper()
        {
            // Index 0 is the wrapper's only public constructor. The key type has two public
            // constructors, and index 1 takes the second one that reflection returns.
            _wrapperClassConstructor = typeof(Composite_Data_Types_IPageTypeTreeLinkWrapper).GetConstructors(BindingFlags.Instance | BindingFlags.Public)[0];
            _idClassConstructor = typeof(Composite_Data_Types_IPageTypeTreeLinkDataId).GetConstructors(BindingFlags.Instance | BindingFlags.Public)[1];
        }

        public override Type _InterfaceType
        {
            get { return typeof(Composite.Data.Types.IPageTypeTreeLink); }
        }

        public override Type _DataIdType
        {
            get { return typeof(Composite_Data_Types_IPageTypeTreeLinkDataId); }
        }

        /// <summary>
        /// Throws InvalidOperationException if xElement lacks an Id attribute.
        /// </summary>
        public override IDataId CreateDataId(XElement xElement)
        {
            return new Composite_Data_Types_IPageTypeTreeLinkDataId(xElement);
        }

        /// <summary>
        /// No checks are made, so any record passes. A wrong type is caught only by the cast in
        /// CreateNewElement.
        /// </summary>
        public override void ValidateDataType(IData data)
        {            
        }

        /// <summary>
        /// Writes the record's values into a new element named elementName and returns a wrapper
        /// over that same element.
        /// </summary>
        public override T CreateNewElement<T>(IData data, out XElement newElement, string elementName, string providerName)
        {
            Composite.Data.Types.IPageTypeTreeLink instance;
            // Only a failed cast turns into ArgumentException. A null data gets through and fails
            // when Id is read.
            try
            {
                instance = (Composite.Data.Types.IPageTypeTreeLink)data;
            }
            catch(Exception ex)
            {
                throw new ArgumentException(string.Format("The type ({0}) of the given data parameter does not match the type {1}", data.GetType(), typeof(Composite.Data.Types.IPageTypeTreeLink)), ex);
            }

            newElement = new XElement(elementName);
// Id is written first because the key constructor below reads it back and throws if it is absent.
newElement.Add(new XAttribute("Id", instance.Id));
newElement.Add(new XAttribute("PageTypeId", instance.PageTypeId));
// A null TreeId leaves the attribute out, and the wrapper's getter turns that absence back into
// null.
if(instance.TreeId != null) newElement.Add(new XAttribute("TreeId", instance.TreeId));            
            IData wrapperData = new Composite_Data_Types_IPageTypeTreeLinkWrapper(newElement, new DataSourceId(new Composite_Data_Types_IPageTypeTreeLinkDataId(newElement), providerName, typeof(Composite.Data.Types.IPageTypeTreeLink)));

            return (T)wrapperData;
        }        
    }



    /// <summary>
    /// Key for a tree-link record, which compares and hashes by the Id Guid only.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_IPageTypeTreeLinkDataId : IDataId
    {
        public Composite_Data_Types_IPageTypeTreeLinkDataId() { }
        /// <summary>
        /// Reads Id with the Guid conversion, which throws FormatException on text that is not a
        /// valid Guid.
        /// </summary>
        public Composite_Data_Types_IPageTypeTreeLinkDataId(XElement element)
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
        /// Only a key of this type can be equal; null and other objects are not.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is Composite_Data_Types_IPageTypeTreeLinkDataId && _propertyId.Equals(((Composite_Data_Types_IPageTypeTreeLinkDataId)obj)._propertyId);
        }
        /// <summary>
        /// The cached hash is kept even if Id changes later, so Id should stay fixed while the key
        /// is inside a hash-based collection.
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


    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_IPageTypeTreeLinkWrapper : Composite.Data.Types.IPageTypeTreeLink, IXElementWrapper
    {
        public Composite_Data_Types_IPageTypeTreeLinkWrapper(XElement element, DataSourceId dataSourceId)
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
        static private XName _treeidXName = "TreeId";

        public System.Guid Id
        {
            get 
            {
                if (_idNullable != null) return _idNullable.Value;
                var attribute = _element.Attribute(_idXName);
                if (attribute == null)
                    throw new InvalidOperationException("The element attribute 'Id' is missing from the xml file");

                return (Guid)attribute;
            }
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
        /// <summary>
        /// TreeId is optional. A missing attribute reads as null instead of throwing, unlike the
        /// two Guid properties.
        /// </summary>
        public System.String TreeId
        {
            get 
            {
                if (_treeidNullable != null) return _treeidNullable.Value;
                var attribute = _element.Attribute(_treeidXName);
                if (attribute == null)
                    return default(System.String);

                return (String)attribute;
            }
            // Null can be stored here. On commit, a stored null removes the attribute.
            set
            {
                if (_treeidNullable == null)
                    _treeidNullable = new ExtendedNullable<String>();

                _treeidNullable.Value = value;
            }
        }

        private XElement _element;
        private DataSourceId _dataSourceId;
        private ExtendedNullable<Guid> _idNullable;
        private ExtendedNullable<Guid> _pagetypeidNullable;
        private ExtendedNullable<String> _treeidNullable;
        /// <summary>
        /// Rebinds the wrapper to wrappedElement and writes each property that was set. The holders
        /// are not cleared afterwards.
        /// </summary>
        public void CommitData(XElement wrappedElement)
        {
            _element = wrappedElement;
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
            // There are three cases for TreeId. If it was set to "abc" and the element has no
            // TreeId, the attribute is added. A second set to "def" overwrites it. A set to null
            // removes the attribute if it is present, and otherwise changes nothing.
            if (_treeidNullable != null)
            {
                var attribute = _element.Attribute("TreeId");
                if (_treeidNullable.Value == null)
                {
                    if (attribute != null)
                        attribute.Remove();
                }
                else if (attribute == null)
                {
                    attribute = new XAttribute("TreeId", _treeidNullable.Value);
                    _element.Add(attribute);
                }
                else
                    attribute.SetValue(_treeidNullable.Value);
            }            
        }        
    }
}
