/*
 * Provides the XML data-provider plumbing for the whitelisted-locale type. It names the interface
 * and key types and builds a key from a stored element. It also turns incoming data into a fresh
 * element with a wrapper around it. CreateNewElement builds the key and the wrapper from one new
 * element, so both read the same CultureName attribute.
 */
namespace CompositeGenerated.DynamicXmlDataProvider
{
	/// <exclude />
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IWhiteListedLocaleDataProviderHelper : Composite.Plugins.Data.DataProviders.XmlDataProvider.CodeGeneration.DataProviderHelperBase
	{
		/// <exclude />
		public Composite_Data_Types_IWhiteListedLocaleDataProviderHelper()
		{
			// The wrapper class declares a single public constructor, taking the element and the
			// DataSourceId, so index 0 selects it.
			this._wrapperClassConstructor = typeof(CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IWhiteListedLocaleWrapper).GetConstructors(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)[0];
			// Same constructor choice as for page templates: index 1 must be the XElement
			// overload.
			this._idClassConstructor = typeof(CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IWhiteListedLocaleDataId).GetConstructors(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)[1];
		}

		/// <exclude />
		public override System.Type _InterfaceType
		{
			get
			{
				return typeof(Composite.Data.Types.IWhiteListedLocale);
			}

		}

		/// <exclude />
		public override System.Type _DataIdType
		{
			get
			{
				// CreateDataId below builds this same type from an element.
				return typeof(CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IWhiteListedLocaleDataId);
			}
		}

		/// <exclude />
		public override Composite.Data.IDataId CreateDataId(System.Xml.Linq.XElement xElement)
		{
			return new CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IWhiteListedLocaleDataId(xElement);
		}

		/// <exclude />
		public override void ValidateDataType(Composite.Data.IData data)
		{
		}

		/// <exclude />
		public override T CreateNewElement<T>(Composite.Data.IData data, out System.Xml.Linq.XElement newElement, string elementName, string providerName)
		{
			Composite.Data.Types.IWhiteListedLocale castedData;
			try
			{
				castedData = (Composite.Data.Types.IWhiteListedLocale)data;
			}
			catch (System.Exception ex)
			{
				// If the data object does not implement the interface, the cast throws. That
				// failure is rethrown as ArgumentException naming both types, with the cast
				// failure kept as the inner exception.
				throw new System.ArgumentException(string.Format("The type ({0}) of the given data parameter does not match the type {1}", data.GetType(), typeof(Composite.Data.Types.IWhiteListedLocale)), ex);
			}
			newElement = new System.Xml.Linq.XElement(elementName);
			// With a null CultureName no attribute is written, and building the DataId just below
			// then throws, because the key attribute is missing.
			if (castedData.CultureName != null) newElement.Add(new System.Xml.Linq.XAttribute("CultureName", castedData.CultureName));
			// The DataSourceId carries a key read from the same new element, plus the provider
			// name and the interface type.
			Composite.Data.IData resultData = new CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IWhiteListedLocaleWrapper(newElement, new Composite.Data.DataSourceId(new CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IWhiteListedLocaleDataId(newElement), providerName, typeof(Composite.Data.Types.IWhiteListedLocale)));
			// T must be a type the wrapper implements, such as IWhiteListedLocale or IData, or
			// this cast throws.
			return (T)resultData;
		}

	}
}
