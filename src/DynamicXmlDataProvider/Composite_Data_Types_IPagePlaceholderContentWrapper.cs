/*
 * Presents one placeholder content record, stored as attributes of a single XML element, through
 * IPagePlaceholderContent. Each property reads from the element until it is assigned; from then
 * on, its ExtendedNullable holder supplies the value. The XML changes only when CommitData copies
 * the assigned values onto an element. ChangeDate and PageId are required and throw when their
 * attribute is missing, while the five string properties, PlaceHolderId included, read as null
 * when absent. CommitData also switches the fallback element to the one it receives, so later
 * reads of unassigned properties see that element.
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
	/// The DataSourceId given at construction is returned as is; nothing here rebuilds it when the
	/// properties or the element change.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IPagePlaceholderContentWrapper
		: global::Composite.Data.Types.IPagePlaceholderContent, IXElementWrapper
	{
		/// <summary>
		/// The element that reads of unassigned properties fall back to; CommitData replaces it.
		/// </summary>
		private XElement _element;
		private DataSourceId _dataSourceId;
		/// <summary>
		/// The holder stays null until the setter runs. A non-null holder, even one holding null,
		/// overrides the attribute on reads and is written by CommitData. Holders are never reset.
		/// </summary>
		private ExtendedNullable<global::System.String> _publicationstatusNullable;
		private ExtendedNullable<global::System.DateTime> _changedateNullable;
		private ExtendedNullable<global::System.String> _changedbyNullable;
		private ExtendedNullable<global::System.Guid> _pageidNullable;
		private ExtendedNullable<global::System.String> _placeholderidNullable;
		private ExtendedNullable<global::System.String> _contentNullable;
		private ExtendedNullable<global::System.String> _sourceculturenameNullable;


		/// <summary>
		/// Stores both arguments without reading the element, so missing required attributes are
		/// reported only by the getters.
		/// </summary>
		public Composite_Data_Types_IPagePlaceholderContentWrapper(XElement element, DataSourceId dataSourceId)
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
		/// This value is mapped on the 'PublicationStatus' attribute
		/// </summary>
		public System.String PublicationStatus
		{
			get
			{
				if (this._publicationstatusNullable != null) return this._publicationstatusNullable.Value;
				XAttribute attribute = this._element.Attribute(_publicationstatusXName);
				// A missing PublicationStatus attribute reads as null rather than throwing.
				if (attribute == null) return null;
				return (System.String)attribute;
			}

			set
			{
				if (this._publicationstatusNullable == null) this._publicationstatusNullable = new ExtendedNullable<global::System.String>();
				this._publicationstatusNullable.Value = value;
			}
		}

		/// <summary>
		/// This value is mapped on the 'ChangeDate' attribute
		/// </summary>
		public System.DateTime ChangeDate
		{
			get
			{
				if (this._changedateNullable != null) return this._changedateNullable.Value;
				XAttribute attribute = this._element.Attribute(_changedateXName);
				// ChangeDate is required: without the attribute, the getter throws instead of
				// returning a default date.
				if (attribute == null) throw new InvalidOperationException("The element attribute 'ChangeDate' is missing from the xml file");
				// LINQ to XML parses the attribute text as an XML date-time; text it cannot parse
				// throws FormatException.
				return (System.DateTime)attribute;
			}

			set
			{
				if (this._changedateNullable == null) this._changedateNullable = new ExtendedNullable<global::System.DateTime>();
				this._changedateNullable.Value = value;
			}
		}

		/// <summary>
		/// This value is mapped on the 'ChangedBy' attribute
		/// </summary>
		public System.String ChangedBy
		{
			get
			{
				if (this._changedbyNullable != null) return this._changedbyNullable.Value;
				XAttribute attribute = this._element.Attribute(_changedbyXName);
				if (attribute == null) return null;
				return (System.String)attribute;
			}

			set
			{
				if (this._changedbyNullable == null) this._changedbyNullable = new ExtendedNullable<global::System.String>();
				this._changedbyNullable.Value = value;
			}
		}

		/// <summary>
		/// This value is mapped on the 'PageId' attribute
		/// </summary>
		public System.Guid PageId
		{
			get
			{
				if (this._pageidNullable != null) return this._pageidNullable.Value;
				XAttribute attribute = this._element.Attribute(_pageidXName);
				// PageId is required, as ChangeDate is, and throws when its attribute is missing.
				if (attribute == null) throw new InvalidOperationException("The element attribute 'PageId' is missing from the xml file");
				return (System.Guid)attribute;
			}

			set
			{
				if (this._pageidNullable == null) this._pageidNullable = new ExtendedNullable<global::System.Guid>();
				this._pageidNullable.Value = value;
			}
		}

		/// <summary>
		/// This value is mapped on the 'PlaceHolderId' attribute
		/// </summary>
		public System.String PlaceHolderId
		{
			get
			{
				if (this._placeholderidNullable != null) return this._placeholderidNullable.Value;
				XAttribute attribute = this._element.Attribute(_placeholderidXName);
				// PlaceHolderId is part of the record's key, yet here a missing attribute just
				// reads as null; the key class throws for the same case.
				if (attribute == null) return null;
				return (System.String)attribute;
			}

			set
			{
				if (this._placeholderidNullable == null) this._placeholderidNullable = new ExtendedNullable<global::System.String>();
				this._placeholderidNullable.Value = value;
			}
		}

		/// <summary>
		/// This value is mapped on the 'Content' attribute
		/// </summary>
		public System.String Content
		{
			get
			{
				if (this._contentNullable != null) return this._contentNullable.Value;
				XAttribute attribute = this._element.Attribute(_contentXName);
				if (attribute == null) return null;
				// The whole attribute string is returned, so any markup held in Content is escaped
				// text inside the attribute, not child nodes.
				return (System.String)attribute;
			}

			set
			{
				if (this._contentNullable == null) this._contentNullable = new ExtendedNullable<global::System.String>();
				this._contentNullable.Value = value;
			}
		}

		/// <summary>
		/// This value is mapped on the 'SourceCultureName' attribute
		/// </summary>
		public System.String SourceCultureName
		{
			get
			{
				if (this._sourceculturenameNullable != null) return this._sourceculturenameNullable.Value;
				XAttribute attribute = this._element.Attribute(_sourceculturenameXName);
				if (attribute == null) return null;
				return (System.String)attribute;
			}

			set
			{
				if (this._sourceculturenameNullable == null) this._sourceculturenameNullable = new ExtendedNullable<global::System.String>();
				this._sourceculturenameNullable.Value = value;
			}
		}


		/// <summary>
		/// Copies each assigned property onto wrappedElement. Value-type properties are added if
		/// absent or overwritten if present; string properties also have their attribute removed
		/// when assigned null. Properties that were never assigned leave the element's existing
		/// attributes untouched.
		/// </summary>
		public void CommitData(XElement wrappedElement)
		{
			// Rebinding first makes the lookups below, and later reads of unassigned properties,
			// use wrappedElement.
			this._element = wrappedElement;
			#region PublicationStatus
			if (this._publicationstatusNullable != null)
			{
				XAttribute attribute = this._element.Attribute("PublicationStatus");
				// Example: PublicationStatus assigned null removes an existing attribute, while
				// assigning "x" to an element without one appends PublicationStatus="x".
				if (this._publicationstatusNullable.Value == null)
				{
					if (attribute != null) attribute.Remove();
				}
				else
				{
					if (attribute == null)
					{
						// A new attribute is appended only when none exists; an existing one is
						// updated through SetValue, because XElement.Add throws on a duplicate
						// attribute name.
						attribute = new XAttribute("PublicationStatus", this._publicationstatusNullable.Value);
						this._element.Add(attribute);
					}
					else attribute.SetValue(this._publicationstatusNullable.Value);
				}
			}
			#endregion
			#region ChangeDate
			if (this._changedateNullable != null)
			{
				XAttribute attribute = this._element.Attribute("ChangeDate");
				if (attribute == null)
				{
					// The DateTime is written in XML date-time form, which the ChangeDate getter's
					// conversion parses back.
					attribute = new XAttribute("ChangeDate", this._changedateNullable.Value);
					this._element.Add(attribute);
				}
				else attribute.SetValue(this._changedateNullable.Value);
			}
			#endregion
			#region ChangedBy
			if (this._changedbyNullable != null)
			{
				XAttribute attribute = this._element.Attribute("ChangedBy");
				if (this._changedbyNullable.Value == null)
				{
					if (attribute != null) attribute.Remove();
				}
				else
				{
					if (attribute == null)
					{
						attribute = new XAttribute("ChangedBy", this._changedbyNullable.Value);
						this._element.Add(attribute);
					}
					else attribute.SetValue(this._changedbyNullable.Value);
				}
			}
			#endregion
			#region PageId
			if (this._pageidNullable != null)
			{
				XAttribute attribute = this._element.Attribute("PageId");
				if (attribute == null)
				{
					// PageId is rewritten even if it equals the stored value, since only
					// assignment, not a change in value, triggers the write.
					attribute = new XAttribute("PageId", this._pageidNullable.Value);
					this._element.Add(attribute);
				}
				else attribute.SetValue(this._pageidNullable.Value);
			}
			#endregion
			#region PlaceHolderId
			if (this._placeholderidNullable != null)
			{
				XAttribute attribute = this._element.Attribute("PlaceHolderId");
				if (this._placeholderidNullable.Value == null)
				{
					// If PlaceHolderId is removed from a stored element, the key class can no
					// longer read a key from that element and throws.
					if (attribute != null) attribute.Remove();
				}
				else
				{
					if (attribute == null)
					{
						attribute = new XAttribute("PlaceHolderId", this._placeholderidNullable.Value);
						this._element.Add(attribute);
					}
					else attribute.SetValue(this._placeholderidNullable.Value);
				}
			}
			#endregion
			#region Content
			if (this._contentNullable != null)
			{
				XAttribute attribute = this._element.Attribute("Content");
				if (this._contentNullable.Value == null)
				{
					if (attribute != null) attribute.Remove();
				}
				else
				{
					if (attribute == null)
					{
						attribute = new XAttribute("Content", this._contentNullable.Value);
						this._element.Add(attribute);
					}
					else attribute.SetValue(this._contentNullable.Value);
				}
			}
			#endregion
			#region SourceCultureName
			if (this._sourceculturenameNullable != null)
			{
				XAttribute attribute = this._element.Attribute("SourceCultureName");
				if (this._sourceculturenameNullable.Value == null)
				{
					if (attribute != null) attribute.Remove();
				}
				else
				{
					if (attribute == null)
					{
						attribute = new XAttribute("SourceCultureName", this._sourceculturenameNullable.Value);
						this._element.Add(attribute);
					}
					else attribute.SetValue(this._sourceculturenameNullable.Value);
				}
			}
			#endregion

		}

		private static System.Reflection.MethodInfo _elementMethodInfo = typeof(System.Xml.Linq.XElement).GetMethod("Element");
		/// <summary>
		/// The getters use these names, converted to XName once. CommitData passes plain strings,
		/// which convert to the same names.
		/// </summary>
		private static System.Xml.Linq.XName _publicationstatusXName = "PublicationStatus";
		private static System.Xml.Linq.XName _changedateXName = "ChangeDate";
		private static System.Xml.Linq.XName _changedbyXName = "ChangedBy";
		private static System.Xml.Linq.XName _pageidXName = "PageId";
		private static System.Xml.Linq.XName _placeholderidXName = "PlaceHolderId";
		private static System.Xml.Linq.XName _contentXName = "Content";
		private static System.Xml.Linq.XName _sourceculturenameXName = "SourceCultureName";
	}
}
#pragma warning restore 1591
