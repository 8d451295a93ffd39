// Stand-in for the host library (assembly Composite): the bases that the XML data provider's
// generated helpers and the blank records derive from.
using System;
using System.Globalization;
using System.Reflection;
using System.Xml.Linq;
using Composite.Data;

namespace Composite.Plugins.Data.DataProviders.XmlDataProvider
{
    /// <summary>A record backed by an XML element; CommitData writes its pending edits onto the element given.</summary>
    public interface IXElementWrapper
    {
        void CommitData(XElement wrappedElement);
    }
}

namespace Composite.Plugins.Data.DataProviders.XmlDataProvider.CodeGeneration
{
    /// <summary>What the XML data provider needs of one data type: its key class, its wrapper and new elements.</summary>
    public abstract class DataProviderHelperBase
    {
        /// <summary>The wrapper's (XElement, DataSourceId) constructor.</summary>
        public ConstructorInfo _wrapperClassConstructor;

        /// <summary>The data id's (XElement) constructor.</summary>
        public ConstructorInfo _idClassConstructor;

        public abstract Type _InterfaceType { get; }

        public abstract Type _DataIdType { get; }

        public abstract IDataId CreateDataId(XElement xElement);

        public abstract void ValidateDataType(IData data);

        public abstract T CreateNewElement<T>(IData data, out XElement newElement, string elementName, string providerName);

        /// <summary>Combines two hash codes.</summary>
        public static int Xor(int a, int b)
        {
            return a ^ b;
        }

        /// <summary>Parses stored decimal text, rounded to the given number of decimals.</summary>
        public static decimal ParseDecimal(string value, int decimals)
        {
            return Math.Round(decimal.Parse(value, NumberStyles.Number, CultureInfo.InvariantCulture), decimals);
        }
    }
}

namespace Composite.Data.Foundation.CodeGeneration
{
    /// <summary>Base of the blank records that a new record starts from.</summary>
    [Serializable]
    public abstract class EmptyDataClassBase
    {
        protected abstract Type _InterfaceType { get; }

        public DataSourceId DataSourceId { get; set; }
    }
}
