/*
 * Wraps one XML element as a session-state entry with an Id, an expiry time and a serialized value
 * string. Reads go to the element's attributes until a property is assigned. Assignments are held
 * in memory and reach the XML only when CommitData is called with the target element. Id and
 * ExpirationDate must be present and are always written once set. SerializedValue may be absent
 * and is removed when committed as null.
 */
#pragma warning disable 1591
namespace CompositeGenerated.DynamicXmlDataProvider
{

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class Composite_Plugins_WebClient_SessionStateProviders_DefaultSessionStateProvider_ISessionStateEntryWrapper : Composite.Plugins.WebClient.SessionStateProviders.DefaultSessionStateProvider.ISessionStateEntry, Composite.Data.IData, Composite.Plugins.Data.DataProviders.XmlDataProvider.IXElementWrapper
    {
        /// <summary>
        /// CommitData replaces this element. Holders stay set afterwards, so the wrapper keeps
        /// returning its assigned values rather than re-reading the XML.
        /// </summary>
        private System.Xml.Linq.XElement _element;
        private Composite.Data.DataSourceId _dataSourceId;
        private Composite.Core.Types.ExtendedNullable<System.Guid> _idNullable;
        private Composite.Core.Types.ExtendedNullable<System.DateTime> _expirationdateNullable;
        private Composite.Core.Types.ExtendedNullable<string> _serializedvalueNullable;

        public Composite_Plugins_WebClient_SessionStateProviders_DefaultSessionStateProvider_ISessionStateEntryWrapper(System.Xml.Linq.XElement element, Composite.Data.DataSourceId dataSourceId)
        {
            this._element = element;
            this._dataSourceId = dataSourceId;
        }

        public Composite.Data.DataSourceId DataSourceId { get { return this._dataSourceId; } }

        /// <summary>
        /// Required Guid. A missing attribute throws InvalidOperationException instead of giving
        /// Guid.Empty, and the attribute is re-read on every call until Id is assigned.
        /// </summary>
        public System.Guid Id
        {
            get
            {
                if (this._idNullable != null)
                {
                    return this._idNullable.Value;
                }
                else
                {
                    System.Xml.Linq.XAttribute attr = this._element.Attribute(_idXName);
                    if (attr == null)
                    {
                        throw new System.InvalidOperationException("The element attribute 'Id' is missing from the xml file");
                    }
                    return (System.Guid)attr;
                }
            }
            set
            {
                if (this._idNullable == null)
                {
                    this._idNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
                }
                this._idNullable.Value = value;
            }
        }
        public System.DateTime ExpirationDate
        {
            get
            {
                if (this._expirationdateNullable != null)
                {
                    return this._expirationdateNullable.Value;
                }
                else
                {
                    System.Xml.Linq.XAttribute attr = this._element.Attribute(_expirationdateXName);
                    if (attr == null)
                    {
                        throw new System.InvalidOperationException("The element attribute 'ExpirationDate' is missing from the xml file");
                    }
                    // The explicit conversion parses XML date-time text. The Kind of the result
                    // follows any time-zone designator in the text, so a trailing Z gives a Utc
                    // value. Text that is not a valid XML date-time throws FormatException.
                    return (System.DateTime)attr;
                }
            }
            set
            {
                if (this._expirationdateNullable == null)
                {
                    this._expirationdateNullable = new Composite.Core.Types.ExtendedNullable<System.DateTime>();
                }
                this._expirationdateNullable.Value = value;
            }
        }
        /// <summary>
        /// Optional: a missing attribute reads as null. Once the property is assigned, the held
        /// value, even null, is returned without consulting the XML.
        /// </summary>
        public string SerializedValue
        {
            get
            {
                if (this._serializedvalueNullable != null)
                {
                    return this._serializedvalueNullable.Value;
                }
                else
                {
                    System.Xml.Linq.XAttribute attr = this._element.Attribute(_serializedvalueXName);
                    if (attr == null)
                    {
                        return null;
                    }
                    return (string)attr;
                }
            }
            set
            {
                if (this._serializedvalueNullable == null)
                {
                    this._serializedvalueNullable = new Composite.Core.Types.ExtendedNullable<string>();
                }
                this._serializedvalueNullable.Value = value;
            }
        }

        /// <summary>
        /// Rebinds before writing so that every lookup and Add targets wrappedElement. Unassigned
        /// properties leave their existing attributes untouched.
        /// </summary>
        public void CommitData(System.Xml.Linq.XElement wrappedElement)
        {
            this._element = wrappedElement;
            if (this._idNullable != null)
            {
                System.Xml.Linq.XAttribute idAttribute = this._element.Attribute(name: "Id");
                _ = this._idNullable.Value;
                if (idAttribute == null)
                {
                    idAttribute = new System.Xml.Linq.XAttribute(name: "Id", value: this._idNullable.Value);
                    this._element.Add(idAttribute);
                }
                else
                {
                    idAttribute.SetValue(this._idNullable.Value);
                }
            }
            if (this._expirationdateNullable != null)
            {
                System.Xml.Linq.XAttribute expirationDateAttribute = this._element.Attribute(name: "ExpirationDate");
                _ = this._expirationdateNullable.Value;
                if (expirationDateAttribute == null)
                {
                    // The DateTime is formatted in round-trip form, which keeps its Kind. A Utc
                    // value is written with a trailing Z and reads back through the getter as Utc.
                    expirationDateAttribute = new System.Xml.Linq.XAttribute(name: "ExpirationDate", value: this._expirationdateNullable.Value);
                    this._element.Add(expirationDateAttribute);
                }
                else
                {
                    expirationDateAttribute.SetValue(this._expirationdateNullable.Value);
                }
            }
            if (this._serializedvalueNullable != null)
            {
                System.Xml.Linq.XAttribute serializedValueAttribute = this._element.Attribute(name: "SerializedValue");
                // A null SerializedValue removes the attribute instead of writing an empty one. A
                // fresh wrapper over this element therefore returns null again rather than an
                // empty string.
                if (this._serializedvalueNullable.Value != null)
                {
                    if (serializedValueAttribute == null)
                    {
                        serializedValueAttribute = new System.Xml.Linq.XAttribute(name: "SerializedValue", value: this._serializedvalueNullable.Value);
                        this._element.Add(serializedValueAttribute);
                    }
                    else
                    {
                        serializedValueAttribute.SetValue(this._serializedvalueNullable.Value);
                    }
                }
                else if (serializedValueAttribute != null)
                {
                    serializedValueAttribute.Remove();
                }
            }
        }

        private static System.Reflection.MethodInfo _elementMethodInfo = typeof(System.Xml.Linq.XElement).GetMethod("Element");
        private static System.Xml.Linq.XName _idXName = "Id";
        private static System.Xml.Linq.XName _expirationdateXName = "ExpirationDate";
        private static System.Xml.Linq.XName _serializedvalueXName = "SerializedValue";
    }
}
#pragma warning restore 1591
