/*
 * Tells the XML data provider how to handle IPageTemplate rows: which interface and id type they
 * map to, how to build an id from an element, and how to turn a new item into an XElement.
 * CreateNewElement copies the item's fields into attributes. It returns an XML-backed wrapper over
 * that element, keyed by an id read back from the same element under the given provider name.
 */
namespace CompositeGenerated.DynamicXmlDataProvider
{
	/// <exclude />
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IPageTemplateDataProviderHelper : Composite.Plugins.Data.DataProviders.XmlDataProvider.CodeGeneration.DataProviderHelperBase
	{
		/// <exclude />
		public Composite_Data_Types_IPageTemplateDataProviderHelper()
		{
			// The constructors are found by reflection and kept in base-class fields; each index
			// picks which public instance constructor of that type is used.
			this._wrapperClassConstructor = typeof(CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IPageTemplateWrapper).GetConstructors(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)[0];
			this._idClassConstructor = typeof(CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IPageTemplateDataId).GetConstructors(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)[1];
		}

		/// <exclude />
		public override System.Type _InterfaceType
		{
			get
			{
				return typeof(Composite.Data.Types.IPageTemplate);
			}

		}

		/// <exclude />
		public override System.Type _DataIdType
		{
			get
			{
				return typeof(CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IPageTemplateDataId);
			}
		}

		/// <exclude />
		public override Composite.Data.IDataId CreateDataId(System.Xml.Linq.XElement xElement)
		{
			return new CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IPageTemplateDataId(xElement);
		}

		/// <exclude />
		public override void ValidateDataType(Composite.Data.IData data)
		{
		}

		/// <exclude />
		public override T CreateNewElement<T>(Composite.Data.IData data, out System.Xml.Linq.XElement newElement, string elementName, string providerName)
		{
			Composite.Data.Types.IPageTemplate castedData;
			try
			{
				// A failed cast throws InvalidCastException, which is rethrown as
				// ArgumentException naming both the actual and the expected type.
				castedData = (Composite.Data.Types.IPageTemplate)data;
			}
			catch (System.Exception ex)
			{
				throw new System.ArgumentException(string.Format("The type ({0}) of the given data parameter does not match the type {1}", data.GetType(), typeof(Composite.Data.Types.IPageTemplate)), ex);
			}
			newElement = new System.Xml.Linq.XElement(elementName);
			// Id is always written, while a null Title or PageTemplateFilePath is left out rather
			// than written as an empty attribute; the wrapper's getters read a missing one back as
			// null.
			newElement.Add(new System.Xml.Linq.XAttribute("Id", castedData.Id));
			if (castedData.Title != null) newElement.Add(new System.Xml.Linq.XAttribute("Title", castedData.Title));
			if (castedData.PageTemplateFilePath != null) newElement.Add(new System.Xml.Linq.XAttribute("PageTemplateFilePath", castedData.PageTemplateFilePath));
			Composite.Data.IData resultData = new CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IPageTemplateWrapper(newElement, new Composite.Data.DataSourceId(new CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IPageTemplateDataId(newElement), providerName, typeof(Composite.Data.Types.IPageTemplate)));
			return (T)resultData;
		}

	}
}
