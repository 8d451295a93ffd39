/*
 * Handles placeholder content records for the XML data provider. It reports the interface and key
 * types, builds a key object from an element, and turns an IPagePlaceholderContent item into a new
 * XML element wrapped for use. The constructor stores the wrapper and key constructors in fields
 * of the base class. CreateNewElement copies the item's values into attributes, then wraps the
 * element with a DataSourceId whose key is read back from that same element.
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
	public sealed class Composite_Data_Types_IPagePlaceholderContentDataProviderHelper : DataProviderHelperBase
	{
		public Composite_Data_Types_IPagePlaceholderContentDataProviderHelper()
		{
			// The wrapper declares one public constructor, so index 0 is its (XElement,
			// DataSourceId) constructor; for the key type, index 1 is taken from its two public
			// constructors.
			this._wrapperClassConstructor = typeof(Composite_Data_Types_IPagePlaceholderContentWrapper).GetConstructors(BindingFlags.Instance | BindingFlags.Public)[0];
			this._idClassConstructor = typeof(Composite_Data_Types_IPagePlaceholderContentDataId).GetConstructors(BindingFlags.Instance | BindingFlags.Public)[1];
		}

		public override Type _InterfaceType
		{
			get { return typeof(global::Composite.Data.Types.IPagePlaceholderContent); }
		}

		public override Type _DataIdType
		{
			get { return typeof(Composite_Data_Types_IPagePlaceholderContentDataId); }
		}

		public override IDataId CreateDataId(XElement xElement)
		{
			// The key constructor throws InvalidOperationException when the element lacks PageId
			// or PlaceHolderId.
			return new Composite_Data_Types_IPagePlaceholderContentDataId(xElement);
		}

		/// <summary>
		/// Performs no checks, so every item passes.
		/// </summary>
		public override void ValidateDataType(Composite.Data.IData data)
		{
		}

		public override T CreateNewElement<T>(IData data, out XElement newElement, string elementName, string providerName)
		{
			global::Composite.Data.Types.IPagePlaceholderContent castedData;

			try
			{
				castedData = (global::Composite.Data.Types.IPagePlaceholderContent)data;
			}
			catch (Exception ex)
			{
				// A failed cast is rethrown as ArgumentException naming both types, with the cast
				// exception kept as the inner exception.
				throw new ArgumentException(string.Format("The type ({0}) of the given data parameter does not match the type {1}", data.GetType(), typeof(global::Composite.Data.Types.IPagePlaceholderContent)), ex);
			}

			newElement = new XElement(elementName);
			// String properties that are null get no attribute. ChangeDate and PageId are value
			// types, so they are always written.
			if (castedData.PublicationStatus != null) newElement.Add(new XAttribute("PublicationStatus", castedData.PublicationStatus)); // string
			newElement.Add(new XAttribute("ChangeDate", castedData.ChangeDate)); // DateTime
			if (castedData.ChangedBy != null) newElement.Add(new XAttribute("ChangedBy", castedData.ChangedBy)); // string
			newElement.Add(new XAttribute("PageId", castedData.PageId)); // Guid
			if (castedData.PlaceHolderId != null) newElement.Add(new XAttribute("PlaceHolderId", castedData.PlaceHolderId)); // string
			if (castedData.Content != null) newElement.Add(new XAttribute("Content", castedData.Content)); // string
			if (castedData.SourceCultureName != null) newElement.Add(new XAttribute("SourceCultureName", castedData.SourceCultureName)); // string
			// The key is read from newElement, so a null PlaceHolderId, which leaves that
			// attribute out, makes the key constructor throw. The wrapper's holders start empty,
			// so all of its reads come from newElement.
			IData wrapper = new Composite_Data_Types_IPagePlaceholderContentWrapper(newElement, new DataSourceId(new Composite_Data_Types_IPagePlaceholderContentDataId(newElement), providerName, typeof(global::Composite.Data.Types.IPagePlaceholderContent)));
			// T must be a type the wrapper converts to, such as IData or IPagePlaceholderContent;
			// any other T makes this cast throw InvalidCastException.
			return (T)wrapper;
		}
	}
}
#pragma warning restore 1591
