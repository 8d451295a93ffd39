/*
 * Presents one XML element as an active-locale record whose Id, CultureName, UrlMappingName and
 * IsDefault values live in attributes of that element. Reads are lazy: a getter parses its
 * attribute on every call until its setter has stored a pending value, and from then on it returns
 * that value instead. Setters never touch the XML. CommitData is the only step that writes pending
 * values, and it writes them into whichever element it is handed, which also becomes the element
 * later reads fall back to. Callers therefore assign properties first and call CommitData
 * afterwards to persist them.
 */
namespace CompositeGenerated.DynamicXmlDataProvider
{
    using System;
    using System.ComponentModel;
    using System.Xml.Linq;
    using System.Reflection;
    using System.Linq;
    using Composite.Data;
    using Composite.Data.Types;
    using Composite.Plugins.Data.DataProviders.XmlDataProvider;
    using Composite.Core.Types;

    /// <summary>
    /// The whole state is the wrapped element plus one optional pending value per property, and a
    /// null pending field means that property has not been assigned.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_ISystemActiveLocaleWrapper : ISystemActiveLocale, IXElementWrapper
    {
        /// <summary>
        /// The element is held by reference, so attribute changes made to it elsewhere show up in
        /// later reads of any property that has no pending value.
        /// </summary>
        public Composite_Data_Types_ISystemActiveLocaleWrapper(XElement element, DataSourceId dataSourceId)
        {
            _element = element;
            _dataSourceId = dataSourceId;
        }


        /// <summary>
        /// Set once here. CommitData does not change it, even when it switches the wrapper to a
        /// different element.
        /// </summary>
        public DataSourceId DataSourceId { get { return _dataSourceId; }}
        /// <summary>
        /// A missing Id attribute throws, unlike the string properties, because a Guid has no null
        /// to fall back on. Malformed text throws from the XAttribute-to-Guid conversion. Assigning
        /// Id only caches the value, and the attribute changes at CommitData.
        /// </summary>
        public Guid Id { get { if (_idNullable != null) { return _idNullable.Value; } else { var attribute = _element.Attribute(_idXName); if (attribute == null) { throw new InvalidOperationException("The element attribute 'Id' is missing from the xml file"); } return (Guid)attribute; } } set { if(_idNullable == null) { _idNullable = new ExtendedNullable<Guid>(); } _idNullable.Value = value; } }
        /// <summary>
        /// A missing CultureName attribute reads as null. Assigning null is still a pending value,
        /// and CommitData then removes the attribute instead of writing an empty one.
        /// </summary>
        public string CultureName { get { if (_culturenameNullable != null) { return _culturenameNullable.Value; } else { var attribute = _element.Attribute(_culturenameXName); if (attribute == null) { return null; } return (string)attribute; } } set { if(_culturenameNullable == null) { _culturenameNullable = new ExtendedNullable<string>(); } _culturenameNullable.Value = value; } }
        public string UrlMappingName { get { if (_urlmappingnameNullable != null) { return _urlmappingnameNullable.Value; } else { var attribute = _element.Attribute(_urlmappingnameXName); if (attribute == null) { return null; } return (string)attribute; } } set { if(_urlmappingnameNullable == null) { _urlmappingnameNullable = new ExtendedNullable<string>(); } _urlmappingnameNullable.Value = value; } }
        /// <summary>
        /// Parsed by the XAttribute Boolean conversion, which accepts "true", "false", "1" and "0"
        /// and throws on other text. A missing attribute throws InvalidOperationException.
        /// </summary>
        public Boolean IsDefault { get { if (_isdefaultNullable != null) { return _isdefaultNullable.Value; } else { var attribute = _element.Attribute(_isdefaultXName); if (attribute == null) { throw new InvalidOperationException("The element attribute 'IsDefault' is missing from the xml file"); } return (Boolean)attribute; } } set { if(_isdefaultNullable == null) { _isdefaultNullable = new ExtendedNullable<Boolean>(); } _isdefaultNullable.Value = value; } }

        /// <summary>
        /// Switches to wrappedElement before any write. For each property with a pending value it
        /// then adds or overwrites that attribute, while properties never assigned keep whatever
        /// that element already holds. Pending values are not cleared, so getters keep returning
        /// them after the commit.
        /// </summary>
        public void CommitData(XElement wrappedElement)
        {
            _element = wrappedElement;
            // The Id pending value is a non-nullable Guid, so this branch only adds or updates the
            // attribute and never removes it.
            if (_idNullable != null)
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
            if (_culturenameNullable != null)
            {
                var attribute = _element.Attribute("CultureName");
                // Example: CultureName was assigned null and the element holds
                // CultureName="en-US". The else branch removes the attribute, and later reads
                // return the pending null.
                if (_culturenameNullable.Value != null)
                {
                    if (attribute == null)
                    {
                        attribute = new XAttribute("CultureName", _culturenameNullable.Value);
                        _element.Add(attribute);
                    }
                    else
                    {
                        attribute.SetValue(_culturenameNullable.Value);
                    }
                }
                else
                {
                    if (attribute != null)
                    {
                        attribute.Remove();
                    }
                }
            }
            if (_urlmappingnameNullable != null)
            {
                var attribute = _element.Attribute("UrlMappingName");
                if (_urlmappingnameNullable.Value != null)
                {
                    if (attribute == null)
                    {
                        attribute = new XAttribute("UrlMappingName", _urlmappingnameNullable.Value);
                        _element.Add(attribute);
                    }
                    else
                    {
                        attribute.SetValue(_urlmappingnameNullable.Value);
                    }
                }
                else
                {
                    if (attribute != null)
                    {
                        attribute.Remove();
                    }
                }
            }
            // IsDefault follows the value-type pattern: it is written whenever it is pending and
            // is never removed.
            if (_isdefaultNullable != null)
            {
                var attribute = _element.Attribute("IsDefault");
                if (attribute == null)
                {
                    attribute = new XAttribute("IsDefault", _isdefaultNullable.Value);
                    _element.Add(attribute);
                }
                else
                {
                    attribute.SetValue(_isdefaultNullable.Value);
                }
            }
        }


        /// <summary>
        /// Reassigned by CommitData. Properties without a pending value read from whatever element
        /// this currently holds.
        /// </summary>
        private XElement _element;
        private DataSourceId _dataSourceId;
        private ExtendedNullable<Guid> _idNullable;
        private ExtendedNullable<String> _culturenameNullable;
        private ExtendedNullable<String> _urlmappingnameNullable;
        private ExtendedNullable<Boolean> _isdefaultNullable;

        private static MethodInfo _elementMethodInfo = typeof(XElement).GetMethod("Element");
        /// <summary>
        /// Each getter reuses these XName instances rather than converting a string on every read.
        /// </summary>
        private static XName _idXName = "Id";
        private static XName _culturenameXName = "CultureName";
        private static XName _urlmappingnameXName = "UrlMappingName";
        private static XName _isdefaultXName = "IsDefault";
    }
}
