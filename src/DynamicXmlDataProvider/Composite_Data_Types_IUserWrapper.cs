/*
 * Presents one XML element as a user account whose ten values are stored as attributes. Each
 * getter first checks its pending field, which its setter fills, and only when that field is null
 * reads and converts the attribute. CommitData is the only place values reach the XML. It rebinds
 * the wrapper to the element it receives and writes every pending value there. Strings and value
 * types follow different rules. A missing string attribute reads as null and a pending null
 * removes it, while a missing Id, IsLocked, LockoutReason or LastPasswordChangeDate throws, and
 * their pending values are always written.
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
    /// Holds the wrapped element, a fixed DataSourceId, and ten optional pending values, one per
    /// user property.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_IUserWrapper : IUser, IXElementWrapper
    {
        /// <summary>
        /// No attributes are read at construction, so missing required attributes go unnoticed
        /// until the matching property is read.
        /// </summary>
        public Composite_Data_Types_IUserWrapper(XElement element, DataSourceId dataSourceId)
        {
            _element = element;
            _dataSourceId = dataSourceId;
        }


        /// <summary>
        /// Fixed at construction, and not updated when CommitData moves the wrapper to another
        /// element.
        /// </summary>
        public DataSourceId DataSourceId { get { return _dataSourceId; }}
        /// <summary>
        /// Without a pending value, the Id attribute must exist and must be valid Guid text.
        /// Otherwise the read throws.
        /// </summary>
        public Guid Id { get { if (_idNullable != null) { return _idNullable.Value; } else { var attribute = _element.Attribute(_idXName); if (attribute == null) { throw new InvalidOperationException("The element attribute 'Id' is missing from the xml file"); } return (Guid)attribute; } } set { if(_idNullable == null) { _idNullable = new ExtendedNullable<Guid>(); } _idNullable.Value = value; } }
        /// <summary>
        /// A missing Username attribute reads as null. Attribute text comes back unchanged,
        /// including an empty string.
        /// </summary>
        public string Username { get { if (_usernameNullable != null) { return _usernameNullable.Value; } else { var attribute = _element.Attribute(_usernameXName); if (attribute == null) { return null; } return (string)attribute; } } set { if(_usernameNullable == null) { _usernameNullable = new ExtendedNullable<string>(); } _usernameNullable.Value = value; } }
        public string Name { get { if (_nameNullable != null) { return _nameNullable.Value; } else { var attribute = _element.Attribute(_nameXName); if (attribute == null) { return null; } return (string)attribute; } } set { if(_nameNullable == null) { _nameNullable = new ExtendedNullable<string>(); } _nameNullable.Value = value; } }
        /// <summary>
        /// Email is stored and returned as raw attribute text, and this getter does not check its
        /// format.
        /// </summary>
        public string Email { get { if (_emailNullable != null) { return _emailNullable.Value; } else { var attribute = _element.Attribute(_emailXName); if (attribute == null) { return null; } return (string)attribute; } } set { if(_emailNullable == null) { _emailNullable = new ExtendedNullable<string>(); } _emailNullable.Value = value; } }
        /// <summary>
        /// A missing Group attribute reads as null, like the other string properties.
        /// </summary>
        public string Group { get { if (_groupNullable != null) { return _groupNullable.Value; } else { var attribute = _element.Attribute(_groupXName); if (attribute == null) { return null; } return (string)attribute; } } set { if(_groupNullable == null) { _groupNullable = new ExtendedNullable<string>(); } _groupNullable.Value = value; } }
        /// <summary>
        /// Converted with the XAttribute Boolean conversion, which accepts "true", "false", "1" or
        /// "0". A missing attribute throws InvalidOperationException.
        /// </summary>
        public Boolean IsLocked { get { if (_islockedNullable != null) { return _islockedNullable.Value; } else { var attribute = _element.Attribute(_islockedXName); if (attribute == null) { throw new InvalidOperationException("The element attribute 'IsLocked' is missing from the xml file"); } return (Boolean)attribute; } } set { if(_islockedNullable == null) { _islockedNullable = new ExtendedNullable<Boolean>(); } _islockedNullable.Value = value; } }
        /// <summary>
        /// Example: the text "3" reads as 3, while non-numeric text throws from the Int32
        /// conversion. A missing LockoutReason attribute throws InvalidOperationException.
        /// </summary>
        public Int32 LockoutReason { get { if (_lockoutreasonNullable != null) { return _lockoutreasonNullable.Value; } else { var attribute = _element.Attribute(_lockoutreasonXName); if (attribute == null) { throw new InvalidOperationException("The element attribute 'LockoutReason' is missing from the xml file"); } return (Int32)attribute; } } set { if(_lockoutreasonNullable == null) { _lockoutreasonNullable = new ExtendedNullable<Int32>(); } _lockoutreasonNullable.Value = value; } }
        /// <summary>
        /// Returned exactly as stored in the attribute, with no decoding. A missing attribute reads
        /// as null.
        /// </summary>
        public string EncryptedPassword { get { if (_encryptedpasswordNullable != null) { return _encryptedpasswordNullable.Value; } else { var attribute = _element.Attribute(_encryptedpasswordXName); if (attribute == null) { return null; } return (string)attribute; } } set { if(_encryptedpasswordNullable == null) { _encryptedpasswordNullable = new ExtendedNullable<string>(); } _encryptedpasswordNullable.Value = value; } }
        /// <summary>
        /// Like EncryptedPassword, a missing attribute yields null and present text is returned
        /// unchanged.
        /// </summary>
        public string PasswordHashSalt { get { if (_passwordhashsaltNullable != null) { return _passwordhashsaltNullable.Value; } else { var attribute = _element.Attribute(_passwordhashsaltXName); if (attribute == null) { return null; } return (string)attribute; } } set { if(_passwordhashsaltNullable == null) { _passwordhashsaltNullable = new ExtendedNullable<string>(); } _passwordhashsaltNullable.Value = value; } }
        /// <summary>
        /// Parsed as XML date-time text. A missing attribute throws, and this is the last of the
        /// four value-type properties that must be present.
        /// </summary>
        public DateTime LastPasswordChangeDate { get { if (_lastpasswordchangedateNullable != null) { return _lastpasswordchangedateNullable.Value; } else { var attribute = _element.Attribute(_lastpasswordchangedateXName); if (attribute == null) { throw new InvalidOperationException("The element attribute 'LastPasswordChangeDate' is missing from the xml file"); } return (DateTime)attribute; } } set { if(_lastpasswordchangedateNullable == null) { _lastpasswordchangedateNullable = new ExtendedNullable<DateTime>(); } _lastpasswordchangedateNullable.Value = value; } }

        /// <summary>
        /// Rebinds the wrapper to wrappedElement before writing. It then processes each pending
        /// property in declaration order: value types are added or overwritten, non-null strings
        /// are added or overwritten, and null strings remove their attribute. Properties never
        /// assigned keep what wrappedElement already holds, and pending values stay in place
        /// afterwards.
        /// </summary>
        public void CommitData(XElement wrappedElement)
        {
            _element = wrappedElement;
            // A pending Id is always written, because a Guid has no null case that could trigger
            // removal.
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
            // Example: Username was assigned null and the element has Username="x", so the
            // attribute is removed. A later read of Username still returns the pending null.
            if (_usernameNullable != null)
            {
                var attribute = _element.Attribute("Username");
                if (_usernameNullable.Value != null)
                {
                    if (attribute == null)
                    {
                        attribute = new XAttribute("Username", _usernameNullable.Value);
                        _element.Add(attribute);
                    }
                    else
                    {
                        attribute.SetValue(_usernameNullable.Value);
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
            // Same rules as Username: assigning Name the empty string writes an empty attribute,
            // while assigning null removes the attribute.
            if (_nameNullable != null)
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
                else
                {
                    if (attribute != null)
                    {
                        attribute.Remove();
                    }
                }
            }
            if (_emailNullable != null)
            {
                var attribute = _element.Attribute("Email");
                if (_emailNullable.Value != null)
                {
                    if (attribute == null)
                    {
                        attribute = new XAttribute("Email", _emailNullable.Value);
                        _element.Add(attribute);
                    }
                    else
                    {
                        attribute.SetValue(_emailNullable.Value);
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
            if (_groupNullable != null)
            {
                var attribute = _element.Attribute("Group");
                if (_groupNullable.Value != null)
                {
                    if (attribute == null)
                    {
                        attribute = new XAttribute("Group", _groupNullable.Value);
                        _element.Add(attribute);
                    }
                    else
                    {
                        attribute.SetValue(_groupNullable.Value);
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
            // IsLocked is written whenever it is pending. A pending false is stored as "false" and
            // not removed.
            if (_islockedNullable != null)
            {
                var attribute = _element.Attribute("IsLocked");
                if (attribute == null)
                {
                    attribute = new XAttribute("IsLocked", _islockedNullable.Value);
                    _element.Add(attribute);
                }
                else
                {
                    attribute.SetValue(_islockedNullable.Value);
                }
            }
            // Example: LockoutReason assigned 0 is written as "0". The attribute stays present, so
            // reads after the commit never throw for it.
            if (_lockoutreasonNullable != null)
            {
                var attribute = _element.Attribute("LockoutReason");
                if (attribute == null)
                {
                    attribute = new XAttribute("LockoutReason", _lockoutreasonNullable.Value);
                    _element.Add(attribute);
                }
                else
                {
                    attribute.SetValue(_lockoutreasonNullable.Value);
                }
            }
            // A pending null removes EncryptedPassword from the element. Any other value is stored
            // as given.
            if (_encryptedpasswordNullable != null)
            {
                var attribute = _element.Attribute("EncryptedPassword");
                if (_encryptedpasswordNullable.Value != null)
                {
                    if (attribute == null)
                    {
                        attribute = new XAttribute("EncryptedPassword", _encryptedpasswordNullable.Value);
                        _element.Add(attribute);
                    }
                    else
                    {
                        attribute.SetValue(_encryptedpasswordNullable.Value);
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
            // Follows the same add, overwrite or remove rules as EncryptedPassword.
            if (_passwordhashsaltNullable != null)
            {
                var attribute = _element.Attribute("PasswordHashSalt");
                if (_passwordhashsaltNullable.Value != null)
                {
                    if (attribute == null)
                    {
                        attribute = new XAttribute("PasswordHashSalt", _passwordhashsaltNullable.Value);
                        _element.Add(attribute);
                    }
                    else
                    {
                        attribute.SetValue(_passwordhashsaltNullable.Value);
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
            // Written in XML date-time form by XAttribute and SetValue, which is the form the
            // getter parses back.
            if (_lastpasswordchangedateNullable != null)
            {
                var attribute = _element.Attribute("LastPasswordChangeDate");
                if (attribute == null)
                {
                    attribute = new XAttribute("LastPasswordChangeDate", _lastpasswordchangedateNullable.Value);
                    _element.Add(attribute);
                }
                else
                {
                    attribute.SetValue(_lastpasswordchangedateNullable.Value);
                }
            }
        }


        /// <summary>
        /// Replaced by CommitData, and used by every getter whose pending field is null.
        /// </summary>
        private XElement _element;
        private DataSourceId _dataSourceId;
        /// <summary>
        /// Each of these fields stays null until its property is assigned, and is never reset once
        /// created.
        /// </summary>
        private ExtendedNullable<Guid> _idNullable;
        private ExtendedNullable<String> _usernameNullable;
        private ExtendedNullable<String> _nameNullable;
        private ExtendedNullable<String> _emailNullable;
        private ExtendedNullable<String> _groupNullable;
        private ExtendedNullable<Boolean> _islockedNullable;
        private ExtendedNullable<Int32> _lockoutreasonNullable;
        private ExtendedNullable<String> _encryptedpasswordNullable;
        private ExtendedNullable<String> _passwordhashsaltNullable;
        private ExtendedNullable<DateTime> _lastpasswordchangedateNullable;

        private static MethodInfo _elementMethodInfo = typeof(XElement).GetMethod("Element");
        /// <summary>
        /// Cached attribute names used by the getters, while CommitData passes the names as
        /// strings.
        /// </summary>
        private static XName _idXName = "Id";
        private static XName _usernameXName = "Username";
        private static XName _nameXName = "Name";
        private static XName _emailXName = "Email";
        private static XName _groupXName = "Group";
        private static XName _islockedXName = "IsLocked";
        private static XName _lockoutreasonXName = "LockoutReason";
        private static XName _encryptedpasswordXName = "EncryptedPassword";
        private static XName _passwordhashsaltXName = "PasswordHashSalt";
        private static XName _lastpasswordchangedateXName = "LastPasswordChangeDate";
    }
}
