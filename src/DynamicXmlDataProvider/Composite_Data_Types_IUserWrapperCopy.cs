/*
 * Maps a user record onto the attributes of one XML element and writes changes back to it. Each
 * getter returns a held value once its property has been set, and otherwise reads the attribute
 * afresh from the current element. A setter fills a per-property holder, created on the first set,
 * and CommitData later rebinds the wrapper to an element and writes only those held values. String
 * properties read as null when their attribute is missing, while Id, IsLocked, LockoutReason and
 * LastPasswordChangeDate throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Reflection;
using System.ComponentModel;
using Composite.Core;
using Composite.Core.Extensions;
using Composite.Core.Types;
using Composite.Data;
using Composite.Data.Types;
using Composite.Plugins.Data.DataProviders.XmlDataProvider;

namespace CompositeGenerated.DynamicXmlDataProvider
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IUserWrapper : IUser, IXElementWrapper
	{
		private static MethodInfo _elementMethodInfo = typeof(XElement).GetMethod("Element");
		/// <summary>
		/// The getters use these cached names; CommitData looks attributes up by string literals,
		/// which convert to the same names.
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

		/// <summary>
		/// Every getter reads from this element, so after CommitData swaps it, properties that were
		/// never set come from the committed element.
		/// </summary>
		private XElement _element;
		/// <summary>
		/// Set once in the constructor and left untouched by CommitData.
		/// </summary>
		private DataSourceId _dataSourceId;

			/// <summary>
			/// Each holder stays null until its property is first set; a non-null holder is what
			/// marks the property for writing in CommitData.
			/// </summary>
			private ExtendedNullable<Guid> _idNullable;
			private ExtendedNullable<string> _usernameNullable;
			private ExtendedNullable<string> _nameNullable;
			private ExtendedNullable<string> _emailNullable;
			private ExtendedNullable<string> _groupNullable;
			private ExtendedNullable<bool> _islockedNullable;
			private ExtendedNullable<int> _lockoutreasonNullable;
			private ExtendedNullable<string> _encryptedpasswordNullable;
			private ExtendedNullable<string> _passwordhashsaltNullable;
			private ExtendedNullable<DateTime> _lastpasswordchangedateNullable;

		public Composite_Data_Types_IUserWrapper(XElement element, DataSourceId dataSourceId) 
		{
			_element = element;
			_dataSourceId = dataSourceId;
		}

		public DataSourceId DataSourceId
		{
			get { return _dataSourceId; }
		}

		public Guid Id
		{
			get
			{
				// A held value wins over the element, so after Id = g the getter returns g before
				// any commit.
				if (_idNullable != null) return _idNullable.Value;
				XAttribute attribute = _element.Attribute(_idXName);
				// Id is required: a missing attribute throws rather than returning a default Guid.
				if(attribute == null) throw new InvalidOperationException("The element attribute 'Id' is missing from the xml file");
				// The explicit conversion parses the attribute text as a Guid and throws
				// FormatException on malformed text.
				return (Guid)attribute;
			}
			set
			{
				// Setting the same value the element already holds still creates the holder, so
				// the attribute is rewritten on commit.
				if (_idNullable == null) _idNullable = new ExtendedNullable<Guid>();
				_idNullable.Value = value;
			}
		}

		public string Username
		{
			get
			{
				if (_usernameNullable != null) return _usernameNullable.Value;
				XAttribute attribute = _element.Attribute(_usernameXName);
				// A missing string attribute reads as null; a present but empty one reads as an
				// empty string.
				if(attribute == null) return null;
				return (String)attribute;
			}
			set
			{
				// Assigning null still creates the holder, which is how CommitData knows to remove
				// the attribute.
				if (_usernameNullable == null) _usernameNullable = new ExtendedNullable<string>();
				_usernameNullable.Value = value;
			}
		}

		public string Name
		{
			get
			{
				if (_nameNullable != null) return _nameNullable.Value;
				XAttribute attribute = _element.Attribute(_nameXName);
				if(attribute == null) return null;
				return (String)attribute;
			}
			set
			{
				if (_nameNullable == null) _nameNullable = new ExtendedNullable<string>();
				_nameNullable.Value = value;
			}
		}

		public string Email
		{
			get
			{
				if (_emailNullable != null) return _emailNullable.Value;
				XAttribute attribute = _element.Attribute(_emailXName);
				if(attribute == null) return null;
				return (String)attribute;
			}
			set
			{
				if (_emailNullable == null) _emailNullable = new ExtendedNullable<string>();
				_emailNullable.Value = value;
			}
		}

		public string Group
		{
			get
			{
				if (_groupNullable != null) return _groupNullable.Value;
				XAttribute attribute = _element.Attribute(_groupXName);
				if(attribute == null) return null;
				return (String)attribute;
			}
			set
			{
				if (_groupNullable == null) _groupNullable = new ExtendedNullable<string>();
				_groupNullable.Value = value;
			}
		}

		public bool IsLocked
		{
			get
			{
				if (_islockedNullable != null) return _islockedNullable.Value;
				XAttribute attribute = _element.Attribute(_islockedXName);
				if(attribute == null) throw new InvalidOperationException("The element attribute 'IsLocked' is missing from the xml file");
				// Text other than the XML boolean forms throws FormatException.
				return (Boolean)attribute;
			}
			set
			{
				if (_islockedNullable == null) _islockedNullable = new ExtendedNullable<bool>();
				_islockedNullable.Value = value;
			}
		}

		public int LockoutReason
		{
			get
			{
				if (_lockoutreasonNullable != null) return _lockoutreasonNullable.Value;
				XAttribute attribute = _element.Attribute(_lockoutreasonXName);
				if(attribute == null) throw new InvalidOperationException("The element attribute 'LockoutReason' is missing from the xml file");
				// Parsed as XML integer text, so "7" yields 7, but a decimal point or a value
				// beyond the Int32 range throws.
				return (Int32)attribute;
			}
			set
			{
				if (_lockoutreasonNullable == null) _lockoutreasonNullable = new ExtendedNullable<int>();
				_lockoutreasonNullable.Value = value;
			}
		}

		public string EncryptedPassword
		{
			get
			{
				if (_encryptedpasswordNullable != null) return _encryptedpasswordNullable.Value;
				XAttribute attribute = _element.Attribute(_encryptedpasswordXName);
				if(attribute == null) return null;
				return (String)attribute;
			}
			set
			{
				if (_encryptedpasswordNullable == null) _encryptedpasswordNullable = new ExtendedNullable<string>();
				_encryptedpasswordNullable.Value = value;
			}
		}

		public string PasswordHashSalt
		{
			get
			{
				if (_passwordhashsaltNullable != null) return _passwordhashsaltNullable.Value;
				XAttribute attribute = _element.Attribute(_passwordhashsaltXName);
				if(attribute == null) return null;
				return (String)attribute;
			}
			set
			{
				if (_passwordhashsaltNullable == null) _passwordhashsaltNullable = new ExtendedNullable<string>();
				_passwordhashsaltNullable.Value = value;
			}
		}

		public DateTime LastPasswordChangeDate
		{
			get
			{
				if (_lastpasswordchangedateNullable != null) return _lastpasswordchangedateNullable.Value;
				XAttribute attribute = _element.Attribute(_lastpasswordchangedateXName);
				if(attribute == null) throw new InvalidOperationException("The element attribute 'LastPasswordChangeDate' is missing from the xml file");
				// Parsed as XML date-time text; malformed text throws FormatException.
				return (DateTime)attribute;
			}
			set
			{
				if (_lastpasswordchangedateNullable == null) _lastpasswordchangedateNullable = new ExtendedNullable<DateTime>();
				_lastpasswordchangedateNullable.Value = value;
			}
		}

		public void CommitData(XElement wrappedElement)
		{
			// Rebinding comes first so every write below lands on the given element. Holders are
			// not cleared afterwards, so later gets keep returning the committed values.
			_element = wrappedElement;
			
			if(_idNullable != null)
			{
				XAttribute attribute = _element.Attribute("Id");
				
				// A missing attribute is appended after the element's existing ones; an existing
				// one is updated in place and keeps its position.
				if(attribute == null)
				{
					attribute = new XAttribute("Id", _idNullable.Value);
					_element.Add(attribute);
				}
				else
				{
					attribute.SetValue(_idNullable.Value);
				}
			}
			
			if(_usernameNullable != null)
			{
				XAttribute attribute = _element.Attribute("Username");
				
				// A non-null value adds or updates the attribute, and a held null removes it.
				// Example: Username set to null on an element with Username="a" drops the
				// attribute, while an empty string leaves Username="" on the element.
				if(_usernameNullable.Value != null)
				{
					if(attribute == null)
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
					// Removing does nothing when the attribute is already absent, so a held null
					// on such an element leaves it unchanged.
					if(attribute != null) attribute.Remove();
				}
			}
			
			if(_nameNullable != null)
			{
				XAttribute attribute = _element.Attribute("Name");
				
				if(_nameNullable.Value != null)
				{
					if(attribute == null)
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
					if(attribute != null) attribute.Remove();
				}
			}
			
			if(_emailNullable != null)
			{
				XAttribute attribute = _element.Attribute("Email");
				
				if(_emailNullable.Value != null)
				{
					if(attribute == null)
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
					if(attribute != null) attribute.Remove();
				}
			}
			
			if(_groupNullable != null)
			{
				XAttribute attribute = _element.Attribute("Group");
				
				if(_groupNullable.Value != null)
				{
					if(attribute == null)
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
					if(attribute != null) attribute.Remove();
				}
			}
			
			// IsLocked holds a bool, which has no null to remove with, so a set value is always
			// written, as "true" or "false".
			if(_islockedNullable != null)
			{
				XAttribute attribute = _element.Attribute("IsLocked");
				
				if(attribute == null)
				{
					attribute = new XAttribute("IsLocked", _islockedNullable.Value);
					_element.Add(attribute);
				}
				else
				{
					attribute.SetValue(_islockedNullable.Value);
				}
			}
			
			if(_lockoutreasonNullable != null)
			{
				XAttribute attribute = _element.Attribute("LockoutReason");
				
				if(attribute == null)
				{
					attribute = new XAttribute("LockoutReason", _lockoutreasonNullable.Value);
					_element.Add(attribute);
				}
				else
				{
					// The int is written as plain decimal text, so 2 becomes "2", which the
					// getter's int conversion reads back.
					attribute.SetValue(_lockoutreasonNullable.Value);
				}
			}
			
			if(_encryptedpasswordNullable != null)
			{
				XAttribute attribute = _element.Attribute("EncryptedPassword");
				
				if(_encryptedpasswordNullable.Value != null)
				{
					if(attribute == null)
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
					if(attribute != null) attribute.Remove();
				}
			}
			
			if(_passwordhashsaltNullable != null)
			{
				XAttribute attribute = _element.Attribute("PasswordHashSalt");
				
				if(_passwordhashsaltNullable.Value != null)
				{
					if(attribute == null)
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
					if(attribute != null) attribute.Remove();
				}
			}
			
			if(_lastpasswordchangedateNullable != null)
			{
				XAttribute attribute = _element.Attribute("LastPasswordChangeDate");
				
				if(attribute == null)
				{
					// The DateTime is written in XML round-trip form, keeping its kind, which the
					// getter's conversion reads back.
					attribute = new XAttribute("LastPasswordChangeDate", _lastpasswordchangedateNullable.Value);
					_element.Add(attribute);
				}
				else
				{
					attribute.SetValue(_lastpasswordchangedateNullable.Value);
				}
			}
		}
	}
}
