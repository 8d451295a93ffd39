/*
 * Reads the identity of a visual function record from one XML element, and builds new XML elements
 * for such records. The id class reads the required Id attribute as a Guid, and equality and
 * hashing use that Guid alone. The helper supplies the record's interface type, the id type, and
 * the public constructors of the wrapper and id classes. CreateNewElement writes every property as
 * an attribute and then builds the id from that same element, so the Id attribute has to be
 * written first.
 */
using System;
using System.Reflection;
using Composite.Data;
using Composite.Data.DynamicTypes;
using Composite.Plugins.Data.DataProviders;
using Composite.Plugins.Data.DataProviders.XmlDataProvider;
using Composite.Plugins.Data.DataProviders.XmlDataProvider.CodeGeneration;
using System.ComponentModel;



namespace CompositeGenerated.DynamicXmlDataProvider
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_IVisualFunctionDataId : IDataId
    {
        /// <summary>
        /// The hash is computed on the first GetHashCode call and reused on later calls.
        /// </summary>
        private int? _hashcode = null;
        private static System.Xml.Linq.XName _IdXName = "Id";
        System.Guid _propertyId;

        public Composite_Data_Types_IVisualFunctionDataId()
        {
        }

        /// <summary>
        /// Used when a record is loaded or created. An element with no Id attribute stops with
        /// InvalidOperationException, and attribute text that is not a valid Guid makes the
        /// explicit conversion throw.
        /// </summary>
        public Composite_Data_Types_IVisualFunctionDataId(System.Xml.Linq.XElement element)
        {
            System.Xml.Linq.XAttribute idXAttribute = element.Attribute(_IdXName);
            if(idXAttribute == null) throw new InvalidOperationException("Missing 'Id' attribute in a data store file.");
            _propertyId = (System.Guid)idXAttribute;
        }

        public System.Guid Id
        {
            set { _propertyId = value; }
            get { return _propertyId; }
        }

        public override bool Equals(object obj)
        {
            // Two ids are equal when their Guids match, so two elements with the same Id attribute
            // count as the same record.
            return obj is Composite_Data_Types_IVisualFunctionDataId && _propertyId.Equals(((Composite_Data_Types_IVisualFunctionDataId)obj)._propertyId);
        }

        public override int GetHashCode()
        {
            if(_hashcode == null) _hashcode = _propertyId.GetHashCode();
            return _hashcode.Value;
        }
    }


    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_IVisualFunctionDataProviderHelper : DataProviderHelperBase
    {
        public Composite_Data_Types_IVisualFunctionDataProviderHelper()
        {
            _wrapperClassConstructor = typeof(Composite_Data_Types_IVisualFunctionWrapper).GetConstructors(BindingFlags.Public | BindingFlags.Instance)[0];
            _idClassConstructor = typeof(Composite_Data_Types_IVisualFunctionDataId).GetConstructors(BindingFlags.Public | BindingFlags.Instance)[1];
        }

        public override Type _InterfaceType
        {
            get { return typeof(Composite.Data.Types.IVisualFunction); }
        }

        public override Type _DataIdType
        {
            get { return typeof(Composite_Data_Types_IVisualFunctionDataId); }
        }

        public override IDataId CreateDataId(System.Xml.Linq.XElement xElement)
        {
            return new Composite_Data_Types_IVisualFunctionDataId(xElement);
        }

        public override void ValidateDataType(IData data)
        {
        }

        /// <summary>
        /// The cast is wrapped so that a data object of another type surfaces as ArgumentException.
        /// The exception names the actual and expected types and carries the cast failure as its
        /// inner exception.
        /// </summary>
        public override T CreateNewElement<T>(IData data, out System.Xml.Linq.XElement newElement, string elementName, string providerName)
        {
            Composite.Data.Types.IVisualFunction _visualFunction;
            try
            {
                _visualFunction = (Composite.Data.Types.IVisualFunction)data;
            }
            catch(Exception ex)
            {
                throw new ArgumentException(string.Format("The type ({0}) of the given data parameter does not match the type {1}", data.GetType(), typeof(Composite.Data.Types.IVisualFunction)), ex);
            }

           newElement = new System.Xml.Linq.XElement(elementName);

           // Id, MaximumItemsToList and OrderbyAscending are written unconditionally. The string
           // properties get an attribute only when non-null, because XAttribute rejects a null
           // value.
           newElement.Add(new System.Xml.Linq.XAttribute("Id", _visualFunction.Id));
           if(_visualFunction.Name != null) newElement.Add(new System.Xml.Linq.XAttribute("Name", _visualFunction.Name));
           if(_visualFunction.Namespace != null) newElement.Add(new System.Xml.Linq.XAttribute("Namespace", _visualFunction.Namespace));
           if(_visualFunction.Description != null) newElement.Add(new System.Xml.Linq.XAttribute("Description", _visualFunction.Description));
           if(_visualFunction.TypeManagerName != null) newElement.Add(new System.Xml.Linq.XAttribute("TypeManagerName", _visualFunction.TypeManagerName));
           if(_visualFunction.XhtmlTemplate != null) newElement.Add(new System.Xml.Linq.XAttribute("XhtmlTemplate", _visualFunction.XhtmlTemplate));
           newElement.Add(new System.Xml.Linq.XAttribute("MaximumItemsToList", _visualFunction.MaximumItemsToList));
           if(_visualFunction.OrderbyFieldName != null) newElement.Add(new System.Xml.Linq.XAttribute("OrderbyFieldName", _visualFunction.OrderbyFieldName));
           newElement.Add(new System.Xml.Linq.XAttribute("OrderbyAscending", _visualFunction.OrderbyAscending));
           // The id is read back from newElement, so it sees the Id attribute written above. The
           // returned wrapper, its DataSourceId and the out element all refer to the same
           // XElement.
           IData resultData = new Composite_Data_Types_IVisualFunctionWrapper(newElement, new Composite.Data.DataSourceId(new Composite_Data_Types_IVisualFunctionDataId(newElement),providerName,typeof(Composite.Data.Types.IVisualFunction)));
            
            return (T)resultData;
        }
    }
}
