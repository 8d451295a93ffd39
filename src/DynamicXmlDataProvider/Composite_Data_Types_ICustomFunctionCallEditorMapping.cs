/*
 * Maps editor mapping records to XML elements and back. The helper turns a record into an element
 * with one attribute per non-null property, then wraps that element together with a key read back
 * from it. The key class takes the FunctionName attribute as the record's identity for equality
 * and hashing. The wrapper reads properties from its element on demand and holds any assigned
 * values apart from the XML. It writes them into an element only when CommitData is called, so
 * edits stay out of the XML until that call.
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
    using System.Reflection;
    using System.Xml.Linq;
    
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_ICustomFunctionCallEditorMappingDataProviderHelper : DataProviderHelperBase {
        
        /// <summary>
        /// Fills the constructor fields inherited from DataProviderHelperBase; each index picks one
        /// entry from the array that reflection returns for the public instance constructors of the
        /// wrapper and key types.
        /// </summary>
        public Composite_Data_Types_ICustomFunctionCallEditorMappingDataProviderHelper() {
            this._wrapperClassConstructor = typeof(Composite_Data_Types_ICustomFunctionCallEditorMappingWrapper).GetConstructors(BindingFlags.Public|BindingFlags.Instance)[0];
            this._idClassConstructor = typeof(Composite_Data_Types_ICustomFunctionCallEditorMappingDataId).GetConstructors(BindingFlags.Public|BindingFlags.Instance)[1];
        }
        
        public override Type _InterfaceType {
            get {
                return typeof(ICustomFunctionCallEditorMapping);
            }
        }
        
        public override Type _DataIdType {
            get {
                return typeof(Composite_Data_Types_ICustomFunctionCallEditorMappingDataId);
            }
        }
        
        /// <summary>
        /// Reads the key of an element already in the store; throws InvalidOperationException when
        /// the element has no FunctionName attribute.
        /// </summary>
        public override IDataId CreateDataId(XElement xElement) {
            return new Composite_Data_Types_ICustomFunctionCallEditorMappingDataId(xElement);
        }
        
        /// <summary>
        /// Nothing is checked for this record type, so every record passes.
        /// </summary>
        public override void ValidateDataType(IData data) {
        }
        
        /// <summary>
        /// A record of another type makes the cast throw, and that exception is rethrown as
        /// ArgumentException with the original kept as the inner exception. A null property
        /// produces no attribute, so a later read of that property through the wrapper returns
        /// null. The key is rebuilt from the new element, so a record whose FunctionName is null
        /// leads the key constructor to throw InvalidOperationException after the element has been
        /// filled.
        /// </summary>
        public override T CreateNewElement<T>(IData data, out XElement newElement, string elementName, string providerName) {
            ICustomFunctionCallEditorMapping typedData;
            try {
                typedData = ((ICustomFunctionCallEditorMapping)(data));
            }
            catch (Exception ex) {
                throw new ArgumentException(string.Format("The type ({0}) of the given data parameter does not match the type {1}", data.GetType(), typeof(ICustomFunctionCallEditorMapping)), ex);
            }
            newElement = new XElement(elementName);
            if ((typedData.FunctionName != null)) {
                newElement.Add(new XAttribute("FunctionName", typedData.FunctionName));
            }
            if ((typedData.CustomEditorPath != null)) {
                newElement.Add(new XAttribute("CustomEditorPath", typedData.CustomEditorPath));
            }
            // Width and Height are nullable ints; a value such as 640 is written as the attribute
            // text "640", and null leaves the attribute out.
            if ((typedData.Width != null)) {
                newElement.Add(new XAttribute("Width", typedData.Width));
            }
            if ((typedData.Height != null)) {
                newElement.Add(new XAttribute("Height", typedData.Height));
            }
            // The wrapper and the out parameter refer to the same XML node, so attribute changes
            // made through one are seen by the other.
            IData resultData = new Composite_Data_Types_ICustomFunctionCallEditorMappingWrapper(newElement, new DataSourceId(new Composite_Data_Types_ICustomFunctionCallEditorMappingDataId(newElement), providerName, typeof(ICustomFunctionCallEditorMapping)));
            return ((T)(resultData));
        }
    }
    
    /// <summary>
    /// Key of an editor mapping record. It holds only FunctionName, so two records with the same
    /// function name compare equal and hash alike whatever their other attributes say.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_ICustomFunctionCallEditorMappingDataId : IDataId {
        
        /// <summary>
        /// Filled from the function name on the first GetHashCode call and returned from the cache
        /// afterwards.
        /// </summary>
        private Nullable<int> _hashcode;
        
        private string _propertyFunctionName;
        
        private static System.Xml.Linq.XName _FunctionNameXName = "FunctionName";
        
        /// <summary>
        /// Leaves FunctionName null until the setter assigns it.
        /// </summary>
        public Composite_Data_Types_ICustomFunctionCallEditorMappingDataId() {
        }
        
        public Composite_Data_Types_ICustomFunctionCallEditorMappingDataId(XElement element) {
            XAttribute keyAttribute = element.Attribute(_FunctionNameXName);
            if ((keyAttribute == null)) {
                throw new InvalidOperationException("Missing \'FunctionName\' attribute in a data store file.");
            }
            // The explicit string conversion returns the attribute text as it is.
            this._propertyFunctionName = ((string)(keyAttribute));
        }
        
        public string FunctionName {
            get {
                return this._propertyFunctionName;
            }
            set {
                this._propertyFunctionName = value;
            }
        }
        
        /// <summary>
        /// String equality here is ordinal and case-sensitive, so "Foo" and "foo" are different
        /// keys.
        /// </summary>
        public override bool Equals(object obj) {
            return obj is Composite_Data_Types_ICustomFunctionCallEditorMappingDataId && this._propertyFunctionName.Equals(((Composite_Data_Types_ICustomFunctionCallEditorMappingDataId)(obj))._propertyFunctionName);
        }
        
        public override int GetHashCode() {
            if ((this._hashcode == null)) {
                this._hashcode = this._propertyFunctionName.GetHashCode();
            }
            return ((int)(this._hashcode));
        }
    }
    
    /// <summary>
    /// Presents one XML element as an editor mapping record. Each property has a pending-value
    /// holder that stays null until its setter runs. While the holder is null the getter reads the
    /// attribute; once it is set, the getter returns the held value even when that value is null.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_ICustomFunctionCallEditorMappingWrapper : ICustomFunctionCallEditorMapping, IData, IXElementWrapper {
        
        private XElement _element;
        
        private DataSourceId _dataSourceId;
        
        /// <summary>
        /// A null holder means the property was never assigned. A holder whose Value is null means
        /// it was assigned null, which CommitData turns into removing the attribute.
        /// </summary>
        private ExtendedNullable<string> _functionnameNullable;
        
        private ExtendedNullable<string> _customeditorpathNullable;
        
        private ExtendedNullable<Nullable<int>> _widthNullable;
        
        private ExtendedNullable<Nullable<int>> _heightNullable;
        
        private static MethodInfo _elementMethodInfo = typeof(XElement).GetMethod("Element");
        
        private static System.Xml.Linq.XName _functionnameXName = "FunctionName";
        
        private static System.Xml.Linq.XName _customeditorpathXName = "CustomEditorPath";
        
        private static System.Xml.Linq.XName _widthXName = "Width";
        
        private static System.Xml.Linq.XName _heightXName = "Height";
        
        public Composite_Data_Types_ICustomFunctionCallEditorMappingWrapper(XElement element, DataSourceId dataSourceId) {
            this._element = element;
            this._dataSourceId = dataSourceId;
        }
        
        public DataSourceId DataSourceId {
            get {
                return this._dataSourceId;
            }
        }
        
        public string FunctionName {
            get {
                if ((this._functionnameNullable != null)) {
                    return this._functionnameNullable.Value;
                }
                XAttribute attribute = this._element.Attribute(_functionnameXName);
                if ((attribute == null)) {
                    return null;
                }
                return ((string)(attribute));
            }
            set {
                if ((this._functionnameNullable == null)) {
                    this._functionnameNullable = new ExtendedNullable<string>();
                }
                this._functionnameNullable.Value = value;
            }
        }
        
        public string CustomEditorPath {
            get {
                if ((this._customeditorpathNullable != null)) {
                    return this._customeditorpathNullable.Value;
                }
                XAttribute attribute = this._element.Attribute(_customeditorpathXName);
                if ((attribute == null)) {
                    return null;
                }
                return ((string)(attribute));
            }
            set {
                if ((this._customeditorpathNullable == null)) {
                    this._customeditorpathNullable = new ExtendedNullable<string>();
                }
                this._customeditorpathNullable.Value = value;
            }
        }
        
        /// <summary>
        /// When the attribute is missing the result is null; attribute text that is not a valid
        /// integer makes the conversion throw FormatException.
        /// </summary>
        public Nullable<int> Width {
            get {
                if ((this._widthNullable != null)) {
                    return this._widthNullable.Value;
                }
                XAttribute attribute = this._element.Attribute(_widthXName);
                if ((attribute == null)) {
                    return ((Nullable<int>)(null));
                }
                return ((Nullable<int>)(attribute));
            }
            set {
                if ((this._widthNullable == null)) {
                    this._widthNullable = new ExtendedNullable<Nullable<int>>();
                }
                this._widthNullable.Value = value;
            }
        }
        
        public Nullable<int> Height {
            get {
                if ((this._heightNullable != null)) {
                    return this._heightNullable.Value;
                }
                XAttribute attribute = this._element.Attribute(_heightXName);
                if ((attribute == null)) {
                    return ((Nullable<int>)(null));
                }
                return ((Nullable<int>)(attribute));
            }
            set {
                if ((this._heightNullable == null)) {
                    this._heightNullable = new ExtendedNullable<Nullable<int>>();
                }
                this._heightNullable.Value = value;
            }
        }
        
        /// <summary>
        /// Points the wrapper at wrappedElement first, so every write that follows lands in that
        /// element and later reads use it. Only assigned properties are touched: a non-null value
        /// adds or overwrites its attribute, an assigned null removes it, and a property that was
        /// never assigned keeps whatever the element already holds. The holders are not reset, so
        /// getters still return the assigned values afterwards. Example: after Width = 800 and
        /// Height = null, an element with Width="640" Height="480" ends with Width="800" and no
        /// Height attribute.
        /// </summary>
        public void CommitData(XElement wrappedElement) {
            this._element = wrappedElement;
            if ((this._functionnameNullable != null)) {
                XAttribute attribute = this._element.Attribute("FunctionName");
                if ((this._functionnameNullable.Value != null)) {
                    if ((attribute == null)) {
                        attribute = new XAttribute("FunctionName", this._functionnameNullable.Value);
                        this._element.Add(attribute);
                    }
                    else {
                        attribute.SetValue(this._functionnameNullable.Value);
                    }
                }
                else {
                    if ((attribute != null)) {
                        attribute.Remove();
                    }
                }
            }
            if ((this._customeditorpathNullable != null)) {
                XAttribute attribute = this._element.Attribute("CustomEditorPath");
                if ((this._customeditorpathNullable.Value != null)) {
                    if ((attribute == null)) {
                        attribute = new XAttribute("CustomEditorPath", this._customeditorpathNullable.Value);
                        this._element.Add(attribute);
                    }
                    else {
                        attribute.SetValue(this._customeditorpathNullable.Value);
                    }
                }
                else {
                    if ((attribute != null)) {
                        attribute.Remove();
                    }
                }
            }
            if ((this._widthNullable != null)) {
                XAttribute attribute = this._element.Attribute("Width");
                if ((this._widthNullable.Value != null)) {
                    if ((attribute == null)) {
                        attribute = new XAttribute("Width", this._widthNullable.Value);
                        this._element.Add(attribute);
                    }
                    else {
                        attribute.SetValue(this._widthNullable.Value);
                    }
                }
                else {
                    if ((attribute != null)) {
                        attribute.Remove();
                    }
                }
            }
            if ((this._heightNullable != null)) {
                XAttribute attribute = this._element.Attribute("Height");
                if ((this._heightNullable.Value != null)) {
                    if ((attribute == null)) {
                        attribute = new XAttribute("Height", this._heightNullable.Value);
                        this._element.Add(attribute);
                    }
                    else {
                        attribute.SetValue(this._heightNullable.Value);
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
