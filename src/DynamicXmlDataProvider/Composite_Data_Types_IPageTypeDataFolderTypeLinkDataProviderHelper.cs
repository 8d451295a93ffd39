/*
 * Builds XML-backed records for the link between a page type and a data folder type. The
 * constructor stores reflection constructors for the wrapper and id classes in fields inherited
 * from the base class. CreateNewElement copies a link's three Guid values into a fresh element and
 * returns a wrapper bound to that element. The wrapper's DataSourceId pairs an id, read back from
 * the new element's Id attribute, with the given provider name. CreateDataId builds the same kind
 * of id from an element that is already in the store.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Xml.XPath;
using System.Xml.Linq;

using Composite.Core.Serialization;
using Composite.Core.ResourceSystem;
using Composite.Core.Types;
using Composite.Core.Xml;
using Composite.Data;
using Composite.Data.ProcessControlled;
using Composite.Data.ProcessControlled.ProcessControllers.GenericPublishProcessController;
using Composite.Data.Validation;
using Composite.Data.Validation.ClientValidationRules;
using Composite.Logging;
using Composite.Plugins.Data.DataProviders;
using Composite.Plugins.Data.DataProviders.XmlDataProvider;
using Composite.Plugins.Data.DataProviders.XmlDataProvider.CodeGeneration;

using Composite.Data.Types;



namespace CompositeGenerated.DynamicXmlDataProvider
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IPageTypeDataFolderTypeLinkDataProviderHelper : DataProviderHelperBase
	{
		public Composite_Data_Types_IPageTypeDataFolderTypeLinkDataProviderHelper():base()
		{
			// The wrapper type declares one public constructor, so index 0 is its (XElement,
			// DataSourceId) constructor.
			_wrapperClassConstructor = typeof(Composite_Data_Types_IPageTypeDataFolderTypeLinkWrapper).GetConstructors(BindingFlags.Public | BindingFlags.Instance)[0];
			// Stores the id type's public instance constructor at index 1, in the order reflection
			// returns them, for the base class to use.
			_idClassConstructor = typeof(Composite_Data_Types_IPageTypeDataFolderTypeLinkDataId).GetConstructors(BindingFlags.Public | BindingFlags.Instance)[1];
		}


		public override Type _InterfaceType
		{
			get { return typeof(IPageTypeDataFolderTypeLink); }
		}

		public override Type _DataIdType
		{
			get { return typeof(Composite_Data_Types_IPageTypeDataFolderTypeLinkDataId); }
		}

		public override IDataId CreateDataId(XElement xElement)
		{
			return new Composite_Data_Types_IPageTypeDataFolderTypeLinkDataId(xElement);
		}

		public override void ValidateDataType(IData data) { }

		/// <summary>
		/// T must be a type the wrapper converts to, such as IData or IPageTypeDataFolderTypeLink;
		/// any other T makes the final cast throw InvalidCastException.
		/// </summary>
		public override T CreateNewElement<T>(IData data, out XElement newElement, string elementName, string providerName)
		{
			IPageTypeDataFolderTypeLink d;

			// Data of another type makes the cast fail, and that failure is rethrown as an
			// ArgumentException that names both types and keeps the cast error as its inner
			// exception.
			try
			{
				d = (IPageTypeDataFolderTypeLink)data;
			}
			catch (Exception ex)
			{
				throw new ArgumentException(string.Format("The type ({0}) of the given data parameter does not match the type {1}", data.GetType(), typeof(IPageTypeDataFolderTypeLink)), ex);
			}

			newElement = new XElement(elementName);

			// All three Guids are always written, because a Guid can never be null; the wrapper's
			// getters throw later if any of these attributes is missing.
			newElement.Add(new XAttribute("Id", d.Id));
			newElement.Add(new XAttribute("PageTypeId", d.PageTypeId));
			newElement.Add(new XAttribute("DataTypeId", d.DataTypeId));

			
			// The id is built only after the attributes are added, because its constructor reads
			// the Id attribute and throws when it is absent.
			IData resultData = new Composite_Data_Types_IPageTypeDataFolderTypeLinkWrapper(newElement, new DataSourceId(new Composite_Data_Types_IPageTypeDataFolderTypeLinkDataId(newElement), providerName, typeof(IPageTypeDataFolderTypeLink)));

			return (T)resultData;
		}
	}
}
