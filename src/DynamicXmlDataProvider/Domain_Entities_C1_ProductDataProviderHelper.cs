/*
 * Connects the Product type to the XML data provider: it reports the interface and id types,
 * builds ids from XML elements, and turns a Product into a new wrapped XML element.
 * CreateNewElement always writes Id and writes the other three fields only when they are non-null.
 * It then wraps the element together with a data source id built from that same element, so both
 * the returned object and its id read from the new element.
 */
#pragma warning disable 1591

namespace CompositeGenerated.DynamicXmlDataProvider
{   
	/// <summary>
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Domain_Entities_C1_ProductDataProviderHelper : Composite.Plugins.Data.DataProviders.XmlDataProvider.CodeGeneration.DataProviderHelperBase
	{
		/// <exclude />
		public Domain_Entities_C1_ProductDataProviderHelper()
		{
			// The wrapper has exactly one public constructor, so index 0 is that constructor. The
			// id class has two: the parameterless one and the XElement one.
			this._wrapperClassConstructor = typeof(Domain_Entities_C1_ProductWrapper).GetConstructors(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)[0];
			this._idClassConstructor = typeof(Domain_Entities_C1_ProductDataId).GetConstructors(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)[1];
		}

		/// <exclude />
		public override System.Type _InterfaceType
		{
			get
			{
				return typeof(global::Domain.Entities.C1.Product);
			}
		}

		/// <exclude />
		public override System.Type _DataIdType
		{ 
			get
			{
				return typeof(Domain_Entities_C1_ProductDataId);
			}
		}

		/// <exclude />
		public override Composite.Data.IDataId CreateDataId(System.Xml.Linq.XElement xElement)
		{
    			return new Domain_Entities_C1_ProductDataId(xElement);
		}

		/// <exclude />
		public override void ValidateDataType(Composite.Data.IData data)
		{
		}

		/// <exclude />
		public override T CreateNewElement<T>(Composite.Data.IData data, out System.Xml.Linq.XElement newElement, string elementName, string providerName)
		{
			global::Domain.Entities.C1.Product castedData;
    			try
    			{
        			// A data object of another type fails this cast, and the error is rethrown as
        			// an ArgumentException that names both types.
        			castedData = (global::Domain.Entities.C1.Product)data;
    			}
    			catch(System.Exception ex)
    			{
        			throw new System.ArgumentException(string.Format("The type ({0}) of the given data parameter does not match the type {1}", data.GetType(), typeof(global::Domain.Entities.C1.Product)), ex);
    			}
    			newElement = new System.Xml.Linq.XElement(elementName);
			newElement.Add(new System.Xml.Linq.XAttribute("Id", castedData.Id));
			if (castedData.Name != null) newElement.Add(new System.Xml.Linq.XAttribute("Name", castedData.Name));
			if (castedData.Description != null) newElement.Add(new System.Xml.Linq.XAttribute("Description", castedData.Description));
			// Example: a Price of 12.50 produces Price="12.50". A null Price leaves the attribute
			// out, and the wrapper reads that back as null.
			if (castedData.Price != null) newElement.Add(new System.Xml.Linq.XAttribute("Price", castedData.Price));
			Composite.Data.IData wrapper = new Domain_Entities_C1_ProductWrapper(newElement, new Composite.Data.DataSourceId(new Domain_Entities_C1_ProductDataId(newElement), providerName, typeof(global::Domain.Entities.C1.Product)));
    			return (T)wrapper;
		}
	}
}
#pragma warning restore 1591
