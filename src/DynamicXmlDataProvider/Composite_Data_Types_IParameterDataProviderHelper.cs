/*
 * Bridges IParameter to its XML storage form for the dynamic XML data provider: it reports the
 * interface and id types, builds ids from stored elements, and turns an IData into a new XElement
 * that is handed back wrapped. CreateNewElement writes the two Guid keys first, then the optional
 * text attributes, and finally wraps the element together with a DataSourceId whose id is parsed
 * back from that same element.
 */
namespace CompositeGenerated.DynamicXmlDataProvider
{
	using System;
	using System.Xml.Linq;
	using Composite.Plugins.Data.DataProviders.XmlDataProvider;
	using Composite.Data;
	using Composite.Data.Types;
	using ComponentModel = System.ComponentModel;
	
	[ComponentModel.EditorBrowsable(ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IParameterDataProviderHelper : Composite.Plugins.Data.DataProviders.XmlDataProvider.CodeGeneration.DataProviderHelperBase
	{
		/// <exclude />
		public Composite_Data_Types_IParameterDataProviderHelper()
			: base()
		{
			// Stores the wrapper and id constructors in the base class fields, each picked by its
			// index among the public instance constructors.
			this._wrapperClassConstructor = typeof(Composite_Data_Types_IParameterWrapper).GetConstructors(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)[0];
			this._idClassConstructor = typeof(Composite_Data_Types_IParameterDataId).GetConstructors(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)[1];
		}
		
		/// <exclude />
		public override Type _InterfaceType
		{
			get
			{
				return typeof(IParameter);
			}
		}
		
		/// <exclude />
		public override Type _DataIdType
		{
			get
			{
				return typeof(Composite_Data_Types_IParameterDataId);
			}
		}
		/// <exclude />
		public override IDataId CreateDataId(System.Xml.Linq.XElement xElement)
		{
			return new Composite_Data_Types_IParameterDataId(xElement);
		}
		/// <exclude />
		public override void ValidateDataType(IData data)
		{
		}
		
		/// <exclude />
		public override T CreateNewElement<T>(IData data, out XElement newElement, string elementName, string providerName)
		{
			IParameter castedData;
			try
			{
				// A data object that does not implement IParameter makes this cast throw; the
				// catch rethrows it as an ArgumentException naming both types, keeping the
				// original as the inner exception.
				castedData = (IParameter)data;
			}
			catch (Exception ex)
			{
				throw new ArgumentException(string.Format("The type ({0}) of the given data parameter does not match the type {1}", data.GetType(), typeof(IParameter)), ex);
			}
			newElement = new XElement(elementName);
			newElement.Add(new XAttribute("OwnerId", castedData.OwnerId));
			newElement.Add(new XAttribute("ParameterId", castedData.ParameterId));
			// String properties that are null are left out of the element rather than written as
			// empty attributes.
			if(castedData.Name != null)
			{
				newElement.Add(new XAttribute("Name", castedData.Name));
			}
			if(castedData.Label != null)
			{
				newElement.Add(new XAttribute("Label", castedData.Label));
			}
			if(castedData.HelpText != null)
			{
				newElement.Add(new XAttribute("HelpText", castedData.HelpText));
			}
			// Position is written with no null check, like the two Guid keys above.
			newElement.Add(new XAttribute("Position", castedData.Position));
			if(castedData.TypeManagerName != null)
			{
				newElement.Add(new XAttribute("TypeManagerName", castedData.TypeManagerName));
			}
			if(castedData.WidgetFunctionMarkup != null)
			{
				newElement.Add(new XAttribute("WidgetFunctionMarkup", castedData.WidgetFunctionMarkup));
			}
			if(castedData.DefaultValueFunctionMarkup != null)
			{
				newElement.Add(new XAttribute("DefaultValueFunctionMarkup", castedData.DefaultValueFunctionMarkup));
			}
			if(castedData.TestValueFunctionMarkup != null)
			{
				newElement.Add(new XAttribute("TestValueFunctionMarkup", castedData.TestValueFunctionMarkup));
			}
			// The id constructor reads OwnerId and ParameterId from newElement, so those
			// attributes must already be added at this point; the wrapper and its id are built on
			// the same element the caller receives through the out parameter.
			IData resultData = new Composite_Data_Types_IParameterWrapper(newElement, new DataSourceId(new Composite_Data_Types_IParameterDataId(newElement), providerName, typeof(IParameter)));
			return (T)resultData;
		}
	}
}
