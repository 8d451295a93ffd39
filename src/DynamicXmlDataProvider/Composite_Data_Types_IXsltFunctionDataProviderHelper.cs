/*
 * Tells the XML data provider how to handle XSLT function records: which interface and key type
 * they use, how to read a key from an element, and how to turn a data object into a new XML
 * element wrapped as a record. The constructor stores the wrapper and key constructors in the base
 * class's fields. CreateNewElement writes the attributes before building the key, because the key
 * is read back from the new element.
 */
using System;
using System.ComponentModel;
using System.Xml.Linq;
using System.Reflection;
using Composite.Core.Linq;
using Composite.Data;
using Composite.Data.Foundation;
using Composite.Data.Foundation.CodeGeneration;
using Composite.Data.Foundation.Validation;
using Composite.Data.Foundation.PluginFacades;
using Composite.Data.Foundation.DataTypeDescriptors;
using Composite.Data.Plugins.DataProvider.Streamed;
using Composite.Data.ProcessControlled;
using Composite.Plugins.Data.DataProviders.XmlDataProvider;
using Composite.Plugins.Data.DataProviders.XmlDataProvider.CodeGeneration;

namespace CompositeGenerated.DynamicXmlDataProvider
{
	/// <exclude />
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IXsltFunctionDataProviderHelper : DataProviderHelperBase
	{
		public Composite_Data_Types_IXsltFunctionDataProviderHelper()
		{
			// Index 0 selects the wrapper's only public instance constructor, the one taking an
			// element and a DataSourceId; the key class has two public instance constructors, so
			// index 1 is in range.
			_wrapperClassConstructor =
				typeof(Composite_Data_Types_IXsltFunctionWrapper).GetConstructors (BindingFlags.Instance |
					BindingFlags.Public)[0];
			_idClassConstructor =
				typeof(Composite_Data_Types_IXsltFunctionDataId).GetConstructors (BindingFlags.Instance |
					BindingFlags.Public)[1];
		}
		
		public override System.Type _InterfaceType
		{
		    get
			{
				return typeof(Composite.Data.Types.IXsltFunction);
			}
		}
		
		
		public override System.Type _DataIdType
		{
		    get
			{
			    return typeof(Composite_Data_Types_IXsltFunctionDataId);
			}
		}
		
		
		public override Composite.Data.IDataId CreateDataId (System.Xml.Linq.XElement xElement)
		{
			return new Composite_Data_Types_IXsltFunctionDataId (xElement);
		}
		
		
		public override void ValidateDataType(Composite.Data.IData data)
		{
		}
		
		
		public override T CreateNewElement<T>(
		        Composite.Data.IData data, out System.Xml.Linq.XElement newElement, string elementName, string providerName)
		{
		    Composite.Data.Types.IXsltFunction castedData;
			try
			{
				// A failed cast is rethrown as ArgumentException naming both types, with the cast
				// error kept as the inner exception.
				castedData = (Composite.Data.Types.IXsltFunction)data;
			}
			catch(Exception ex)
			{
				throw new System.ArgumentException(string.Format("The type ({0}) of the given data parameter does not match the type {1}", data.GetType(), typeof(Composite.Data.Types.IXsltFunction)), ex);
			}
			newElement = new XElement(elementName);
			// Id is written unconditionally because the key constructor below throws when the
			// attribute is absent. The optional strings are added only when non-null, so a null
			// field leaves no attribute.
			newElement.Add(new XAttribute("Id", castedData.Id));
			if (castedData.Name != null)
			{
				newElement.Add(new XAttribute("Name", castedData.Name));
			}
			if (castedData.Namespace != null)
			{
				newElement.Add(new XAttribute("Namespace", castedData.Namespace));
			}
			if (castedData.Description != null)
			{
				newElement.Add(new XAttribute("Description", castedData.Description));
			}
			if (castedData.OutputXmlSubType != null)
			{
				newElement.Add(new XAttribute("OutputXmlSubType", castedData.OutputXmlSubType));
			}
			if (castedData.XslFilePath != null)
			{
				newElement.Add(new XAttribute("XslFilePath", castedData.XslFilePath));
			}
			// The new element serves twice, as the wrapper's backing element and as the source of
			// its key, so the returned record reads its values from the XML just built.
			Composite.Data.IData resultData = new Composite_Data_Types_IXsltFunctionWrapper(newElement, new Composite.Data.DataSourceId(new Composite_Data_Types_IXsltFunctionDataId(newElement), providerName, typeof(Composite.Data.Types.IXsltFunction)));
			// T must be compatible with the wrapper type, or this cast throws
			// InvalidCastException.
			return (T)resultData;
		}
	}
}
