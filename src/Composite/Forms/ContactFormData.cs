/*
 * Declares the stored shape of a contact form submission kept as page folder data. Ten properties
 * carry attributes, not method bodies, that give each field its physical column type and size,
 * nullability, default value and validators. FieldPosition numbers them 0 through 9, and each has
 * its own immutable id. Name, Email, PhoneNumber and Message reject null and start as an empty
 * string; Company, Website, Address, Subject and IP may be null; Date starts at the current time.
 */
namespace Composite.Forms
{
    /// <summary>
    /// Name is marked as the label property, so the embeddable renderer fills the {label}
    /// placeholder in the span template from it; ancestor lookups go through the no-ancestor
    /// provider, and the type is in the public data scope.
    /// </summary>
    [global::Composite.Data.LabelPropertyNameAttribute("Name")]
    [global::Composite.Data.RelevantToUserTypeAttribute("Developer")]
    [global::Composite.Data.CodeGeneratedAttribute()]
    [global::Composite.Data.Hierarchy.DataAncestorProviderAttribute(typeof(global::Composite.Data.Hierarchy.DataAncestorProviders.NoAncestorDataAncestorProvider))]
    [global::Composite.Data.ImmutableTypeIdAttribute("181e8089-7521-4ec5-a8f5-7ea19868bbb5")]
    [global::Composite.Core.WebClient.Renderings.Data.KeyTemplatedXhtmlRenderer(global::Composite.Core.WebClient.Renderings.Data.XhtmlRenderingType.Embedable, "<span>{label}</span>")]
    [global::Composite.Data.TitleAttribute("ContactForm")]
    [global::Composite.Data.DataScopeAttribute("public")]
    [global::Composite.Data.AutoUpdatebleAttribute()]
    public interface ContactFormData : global::Composite.Data.IPageFolderData, global::Composite.Data.IPageData, global::Composite.Data.IData
    {
        /// <summary>
        /// Required field: the not-null validator rejects null, new records start from an empty
        /// string, and the size validator keeps length within 0 to 128 to match the 128-character
        /// column; an empty string passes because the minimum is 0.
        /// </summary>
        [global::Composite.Data.StoreFieldTypeAttribute(Composite.Data.PhysicalStoreFieldType.String, 128)]
        [global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.NotNullValidatorAttribute()]
        [global::Composite.Data.DefaultFieldStringValueAttribute("")]
        [global::Composite.Data.ImmutableFieldIdAttribute("69c1475a-e8d1-489a-9d13-f9d9eed40b2b")]
        [global::Composite.Data.FieldPositionAttribute(0)]
        [global::Composite.Data.Validation.Validators.StringSizeValidatorAttribute((int)0, (int)128)]
        string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Same rules as Name: non-null, empty by default and at most 128 characters; no attribute
        /// here checks the address format.
        /// </summary>
        [global::Composite.Data.StoreFieldTypeAttribute(Composite.Data.PhysicalStoreFieldType.String, 128)]
        [global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.NotNullValidatorAttribute()]
        [global::Composite.Data.DefaultFieldStringValueAttribute("")]
        [global::Composite.Data.ImmutableFieldIdAttribute("b6ad3e66-0742-49f5-9383-a7df18d7787c")]
        [global::Composite.Data.FieldPositionAttribute(1)]
        [global::Composite.Data.Validation.Validators.StringSizeValidatorAttribute((int)0, (int)128)]
        string Email
        {
            get;
            set;
        }

        /// <summary>
        /// Optional: the column is nullable and the null-tolerant length validator lets null
        /// through, bounding only a present value to 0 to 128 characters.
        /// </summary>
        [global::Composite.Data.StoreFieldTypeAttribute(Composite.Data.PhysicalStoreFieldType.String, 128, IsNullable = true)]
        [global::Composite.Data.ImmutableFieldIdAttribute("eaad8377-20cc-4f67-8ead-736f784a5f04")]
        [global::Composite.Data.FieldPositionAttribute(2)]
        [global::Composite.Data.Validation.Validators.NullStringLengthValidatorAttribute(0, 128)]
        string Company
        {
            get;
            set;
        }

        /// <summary>
        /// Optional like Company, but with a 256-character limit in both the column and the
        /// validator; no URL format is checked.
        /// </summary>
        [global::Composite.Data.StoreFieldTypeAttribute(Composite.Data.PhysicalStoreFieldType.String, 256, IsNullable = true)]
        [global::Composite.Data.ImmutableFieldIdAttribute("cd6a7eda-4cc2-4703-9981-c6fa86f8baf8")]
        [global::Composite.Data.FieldPositionAttribute(3)]
        [global::Composite.Data.Validation.Validators.NullStringLengthValidatorAttribute(0, 256)]
        string Website
        {
            get;
            set;
        }

        /// <summary>
        /// Optional, with the same 256-character column and null-tolerant length check as Website.
        /// </summary>
        [global::Composite.Data.StoreFieldTypeAttribute(Composite.Data.PhysicalStoreFieldType.String, 256, IsNullable = true)]
        [global::Composite.Data.ImmutableFieldIdAttribute("5640646f-d3bb-4dbe-9693-fdd3f33d7d91")]
        [global::Composite.Data.FieldPositionAttribute(4)]
        [global::Composite.Data.Validation.Validators.NullStringLengthValidatorAttribute(0, 256)]
        string Address
        {
            get;
            set;
        }

        /// <summary>
        /// Required, unlike Company, Website and Address: non-null, empty by default and 0 to 128
        /// characters, so a blank phone number still passes.
        /// </summary>
        [global::Composite.Data.StoreFieldTypeAttribute(Composite.Data.PhysicalStoreFieldType.String, 128)]
        [global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.NotNullValidatorAttribute()]
        [global::Composite.Data.DefaultFieldStringValueAttribute("")]
        [global::Composite.Data.ImmutableFieldIdAttribute("82c77dae-a2e5-4e39-ab90-58d33d0b2552")]
        [global::Composite.Data.FieldPositionAttribute(5)]
        [global::Composite.Data.Validation.Validators.StringSizeValidatorAttribute((int)0, (int)128)]
        string PhoneNumber
        {
            get;
            set;
        }

        /// <summary>
        /// Optional, null allowed, up to 256 characters.
        /// </summary>
        [global::Composite.Data.StoreFieldTypeAttribute(Composite.Data.PhysicalStoreFieldType.String, 256, IsNullable = true)]
        [global::Composite.Data.ImmutableFieldIdAttribute("32f5d294-6bd5-4ee1-9728-f7ab77cfaac6")]
        [global::Composite.Data.FieldPositionAttribute(6)]
        [global::Composite.Data.Validation.Validators.NullStringLengthValidatorAttribute(0, 256)]
        string Subject
        {
            get;
            set;
        }

        /// <summary>
        /// Stored as a large string with no length validator, so only null is rejected; the
        /// empty-string default lets a new record pass before any text is set.
        /// </summary>
        [global::Composite.Data.StoreFieldTypeAttribute(Composite.Data.PhysicalStoreFieldType.LargeString)]
        [global::Composite.Data.ImmutableFieldIdAttribute("2fac3947-be83-4a36-9bfd-333b47ce6b09")]
        [global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.NotNullValidatorAttribute()]
        [global::Composite.Data.DefaultFieldStringValueAttribute("")]
        [global::Composite.Data.FieldPositionAttribute(7)]
        string Message
        {
            get;
            set;
        }

        /// <summary>
        /// New records get the current time from both the function-based default and the now-date
        /// default; the range validator rejects anything before 1753-01-01, so an unset DateTime,
        /// whose year is 1, fails validation.
        /// </summary>
        [global::Composite.Data.StoreFieldTypeAttribute(Composite.Data.PhysicalStoreFieldType.DateTime)]
        [global::Composite.Data.ImmutableFieldIdAttribute("29375e6a-070d-4d34-9f56-9ef030853929")]
        [global::Composite.Data.GroupByPriorityAttribute((int)1)]
        [global::Composite.Data.FunctionBasedNewInstanceDefaultFieldValueAttribute("<f:function xmlns:f=\"http://www.composite.net/ns/function/1.0\" name=\"Composite.Utils.Date.Now\" " +
            "/>")]
        [global::Composite.Data.DefaultFieldNowDateTimeValueAttribute()]
        [global::Composite.Data.FieldPositionAttribute(8)]
        [global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.DateTimeRangeValidatorAttribute("1753-01-01T00:00:00", "9999-12-31T23:59:59")]
        global::System.DateTime Date
        {
            get;
            set;
        }

        /// <summary>
        /// Optional, nullable, at most 128 characters; nothing here checks that the value has any
        /// particular form.
        /// </summary>
        [global::Composite.Data.StoreFieldTypeAttribute(Composite.Data.PhysicalStoreFieldType.String, 128, IsNullable = true)]
        [global::Composite.Data.ImmutableFieldIdAttribute("7f937c84-ffe7-44e7-8c03-62513621b687")]
        [global::Composite.Data.FieldPositionAttribute(9)]
        [global::Composite.Data.Validation.Validators.NullStringLengthValidatorAttribute(0, 128)]
        string IP
        {
            get;
            set;
        }
    }
}
