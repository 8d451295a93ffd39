/*
 * Maps navigation-tree attachment point records to XML elements and back. The helper writes a Guid
 * Id attribute for every record, plus one attribute for each non-null string property. It then
 * returns a wrapper over that element whose key is parsed back from the Id attribute. The key
 * class compares records by that Guid alone. The wrapper serves reads from the element until a
 * property is assigned, keeps assignments apart, and applies them to an element only when
 * CommitData runs.
 */
namespace CompositeGenerated.DynamicXmlDataProvider {
    using Composite.Core.Types;
    using Composite.Data;
    using Composite.Data.Types;
    using Composite.Plugins.Data.DataProviders.XmlDataProvider;
    using Composite.Plugins.Data.DataProviders.XmlDataProvider.CodeGeneration;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Reflection;
    using System.Xml.Linq;
    
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_IDataItemTreeAttachmentPointDataProviderHelper : DataProviderHelperBase {
        
        /// <summary>
        /// Fills the constructor fields inherited from DataProviderHelperBase; each index selects
        /// one entry from the public instance constructors that reflection lists.
        /// </summary>
        public Composite_Data_Types_IDataItemTreeAttachmentPointDataProviderHelper() {
            this._wrapperClassConstructor = typeof(Composite_Data_Types_IDataItemTreeAttachmentPointWrapper).GetConstructors(BindingFlags.Public|BindingFlags.Instance)[0];
            this._idClassConstructor = typeof(Composite_Data_Types_IDataItemTreeAttachmentPointDataId).GetConstructors(BindingFlags.Public|BindingFlags.Instance)[1];
        }
        
        public override Type _InterfaceType {
            get {
                return typeof(IDataItemTreeAttachmentPoint);
            }
        }
        
        public override Type _DataIdType {
            get {
                return typeof(Composite_Data_Types_IDataItemTreeAttachmentPointDataId);
            }
        }
        
        /// <summary>
        /// Throws InvalidOperationException for an element without an Id attribute; an Id whose
        /// text is not a valid Guid throws FormatException from the Guid conversion.
        /// </summary>
        public override IDataId CreateDataId(XElement xElement) {
            return new Composite_Data_Types_IDataItemTreeAttachmentPointDataId(xElement);
        }
        
        /// <summary>
        /// No checks are made for this record type.
        /// </summary>
        public override void ValidateDataType(IData data) {
        }
        
        /// <summary>
        /// A record of another type is reported as ArgumentException wrapping the cast exception.
        /// Id is a Guid value and is written unconditionally, while the four string properties are
        /// skipped when null. Because Id is always present, building the key from the new element
        /// always finds the attribute.
        /// </summary>
        public override T CreateNewElement<T>(IData data, out XElement newElement, string elementName, string providerName) {
            IDataItemTreeAttachmentPoint typedData;
            try {
                typedData = ((IDataItemTreeAttachmentPoint)(data));
            }
            catch (Exception ex) {
                throw new ArgumentException(string.Format("The type ({0}) of the given data parameter does not match the type {1}", data.GetType(), typeof(IDataItemTreeAttachmentPoint)), ex);
            }
            newElement = new XElement(elementName);
            // The Guid is written in its hyphenated text form, which the Guid conversion in the
            // key constructor parses back to the same value.
            newElement.Add(new XAttribute("Id", typedData.Id));
            if ((typedData.TreeId != null)) {
                newElement.Add(new XAttribute("TreeId", typedData.TreeId));
            }
            if ((typedData.Position != null)) {
                newElement.Add(new XAttribute("Position", typedData.Position));
            }
            if ((typedData.InterfaceType != null)) {
                newElement.Add(new XAttribute("InterfaceType", typedData.InterfaceType));
            }
            if ((typedData.KeyValue != null)) {
                newElement.Add(new XAttribute("KeyValue", typedData.KeyValue));
            }
            // The key, the provider name and the interface type travel together in the
            // DataSourceId. The wrapper and the out parameter share the same element.
            IData resultData = new Composite_Data_Types_IDataItemTreeAttachmentPointWrapper(newElement, new DataSourceId(new Composite_Data_Types_IDataItemTreeAttachmentPointDataId(newElement), providerName, typeof(IDataItemTreeAttachmentPoint)));
            return ((T)(resultData));
        }
    }
    
    /// <summary>
    /// Key of an attachment point record. Only the Guid Id is held, so equality and hashing ignore
    /// TreeId, Position, InterfaceType and KeyValue. Two elements with the same Id count as the
    /// same record.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_IDataItemTreeAttachmentPointDataId : IDataId {
        
        /// <summary>
        /// Computed from the Guid on the first GetHashCode call, then reused.
        /// </summary>
        private Nullable<int> _hashcode;
        
        private Guid _propertyId;
        
        private static System.Xml.Linq.XName _IdXName = "Id";
        
        /// <summary>
        /// Id keeps its default value until the setter assigns one.
        /// </summary>
        public Composite_Data_Types_IDataItemTreeAttachmentPointDataId() {
        }
        
        public Composite_Data_Types_IDataItemTreeAttachmentPointDataId(XElement element) {
            XAttribute keyAttribute = element.Attribute(_IdXName);
            if ((keyAttribute == null)) {
                throw new InvalidOperationException("Missing \'Id\' attribute in a data store file.");
            }
            // Parses the attribute text as a Guid; text that is not a valid Guid throws
            // FormatException.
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
        
        /// <summary>
        /// Guid equality compares the full value, so keys match only when every byte of the two Ids
        /// is equal.
        /// </summary>
        public override bool Equals(object obj) {
            return obj is Composite_Data_Types_IDataItemTreeAttachmentPointDataId && this._propertyId.Equals(((Composite_Data_Types_IDataItemTreeAttachmentPointDataId)(obj))._propertyId);
        }
        
        public override int GetHashCode() {
            if ((this._hashcode == null)) {
                this._hashcode = this._propertyId.GetHashCode();
            }
            return ((int)(this._hashcode));
        }
    }
    
    /// <summary>
    /// Exposes one XML element as an attachment point record. Reads go to the element until a
    /// property is assigned. Assignments are kept in holders and are written only by CommitData.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_IDataItemTreeAttachmentPointWrapper : IDataItemTreeAttachmentPoint, IData, IXElementWrapper {
        
        private XElement _element;
        
        private DataSourceId _dataSourceId;
        
        /// <summary>
        /// Null until Id is assigned. Unlike the string holders, its Value can never be null, so
        /// CommitData never removes the Id attribute.
        /// </summary>
        private ExtendedNullable<Guid> _idNullable;
        
        private ExtendedNullable<string> _treeidNullable;
        
        private ExtendedNullable<string> _positionNullable;
        
        private ExtendedNullable<string> _interfacetypeNullable;
        
        private ExtendedNullable<string> _keyvalueNullable;
        
        private static MethodInfo _elementMethodInfo = typeof(XElement).GetMethod("Element");
        
        private static System.Xml.Linq.XName _idXName = "Id";
        
        private static System.Xml.Linq.XName _treeidXName = "TreeId";
        
        private static System.Xml.Linq.XName _positionXName = "Position";
        
        private static System.Xml.Linq.XName _interfacetypeXName = "InterfaceType";
        
        private static System.Xml.Linq.XName _keyvalueXName = "KeyValue";
        
        public Composite_Data_Types_IDataItemTreeAttachmentPointWrapper(XElement element, DataSourceId dataSourceId) {
            this._element = element;
            this._dataSourceId = dataSourceId;
        }
        
        public DataSourceId DataSourceId {
            get {
                return this._dataSourceId;
            }
        }
        
        /// <summary>
        /// Unlike the string properties, a missing Id attribute is an error: the getter throws
        /// InvalidOperationException instead of returning a default. Once Id has been assigned, the
        /// held value is returned without looking at the element.
        /// </summary>
        public Guid Id {
            get {
                if ((this._idNullable != null)) {
                    return this._idNullable.Value;
                }
                XAttribute attribute = this._element.Attribute(_idXName);
                if ((attribute == null)) {
                    throw new InvalidOperationException("The element attribute \'Id\' is missing from the xml file");
                }
                return ((Guid)(attribute));
            }
            set {
                if ((this._idNullable == null)) {
                    this._idNullable = new ExtendedNullable<Guid>();
                }
                this._idNullable.Value = value;
            }
        }
        
        /// <summary>
        /// A missing attribute reads as null; Position, InterfaceType and KeyValue follow the same
        /// rule.
        /// </summary>
        public string TreeId {
            get {
                if ((this._treeidNullable != null)) {
                    return this._treeidNullable.Value;
                }
                XAttribute attribute = this._element.Attribute(_treeidXName);
                if ((attribute == null)) {
                    return null;
                }
                return ((string)(attribute));
            }
            set {
                if ((this._treeidNullable == null)) {
                    this._treeidNullable = new ExtendedNullable<string>();
                }
                this._treeidNullable.Value = value;
            }
        }
        
        public string Position {
            get {
                if ((this._positionNullable != null)) {
                    return this._positionNullable.Value;
                }
                XAttribute attribute = this._element.Attribute(_positionXName);
                if ((attribute == null)) {
                    return null;
                }
                return ((string)(attribute));
            }
            set {
                if ((this._positionNullable == null)) {
                    this._positionNullable = new ExtendedNullable<string>();
                }
                this._positionNullable.Value = value;
            }
        }
        
        public string InterfaceType {
            get {
                if ((this._interfacetypeNullable != null)) {
                    return this._interfacetypeNullable.Value;
                }
                XAttribute attribute = this._element.Attribute(_interfacetypeXName);
                if ((attribute == null)) {
                    return null;
                }
                return ((string)(attribute));
            }
            set {
                if ((this._interfacetypeNullable == null)) {
                    this._interfacetypeNullable = new ExtendedNullable<string>();
                }
                this._interfacetypeNullable.Value = value;
            }
        }
        
        public string KeyValue {
            get {
                if ((this._keyvalueNullable != null)) {
                    return this._keyvalueNullable.Value;
                }
                XAttribute attribute = this._element.Attribute(_keyvalueXName);
                if ((attribute == null)) {
                    return null;
                }
                return ((string)(attribute));
            }
            set {
                if ((this._keyvalueNullable == null)) {
                    this._keyvalueNullable = new ExtendedNullable<string>();
                }
                this._keyvalueNullable.Value = value;
            }
        }
        
        /// <summary>
        /// Switches the wrapper to wrappedElement before writing, so the changes land there and
        /// later reads use that element. An assigned Id is always added or overwritten because a
        /// Guid cannot be null. String properties follow the null-removes rule, and unassigned
        /// properties are left untouched. The holders are not cleared. Example: with TreeId = "t1"
        /// and KeyValue = null, an element carrying KeyValue="k" loses that attribute and gains or
        /// updates TreeId="t1".
        /// </summary>
        public void CommitData(XElement wrappedElement) {
            this._element = wrappedElement;
            if ((this._idNullable != null)) {
                XAttribute attribute = this._element.Attribute("Id");
                if ((attribute == null)) {
                    attribute = new XAttribute("Id", this._idNullable.Value);
                    this._element.Add(attribute);
                }
                else {
                    attribute.SetValue(this._idNullable.Value);
                }
            }
            // An assigned null deletes the attribute, so a wrapper without a pending value reads
            // null for it afterwards.
            if ((this._treeidNullable != null)) {
                XAttribute attribute = this._element.Attribute("TreeId");
                if ((this._treeidNullable.Value != null)) {
                    if ((attribute == null)) {
                        attribute = new XAttribute("TreeId", this._treeidNullable.Value);
                        this._element.Add(attribute);
                    }
                    else {
                        attribute.SetValue(this._treeidNullable.Value);
                    }
                }
                else {
                    if ((attribute != null)) {
                        attribute.Remove();
                    }
                }
            }
            if ((this._positionNullable != null)) {
                XAttribute attribute = this._element.Attribute("Position");
                if ((this._positionNullable.Value != null)) {
                    if ((attribute == null)) {
                        attribute = new XAttribute("Position", this._positionNullable.Value);
                        this._element.Add(attribute);
                    }
                    else {
                        attribute.SetValue(this._positionNullable.Value);
                    }
                }
                else {
                    if ((attribute != null)) {
                        attribute.Remove();
                    }
                }
            }
            if ((this._interfacetypeNullable != null)) {
                XAttribute attribute = this._element.Attribute("InterfaceType");
                if ((this._interfacetypeNullable.Value != null)) {
                    if ((attribute == null)) {
                        attribute = new XAttribute("InterfaceType", this._interfacetypeNullable.Value);
                        this._element.Add(attribute);
                    }
                    else {
                        attribute.SetValue(this._interfacetypeNullable.Value);
                    }
                }
                else {
                    if ((attribute != null)) {
                        attribute.Remove();
                    }
                }
            }
            if ((this._keyvalueNullable != null)) {
                XAttribute attribute = this._element.Attribute("KeyValue");
                if ((this._keyvalueNullable.Value != null)) {
                    if ((attribute == null)) {
                        attribute = new XAttribute("KeyValue", this._keyvalueNullable.Value);
                        this._element.Add(attribute);
                    }
                    else {
                        attribute.SetValue(this._keyvalueNullable.Value);
                    }
                }
                else {
                    if ((attribute != null)) {
                        attribute.Remove();
                    }
                }
            }
        }
    }
}
