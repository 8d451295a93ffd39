/*
 * Maps Product data to and from the attributes of an XML element. The helper turns a Product into
 * a new element. It always writes Id, and writes Name, Description and Price only when they are
 * not null. It then returns a wrapper over that element whose source id is read back from the
 * element. The id class reads and compares the Guid from the element's Id attribute. The wrapper
 * reads each property from its element until that property is assigned, keeps assigned values in
 * memory, and CommitData writes those pending values into the element it is given by adding,
 * updating or removing attributes.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Xml.Linq;

using Composite.Core.Types;
using Composite.Data;
using Composite.Data.Types;
using Composite.Plugins.Data.DataProviders.XmlDataProvider;
using Composite.Plugins.Data.DataProviders;
using Composite.Plugins.Data.DataProviders.XmlDataProvider.CodeGeneration;

using Domain.Entities.C1;

namespace CompositeGenerated.DynamicXmlDataProvider
{
    /// <summary>
    /// Reports Product as the interface type and the id class as its id type, and builds new
    /// elements and ids for it.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class Domain_Entities_C1_ProductDataProviderHelper : DataProviderHelperBase
    {
        /// <exclude />
        public Domain_Entities_C1_ProductDataProviderHelper()
        {
            // Both constructors are looked up once and kept in fields inherited from
            // DataProviderHelperBase. The wrapper's first public instance constructor is taken,
            // and index 1 of the id class's array, which holds its two public constructors.
            _wrapperClassConstructor = typeof(Domain_Entities_C1_ProductWrapper).GetConstructors(BindingFlags.Instance | BindingFlags.Public)[0];
            _idClassConstructor = typeof(Domain_Entities_C1_ProductDataId).GetConstructors(BindingFlags.Instance | BindingFlags.Public)[1];
        }


        /// <exclude />
        public override Type _InterfaceType
        {
            get
            {
                return typeof(Product);
            }
        }

        /// <exclude />
        public override Type _DataIdType
        {
            get
            {
                return typeof(Domain_Entities_C1_ProductDataId);
            }
        }


        /// <exclude />
        public override IDataId CreateDataId(XElement xElement)
        {
            return new Domain_Entities_C1_ProductDataId(xElement);
        }



        /// <exclude />
        public override void ValidateDataType(IData data)
        {
        }


        /// <exclude />
        public override T CreateNewElement<T>(IData data, out XElement newElement, string elementName, string providerName)
        {
            Product castedData;

            // A failed cast is rethrown as ArgumentException naming both types, with the cast
            // error kept as the inner exception.
            try
            {
                castedData = (Product)data;
            }
            catch (Exception ex)
            {
                throw new ArgumentException(string.Format("The type ({0}) of the given data parameter does not match the type {1}", data.GetType(), typeof(Product)), ex);
            }

            newElement = new XElement(elementName);

            // Id is written first and unconditionally because the id built below reads it back
            // from this element and throws if it is missing.
            newElement.Add(new XAttribute("Id", castedData.Id));
            // A null string gets no attribute at all, so the wrapper's getter later returns null
            // for it.
            if (castedData.Name != null)
            {
                newElement.Add(new XAttribute("Name", castedData.Name));
            }

            if (castedData.Description != null)
            {
                newElement.Add(new XAttribute("Description", castedData.Description));
            }

            // Price is a string here, so its text is stored as it stands and may be absent like
            // Name and Description.
            if (castedData.Price != null)
            {
                newElement.Add(new XAttribute("Price", castedData.Price));
            }


            // The new wrapper has no pending values, so every property it returns is read from
            // newElement.
            IData resultData = new Domain_Entities_C1_ProductWrapper(newElement, new DataSourceId(new Domain_Entities_C1_ProductDataId(newElement), providerName, typeof(Product)));

            // The cast throws InvalidCastException unless T is a type the wrapper is, such as
            // Product, IData or IXElementWrapper.
            return (T)resultData;
        }
    }


    /// <summary>
    /// Identifies a Product by its Guid alone; Equals and GetHashCode both use only that Guid.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class Domain_Entities_C1_ProductDataId : IDataId
    {
        /// <summary>
        /// Filled on the first GetHashCode call and returned as is on every later call.
        /// </summary>
        private int? _hashcode;
        private System.Guid _propertyId;
        /// <exclude />
        public Domain_Entities_C1_ProductDataId()
        {
        }

        /// <exclude />
        public Domain_Entities_C1_ProductDataId(XElement element)
        {
            if (element.Attribute("Id") == null)
            {
                throw new InvalidOperationException("The element tag Id is missing from the xml file");
            }

            // The explicit conversion parses the attribute text as a Guid and throws
            // FormatException when the text is not one.
            _propertyId = (Guid)element.Attribute("Id");
        }

        /// <exclude />
        public Guid Id
        {
            get
            {
                return _propertyId;
            }
            set
            {
                _propertyId = value;
            }
        }





        /// <exclude />
        public override bool Equals(object obj)
        {
            // Null or an id of another type is never equal.
            return obj is Domain_Entities_C1_ProductDataId && _propertyId.Equals(((Domain_Entities_C1_ProductDataId)obj)._propertyId);
        }

        /// <exclude />
        public override int GetHashCode()
        {
            if(_hashcode == null)
            {
                _hashcode = _propertyId.GetHashCode();
            }

            return _hashcode.Value;
        }
    }




    /// <summary>
    /// Reads Product fields lazily from a wrapped XElement; assignments are held as pending values
    /// until CommitData writes them.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class Domain_Entities_C1_ProductWrapper : Product, IData, IXElementWrapper
    {
        /// <summary>
        /// Replaced by CommitData, so reads after a commit fall back to the committed element.
        /// </summary>
        private XElement _element;
        private DataSourceId _dataSourceId;
        /// <summary>
        /// Each ExtendedNullable holds one pending value; HasValue tells an assigned null apart
        /// from no assignment at all.
        /// </summary>
        private ExtendedNullable<System.Guid> _idNullable = new ExtendedNullable<Guid>();
        private ExtendedNullable<string> _nameNullable = new ExtendedNullable<string>();
        private ExtendedNullable<string> _descriptionNullable = new ExtendedNullable<string>();
        private ExtendedNullable<string> _priceNullable = new ExtendedNullable<string>();
        /// <summary>
        /// Looked up once per type; no member of this class uses it.
        /// </summary>
        private static MethodInfo _elementMethodInfo = typeof(XElement).GetMethod("Element");

        /// <exclude />
        public Domain_Entities_C1_ProductWrapper(XElement element, DataSourceId dataSourceId)
        {
            _element = element;
            _dataSourceId = dataSourceId;
        }


        /// <exclude />
        public DataSourceId DataSourceId
        {
            get
            {
                return _dataSourceId;
            }
        }

        /// <exclude />
        public Guid Id
        {
            get
            {
                // An assigned Id takes precedence over the element's attribute.
                if (_idNullable.HasValue == true)
                {
                    return _idNullable.Value;
                }
                else
                {
                    // Unlike the string properties, a missing Id attribute is an error rather than
                    // null.
                    if (_element.Attribute("Id") == null)
                    {
                        throw new InvalidOperationException("The element tag Id is missing from the xml file");
                    }
                    else
                    {
                        return (Guid)_element.Attribute("Id");
                    }
                }
            }
            set
            {
                // Only recorded in memory; the element stays unchanged until CommitData.
                _idNullable.Value = value;
            }
        }





        /// <exclude />
        public string Name
        {
            get
            {
                // An assigned null also counts as pending here, so null is returned even if the
                // element still has a Name attribute.
                if (_nameNullable.HasValue == true)
                {
                    return _nameNullable.Value;
                }
                else
                {
                    if (_element.Attribute("Name") == null)
                    {
                        return null;
                    }
                    else
                    {
                        return (string)_element.Attribute("Name");
                    }
                }
            }
            set
            {
                _nameNullable.Value = value;
            }
        }

        /// <exclude />
        public string Description
        {
            get
            {
                if (_descriptionNullable.HasValue == true)
                {
                    return _descriptionNullable.Value;
                }
                else
                {
                    if (_element.Attribute("Description") == null)
                    {
                        return null;
                    }
                    else
                    {
                        return (string)_element.Attribute("Description");
                    }
                }
            }
            set
            {
                _descriptionNullable.Value = value;
            }
        }

        /// <exclude />
        public string Price
        {
            get
            {
                if (_priceNullable.HasValue == true)
                {
                    return _priceNullable.Value;
                }
                else
                {
                    if (_element.Attribute("Price") == null)
                    {
                        return null;
                    }
                    else
                    {
                        return (string)_element.Attribute("Price");
                    }
                }
            }
            set
            {
                _priceNullable.Value = value;
            }
        }



        /// <exclude />
        public void CommitData(XElement wrappedElement)
        {
            // Pending values are applied to wrappedElement, which need not be the element given to
            // the constructor. They are not cleared afterwards, so the getters keep returning
            // them.
            _element = wrappedElement;

            // Id is added or overwritten but never removed, since a Guid cannot be null.
            if (_idNullable.HasValue)
            {
                var attribute = _element.Attribute("Id");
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

            // Example: with Name pending as null and the element holding Name="A", the attribute
            // is removed. With Name pending as "B", it becomes Name="B". With nothing pending,
            // Name="A" is left alone.
            if (_nameNullable.HasValue)
            {
                var attribute = _element.Attribute("Name");
                if (_nameNullable.Value != null)
                {
                    if (attribute == null)
                    {
                        attribute = new XAttribute("Name", _nameNullable.Value);
                        _element.Add(attribute);
                    }
                    else
                    {
                        attribute.SetValue(_nameNullable.Value);
                    }
                }
                else if (attribute != null)
                {
                    attribute.Remove();
                }
            }

            // Same add, update or remove rule as Name.
            if (_descriptionNullable.HasValue)
            {
                var attribute = _element.Attribute("Description");
                if (_descriptionNullable.Value != null)
                {
                    if (attribute == null)
                    {
                        attribute = new XAttribute("Description", _descriptionNullable.Value);
                        _element.Add(attribute);
                    }
                    else
                    {
                        attribute.SetValue(_descriptionNullable.Value);
                    }
                }
                else if (attribute != null)
                {
                    attribute.Remove();
                }
            }

            // Same rule again: a pending null Price removes the attribute, and any other pending
            // text adds or overwrites it.
            if (_priceNullable.HasValue)
            {
                var attribute = _element.Attribute("Price");
                if (_priceNullable.Value != null)
                {
                    if (attribute == null)
                    {
                        attribute = new XAttribute("Price", _priceNullable.Value);
                        _element.Add(attribute);
                    }
                    else
                    {
                        attribute.SetValue(_priceNullable.Value);
                    }
                }
                else if (attribute != null)
                {
                    attribute.Remove();
                }
            }

        }

    }
}
