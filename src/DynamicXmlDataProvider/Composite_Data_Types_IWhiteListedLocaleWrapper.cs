/*
 * Exposes one stored element as a whitelisted locale whose only field is CultureName. Reads come
 * from the element until the setter runs. After that the in-memory value wins, and CommitData
 * copies it into whichever element it is given.
 */
namespace CompositeGenerated.DynamicXmlDataProvider
{
	/// <exclude />
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IWhiteListedLocaleWrapper : Composite.Data.Types.IWhiteListedLocale, Composite.Data.IData, Composite.Plugins.Data.DataProviders.XmlDataProvider.IXElementWrapper
	{
		private static System.Reflection.MethodInfo _elementMethodInfo = typeof(System.Xml.Linq.XElement).GetMethod("Element");
		private System.Xml.Linq.XElement _element;
		private Composite.Data.DataSourceId _dataSourceId;
		/// <exclude />
		public Composite_Data_Types_IWhiteListedLocaleWrapper(System.Xml.Linq.XElement element, Composite.Data.DataSourceId dataSourceId)
		{
			this._element = element;
			this._dataSourceId = dataSourceId;
		}

		/// <summary>
		/// Created together with the wrapper. Its HasValue flag, not a null check, separates an
		/// assigned value from an unassigned one, so an assigned null still counts as a value.
		/// </summary>
		private Composite.Core.Types.ExtendedNullable<System.String> _culturenameNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
		/// <exclude />
		public System.String CultureName
		{
			get
			{
				if (this._culturenameNullable.HasValue) return this._culturenameNullable.Value;
				// An absent attribute reads as null rather than throwing.
				if ((this._element.Attribute("CultureName") == null))
				{
					return null;
				}
				return ((string)(this._element.Attribute("CultureName")));
			}
			set
			{
				this._culturenameNullable.Value = value;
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
			// Later reads of an unassigned CultureName come from this element. The cache is not
			// cleared, so an assigned value keeps overriding it.
			this._element = wrappedElement;
			if ((this._culturenameNullable.HasValue == true))
			{
				System.Xml.Linq.XAttribute attribute = this._element.Attribute("CultureName");

				// An assigned null removes the attribute; otherwise the value is added, or the
				// existing attribute is overwritten in place.
				if ((this._culturenameNullable.Value == null))
				{
					if ((attribute == null))
					{
						// Ends the commit when there is nothing to remove; this is the only
						// property here.
						return;
					}
					attribute.Remove();
				}
				else
				{
					if ((attribute == null))
					{
						attribute = new System.Xml.Linq.XAttribute("CultureName", this._culturenameNullable.Value);
						this._element.Add(attribute);
					}
					else
					{
						attribute.SetValue(this._culturenameNullable.Value);
					}
				}
			}
		}

	}
}
