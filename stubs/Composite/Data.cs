// Stand-in for the host library (assembly Composite): the data contracts and attributes that the
// generated code uses. Attributes only keep what they are given.
using System;

namespace Composite.Data
{
    public interface IDataId
    {
    }

    public interface IData
    {
        DataSourceId DataSourceId { get; }
    }

    public interface IDataWrapper
    {
        IData WrappedData { get; }

        void CommitData();
    }

    public interface IPageData : IData
    {
        Guid Id { get; set; }

        Guid PageId { get; set; }
    }

    public interface IPageFolderData : IData
    {
    }

    public interface IChangeHistory : IData
    {
    }

    /// <summary>Where a record comes from: its key, the provider that holds it and its data type.</summary>
    public sealed class DataSourceId
    {
        public DataSourceId(IDataId dataId, string providerName, Type interfaceType)
        {
            DataId = dataId;
            ProviderName = providerName;
            InterfaceType = interfaceType;
        }

        public IDataId DataId { get; private set; }

        public string ProviderName { get; private set; }

        public Type InterfaceType { get; private set; }
    }

    public enum PhysicalStoreFieldType
    {
        Guid,
        String,
        Decimal,
        LargeString,
        DateTime
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class StoreFieldTypeAttribute : Attribute
    {
        public StoreFieldTypeAttribute(PhysicalStoreFieldType physicalStoreFieldType)
        {
            PhysicalStoreFieldType = physicalStoreFieldType;
        }

        public StoreFieldTypeAttribute(PhysicalStoreFieldType physicalStoreFieldType, int maximumLength) : this(physicalStoreFieldType)
        {
            MaximumLength = maximumLength;
        }

        public StoreFieldTypeAttribute(PhysicalStoreFieldType physicalStoreFieldType, int numericPrecision, int numericScale) : this(physicalStoreFieldType)
        {
            NumericPrecision = numericPrecision;
            NumericScale = numericScale;
        }

        public PhysicalStoreFieldType PhysicalStoreFieldType { get; private set; }

        public int MaximumLength { get; private set; }

        public int NumericPrecision { get; private set; }

        public int NumericScale { get; private set; }

        public bool IsNullable { get; set; }
    }

    /// <summary>The attributes that carry one string.</summary>
    public abstract class StringValueAttribute : Attribute
    {
        protected StringValueAttribute(string value) { Value = value; }

        public string Value { get; private set; }
    }

    public sealed class ImmutableFieldIdAttribute : StringValueAttribute { public ImmutableFieldIdAttribute(string value) : base(value) { } }
    public sealed class ImmutableTypeIdAttribute : StringValueAttribute { public ImmutableTypeIdAttribute(string value) : base(value) { } }
    public sealed class DefaultFieldStringValueAttribute : StringValueAttribute { public DefaultFieldStringValueAttribute(string value) : base(value) { } }
    public sealed class FunctionBasedNewInstanceDefaultFieldValueAttribute : StringValueAttribute { public FunctionBasedNewInstanceDefaultFieldValueAttribute(string value) : base(value) { } }
    public sealed class DataScopeAttribute : StringValueAttribute { public DataScopeAttribute(string value) : base(value) { } }
    public sealed class TitleAttribute : StringValueAttribute { public TitleAttribute(string value) : base(value) { } }
    public sealed class LabelPropertyNameAttribute : StringValueAttribute { public LabelPropertyNameAttribute(string value) : base(value) { } }
    public sealed class KeyPropertyNameAttribute : StringValueAttribute { public KeyPropertyNameAttribute(string value) : base(value) { } }
    public sealed class RelevantToUserTypeAttribute : StringValueAttribute { public RelevantToUserTypeAttribute(string value) : base(value) { } }

    public sealed class FieldPositionAttribute : Attribute
    {
        public FieldPositionAttribute(int position) { Position = position; }

        public int Position { get; private set; }
    }

    public sealed class GroupByPriorityAttribute : Attribute
    {
        public GroupByPriorityAttribute(int priority) { Priority = priority; }

        public int Priority { get; private set; }
    }

    public sealed class DefaultFieldNowDateTimeValueAttribute : Attribute { }

    public sealed class CodeGeneratedAttribute : Attribute { }

    public sealed class AutoUpdatebleAttribute : Attribute { }
}

namespace Composite.Data.Hierarchy
{
    public sealed class DataAncestorProviderAttribute : Attribute
    {
        public DataAncestorProviderAttribute(Type dataAncestorProviderType) { DataAncestorProviderType = dataAncestorProviderType; }

        public Type DataAncestorProviderType { get; private set; }
    }
}

namespace Composite.Data.Hierarchy.DataAncestorProviders
{
    public sealed class NoAncestorDataAncestorProvider
    {
    }
}

namespace Composite.Data.Validation.Validators
{
    public sealed class NullStringLengthValidatorAttribute : Attribute
    {
        public NullStringLengthValidatorAttribute(int lowerBound, int upperBound) { LowerBound = lowerBound; UpperBound = upperBound; }

        public int LowerBound { get; private set; }

        public int UpperBound { get; private set; }
    }

    public sealed class StringSizeValidatorAttribute : Attribute
    {
        public StringSizeValidatorAttribute(int lowerBound, int upperBound) { LowerBound = lowerBound; UpperBound = upperBound; }

        public int LowerBound { get; private set; }

        public int UpperBound { get; private set; }
    }

    public sealed class DecimalPrecisionValidatorAttribute : Attribute
    {
        public DecimalPrecisionValidatorAttribute(int digits) { Digits = digits; }

        public int Digits { get; private set; }
    }
}

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    public sealed class NotNullValidatorAttribute : Attribute
    {
    }

    public sealed class DateTimeRangeValidatorAttribute : Attribute
    {
        public DateTimeRangeValidatorAttribute(string lowerBound, string upperBound) { LowerBound = lowerBound; UpperBound = upperBound; }

        public string LowerBound { get; private set; }

        public string UpperBound { get; private set; }
    }
}

namespace Composite.Core.WebClient.Renderings.Data
{
    public enum XhtmlRenderingType
    {
        Embedable
    }

    public sealed class KeyTemplatedXhtmlRendererAttribute : Attribute
    {
        public KeyTemplatedXhtmlRendererAttribute(XhtmlRenderingType supportedXhtmlRenderingType, string formatString)
        {
            SupportedXhtmlRenderingType = supportedXhtmlRenderingType;
            FormatString = formatString;
        }

        public XhtmlRenderingType SupportedXhtmlRenderingType { get; private set; }

        public string FormatString { get; private set; }
    }
}

namespace Composite.Data.Streams
{
    public sealed class FileStreamManagerAttribute : Attribute
    {
        public FileStreamManagerAttribute(Type fileStreamManagerType) { FileStreamManagerType = fileStreamManagerType; }

        public Type FileStreamManagerType { get; private set; }
    }
}
