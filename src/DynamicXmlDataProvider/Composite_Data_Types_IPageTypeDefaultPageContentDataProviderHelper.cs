/*
 * Builds XML-backed records for a page type's default content. The constructor stores reflection
 * constructors for the wrapper and id classes in fields inherited from the base class.
 * CreateNewElement writes the Id and PageTypeId Guids into a fresh element, and writes
 * PlaceHolderId and Content only when they are non-null. It then returns a wrapper bound to that
 * element, whose DataSourceId pairs an id read back from the element's Id attribute with the
 * provider name. CreateDataId builds the same kind of id from an element that is already in the
 * store.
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
	public sealed class Composite_Data_Types_IPageTypeDefaultPageContentDataProviderHelper : DataProviderHelperBase
	{
		public Composite_Data_Types_IPageTypeDefaultPageContentDataProviderHelper():base()
		{
			// The wrapper type declares one public constructor, so index 0 is its (XElement,
			// DataSourceId) constructor.
			_wrapperClassConstructor = typeof(Composite_Data_Types_IPageTypeDefaultPageContentWrapper).GetConstructors(BindingFlags.Public | BindingFlags.Instance)[0];
			// Stores the id type's public instance constructor at index 1, in the order reflection
			// returns them, for the base class.
			_idClassConstructor = typeof(Composite_Data_Types_IPageTypeDefaultPageContentDataId).GetConstructors(BindingFlags.Public | BindingFlags.Instance)[1];
		}


		public override Type _InterfaceType
		{
			get { return typeof(IPageTypeDefaultPageContent); }
		}

		public override Type _DataIdType
		{
			get { return typeof(Composite_Data_Types_IPageTypeDefaultPageContentDataId); }
		}

		public override IDataId CreateDataId(XElement xElement)
		{
			return new Composite_Data_Types_IPageTypeDefaultPageContentDataId(xElement);
		}

		public override void ValidateDataType(IData data) { }

		/// <summary>
		/// T must be a type the wrapper converts to, such as IData or IPageTypeDefaultPageContent;
		/// otherwise the final cast throws InvalidCastException.
		/// </summary>
		public override T CreateNewElement<T>(IData data, out XElement newElement, string elementName, string providerName)
		{
			IPageTypeDefaultPageContent d;

			// A failed cast is rethrown as an ArgumentException that names the actual type and the
			// expected type.
			try
			{
				d = (IPageTypeDefaultPageContent)data;
			}
			catch (Exception ex)
			{
				throw new ArgumentException(string.Format("The type ({0}) of the given data parameter does not match the type {1}", data.GetType(), typeof(IPageTypeDefaultPageContent)), ex);
			}

			newElement = new XElement(elementName);

			// Both Guids are always written; the wrapper throws later if either of them is
			// missing.
			newElement.Add(new XAttribute("Id", d.Id));
			newElement.Add(new XAttribute("PageTypeId", d.PageTypeId));
			// A null string gets no attribute at all, because an XAttribute cannot hold null; the
			// wrapper's getters then read the missing attribute back as null.
			if( d.PlaceHolderId != null)
			{
				newElement.Add(new XAttribute("PlaceHolderId", d.PlaceHolderId));
			}
			if( d.Content != null)
			{
				newElement.Add(new XAttribute("Content", d.Content));
			}

			
			// The id constructor reads the Id attribute added above, so this line must follow the
			// attribute writes.
			IData resultData = new Composite_Data_Types_IPageTypeDefaultPageContentWrapper(newElement, new DataSourceId(new Composite_Data_Types_IPageTypeDefaultPageContentDataId(newElement), providerName, typeof(IPageTypeDefaultPageContent)));

			return (T)resultData;
		}
	}
}
