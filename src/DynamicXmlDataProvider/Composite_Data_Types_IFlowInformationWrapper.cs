/*
 * Wraps one workflow session element. A property reads its attribute until it is set, then returns
 * the staged value; CommitData writes the staged values onto the element it is given. Id and
 * TimeStamp are required, the strings may be missing and read as null.
 */
using System;
using System.ComponentModel;
using System.Xml.Linq;

namespace CompositeGenerated.DynamicXmlDataProvider
{
	/// <summary>
	/// Implements both the record interface and the element wrapper contract, and each record
	/// property is paired with a holder field and an attribute of the same name.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IFlowInformationWrapper : Composite.Data.Types.IFlowInformation, Composite.Plugins.Data.DataProviders.XmlDataProvider.IXElementWrapper
	{
		/// <summary>
		/// CommitData replaces this reference, so after a commit any property that was never set is
		/// read from the committed element.
		/// </summary>
		private XElement _element;
		/// <summary>
		/// Set once in the constructor and kept unchanged by CommitData, even when the element is
		/// swapped.
		/// </summary>
		private Composite.Data.DataSourceId _dataSourceId;

		public Composite_Data_Types_IFlowInformationWrapper(XElement element, Composite.Data.DataSourceId dataSourceId)
		{
			_element = element;
			_dataSourceId = dataSourceId;
		}

		public Composite.Data.DataSourceId DataSourceId { get { return _dataSourceId; } }

		/// <summary>
		/// Null means Id was never set, and it is the holder's existence, not its value, that marks
		/// the property as pending for CommitData.
		/// </summary>
		private Composite.Core.Types.ExtendedNullable<System.Guid> _idNullable;
		public System.Guid Id
		{
			get
			{
				if (_idNullable != null) return _idNullable.Value;
				XAttribute attribute = _element.Attribute("Id");
				if (attribute == null) throw new InvalidOperationException("The element attribute 'Id' is missing from the xml file");
				// The explicit XAttribute conversion parses the text as a Guid and throws
				// FormatException on malformed text.
				return (System.Guid)attribute;
			}
			set
			{
				// The holder is created on the first set only, so later sets just overwrite the
				// held value.
				if (_idNullable == null) _idNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
				_idNullable.Value = value;
			}
		}

		private Composite.Core.Types.ExtendedNullable<System.String> _usernameNullable;
		public System.String Username
		{
			get
			{
				// A held null wins too: after Username = null the getter returns null even if the
				// element still has a Username attribute.
				if (_usernameNullable != null) return _usernameNullable.Value;
				XAttribute attribute = _element.Attribute("Username");
				if (attribute == null) return null;
				return (System.String)attribute;
			}
			set
			{
				if (_usernameNullable == null) _usernameNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				_usernameNullable.Value = value;
			}
		}

		private Composite.Core.Types.ExtendedNullable<System.String> _consoleidNullable;
		public System.String ConsoleId
		{
			get
			{
				if (_consoleidNullable != null) return _consoleidNullable.Value;
				XAttribute attribute = _element.Attribute("ConsoleId");
				if (attribute == null) return null;
				return (System.String)attribute;
			}
			set
			{
				if (_consoleidNullable == null) _consoleidNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				_consoleidNullable.Value = value;
			}
		}

		private Composite.Core.Types.ExtendedNullable<System.String> _serializedflowtokenNullable;
		public System.String SerializedFlowToken
		{
			get
			{
				if (_serializedflowtokenNullable != null) return _serializedflowtokenNullable.Value;
				XAttribute attribute = _element.Attribute("SerializedFlowToken");
				if (attribute == null) return null;
				return (System.String)attribute;
			}
			set
			{
				if (_serializedflowtokenNullable == null) _serializedflowtokenNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				_serializedflowtokenNullable.Value = value;
			}
		}

		private Composite.Core.Types.ExtendedNullable<System.String> _serializedentitytokenNullable;
		public System.String SerializedEntityToken
		{
			get
			{
				if (_serializedentitytokenNullable != null) return _serializedentitytokenNullable.Value;
				XAttribute attribute = _element.Attribute("SerializedEntityToken");
				if (attribute == null) return null;
				return (System.String)attribute;
			}
			set
			{
				if (_serializedentitytokenNullable == null) _serializedentitytokenNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				_serializedentitytokenNullable.Value = value;
			}
		}

		private Composite.Core.Types.ExtendedNullable<System.String> _serializedactiontokenNullable;
		public System.String SerializedActionToken
		{
			get
			{
				if (_serializedactiontokenNullable != null) return _serializedactiontokenNullable.Value;
				XAttribute attribute = _element.Attribute("SerializedActionToken");
				if (attribute == null) return null;
				return (System.String)attribute;
			}
			set
			{
				if (_serializedactiontokenNullable == null) _serializedactiontokenNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				_serializedactiontokenNullable.Value = value;
			}
		}

		private Composite.Core.Types.ExtendedNullable<System.DateTime> _timestampNullable;
		public System.DateTime TimeStamp
		{
			get
			{
				if (_timestampNullable != null) return _timestampNullable.Value;
				XAttribute attribute = _element.Attribute("TimeStamp");
				if (attribute == null) throw new InvalidOperationException("The element attribute 'TimeStamp' is missing from the xml file");
				// The DateTime conversion parses XML date-time text, so malformed or non-date text
				// throws FormatException.
				return (System.DateTime)attribute;
			}
			set
			{
				if (_timestampNullable == null) _timestampNullable = new Composite.Core.Types.ExtendedNullable<System.DateTime>();
				_timestampNullable.Value = value;
			}
		}

		/// <summary>
		/// Example: with only Username set to null, on an element holding Username="a", the
		/// Username attribute is removed and every other attribute stays as it was. The holders are
		/// not cleared afterwards, so later gets keep returning the held values.
		/// </summary>
		public void CommitData(XElement wrappedElement)
		{
			// Rebinding has to come first because SetAttribute works on _element.
			_element = wrappedElement;
			// Id and TimeStamp are boxed value types and never null, so for them SetAttribute only
			// adds or updates and never removes.
			if (_idNullable != null) SetAttribute("Id", _idNullable.Value);
			if (_usernameNullable != null) SetAttribute("Username", _usernameNullable.Value);
			if (_consoleidNullable != null) SetAttribute("ConsoleId", _consoleidNullable.Value);
			if (_serializedflowtokenNullable != null) SetAttribute("SerializedFlowToken", _serializedflowtokenNullable.Value);
			if (_serializedentitytokenNullable != null) SetAttribute("SerializedEntityToken", _serializedentitytokenNullable.Value);
			if (_serializedactiontokenNullable != null) SetAttribute("SerializedActionToken", _serializedactiontokenNullable.Value);
			if (_timestampNullable != null) SetAttribute("TimeStamp", _timestampNullable.Value);
		}

		/// <summary>
		/// A value adds or updates the attribute; null removes it.
		/// </summary>
		private void SetAttribute(string name, object value)
		{
			// Looks up the attribute on the current _element, so it depends on CommitData having
			// rebound the wrapper first.
			XAttribute attribute = _element.Attribute(name);
			if (value == null)
			{
				if (attribute != null) attribute.Remove();
			}
			else if (attribute == null)
			{
				// A missing attribute is appended after the element's existing attributes.
				_element.Add(new XAttribute(name, value));
			}
			else
			{
				// An existing attribute is updated in place and keeps its position. SetValue turns
				// the object into its XML text form, the same form the getters' conversions parse
				// back.
				attribute.SetValue(value);
			}
		}
	}
}
