/*
 * Connects IUnpublishSchedule to its XML storage for the dynamic XML data provider: it names the
 * interface and id types, builds ids from stored elements, and converts an IData into a new
 * XElement plus a wrapper around it. CreateNewElement writes the date and Guid values
 * unconditionally and the two string values only when non-null, then wraps the element with a
 * DataSourceId whose id is read back from it.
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
	public sealed class Composite_Data_Types_IUnpublishScheduleDataProviderHelper : Composite.Plugins.Data.DataProviders.XmlDataProvider.CodeGeneration.DataProviderHelperBase
	{
		/// <exclude />
		public Composite_Data_Types_IUnpublishScheduleDataProviderHelper()
			: base()
		{
			// The wrapper class declares exactly one public constructor, taking the element and
			// the DataSourceId, so index 0 selects it.
			this._wrapperClassConstructor = typeof(Composite_Data_Types_IUnpublishScheduleWrapper).GetConstructors(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)[0];
			this._idClassConstructor = typeof(Composite_Data_Types_IUnpublishScheduleDataId).GetConstructors(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)[1];
		}
		
		/// <exclude />
		public override Type _InterfaceType
		{
			get
			{
				return typeof(IUnpublishSchedule);
			}
		}
		
		/// <exclude />
		public override Type _DataIdType
		{
			get
			{
				return typeof(Composite_Data_Types_IUnpublishScheduleDataId);
			}
		}
		/// <exclude />
		public override IDataId CreateDataId(System.Xml.Linq.XElement xElement)
		{
			return new Composite_Data_Types_IUnpublishScheduleDataId(xElement);
		}
		/// <exclude />
		public override void ValidateDataType(IData data)
		{
		}
		
		/// <exclude />
		public override T CreateNewElement<T>(IData data, out XElement newElement, string elementName, string providerName)
		{
			IUnpublishSchedule castedData;
			try
			{
				// A non-matching data object makes this cast throw; it is rethrown as an
				// ArgumentException naming both types, with the original kept inside.
				castedData = (IUnpublishSchedule)data;
			}
			catch (Exception ex)
			{
				throw new ArgumentException(string.Format("The type ({0}) of the given data parameter does not match the type {1}", data.GetType(), typeof(IUnpublishSchedule)), ex);
			}
			newElement = new XElement(elementName);
			newElement.Add(new XAttribute("UnpublishDate", castedData.UnpublishDate));
			newElement.Add(new XAttribute("Id", castedData.Id));
			newElement.Add(new XAttribute("DataTypeId", castedData.DataTypeId));
			// A null DataId or LocaleCultureName produces no attribute, and the wrapper's getters
			// read a missing attribute back as null.
			if(castedData.DataId != null)
			{
				newElement.Add(new XAttribute("DataId", castedData.DataId));
			}
			newElement.Add(new XAttribute("WorkflowInstanceId", castedData.WorkflowInstanceId));
			if(castedData.LocaleCultureName != null)
			{
				newElement.Add(new XAttribute("LocaleCultureName", castedData.LocaleCultureName));
			}
			// The id constructor reads the Id attribute added above; without that attribute it
			// would throw InvalidOperationException.
			IData resultData = new Composite_Data_Types_IUnpublishScheduleWrapper(newElement, new DataSourceId(new Composite_Data_Types_IUnpublishScheduleDataId(newElement), providerName, typeof(IUnpublishSchedule)));
			return (T)resultData;
		}
	}
}
