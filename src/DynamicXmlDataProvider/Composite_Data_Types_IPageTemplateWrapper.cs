/*
 * Presents one XElement from the XML store as an IPageTemplate. Getters read the element's
 * attributes on each call, unless a setter has buffered a value in that field's ExtendedNullable,
 * which then wins. Nothing is written to XML until CommitData, which rebinds the wrapper to the
 * element it is given and writes only the buffered fields into it. DataSourceId is fixed at
 * construction.
 */
namespace CompositeGenerated.DynamicXmlDataProvider
{
	/// <exclude />
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IPageTemplateWrapper : Composite.Data.Types.IPageTemplate, Composite.Data.IData, Composite.Plugins.Data.DataProviders.XmlDataProvider.IXElementWrapper
	{
		private static System.Reflection.MethodInfo _elementMethodInfo = typeof(System.Xml.Linq.XElement).GetMethod("Element");
		private System.Xml.Linq.XElement _element;
		private Composite.Data.DataSourceId _dataSourceId;
		/// <exclude />
		public Composite_Data_Types_IPageTemplateWrapper(System.Xml.Linq.XElement element, Composite.Data.DataSourceId dataSourceId)
		{
			this._element = element;
			this._dataSourceId = dataSourceId;
		}

		private Composite.Core.Types.ExtendedNullable<System.Guid> _idNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
		/// <exclude />
		public System.Guid Id
		{
			get
			{
				if (this._idNullable.HasValue) return this._idNullable.Value;
				// Id is required: a missing attribute throws, whereas a missing Title or
				// PageTemplateFilePath simply reads as null. The explicit Guid conversion parses
				// the attribute text, so a malformed value throws as well.
				if ((this._element.Attribute("Id") == null))
				{
					throw new System.InvalidOperationException("The element tag Id is missing from the xml file");
				}
				return ((System.Guid)(this._element.Attribute("Id")));
			}
			set
			{
				this._idNullable.Value = value;
			}
		}

		private Composite.Core.Types.ExtendedNullable<System.String> _titleNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
		/// <exclude />
		public System.String Title
		{
			get
			{
				if (this._titleNullable.HasValue) return this._titleNullable.Value;
				if ((this._element.Attribute("Title") == null))
				{
					return null;
				}
				return ((string)(this._element.Attribute("Title")));
			}
			set
			{
				this._titleNullable.Value = value;
			}
		}

		private Composite.Core.Types.ExtendedNullable<System.String> _pagetemplatefilepathNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
		/// <exclude />
		public System.String PageTemplateFilePath
		{
			get
			{
				if (this._pagetemplatefilepathNullable.HasValue) return this._pagetemplatefilepathNullable.Value;
				if ((this._element.Attribute("PageTemplateFilePath") == null))
				{
					return null;
				}
				return ((string)(this._element.Attribute("PageTemplateFilePath")));
			}
			set
			{
				this._pagetemplatefilepathNullable.Value = value;
			}
		}

		/// <exclude />
		public Composite.Data.DataSourceId DataSourceId
		{
			get
			{
				return this._dataSourceId;
			}
		}

		/// <exclude />
		public void CommitData(System.Xml.Linq.XElement wrappedElement)
		{
			// The element passed in replaces the one given at construction, so later reads come
			// from it; buffered values are not cleared and keep shadowing its attributes.
			this._element = wrappedElement;
			if ((this._idNullable.HasValue == true))
			{
				System.Xml.Linq.XAttribute attribute = this._element.Attribute("Id");

				if ((attribute == null))
				{
					// Id is only ever created or overwritten, never removed, since a Guid cannot
					// be null.
					attribute = new System.Xml.Linq.XAttribute("Id", this._idNullable.Value);
					this._element.Add(attribute);
				}
				else
				{
					attribute.SetValue(this._idNullable.Value);
				}
			}
			if ((this._titleNullable.HasValue == true))
			{
				System.Xml.Linq.XAttribute attribute = this._element.Attribute("Title");

				// A Title buffered as null removes the attribute, matching CreateNewElement, which
				// omits null strings; a non-null value updates the attribute or adds it. Example:
				// setting Title to null on an element with Title="Home" leaves the element with no
				// Title attribute.
				if ((this._titleNullable.Value == null))
				{
					if ((attribute != null))
					{
						attribute.Remove();
					}
				}
				else
				{
					if ((attribute == null))
					{
						attribute = new System.Xml.Linq.XAttribute("Title", this._titleNullable.Value);
						this._element.Add(attribute);
					}
					else
					{
						attribute.SetValue(this._titleNullable.Value);
					}
				}
			}
			if ((this._pagetemplatefilepathNullable.HasValue == true))
			{
				System.Xml.Linq.XAttribute attribute = this._element.Attribute("PageTemplateFilePath");

				if ((this._pagetemplatefilepathNullable.Value == null))
				{
					if ((attribute == null))
					{
						// This early return only works because PageTemplateFilePath is the last
						// field handled; a field added after this block would be skipped whenever
						// this case is hit.
						return;
					}
					attribute.Remove();
				}
				else
				{
					if ((attribute == null))
					{
						attribute = new System.Xml.Linq.XAttribute("PageTemplateFilePath", this._pagetemplatefilepathNullable.Value);
						this._element.Add(attribute);
					}
					else
					{
						attribute.SetValue(this._pagetemplatefilepathNullable.Value);
					}
				}
			}
		}

	}
}
