/*
 * Exposes one XML element as a parameter-definition record. Each property reads its attribute on
 * demand until a value is assigned. After that, the assigned value lives in a per-property
 * ExtendedNullable holder and hides the attribute. Nothing reaches the XML until CommitData is
 * called with the element to write to. CommitData rebinds the wrapper to that element and writes
 * only the properties that have a holder. The Guid and int properties are required and throw when
 * their attribute is absent. The string properties read a missing attribute as null, and
 * committing a null removes the attribute.
 */
#pragma warning disable 1591
namespace CompositeGenerated.DynamicXmlDataProvider
{

    /// <summary>
    /// Implements IXElementWrapper so the XML data provider can hand it an element and later call
    /// CommitData. The DataSourceId given at construction is returned unchanged and is never
    /// recomputed, even if OwnerId or ParameterId are reassigned later.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_IParameterWrapper : Composite.Data.Types.IParameter, Composite.Data.IData, Composite.Plugins.Data.DataProviders.XmlDataProvider.IXElementWrapper
    {
        /// <summary>
        /// The element that reads fall back to. CommitData replaces it, so after a commit,
        /// unassigned properties read from the committed element rather than from the one passed to
        /// the constructor.
        /// </summary>
        private System.Xml.Linq.XElement _element;
        private Composite.Data.DataSourceId _dataSourceId;
        /// <summary>
        /// Each ExtendedNullable field is null until its property is first assigned, and a non-null
        /// holder means the property has changed. A holder stays non-null for the life of the
        /// wrapper, even after CommitData, so every later commit writes its value again.
        /// </summary>
        private Composite.Core.Types.ExtendedNullable<System.Guid> _owneridNullable;
        private Composite.Core.Types.ExtendedNullable<System.Guid> _parameteridNullable;
        private Composite.Core.Types.ExtendedNullable<string> _nameNullable;
        private Composite.Core.Types.ExtendedNullable<string> _labelNullable;
        private Composite.Core.Types.ExtendedNullable<string> _helptextNullable;
        private Composite.Core.Types.ExtendedNullable<int> _positionNullable;
        private Composite.Core.Types.ExtendedNullable<string> _typemanagernameNullable;
        private Composite.Core.Types.ExtendedNullable<string> _widgetfunctionmarkupNullable;
        private Composite.Core.Types.ExtendedNullable<string> _defaultvaluefunctionmarkupNullable;
        private Composite.Core.Types.ExtendedNullable<string> _testvaluefunctionmarkupNullable;

        /// <summary>
        /// Only stores the element and the id. No attribute is read here, so a missing required
        /// attribute surfaces only when its getter is called.
        /// </summary>
        public Composite_Data_Types_IParameterWrapper(System.Xml.Linq.XElement element, Composite.Data.DataSourceId dataSourceId)
        {
            this._element = element;
            this._dataSourceId = dataSourceId;
        }

        public Composite.Data.DataSourceId DataSourceId { get { return this._dataSourceId; } }

        /// <summary>
        /// Required Guid. A held value wins. Otherwise the attribute is read, and its absence
        /// throws InvalidOperationException rather than yielding Guid.Empty.
        /// </summary>
        public System.Guid OwnerId
        {
            get
            {
                if (this._owneridNullable != null)
                {
                    return this._owneridNullable.Value;
                }
                else
                {
                    // Nothing is cached on a read. Each call looks the attribute up again, so
                    // other changes to _element stay visible until the property is assigned.
                    System.Xml.Linq.XAttribute attr = this._element.Attribute(_owneridXName);
                    if (attr == null)
                    {
                        throw new System.InvalidOperationException("The element attribute 'OwnerId' is missing from the xml file");
                    }
                    // The explicit XAttribute conversion parses the attribute text. Text that is
                    // not a valid GUID therefore throws FormatException here, on the first read,
                    // not when the file is loaded.
                    return (System.Guid)attr;
                }
            }
            // Creates the holder only on the first assignment, and later assignments overwrite its
            // Value. Assigning the value the attribute already has still marks the property as
            // changed, so CommitData will rewrite it.
            set
            {
                if (this._owneridNullable == null)
                {
                    this._owneridNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
                }
                this._owneridNullable.Value = value;
            }
        }
        /// <summary>
        /// Same required-Guid rules as OwnerId, reading the ParameterId attribute.
        /// </summary>
        public System.Guid ParameterId
        {
            get
            {
                if (this._parameteridNullable != null)
                {
                    return this._parameteridNullable.Value;
                }
                else
                {
                    System.Xml.Linq.XAttribute attr = this._element.Attribute(_parameteridXName);
                    if (attr == null)
                    {
                        throw new System.InvalidOperationException("The element attribute 'ParameterId' is missing from the xml file");
                    }
                    return (System.Guid)attr;
                }
            }
            set
            {
                if (this._parameteridNullable == null)
                {
                    this._parameteridNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
                }
                this._parameteridNullable.Value = value;
            }
        }
        /// <summary>
        /// Optional string: a missing attribute yields null instead of an exception. Once the
        /// property has been assigned, even to null, the getter returns the held value and no
        /// longer looks at the attribute.
        /// </summary>
        public string Name
        {
            get
            {
                if (this._nameNullable != null)
                {
                    return this._nameNullable.Value;
                }
                else
                {
                    System.Xml.Linq.XAttribute attr = this._element.Attribute(_nameXName);
                    if (attr == null)
                    {
                        return null;
                    }
                    return (string)attr;
                }
            }
            // Assigning null keeps a holder whose Value is null. CommitData reads that as a
            // request to delete the Name attribute, not to skip it.
            set
            {
                if (this._nameNullable == null)
                {
                    this._nameNullable = new Composite.Core.Types.ExtendedNullable<string>();
                }
                this._nameNullable.Value = value;
            }
        }
        /// <summary>
        /// Optional like Name. Label, HelpText, TypeManagerName and the three markup properties all
        /// follow this read-null-when-missing rule.
        /// </summary>
        public string Label
        {
            get
            {
                if (this._labelNullable != null)
                {
                    return this._labelNullable.Value;
                }
                else
                {
                    System.Xml.Linq.XAttribute attr = this._element.Attribute(_labelXName);
                    if (attr == null)
                    {
                        return null;
                    }
                    return (string)attr;
                }
            }
            set
            {
                if (this._labelNullable == null)
                {
                    this._labelNullable = new Composite.Core.Types.ExtendedNullable<string>();
                }
                this._labelNullable.Value = value;
            }
        }
        public string HelpText
        {
            get
            {
                if (this._helptextNullable != null)
                {
                    return this._helptextNullable.Value;
                }
                else
                {
                    System.Xml.Linq.XAttribute attr = this._element.Attribute(_helptextXName);
                    if (attr == null)
                    {
                        return null;
                    }
                    return (string)attr;
                }
            }
            set
            {
                if (this._helptextNullable == null)
                {
                    this._helptextNullable = new Composite.Core.Types.ExtendedNullable<string>();
                }
                this._helptextNullable.Value = value;
            }
        }
        /// <summary>
        /// Required int, like OwnerId. The cast parses the attribute text, so Position="3" gives 3,
        /// while text such as "3.5" or an empty string fails the conversion and throws.
        /// </summary>
        public int Position
        {
            get
            {
                if (this._positionNullable != null)
                {
                    return this._positionNullable.Value;
                }
                else
                {
                    System.Xml.Linq.XAttribute attr = this._element.Attribute(_positionXName);
                    if (attr == null)
                    {
                        throw new System.InvalidOperationException("The element attribute 'Position' is missing from the xml file");
                    }
                    return (int)attr;
                }
            }
            set
            {
                if (this._positionNullable == null)
                {
                    this._positionNullable = new Composite.Core.Types.ExtendedNullable<int>();
                }
                this._positionNullable.Value = value;
            }
        }
        public string TypeManagerName
        {
            get
            {
                if (this._typemanagernameNullable != null)
                {
                    return this._typemanagernameNullable.Value;
                }
                else
                {
                    System.Xml.Linq.XAttribute attr = this._element.Attribute(_typemanagernameXName);
                    if (attr == null)
                    {
                        return null;
                    }
                    return (string)attr;
                }
            }
            set
            {
                if (this._typemanagernameNullable == null)
                {
                    this._typemanagernameNullable = new Composite.Core.Types.ExtendedNullable<string>();
                }
                this._typemanagernameNullable.Value = value;
            }
        }
        /// <summary>
        /// Markup is kept as plain attribute text. LINQ to XML escapes characters such as &lt; and
        /// quotes when the document is saved, and the cast here returns the unescaped text.
        /// </summary>
        public string WidgetFunctionMarkup
        {
            get
            {
                if (this._widgetfunctionmarkupNullable != null)
                {
                    return this._widgetfunctionmarkupNullable.Value;
                }
                else
                {
                    System.Xml.Linq.XAttribute attr = this._element.Attribute(_widgetfunctionmarkupXName);
                    if (attr == null)
                    {
                        return null;
                    }
                    return (string)attr;
                }
            }
            set
            {
                if (this._widgetfunctionmarkupNullable == null)
                {
                    this._widgetfunctionmarkupNullable = new Composite.Core.Types.ExtendedNullable<string>();
                }
                this._widgetfunctionmarkupNullable.Value = value;
            }
        }
        public string DefaultValueFunctionMarkup
        {
            get
            {
                if (this._defaultvaluefunctionmarkupNullable != null)
                {
                    return this._defaultvaluefunctionmarkupNullable.Value;
                }
                else
                {
                    System.Xml.Linq.XAttribute attr = this._element.Attribute(_defaultvaluefunctionmarkupXName);
                    if (attr == null)
                    {
                        return null;
                    }
                    return (string)attr;
                }
            }
            set
            {
                if (this._defaultvaluefunctionmarkupNullable == null)
                {
                    this._defaultvaluefunctionmarkupNullable = new Composite.Core.Types.ExtendedNullable<string>();
                }
                this._defaultvaluefunctionmarkupNullable.Value = value;
            }
        }
        public string TestValueFunctionMarkup
        {
            get
            {
                if (this._testvaluefunctionmarkupNullable != null)
                {
                    return this._testvaluefunctionmarkupNullable.Value;
                }
                else
                {
                    System.Xml.Linq.XAttribute attr = this._element.Attribute(_testvaluefunctionmarkupXName);
                    if (attr == null)
                    {
                        return null;
                    }
                    return (string)attr;
                }
            }
            set
            {
                if (this._testvaluefunctionmarkupNullable == null)
                {
                    this._testvaluefunctionmarkupNullable = new Composite.Core.Types.ExtendedNullable<string>();
                }
                this._testvaluefunctionmarkupNullable.Value = value;
            }
        }

        /// <summary>
        /// Writes held values into wrappedElement. The rebinding must come first so that every
        /// lookup and Add below targets the new element. Properties without a holder are skipped,
        /// so attributes the caller never assigned keep whatever wrappedElement already has.
        /// Holders are not cleared, so committing twice writes the same values twice.
        /// </summary>
        public void CommitData(System.Xml.Linq.XElement wrappedElement)
        {
            this._element = wrappedElement;
            if (this._owneridNullable != null)
            {
                // Value-type properties cannot be null, so their attributes are only added or
                // overwritten, never removed. The XAttribute constructor and SetValue format the
                // Guid as text that the getter's cast can parse back.
                System.Xml.Linq.XAttribute ownerIdAttribute = this._element.Attribute(name: "OwnerId");
                _ = this._owneridNullable.Value;
                if (ownerIdAttribute == null)
                {
                    ownerIdAttribute = new System.Xml.Linq.XAttribute(name: "OwnerId", value: this._owneridNullable.Value);
                    this._element.Add(ownerIdAttribute);
                }
                else
                {
                    ownerIdAttribute.SetValue(this._owneridNullable.Value);
                }
            }
            if (this._parameteridNullable != null)
            {
                System.Xml.Linq.XAttribute parameterIdAttribute = this._element.Attribute(name: "ParameterId");
                _ = this._parameteridNullable.Value;
                if (parameterIdAttribute == null)
                {
                    parameterIdAttribute = new System.Xml.Linq.XAttribute(name: "ParameterId", value: this._parameteridNullable.Value);
                    this._element.Add(parameterIdAttribute);
                }
                else
                {
                    parameterIdAttribute.SetValue(this._parameteridNullable.Value);
                }
            }
            // String properties have three outcomes. A non-null value adds a missing attribute or
            // overwrites an existing one. A null value removes the attribute if present. For
            // example, Name set to null on an element with Name="x" leaves the element without
            // Name, and the getter still returns null from the holder.
            if (this._nameNullable != null)
            {
                System.Xml.Linq.XAttribute nameAttribute = this._element.Attribute(name: "Name");
                if (this._nameNullable.Value != null)
                {
                    if (nameAttribute == null)
                    {
                        nameAttribute = new System.Xml.Linq.XAttribute(name: "Name", value: this._nameNullable.Value);
                        this._element.Add(nameAttribute);
                    }
                    else
                    {
                        nameAttribute.SetValue(this._nameNullable.Value);
                    }
                }
                else if (nameAttribute != null)
                {
                    nameAttribute.Remove();
                }
            }
            if (this._labelNullable != null)
            {
                System.Xml.Linq.XAttribute labelAttribute = this._element.Attribute(name: "Label");
                if (this._labelNullable.Value != null)
                {
                    if (labelAttribute == null)
                    {
                        labelAttribute = new System.Xml.Linq.XAttribute(name: "Label", value: this._labelNullable.Value);
                        this._element.Add(labelAttribute);
                    }
                    else
                    {
                        labelAttribute.SetValue(this._labelNullable.Value);
                    }
                }
                else if (labelAttribute != null)
                {
                    labelAttribute.Remove();
                }
            }
            if (this._helptextNullable != null)
            {
                System.Xml.Linq.XAttribute helpTextAttribute = this._element.Attribute(name: "HelpText");
                if (this._helptextNullable.Value != null)
                {
                    if (helpTextAttribute == null)
                    {
                        helpTextAttribute = new System.Xml.Linq.XAttribute(name: "HelpText", value: this._helptextNullable.Value);
                        this._element.Add(helpTextAttribute);
                    }
                    else
                    {
                        helpTextAttribute.SetValue(this._helptextNullable.Value);
                    }
                }
                else if (helpTextAttribute != null)
                {
                    helpTextAttribute.Remove();
                }
            }
            if (this._positionNullable != null)
            {
                // Position is written in invariant XML number form, so 12 becomes the text "12"
                // regardless of the current culture.
                System.Xml.Linq.XAttribute positionAttribute = this._element.Attribute(name: "Position");
                _ = this._positionNullable.Value;
                if (positionAttribute == null)
                {
                    positionAttribute = new System.Xml.Linq.XAttribute(name: "Position", value: this._positionNullable.Value);
                    this._element.Add(positionAttribute);
                }
                else
                {
                    positionAttribute.SetValue(this._positionNullable.Value);
                }
            }
            if (this._typemanagernameNullable != null)
            {
                System.Xml.Linq.XAttribute typeManagerNameAttribute = this._element.Attribute(name: "TypeManagerName");
                if (this._typemanagernameNullable.Value != null)
                {
                    if (typeManagerNameAttribute == null)
                    {
                        typeManagerNameAttribute = new System.Xml.Linq.XAttribute(name: "TypeManagerName", value: this._typemanagernameNullable.Value);
                        this._element.Add(typeManagerNameAttribute);
                    }
                    else
                    {
                        typeManagerNameAttribute.SetValue(this._typemanagernameNullable.Value);
                    }
                }
                else if (typeManagerNameAttribute != null)
                {
                    typeManagerNameAttribute.Remove();
                }
            }
            if (this._widgetfunctionmarkupNullable != null)
            {
                System.Xml.Linq.XAttribute widgetFunctionMarkupAttribute = this._element.Attribute(name: "WidgetFunctionMarkup");
                if (this._widgetfunctionmarkupNullable.Value != null)
                {
                    if (widgetFunctionMarkupAttribute == null)
                    {
                        widgetFunctionMarkupAttribute = new System.Xml.Linq.XAttribute(name: "WidgetFunctionMarkup", value: this._widgetfunctionmarkupNullable.Value);
                        this._element.Add(widgetFunctionMarkupAttribute);
                    }
                    else
                    {
                        widgetFunctionMarkupAttribute.SetValue(this._widgetfunctionmarkupNullable.Value);
                    }
                }
                else if (widgetFunctionMarkupAttribute != null)
                {
                    widgetFunctionMarkupAttribute.Remove();
                }
            }
            if (this._defaultvaluefunctionmarkupNullable != null)
            {
                System.Xml.Linq.XAttribute defaultValueFunctionMarkupAttribute = this._element.Attribute(name: "DefaultValueFunctionMarkup");
                if (this._defaultvaluefunctionmarkupNullable.Value != null)
                {
                    if (defaultValueFunctionMarkupAttribute == null)
                    {
                        defaultValueFunctionMarkupAttribute = new System.Xml.Linq.XAttribute(name: "DefaultValueFunctionMarkup", value: this._defaultvaluefunctionmarkupNullable.Value);
                        this._element.Add(defaultValueFunctionMarkupAttribute);
                    }
                    else
                    {
                        defaultValueFunctionMarkupAttribute.SetValue(this._defaultvaluefunctionmarkupNullable.Value);
                    }
                }
                else if (defaultValueFunctionMarkupAttribute != null)
                {
                    defaultValueFunctionMarkupAttribute.Remove();
                }
            }
            // Each block touches only its own attribute, so the order of the blocks matters only
            // for the order in which new attributes are appended to the end of the element.
            if (this._testvaluefunctionmarkupNullable != null)
            {
                System.Xml.Linq.XAttribute testValueFunctionMarkupAttribute = this._element.Attribute(name: "TestValueFunctionMarkup");
                if (this._testvaluefunctionmarkupNullable.Value != null)
                {
                    if (testValueFunctionMarkupAttribute == null)
                    {
                        testValueFunctionMarkupAttribute = new System.Xml.Linq.XAttribute(name: "TestValueFunctionMarkup", value: this._testvaluefunctionmarkupNullable.Value);
                        this._element.Add(testValueFunctionMarkupAttribute);
                    }
                    else
                    {
                        testValueFunctionMarkupAttribute.SetValue(this._testvaluefunctionmarkupNullable.Value);
                    }
                }
                else if (testValueFunctionMarkupAttribute != null)
                {
                    testValueFunctionMarkupAttribute.Remove();
                }
            }
        }

        private static System.Reflection.MethodInfo _elementMethodInfo = typeof(System.Xml.Linq.XElement).GetMethod("Element");
        /// <summary>
        /// Names used by the getters. XName instances with the same local name are shared, so these
        /// match the string literals used in CommitData. Renaming one spelling without the other
        /// would make reads and writes use different attributes.
        /// </summary>
        private static System.Xml.Linq.XName _owneridXName = "OwnerId";
        private static System.Xml.Linq.XName _parameteridXName = "ParameterId";
        private static System.Xml.Linq.XName _nameXName = "Name";
        private static System.Xml.Linq.XName _labelXName = "Label";
        private static System.Xml.Linq.XName _helptextXName = "HelpText";
        private static System.Xml.Linq.XName _positionXName = "Position";
        private static System.Xml.Linq.XName _typemanagernameXName = "TypeManagerName";
        private static System.Xml.Linq.XName _widgetfunctionmarkupXName = "WidgetFunctionMarkup";
        private static System.Xml.Linq.XName _defaultvaluefunctionmarkupXName = "DefaultValueFunctionMarkup";
        private static System.Xml.Linq.XName _testvaluefunctionmarkupXName = "TestValueFunctionMarkup";
    }
}
#pragma warning restore 1591
