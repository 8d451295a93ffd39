/*
 * Declares the Product data type: a Guid key Id, a Name that also serves as its label, and an
 * optional Description and Price. Each field carries a fixed field id, a position and a store
 * type. The type attributes make Id the key, render Name into the span template as the label, give
 * the type no ancestors and put it in public scope.
 */
#pragma warning disable 1591

namespace Domain.Entities.C1
{
	/// <summary>
	/// </summary>
	[Composite.Core.WebClient.Renderings.Data.KeyTemplatedXhtmlRenderer(Composite.Core.WebClient.Renderings.Data.XhtmlRenderingType.Embedable, @"<span>{label}</span>")]
	[Composite.Data.Hierarchy.DataAncestorProvider(typeof(Composite.Data.Hierarchy.DataAncestorProviders.NoAncestorDataAncestorProvider))]
	[Composite.Data.DataScope("public")]
	[Composite.Data.ImmutableTypeId("8c3f1e30-d4c3-496a-adb9-966bcd9f7011")]
	[Composite.Data.Title("Product")]
	[Composite.Data.LabelPropertyName("Name")]
	[Composite.Data.KeyPropertyName("Id")]
	[Composite.Data.CodeGenerated]
	[Composite.Data.AutoUpdateble]
	[Composite.Data.RelevantToUserType("Developer")]
	public interface Product : Composite.Data.IData
	{
		/// <summary>
		/// New instances take their Id from the NewGuid function named in the markup, and position
		/// -1 places Id ahead of the other fields.
		/// </summary>
		[Composite.Data.ImmutableFieldId("2454d4bf-4f1a-49f8-93d8-210f2b73386d")]
		[Composite.Data.FunctionBasedNewInstanceDefaultFieldValue("<f:function name=\"Composite.Utils.Guid.NewGuid\" xmlns:f=\"http://www.composite.net/ns/function/1.0\" />")]
		[Composite.Data.FieldPosition(-1)]
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.NotNullValidator]
		[Composite.Data.StoreFieldType(Composite.Data.PhysicalStoreFieldType.Guid)]
		System.Guid Id { get; set; }

		/// <summary>
		/// Name may be null and is capped at 64 characters, both by the validator and by the store
		/// column size.
		/// </summary>
		[Composite.Data.ImmutableFieldId("7066fbe2-89e0-4580-8d38-a21aece65082")]
		[Composite.Data.Validation.Validators.NullStringLengthValidator(0, 64)]
		[Composite.Data.FieldPosition(0)]
		[Composite.Data.StoreFieldType(Composite.Data.PhysicalStoreFieldType.String, 64, IsNullable = true)]
		string Name { get; set; }

		/// <summary>
		/// Description follows the same pattern as Name, with a 1024 cap that matches its store
		/// size.
		/// </summary>
		[Composite.Data.ImmutableFieldId("fd6f1436-f866-442d-9ab9-187012376763")]
		[Composite.Data.Validation.Validators.NullStringLengthValidator(0, 1024)]
		[Composite.Data.FieldPosition(1)]
		[Composite.Data.StoreFieldType(Composite.Data.PhysicalStoreFieldType.String, 1024, IsNullable = true)]
		string Description { get; set; }

		/// <summary>
		/// The validator's 2 matches the second store argument and the 2 that the XML wrapper
		/// passes to ParseDecimal when it reads Price back.
		/// </summary>
		[Composite.Data.ImmutableFieldId("f5d20379-89e5-4caa-a3fd-c1a6a6ce9932")]
		[Composite.Data.FieldPosition(2)]
		[Composite.Data.StoreFieldType(Composite.Data.PhysicalStoreFieldType.Decimal, 10, 2, IsNullable = true)]
		[Composite.Data.Validation.Validators.DecimalPrecisionValidator(2)]
		decimal? Price { get; set; }

	}
}
#pragma warning restore 1591
