/*
 * Handles page structure records for the XML data provider. It names the interface and key types,
 * builds a key from an element, and creates a new element for an IPageStructure item. All three of
 * the item's fields are value types, so CreateNewElement always writes Id, ParentId and
 * LocalOrdering, and the key read back from the element always finds Id.
 */
#pragma warning disable 1591

namespace CompositeGenerated.DynamicXmlDataProvider
{
	using System;
	using System.ComponentModel;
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


	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IPageStructureDataProviderHelper : DataProviderHelperBase
	{
		public Composite_Data_Types_IPageStructureDataProviderHelper()
		{
			// Index 0 picks the wrapper's single public constructor, and index 1 is taken from the
			// key type's two public constructors. Both are stored in fields inherited from
			// DataProviderHelperBase.
			this._wrapperClassConstructor = typeof(Composite_Data_Types_IPageStructureWrapper).GetConstructors(BindingFlags.Instance | BindingFlags.Public)[0];
			this._idClassConstructor = typeof(Composite_Data_Types_IPageStructureDataId).GetConstructors(BindingFlags.Instance | BindingFlags.Public)[1];
		}

		public override Type _InterfaceType
		{
			get { return typeof(global::Composite.Data.Types.IPageStructure); }
		}

		public override Type _DataIdType
		{
			get { return typeof(Composite_Data_Types_IPageStructureDataId); }
		}

		public override IDataId CreateDataId(XElement xElement)
		{
			// The key constructor throws InvalidOperationException if the element lacks Id.
			return new Composite_Data_Types_IPageStructureDataId(xElement);
		}

		/// <summary>
		/// Performs no checks, so every item passes.
		/// </summary>
		public override void ValidateDataType(Composite.Data.IData data)
		{
		}

		public override T CreateNewElement<T>(IData data, out XElement newElement, string elementName, string providerName)
		{
			global::Composite.Data.Types.IPageStructure castedData;

			try
			{
				castedData = (global::Composite.Data.Types.IPageStructure)data;
			}
			catch (Exception ex)
			{
				// A failed cast becomes an ArgumentException naming both types, with the cast
				// exception kept as the inner exception.
				throw new ArgumentException(string.Format("The type ({0}) of the given data parameter does not match the type {1}", data.GetType(), typeof(global::Composite.Data.Types.IPageStructure)), ex);
			}

			newElement = new XElement(elementName);
			newElement.Add(new XAttribute("Id", castedData.Id)); // Guid
			newElement.Add(new XAttribute("ParentId", castedData.ParentId)); // Guid
			// LocalOrdering is written as decimal text; for example, 3 becomes LocalOrdering="3".
			newElement.Add(new XAttribute("LocalOrdering", castedData.LocalOrdering)); // int
			IData wrapper = new Composite_Data_Types_IPageStructureWrapper(newElement, new DataSourceId(new Composite_Data_Types_IPageStructureDataId(newElement), providerName, typeof(global::Composite.Data.Types.IPageStructure)));
			// T must be a type the wrapper converts to; any other T makes this cast throw
			// InvalidCastException.
			return (T)wrapper;
		}
	}
}
#pragma warning restore 1591
