/*
 * Presents one XML element as a URL configuration with an Id and a PageUrlSuffix attribute.
 * Getters read the attribute on each call unless a setter has cached a pending value. CommitData
 * writes the pending values into the element it is given and keeps that element for later reads.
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

    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_IUrlConfigurationWrapper : IUrlConfiguration, IXElementWrapper
    {
        /// <summary>
        /// Neither attribute is checked here, so a missing Id throws only when Id is first read.
        /// </summary>
        public Composite_Data_Types_IUrlConfigurationWrapper(XElement element, DataSourceId dataSourceId)
        {
            _element = element;
            _dataSourceId = dataSourceId;
        }


        public DataSourceId DataSourceId { get { return _dataSourceId; }}
        /// <summary>
        /// A missing Id attribute throws, and assigning Id is held back until CommitData.
        /// </summary>
        public Guid Id { get { if (_idNullable != null) { return _idNullable.Value; } else { var attribute = _element.Attribute(_idXName); if (attribute == null) { throw new InvalidOperationException("The element attribute 'Id' is missing from the xml file"); } return (Guid)attribute; } } set { if(_idNullable == null) { _idNullable = new ExtendedNullable<Guid>(); } _idNullable.Value = value; } }
        /// <summary>
        /// An absent PageUrlSuffix reads as null. An empty attribute reads as an empty string, so
        /// the two cases stay distinct.
        /// </summary>
        public string PageUrlSuffix { get { if (_pageurlsuffixNullable != null) { return _pageurlsuffixNullable.Value; } else { var attribute = _element.Attribute(_pageurlsuffixXName); if (attribute == null) { return null; } return (string)attribute; } } set { if(_pageurlsuffixNullable == null) { _pageurlsuffixNullable = new ExtendedNullable<string>(); } _pageurlsuffixNullable.Value = value; } }

        /// <summary>
        /// Moves to wrappedElement, then writes the pending Id and applies the pending
        /// PageUrlSuffix by adding, updating or removing that attribute. Pending values survive the
        /// call and keep overriding attribute reads.
        /// </summary>
        public void CommitData(XElement wrappedElement)
        {
            _element = wrappedElement;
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
            if (_pageurlsuffixNullable != null)
            {
                var attribute = _element.Attribute("PageUrlSuffix");
                // Example: PageUrlSuffix was assigned ".html" and the element already has the
                // attribute, so its value is overwritten. Had it been assigned null, the attribute
                // would have been removed.
                if (_pageurlsuffixNullable.Value != null)
                {
                    if (attribute == null)
                    {
                        attribute = new XAttribute("PageUrlSuffix", _pageurlsuffixNullable.Value);
                        _element.Add(attribute);
                    }
                    else
                    {
                        attribute.SetValue(_pageurlsuffixNullable.Value);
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
        }


        private XElement _element;
        private DataSourceId _dataSourceId;
        /// <summary>
        /// A null value means Id was never assigned. Once created, it is never reset.
        /// </summary>
        private ExtendedNullable<Guid> _idNullable;
        private ExtendedNullable<String> _pageurlsuffixNullable;

        private static MethodInfo _elementMethodInfo = typeof(XElement).GetMethod("Element");
        private static XName _idXName = "Id";
        private static XName _pageurlsuffixXName = "PageUrlSuffix";
    }
}
