/*
 * Maps workflow session records to XML elements and builds their keys. The helper writes Id and
 * TimeStamp attributes for every record and the string attributes only when they are non-null. It
 * then wraps the element with a key parsed back from the Id attribute. The key class compares
 * records by that Guid alone.
 */
namespace CompositeGenerated.DynamicXmlDataProvider {
    using Composite.Core.Types;
    using Composite.Data;
    using Composite.Data.Types;
    using Composite.Plugins.Data.DataProviders.XmlDataProvider;
    using Composite.Plugins.Data.DataProviders.XmlDataProvider.CodeGeneration;
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using System.Xml.Linq;
    
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_IFlowInformationDataProviderHelper : DataProviderHelperBase {
        
        /// <summary>
        /// Fills the constructor fields inherited from DataProviderHelperBase, choosing by index
        /// from the public instance constructors that reflection returns.
        /// </summary>
        public Composite_Data_Types_IFlowInformationDataProviderHelper() {
            this._wrapperClassConstructor = typeof(Composite_Data_Types_IFlowInformationWrapper).GetConstructors(BindingFlags.Public|BindingFlags.Instance)[0];
            this._idClassConstructor = typeof(Composite_Data_Types_IFlowInformationDataId).GetConstructors(BindingFlags.Public|BindingFlags.Instance)[1];
        }
        
        public override Type _InterfaceType {
            get {
                return typeof(IFlowInformation);
            }
        }
        
        public override Type _DataIdType {
            get {
                return typeof(Composite_Data_Types_IFlowInformationDataId);
            }
        }
        
        /// <summary>
        /// Throws InvalidOperationException when the element lacks an Id attribute.
        /// </summary>
        public override IDataId CreateDataId(XElement xElement) {
            return new Composite_Data_Types_IFlowInformationDataId(xElement);
        }
        
        public override void ValidateDataType(IData data) {
        }
        
        /// <summary>
        /// A record of another type is reported as ArgumentException wrapping the cast exception.
        /// Id and TimeStamp are value types and are always written, so the key constructor called
        /// at the end always finds an Id.
        /// </summary>
        public override T CreateNewElement<T>(IData data, out XElement newElement, string elementName, string providerName) {
            IFlowInformation typedData;
            try {
                typedData = ((IFlowInformation)(data));
            }
            catch (Exception ex) {
                throw new ArgumentException(string.Format("The type ({0}) of the given data parameter does not match the type {1}", data.GetType(), typeof(IFlowInformation)), ex);
            }
            newElement = new XElement(elementName);
            newElement.Add(new XAttribute("Id", typedData.Id));
            if ((typedData.Username != null)) {
                newElement.Add(new XAttribute("Username", typedData.Username));
            }
            if ((typedData.ConsoleId != null)) {
                newElement.Add(new XAttribute("ConsoleId", typedData.ConsoleId));
            }
            if ((typedData.SerializedFlowToken != null)) {
                newElement.Add(new XAttribute("SerializedFlowToken", typedData.SerializedFlowToken));
            }
            if ((typedData.SerializedEntityToken != null)) {
                newElement.Add(new XAttribute("SerializedEntityToken", typedData.SerializedEntityToken));
            }
            if ((typedData.SerializedActionToken != null)) {
                newElement.Add(new XAttribute("SerializedActionToken", typedData.SerializedActionToken));
            }
            // LINQ to XML writes the DateTime in its round-trip XML date format.
            newElement.Add(new XAttribute("TimeStamp", typedData.TimeStamp));
            IData resultData = new Composite_Data_Types_IFlowInformationWrapper(newElement, new DataSourceId(new Composite_Data_Types_IFlowInformationDataId(newElement), providerName, typeof(IFlowInformation)));
            return ((T)(resultData));
        }
    }
    
    /// <summary>
    /// Key of a workflow session record. It holds only the Guid Id and caches its hash on first
    /// use, so records with equal Ids are treated as one record whatever their other attributes
    /// hold.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_IFlowInformationDataId : IDataId {
        
        private Nullable<int> _hashcode;
        
        private Guid _propertyId;
        
        private static System.Xml.Linq.XName _IdXName = "Id";
        
        public Composite_Data_Types_IFlowInformationDataId() {
        }
        
        public Composite_Data_Types_IFlowInformationDataId(XElement element) {
            XAttribute keyAttribute = element.Attribute(_IdXName);
            if ((keyAttribute == null)) {
                throw new InvalidOperationException("Missing \'Id\' attribute in a data store file.");
            }
            // Text that is not a valid Guid makes this conversion throw FormatException.
            this._propertyId = ((Guid)(keyAttribute));
        }
        
        public Guid Id {
            get {
                return this._propertyId;
            }
            set {
                this._propertyId = value;
            }
        }
        
        public override bool Equals(object obj) {
            return obj is Composite_Data_Types_IFlowInformationDataId && this._propertyId.Equals(((Composite_Data_Types_IFlowInformationDataId)(obj))._propertyId);
        }
        
        public override int GetHashCode() {
            if ((this._hashcode == null)) {
                this._hashcode = this._propertyId.GetHashCode();
            }
            return ((int)(this._hashcode));
        }
    }
}
