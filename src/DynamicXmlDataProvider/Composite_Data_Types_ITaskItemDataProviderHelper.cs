/*
 * Builds new task item records and their identifiers. CreateNewElement copies an ITaskItem's
 * values into a fresh XML element, wraps that element, and returns both the wrapper and the
 * element. CreateDataId rebuilds the identifier of an existing element from its Id attribute. The
 * constructor stores the wrapper and identifier constructors in fields of the base class.
 */
namespace CompositeGenerated.DynamicXmlDataProvider
{
    using System;
    using System.Reflection;
    using System.Linq;
    using System.ComponentModel;
    using System.Xml.Linq;
    using Composite.Data;
    using Composite.Data.Types;
    using Composite.Plugins.Data.DataProviders.XmlDataProvider.CodeGeneration;

    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_ITaskItemDataProviderHelper : DataProviderHelperBase
    {
        public Composite_Data_Types_ITaskItemDataProviderHelper()
        {
            // The wrapper type declares a single public constructor, which takes an element and a
            // DataSourceId.
            _wrapperClassConstructor = typeof(Composite_Data_Types_ITaskItemWrapper).GetConstructors(BindingFlags.Public | BindingFlags.Instance).First();
            // Index 1 takes the second public constructor in reflection order. The identifier type
            // declares two: a parameterless one and one taking an XElement.
            _idClassConstructor = typeof(Composite_Data_Types_ITaskItemDataId).GetConstructors(BindingFlags.Public | BindingFlags.Instance).ToList()[1];
        }

        public override Type _InterfaceType { get { return typeof(ITaskItem); } }
        public override Type _DataIdType { get { return typeof(Composite_Data_Types_ITaskItemDataId); } }

        public override IDataId CreateDataId(XElement xElement)
        {
            return new Composite_Data_Types_ITaskItemDataId(xElement);
        }


        /// <summary>
        /// Has an empty body, so every data instance passes.
        /// </summary>
        public override void ValidateDataType(IData data)
        {
        }


        public override T CreateNewElement<T>(IData data, out XElement newElement, string elementName, string providerName)
        {
            ITaskItem castedData;
            try
            {
                // A value of the wrong type is rethrown as ArgumentException, with the cast
                // failure as the inner exception. A null value passes this cast and then fails at
                // castedData.Id.
                castedData = (ITaskItem)data;
            }
            catch(Exception ex)
            {
                throw new ArgumentException(string.Format("The type ({0}) of the given data parameter does not match the type {1}", data.GetType(), typeof(ITaskItem)), ex);
            }

            newElement = new XElement(elementName);
            // Id and StartTime are always written. The three string properties are written only
            // when non-null, so a null TaskId leaves no attribute and the wrapper later reads it
            // back as null.
            newElement.Add(new XAttribute("Id", castedData.Id));
            if ( castedData.TaskId != null) newElement.Add(new XAttribute("TaskId", castedData.TaskId));
            if ( castedData.TaskManagerType != null) newElement.Add(new XAttribute("TaskManagerType", castedData.TaskManagerType));
            if ( castedData.SerializedFlowToken != null) newElement.Add(new XAttribute("SerializedFlowToken", castedData.SerializedFlowToken));
            newElement.Add(new XAttribute("StartTime", castedData.StartTime));

            // The returned wrapper has no pending values, so every property reads straight from
            // newElement. Its identifier is parsed back from the Id attribute added just above.
            IData wrapper = new Composite_Data_Types_ITaskItemWrapper(newElement, new DataSourceId(new Composite_Data_Types_ITaskItemDataId(newElement), providerName, typeof(ITaskItem)));
            return (T)wrapper;
        }
    }
}
