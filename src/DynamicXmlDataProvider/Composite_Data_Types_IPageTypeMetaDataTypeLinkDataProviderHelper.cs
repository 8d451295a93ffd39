/*
 * Builds XML-backed records for the link between a page type and a metadata type. The constructor
 * stores reflection constructors for the wrapper and id classes in fields inherited from the base
 * class. CreateNewElement writes the Id, PageTypeId and DataTypeId Guids into a fresh element, and
 * writes Name only when it is non-null. It returns a wrapper bound to that element, whose
 * DataSourceId pairs an id read back from the Id attribute with the provider name. CreateDataId
 * builds the same kind of id from an element that is already in the store.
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
	public sealed class Composite_Data_Types_IPageTypeMetaDataTypeLinkDataProviderHelper : DataProviderHelperBase
	{
		public Composite_Data_Types_IPageTypeMetaDataTypeLinkDataProviderHelper():base()
		{
			// The wrapper type declares one public constructor, so index 0 is its (XElement,
			// DataSourceId) constructor.
			_wrapperClassConstructor = typeof(Composite_Data_Types_IPageTypeMetaDataTypeLinkWrapper).GetConstructors(BindingFlags.Public | BindingFlags.Instance)[0];
			// Stores the id type's public instance constructor at index 1, in the order reflection
			// returns them.
			_idClassConstructor = typeof(Composite_Data_Types_IPageTypeMetaDataTypeLinkDataId).GetConstructors(BindingFlags.Public | BindingFlags.Instance)[1];
		}


		public override Type _InterfaceType
		{
			get { return typeof(IPageTypeMetaDataTypeLink); }
		}

		public override Type _DataIdType
		{
			get { return typeof(Composite_Data_Types_IPageTypeMetaDataTypeLinkDataId); }
		}

		public override IDataId CreateDataId(XElement xElement)
		{
			return new Composite_Data_Types_IPageTypeMetaDataTypeLinkDataId(xElement);
		}

		public override void ValidateDataType(IData data) { }

		/// <summary>
		/// T must be a type the wrapper converts to, such as IData or IPageTypeMetaDataTypeLink;
		/// any other T makes the final cast throw.
		/// </summary>
		public override T CreateNewElement<T>(IData data, out XElement newElement, string elementName, string providerName)
		{
			IPageTypeMetaDataTypeLink d;

			// A cast failure becomes an ArgumentException that names both types and keeps the
			// original error as its inner exception.
			try
			{
				d = (IPageTypeMetaDataTypeLink)data;
			}
			catch (Exception ex)
			{
				throw new ArgumentException(string.Format("The type ({0}) of the given data parameter does not match the type {1}", data.GetType(), typeof(IPageTypeMetaDataTypeLink)), ex);
			}

			newElement = new XElement(elementName);

			// The three Guids are always written; the wrapper's getters throw later if any of them
			// is missing.
			newElement.Add(new XAttribute("Id", d.Id));
			newElement.Add(new XAttribute("PageTypeId", d.PageTypeId));
			newElement.Add(new XAttribute("DataTypeId", d.DataTypeId));
			// Name is optional: a null Name leaves the attribute out, because an XAttribute cannot
			// hold null, and the wrapper reads the absent attribute as null.
			if( d.Name != null)
			{
				newElement.Add(new XAttribute("Name", d.Name));
			}

			
			// The id must be created after the Id attribute exists, because its constructor throws
			// when the attribute is absent.
			IData resultData = new Composite_Data_Types_IPageTypeMetaDataTypeLinkWrapper(newElement, new DataSourceId(new Composite_Data_Types_IPageTypeMetaDataTypeLinkDataId(newElement), providerName, typeof(IPageTypeMetaDataTypeLink)));

			return (T)resultData;
		}
	}
}
