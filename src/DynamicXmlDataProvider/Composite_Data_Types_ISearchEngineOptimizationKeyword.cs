/*
 * Supplies the XML data provider with what it needs for keyword records. A helper builds new
 * elements and identifiers, an identifier type is keyed by the Keyword attribute, and a wrapper
 * reads and writes Keyword and SourceCultureName on an element. CreateNewElement writes the
 * record's non-null values as attributes, builds an identifier from that same element, and wraps
 * the element with it. The identifier compares and hashes by the keyword string, so two records
 * with equal keywords count as the same record.
 */
#pragma warning disable 1591
namespace CompositeGenerated.DynamicXmlDataProvider
{

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_ISearchEngineOptimizationKeywordDataProviderHelper : Composite.Plugins.Data.DataProviders.XmlDataProvider.CodeGeneration.DataProviderHelperBase
    {
        /// <summary>
        /// Stores reflected constructors in fields inherited from DataProviderHelperBase. The
        /// wrapper declares a single public instance constructor, so index 0 is that one. The id
        /// type declares two, the parameterless one and the one taking an XElement, and the index
        /// chooses between them.
        /// </summary>
        public Composite_Data_Types_ISearchEngineOptimizationKeywordDataProviderHelper()
        {
            this._wrapperClassConstructor = typeof(Composite_Data_Types_ISearchEngineOptimizationKeywordWrapper).GetConstructors(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)[0];
            this._idClassConstructor = typeof(Composite_Data_Types_ISearchEngineOptimizationKeywordDataId).GetConstructors(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)[1];
        }
        public override System.Type _InterfaceType { get { return typeof(Composite.Data.Types.ISearchEngineOptimizationKeyword); } }
        public override System.Type _DataIdType { get { return typeof(Composite_Data_Types_ISearchEngineOptimizationKeywordDataId); } }
        /// <summary>
        /// Reads the keyword from the element. An element without a Keyword attribute makes the id
        /// constructor throw InvalidOperationException.
        /// </summary>
        public override Composite.Data.IDataId CreateDataId(System.Xml.Linq.XElement xElement)
        {
            return new Composite_Data_Types_ISearchEngineOptimizationKeywordDataId(xElement);
        }
        public override void ValidateDataType(Composite.Data.IData data)
        {
        }
        /// <summary>
        /// A data object that does not implement the keyword interface fails the cast and is
        /// reported as ArgumentException, with the cast error as the inner exception. A null data
        /// passes the reference cast and fails on the first property read below.
        /// </summary>
        public override T CreateNewElement<T>(Composite.Data.IData data, out System.Xml.Linq.XElement newElement, string elementName, string providerName)
        {
            Composite.Data.Types.ISearchEngineOptimizationKeyword castedData;
            try
            {
                castedData = (Composite.Data.Types.ISearchEngineOptimizationKeyword)data;
            }
            catch (System.Exception ex)
            {
                throw new System.ArgumentException(string.Format("The type ({0}) of the given data parameter does not match the type {1}", data.GetType(), typeof(Composite.Data.Types.ISearchEngineOptimizationKeyword)), ex);
            }
            // Null values are left out rather than written as empty attributes. Because the id
            // built below requires Keyword, a record whose Keyword is null ends in
            // InvalidOperationException after this element has already been assigned to the out
            // parameter.
            newElement = new System.Xml.Linq.XElement(elementName);
            if (castedData.Keyword != null)
            {
                newElement.Add(new System.Xml.Linq.XAttribute("Keyword", castedData.Keyword));
            }
            if (castedData.SourceCultureName != null)
            {
                newElement.Add(new System.Xml.Linq.XAttribute("SourceCultureName", castedData.SourceCultureName));
            }
            // The new wrapper starts with no held values, so its properties read back the
            // attributes just added. Its DataSourceId pairs the keyword id with providerName and
            // the interface type.
            Composite.Data.IData wrappedData = new Composite_Data_Types_ISearchEngineOptimizationKeywordWrapper(newElement, new Composite.Data.DataSourceId(new Composite_Data_Types_ISearchEngineOptimizationKeywordDataId(newElement), providerName, typeof(Composite.Data.Types.ISearchEngineOptimizationKeyword)));
            // The cast goes through IData. If the wrapper does not implement T, it throws
            // InvalidCastException.
            return (T)wrappedData;
        }
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_ISearchEngineOptimizationKeywordDataId : Composite.Data.IDataId
    {
        /// <summary>
        /// Computed on the first GetHashCode call and then kept. Changing Keyword afterwards leaves
        /// the old hash in place, so set Keyword before the id is used as a dictionary or set key.
        /// </summary>
        private int? _hashcode;
        private string _propertyKeyword;

        public Composite_Data_Types_ISearchEngineOptimizationKeywordDataId()
        {
        }
        public Composite_Data_Types_ISearchEngineOptimizationKeywordDataId(System.Xml.Linq.XElement element)
        {
            System.Xml.Linq.XAttribute attr = element.Attribute(_KeywordXName);
            if (attr == null)
            {
                throw new System.InvalidOperationException("Missing 'Keyword' attribute in a data store file.");
            }
            this._propertyKeyword = (string)attr;
        }
        public string Keyword { get { return this._propertyKeyword; } set { this._propertyKeyword = value; } }
        /// <summary>
        /// Compares keywords with string.Equals, which is ordinal and case-sensitive, so "News" and
        /// "news" are different ids and usually hash differently.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is Composite_Data_Types_ISearchEngineOptimizationKeywordDataId && this._propertyKeyword.Equals(((Composite_Data_Types_ISearchEngineOptimizationKeywordDataId)obj)._propertyKeyword);
        }
        public override int GetHashCode()
        {
            if (this._hashcode == null)
            {
                this._hashcode = this._propertyKeyword.GetHashCode();
            }
            return (int)this._hashcode;
        }

        private static System.Xml.Linq.XName _KeywordXName = "Keyword";
    }
}
namespace CompositeGenerated.DynamicXmlDataProvider
{

    /// <summary>
    /// Same lazy-read, write-on-commit pattern as the parameter wrapper. Both properties are
    /// optional strings, so a missing Keyword reads as null here, even though the id constructor
    /// throws for the same element.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_ISearchEngineOptimizationKeywordWrapper : Composite.Data.Types.ISearchEngineOptimizationKeyword, Composite.Data.ProcessControlled.ILocalizedControlled, Composite.Data.ProcessControlled.IProcessControlled, Composite.Data.IData, Composite.Plugins.Data.DataProviders.XmlDataProvider.IXElementWrapper
    {
        private System.Xml.Linq.XElement _element;
        private Composite.Data.DataSourceId _dataSourceId;
        private Composite.Core.Types.ExtendedNullable<string> _keywordNullable;
        private Composite.Core.Types.ExtendedNullable<string> _sourceculturenameNullable;

        public Composite_Data_Types_ISearchEngineOptimizationKeywordWrapper(System.Xml.Linq.XElement element, Composite.Data.DataSourceId dataSourceId)
        {
            this._element = element;
            this._dataSourceId = dataSourceId;
        }

        public Composite.Data.DataSourceId DataSourceId { get { return this._dataSourceId; } }

        public string Keyword
        {
            get
            {
                if (this._keywordNullable != null)
                {
                    return this._keywordNullable.Value;
                }
                else
                {
                    System.Xml.Linq.XAttribute attr = this._element.Attribute(_keywordXName);
                    if (attr == null)
                    {
                        return null;
                    }
                    return (string)attr;
                }
            }
            set
            {
                if (this._keywordNullable == null)
                {
                    this._keywordNullable = new Composite.Core.Types.ExtendedNullable<string>();
                }
                this._keywordNullable.Value = value;
            }
        }

        public string SourceCultureName
        {
            get
            {
                if (this._sourceculturenameNullable != null)
                {
                    return this._sourceculturenameNullable.Value;
                }
                else
                {
                    System.Xml.Linq.XAttribute attr = this._element.Attribute(_sourceculturenameXName);
                    if (attr == null)
                    {
                        return null;
                    }
                    return (string)attr;
                }
            }
            set
            {
                if (this._sourceculturenameNullable == null)
                {
                    this._sourceculturenameNullable = new Composite.Core.Types.ExtendedNullable<string>();
                }
                this._sourceculturenameNullable.Value = value;
            }
        }

        /// <summary>
        /// Rebinds to wrappedElement before writing, then updates only assigned properties.
        /// Committing a null Keyword removes the attribute, after which building an id from that
        /// element would throw.
        /// </summary>
        public void CommitData(System.Xml.Linq.XElement wrappedElement)
        {
            this._element = wrappedElement;
            if (this._keywordNullable != null)
            {
                System.Xml.Linq.XAttribute keywordAttribute = this._element.Attribute(name: "Keyword");
                if (this._keywordNullable.Value != null)
                {
                    if (keywordAttribute == null)
                    {
                        keywordAttribute = new System.Xml.Linq.XAttribute(name: "Keyword", value: this._keywordNullable.Value);
                        this._element.Add(keywordAttribute);
                    }
                    else
                    {
                        keywordAttribute.SetValue(this._keywordNullable.Value);
                    }
                }
                else if (keywordAttribute != null)
                {
                    keywordAttribute.Remove();
                }
            }
            if (this._sourceculturenameNullable != null)
            {
                System.Xml.Linq.XAttribute sourceCultureNameAttribute = this._element.Attribute(name: "SourceCultureName");
                if (this._sourceculturenameNullable.Value != null)
                {
                    if (sourceCultureNameAttribute == null)
                    {
                        sourceCultureNameAttribute = new System.Xml.Linq.XAttribute(name: "SourceCultureName", value: this._sourceculturenameNullable.Value);
                        this._element.Add(sourceCultureNameAttribute);
                    }
                    else
                    {
                        sourceCultureNameAttribute.SetValue(this._sourceculturenameNullable.Value);
                    }
                }
                else if (sourceCultureNameAttribute != null)
                {
                    sourceCultureNameAttribute.Remove();
                }
            }
        }

        private static System.Reflection.MethodInfo _elementMethodInfo = typeof(System.Xml.Linq.XElement).GetMethod("Element");
        private static System.Xml.Linq.XName _keywordXName = "Keyword";
        private static System.Xml.Linq.XName _sourceculturenameXName = "SourceCultureName";
    }
}
#pragma warning restore 1591
