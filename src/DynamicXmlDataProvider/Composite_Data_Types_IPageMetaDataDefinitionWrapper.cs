/*
 * Presents one page metadata definition record, stored as attributes of a single XML element,
 * through the IPageMetaDataDefinition interface. A read goes straight to the element until its
 * property is assigned; after that, a per-property ExtendedNullable holder supplies the value.
 * Setters only fill those holders and leave the XML untouched. CommitData pushes every assigned
 * value onto an element by adding, updating or removing attributes, and that element becomes the
 * one later reads fall back to. The Guid and Int32 attributes are required and throw when absent,
 * while the string attributes Name and Label read as null when absent.
 */
#pragma warning disable 1591

namespace CompositeGenerated.DynamicXmlDataProvider
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq;
	using System.Linq.Expressions;
	using System.Reflection;
	using Composite.Core.Linq;
	using System.Xml.Linq;
	using Composite.Core.Types;
	using Composite.Data;
	using Composite.Data.Foreign;
	using Composite.Data.Plugins.DataProvider.Streams;
	using Composite.Data.ProcessControlled;
	using Composite.Data.ProcessControlled.ProcessControllers.GenericPublishProcessController;
	using Composite.Data.Validation;
	using Composite.Data.Validation.ClientValidationRules;
	using Composite.Plugins.Data.DataProviders.XmlDataProvider;
	using Composite.Plugins.Data.DataProviders.XmlDataProvider.CodeGeneration;
	using Data = Composite.Data;


	/// <summary>
	/// Maps the interface's properties onto XML attributes. The DataSourceId passed to the
	/// constructor is returned as is and is never rebuilt from the element.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IPageMetaDataDefinitionWrapper
		: global::Composite.Data.Types.IPageMetaDataDefinition, IXElementWrapper
	{
		/// <summary>
		/// The element that reads of unassigned properties fall back to; CommitData replaces it
		/// with the element it receives.
		/// </summary>
		private XElement _element;
		private DataSourceId _dataSourceId;
		/// <summary>
		/// Each holder stays null until its property's setter runs. A non-null holder marks the
		/// value as assigned: reads return it instead of the attribute, and CommitData writes it.
		/// Nothing resets a holder, so after a commit reads still come from the holders.
		/// </summary>
		private ExtendedNullable<global::System.Guid> _idNullable;
		private ExtendedNullable<global::System.Guid> _definingitemidNullable;
		/// <summary>
		/// For strings, assigning null still counts as an assignment: the getter returns null even
		/// if the element has a Name attribute, and CommitData removes that attribute.
		/// </summary>
		private ExtendedNullable<global::System.String> _nameNullable;
		private ExtendedNullable<global::System.String> _labelNullable;
		private ExtendedNullable<global::System.Guid> _metadatacontaineridNullable;
		private ExtendedNullable<global::System.Guid> _metadatatypeidNullable;
		private ExtendedNullable<global::System.Int32> _startlevelNullable;
		private ExtendedNullable<global::System.Int32> _levelsNullable;


		/// <summary>
		/// The element is neither read nor checked here, so a missing required attribute shows up
		/// only when its getter runs.
		/// </summary>
		public Composite_Data_Types_IPageMetaDataDefinitionWrapper(XElement element, DataSourceId dataSourceId)
		{
			this._element = element;
			this._dataSourceId = dataSourceId;
		}

		public DataSourceId DataSourceId
		{
			get
			{
				return this._dataSourceId;
			}
		}


		/// <summary>
		/// This value is mapped on the 'Id' attribute
		/// </summary>
		public System.Guid Id
		{
			get
			{
				// The assigned value wins over the XML, so a newly set Id is visible before any
				// commit.
				if (this._idNullable != null) return this._idNullable.Value;
				XAttribute attribute = this._element.Attribute(_idXName);
				// Id is required: an element without this attribute throws here rather than
				// returning a default.
				if (attribute == null) throw new InvalidOperationException("The element attribute 'Id' is missing from the xml file");
				// The explicit Guid conversion of XAttribute parses the attribute text; text that
				// is not a Guid raises FormatException.
				return (System.Guid)attribute;
			}

			set
			{
				// The holder is created on the first assignment, so CommitData writes only the
				// properties that were set.
				if (this._idNullable == null) this._idNullable = new ExtendedNullable<global::System.Guid>();
				this._idNullable.Value = value;
			}
		}

		/// <summary>
		/// This value is mapped on the 'DefiningItemId' attribute
		/// </summary>
		public System.Guid DefiningItemId
		{
			get
			{
				if (this._definingitemidNullable != null) return this._definingitemidNullable.Value;
				XAttribute attribute = this._element.Attribute(_definingitemidXName);
				if (attribute == null) throw new InvalidOperationException("The element attribute 'DefiningItemId' is missing from the xml file");
				return (System.Guid)attribute;
			}

			set
			{
				if (this._definingitemidNullable == null) this._definingitemidNullable = new ExtendedNullable<global::System.Guid>();
				this._definingitemidNullable.Value = value;
			}
		}

		/// <summary>
		/// This value is mapped on the 'Name' attribute
		/// </summary>
		public System.String Name
		{
			get
			{
				if (this._nameNullable != null) return this._nameNullable.Value;
				XAttribute attribute = this._element.Attribute(_nameXName);
				// Name is optional: a missing attribute reads as null instead of throwing, unlike
				// the Guid and Int32 properties.
				if (attribute == null) return null;
				return (System.String)attribute;
			}

			set
			{
				if (this._nameNullable == null) this._nameNullable = new ExtendedNullable<global::System.String>();
				this._nameNullable.Value = value;
			}
		}

		/// <summary>
		/// This value is mapped on the 'Label' attribute
		/// </summary>
		public System.String Label
		{
			get
			{
				if (this._labelNullable != null) return this._labelNullable.Value;
				XAttribute attribute = this._element.Attribute(_labelXName);
				if (attribute == null) return null;
				return (System.String)attribute;
			}

			set
			{
				if (this._labelNullable == null) this._labelNullable = new ExtendedNullable<global::System.String>();
				this._labelNullable.Value = value;
			}
		}

		/// <summary>
		/// This value is mapped on the 'MetaDataContainerId' attribute
		/// </summary>
		public System.Guid MetaDataContainerId
		{
			get
			{
				if (this._metadatacontaineridNullable != null) return this._metadatacontaineridNullable.Value;
				XAttribute attribute = this._element.Attribute(_metadatacontaineridXName);
				if (attribute == null) throw new InvalidOperationException("The element attribute 'MetaDataContainerId' is missing from the xml file");
				return (System.Guid)attribute;
			}

			set
			{
				if (this._metadatacontaineridNullable == null) this._metadatacontaineridNullable = new ExtendedNullable<global::System.Guid>();
				this._metadatacontaineridNullable.Value = value;
			}
		}

		/// <summary>
		/// This value is mapped on the 'MetaDataTypeId' attribute
		/// </summary>
		public System.Guid MetaDataTypeId
		{
			get
			{
				if (this._metadatatypeidNullable != null) return this._metadatatypeidNullable.Value;
				XAttribute attribute = this._element.Attribute(_metadatatypeidXName);
				if (attribute == null) throw new InvalidOperationException("The element attribute 'MetaDataTypeId' is missing from the xml file");
				return (System.Guid)attribute;
			}

			set
			{
				if (this._metadatatypeidNullable == null) this._metadatatypeidNullable = new ExtendedNullable<global::System.Guid>();
				this._metadatatypeidNullable.Value = value;
			}
		}

		/// <summary>
		/// This value is mapped on the 'StartLevel' attribute
		/// </summary>
		public System.Int32 StartLevel
		{
			get
			{
				if (this._startlevelNullable != null) return this._startlevelNullable.Value;
				XAttribute attribute = this._element.Attribute(_startlevelXName);
				if (attribute == null) throw new InvalidOperationException("The element attribute 'StartLevel' is missing from the xml file");
				// Parsed by the Int32 conversion of XAttribute, so StartLevel="2" yields 2;
				// non-numeric or out-of-range text throws.
				return (System.Int32)attribute;
			}

			set
			{
				if (this._startlevelNullable == null) this._startlevelNullable = new ExtendedNullable<global::System.Int32>();
				this._startlevelNullable.Value = value;
			}
		}

		/// <summary>
		/// This value is mapped on the 'Levels' attribute
		/// </summary>
		public System.Int32 Levels
		{
			get
			{
				if (this._levelsNullable != null) return this._levelsNullable.Value;
				XAttribute attribute = this._element.Attribute(_levelsXName);
				if (attribute == null) throw new InvalidOperationException("The element attribute 'Levels' is missing from the xml file");
				return (System.Int32)attribute;
			}

			set
			{
				if (this._levelsNullable == null) this._levelsNullable = new ExtendedNullable<global::System.Int32>();
				this._levelsNullable.Value = value;
			}
		}


		/// <summary>
		/// Writes every assigned property onto wrappedElement and leaves unassigned ones as they
		/// are in the element, so a wrapper with no setter calls changes nothing. Value-type
		/// properties are added when absent and overwritten when present; string properties also
		/// have their attribute removed when assigned null.
		/// </summary>
		public void CommitData(XElement wrappedElement)
		{
			// Rebinding first means the lookups below, and every later read of an unassigned
			// property, target wrappedElement rather than the element given to the constructor.
			this._element = wrappedElement;
			#region Id
			if (this._idNullable != null)
			{
				XAttribute attribute = this._element.Attribute("Id");
				if (attribute == null)
				{
					// A new attribute is appended only when none exists; an existing one is
					// updated through SetValue, because XElement.Add throws on a duplicate
					// attribute name.
					attribute = new XAttribute("Id", this._idNullable.Value);
					this._element.Add(attribute);
				}
				else attribute.SetValue(this._idNullable.Value);
			}
			#endregion
			#region DefiningItemId
			if (this._definingitemidNullable != null)
			{
				XAttribute attribute = this._element.Attribute("DefiningItemId");
				if (attribute == null)
				{
					attribute = new XAttribute("DefiningItemId", this._definingitemidNullable.Value);
					this._element.Add(attribute);
				}
				else attribute.SetValue(this._definingitemidNullable.Value);
			}
			#endregion
			#region Name
			if (this._nameNullable != null)
			{
				XAttribute attribute = this._element.Attribute("Name");
				// Null means the property was cleared: an existing attribute is dropped and
				// nothing is added, so reading the element alone also yields null.
				if (this._nameNullable.Value == null)
				{
					if (attribute != null) attribute.Remove();
				}
				else
				{
					if (attribute == null)
					{
						attribute = new XAttribute("Name", this._nameNullable.Value);
						this._element.Add(attribute);
					}
					else attribute.SetValue(this._nameNullable.Value);
				}
			}
			#endregion
			#region Label
			if (this._labelNullable != null)
			{
				XAttribute attribute = this._element.Attribute("Label");
				if (this._labelNullable.Value == null)
				{
					if (attribute != null) attribute.Remove();
				}
				else
				{
					if (attribute == null)
					{
						attribute = new XAttribute("Label", this._labelNullable.Value);
						this._element.Add(attribute);
					}
					else attribute.SetValue(this._labelNullable.Value);
				}
			}
			#endregion
			#region MetaDataContainerId
			if (this._metadatacontaineridNullable != null)
			{
				XAttribute attribute = this._element.Attribute("MetaDataContainerId");
				if (attribute == null)
				{
					attribute = new XAttribute("MetaDataContainerId", this._metadatacontaineridNullable.Value);
					this._element.Add(attribute);
				}
				else attribute.SetValue(this._metadatacontaineridNullable.Value);
			}
			#endregion
			#region MetaDataTypeId
			if (this._metadatatypeidNullable != null)
			{
				XAttribute attribute = this._element.Attribute("MetaDataTypeId");
				if (attribute == null)
				{
					attribute = new XAttribute("MetaDataTypeId", this._metadatatypeidNullable.Value);
					this._element.Add(attribute);
				}
				else attribute.SetValue(this._metadatatypeidNullable.Value);
			}
			#endregion
			#region StartLevel
			// Example: if StartLevel is set to 2, an element carrying StartLevel="0" is updated to
			// "2", and an element without the attribute gets StartLevel="2" appended.
			if (this._startlevelNullable != null)
			{
				XAttribute attribute = this._element.Attribute("StartLevel");
				if (attribute == null)
				{
					attribute = new XAttribute("StartLevel", this._startlevelNullable.Value);
					this._element.Add(attribute);
				}
				else attribute.SetValue(this._startlevelNullable.Value);
			}
			#endregion
			#region Levels
			if (this._levelsNullable != null)
			{
				XAttribute attribute = this._element.Attribute("Levels");
				if (attribute == null)
				{
					attribute = new XAttribute("Levels", this._levelsNullable.Value);
					this._element.Add(attribute);
				}
				else attribute.SetValue(this._levelsNullable.Value);
			}
			#endregion

		}

		private static System.Reflection.MethodInfo _elementMethodInfo = typeof(System.Xml.Linq.XElement).GetMethod("Element");
		/// <summary>
		/// The getters reuse these names, converted to XName once. CommitData looks attributes up
		/// by plain strings, which convert to the same names.
		/// </summary>
		private static System.Xml.Linq.XName _idXName = "Id";
		private static System.Xml.Linq.XName _definingitemidXName = "DefiningItemId";
		private static System.Xml.Linq.XName _nameXName = "Name";
		private static System.Xml.Linq.XName _labelXName = "Label";
		private static System.Xml.Linq.XName _metadatacontaineridXName = "MetaDataContainerId";
		private static System.Xml.Linq.XName _metadatatypeidXName = "MetaDataTypeId";
		private static System.Xml.Linq.XName _startlevelXName = "StartLevel";
		private static System.Xml.Linq.XName _levelsXName = "Levels";
	}
}
#pragma warning restore 1591
