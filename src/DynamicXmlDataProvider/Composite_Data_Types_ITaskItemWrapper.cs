/*
 * Presents one XML element as a task item, with Id, TaskId, TaskManagerType, SerializedFlowToken
 * and StartTime stored as attributes. A getter reads and converts its attribute on each call
 * unless the matching setter has stored a pending value, which then takes precedence. CommitData
 * moves the wrapper onto the element it receives and copies every pending value into that
 * element's attributes. Nothing reaches the XML before that call, so an edited but uncommitted
 * wrapper and its element can disagree.
 */
namespace CompositeGenerated.DynamicXmlDataProvider
{
    using System;
    using System.ComponentModel;
    using System.Xml.Linq;
    using System.Reflection;
    using System.Linq;
    using Composite.Data;
    using Composite.Data.Types;
    using Composite.Plugins.Data.DataProviders.XmlDataProvider;
    using Composite.Core.Types;

    /// <summary>
    /// Holds the wrapped element, a fixed DataSourceId, and one optional pending value per task
    /// property.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_ITaskItemWrapper : ITaskItem, IXElementWrapper
    {
        /// <summary>
        /// Does not read or validate any attribute here, so a missing Id or StartTime surfaces only
        /// when that property is first read.
        /// </summary>
        public Composite_Data_Types_ITaskItemWrapper(XElement element, DataSourceId dataSourceId)
        {
            _element = element;
            _dataSourceId = dataSourceId;
        }


        /// <summary>
        /// Returned exactly as passed to the constructor, whatever element the wrapper later moves
        /// to.
        /// </summary>
        public DataSourceId DataSourceId { get { return _dataSourceId; }}
        /// <summary>
        /// A missing Id is an error, because a Guid cannot fall back to null. Assigning Id does not
        /// alter the element until CommitData.
        /// </summary>
        public Guid Id { get { if (_idNullable != null) { return _idNullable.Value; } else { var attribute = _element.Attribute(_idXName); if (attribute == null) { throw new InvalidOperationException("The element attribute 'Id' is missing from the xml file"); } return (Guid)attribute; } } set { if(_idNullable == null) { _idNullable = new ExtendedNullable<Guid>(); } _idNullable.Value = value; } }
        /// <summary>
        /// A missing TaskId attribute reads as null. The cast returns the raw attribute text
        /// unchanged, including an empty string.
        /// </summary>
        public string TaskId { get { if (_taskidNullable != null) { return _taskidNullable.Value; } else { var attribute = _element.Attribute(_taskidXName); if (attribute == null) { return null; } return (string)attribute; } } set { if(_taskidNullable == null) { _taskidNullable = new ExtendedNullable<string>(); } _taskidNullable.Value = value; } }
        public string TaskManagerType { get { if (_taskmanagertypeNullable != null) { return _taskmanagertypeNullable.Value; } else { var attribute = _element.Attribute(_taskmanagertypeXName); if (attribute == null) { return null; } return (string)attribute; } } set { if(_taskmanagertypeNullable == null) { _taskmanagertypeNullable = new ExtendedNullable<string>(); } _taskmanagertypeNullable.Value = value; } }
        /// <summary>
        /// A missing SerializedFlowToken reads as null. The text is returned unchanged, with no
        /// parsing here.
        /// </summary>
        public string SerializedFlowToken { get { if (_serializedflowtokenNullable != null) { return _serializedflowtokenNullable.Value; } else { var attribute = _element.Attribute(_serializedflowtokenXName); if (attribute == null) { return null; } return (string)attribute; } } set { if(_serializedflowtokenNullable == null) { _serializedflowtokenNullable = new ExtendedNullable<string>(); } _serializedflowtokenNullable.Value = value; } }
        /// <summary>
        /// The XAttribute-to-DateTime conversion expects XML date-time text and throws on anything
        /// else. A missing StartTime throws InvalidOperationException.
        /// </summary>
        public DateTime StartTime { get { if (_starttimeNullable != null) { return _starttimeNullable.Value; } else { var attribute = _element.Attribute(_starttimeXName); if (attribute == null) { throw new InvalidOperationException("The element attribute 'StartTime' is missing from the xml file"); } return (DateTime)attribute; } } set { if(_starttimeNullable == null) { _starttimeNullable = new ExtendedNullable<DateTime>(); } _starttimeNullable.Value = value; } }

        /// <summary>
        /// Replaces the wrapped element first, so every write below and every later fallback read
        /// uses wrappedElement. For each pending property it adds the attribute if it is absent or
        /// overwrites it if present. A pending null string removes the attribute instead.
        /// Unassigned properties are left untouched.
        /// </summary>
        public void CommitData(XElement wrappedElement)
        {
            _element = wrappedElement;
            // Id is a value type, so a pending Id is always written and never removed.
            if (_idNullable != null)
            {
                var attribute = _element.Attribute("Id");
                if (attribute == null)
                {
                    attribute = new XAttribute("Id", _idNullable.Value);
                    _element.Add(attribute);
                }
                else
                {
                    attribute.SetValue(_idNullable.Value);
                }
            }
            if (_taskidNullable != null)
            {
                var attribute = _element.Attribute("TaskId");
                // Example: TaskId was assigned "abc" and the element lacks the attribute, so
                // TaskId="abc" is added. Had TaskId been assigned null, an existing TaskId
                // attribute would have been removed.
                if (_taskidNullable.Value != null)
                {
                    if (attribute == null)
                    {
                        attribute = new XAttribute("TaskId", _taskidNullable.Value);
                        _element.Add(attribute);
                    }
                    else
                    {
                        attribute.SetValue(_taskidNullable.Value);
                    }
                }
                else
                {
                    if (attribute != null)
                    {
                        attribute.Remove();
                    }
                }
            }
            if (_taskmanagertypeNullable != null)
            {
                var attribute = _element.Attribute("TaskManagerType");
                if (_taskmanagertypeNullable.Value != null)
                {
                    if (attribute == null)
                    {
                        attribute = new XAttribute("TaskManagerType", _taskmanagertypeNullable.Value);
                        _element.Add(attribute);
                    }
                    else
                    {
                        attribute.SetValue(_taskmanagertypeNullable.Value);
                    }
                }
                else
                {
                    if (attribute != null)
                    {
                        attribute.Remove();
                    }
                }
            }
            if (_serializedflowtokenNullable != null)
            {
                var attribute = _element.Attribute("SerializedFlowToken");
                if (_serializedflowtokenNullable.Value != null)
                {
                    if (attribute == null)
                    {
                        attribute = new XAttribute("SerializedFlowToken", _serializedflowtokenNullable.Value);
                        _element.Add(attribute);
                    }
                    else
                    {
                        attribute.SetValue(_serializedflowtokenNullable.Value);
                    }
                }
                else
                {
                    if (attribute != null)
                    {
                        attribute.Remove();
                    }
                }
            }
            // StartTime is written whenever it is pending. SetValue stores it in XML date-time
            // form, the form the getter parses back.
            if (_starttimeNullable != null)
            {
                var attribute = _element.Attribute("StartTime");
                if (attribute == null)
                {
                    attribute = new XAttribute("StartTime", _starttimeNullable.Value);
                    _element.Add(attribute);
                }
                else
                {
                    attribute.SetValue(_starttimeNullable.Value);
                }
            }
        }


        /// <summary>
        /// Switched by CommitData. Every read of a property without a pending value goes here.
        /// </summary>
        private XElement _element;
        private DataSourceId _dataSourceId;
        /// <summary>
        /// Null until Id is assigned, and not cleared by CommitData, so a committed value keeps
        /// shadowing the attribute.
        /// </summary>
        private ExtendedNullable<Guid> _idNullable;
        private ExtendedNullable<String> _taskidNullable;
        private ExtendedNullable<String> _taskmanagertypeNullable;
        private ExtendedNullable<String> _serializedflowtokenNullable;
        private ExtendedNullable<DateTime> _starttimeNullable;

        private static MethodInfo _elementMethodInfo = typeof(XElement).GetMethod("Element");
        /// <summary>
        /// These XNames are reused by the getters, while CommitData looks attributes up by string.
        /// </summary>
        private static XName _idXName = "Id";
        private static XName _taskidXName = "TaskId";
        private static XName _taskmanagertypeXName = "TaskManagerType";
        private static XName _serializedflowtokenXName = "SerializedFlowToken";
        private static XName _starttimeXName = "StartTime";
    }
}
