/*
 * Stores publish schedules as XML elements holding PublishDate and the general schedule fields Id,
 * DataTypeId, DataId, WorkflowInstanceId and LocaleCultureName. The helper copies a record into a
 * new element and wraps that element for the provider. The key is read back from the element's Id
 * attribute, so Id must be written before the wrapper is built. DataId and LocaleCultureName are
 * left out of the XML when they are null.
 */
using System;
using System.ComponentModel;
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
    /// Ties the publish-schedule interface to its key type and its wrapper type, and creates new
    /// stored elements from records.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_IPublishScheduleDataProviderHelper : DataProviderHelperBase
    {
        public Composite_Data_Types_IPublishScheduleDataProviderHelper()
        {
            _wrapperClassConstructor = typeof(Composite_Data_Types_IPublishScheduleWrapper).GetConstructors(BindingFlags.Instance | BindingFlags.Public)[0];
            // The wrapper's first public constructor is used. The key type has two public
            // constructors, and index 1 takes the second one that reflection lists.
            _idClassConstructor = typeof(Composite_Data_Types_IPublishScheduleDataId).GetConstructors(BindingFlags.Instance | BindingFlags.Public)[1];
        }

        public override Type _InterfaceType
        {
            get { return typeof(Composite.Data.Types.IPublishSchedule); }
        }

        public override Type _DataIdType
        {
            get { return typeof(Composite_Data_Types_IPublishScheduleDataId); }
        }

        public override IDataId CreateDataId(XElement xElement)
        {
            return new Composite_Data_Types_IPublishScheduleDataId(xElement);
        }

        /// <summary>
        /// Does no validation, so any record passes. The cast in CreateNewElement is the only type
        /// check.
        /// </summary>
        public override void ValidateDataType(IData data)
        {            
        }

        /// <summary>
        /// Copies the record into a new element named elementName and returns a wrapper over that
        /// element, with a key taken from the written Id.
        /// </summary>
        public override T CreateNewElement<T>(IData data, out XElement newElement, string elementName, string providerName)
        {
            Composite.Data.Types.IPublishSchedule instance;
            // A failed cast becomes ArgumentException. A null data passes the cast and fails at
            // the first property read.
            try
            {
                instance = (Composite.Data.Types.IPublishSchedule)data;
            }
            catch(Exception ex)
            {
                throw new ArgumentException(string.Format("The type ({0}) of the given data parameter does not match the type {1}", data.GetType(), typeof(Composite.Data.Types.IPublishSchedule)), ex);
            }

            newElement = new XElement(elementName);
newElement.Add(new XAttribute("PublishDate", instance.PublishDate));
// The fields from the general schedule interface are reached through a cast to ISchedule, which
// the record must implement.
newElement.Add(new XAttribute("Id", ((Composite.Data.Types.ISchedule)instance).Id));
newElement.Add(new XAttribute("DataTypeId", ((Composite.Data.Types.ISchedule)instance).DataTypeId));
// Null DataId or LocaleCultureName values leave their attributes out, so they are absent from the
// XML rather than stored as empty values.
if(((Composite.Data.Types.ISchedule)instance).DataId != null) newElement.Add(new XAttribute("DataId", ((Composite.Data.Types.ISchedule)instance).DataId));
newElement.Add(new XAttribute("WorkflowInstanceId", ((Composite.Data.Types.ISchedule)instance).WorkflowInstanceId));
if(((Composite.Data.Types.ISchedule)instance).LocaleCultureName != null) newElement.Add(new XAttribute("LocaleCultureName", ((Composite.Data.Types.ISchedule)instance).LocaleCultureName));            
            IData wrapperData = new Composite_Data_Types_IPublishScheduleWrapper(newElement, new DataSourceId(new Composite_Data_Types_IPublishScheduleDataId(newElement), providerName, typeof(Composite.Data.Types.IPublishSchedule)));

            return (T)wrapperData;
        }        
    }



    /// <summary>
    /// Key for a publish-schedule record. Equality and hashing use only the Id Guid.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_IPublishScheduleDataId : IDataId
    {
        public Composite_Data_Types_IPublishScheduleDataId() { }
        /// <summary>
        /// Throws InvalidOperationException when Id is missing, and FormatException when its text
        /// is not a valid Guid.
        /// </summary>
        public Composite_Data_Types_IPublishScheduleDataId(XElement element)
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
        /// Only a key of this type can be equal; anything else is not, before any Guids are compared.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is Composite_Data_Types_IPublishScheduleDataId && _propertyId.Equals(((Composite_Data_Types_IPublishScheduleDataId)obj)._propertyId);
        }
        /// <summary>
        /// The hash is cached on the first call, so Id should not be changed while the key sits in
        /// a hash-based collection.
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
}
