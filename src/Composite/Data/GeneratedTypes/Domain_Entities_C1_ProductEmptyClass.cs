/*
 * Holds a Product's four values in plain fields with no backing store or change tracking, so a
 * setter just overwrites its field and a getter returns it. A new instance starts with an empty
 * Guid Id and a null Name, Description and Price.
 */
#pragma warning disable 1591

namespace Composite.Data.GeneratedTypes
{

	/// <summary>
	/// </summary>
	[System.Serializable]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Domain_Entities_C1_ProductEmptyClass : Composite.Data.Foundation.CodeGeneration.EmptyDataClassBase, global::Domain.Entities.C1.Product
	{

		private System.Guid _id;

		private string _name;
		private string _description;

		private decimal? _price;

		/// <summary>
		/// </summary>
		public System.Guid Id
		{
			get
			{
				return this._id;
			}

			set
			{
				this._id = value;
			}
		}

		/// <summary>
		/// </summary>
		public string Name
		{
			get
			{
				return this._name;
			}

			set
			{
				this._name = value;
			}
		}

		/// <summary>
		/// </summary>
		public string Description
		{
			get
			{
				return this._description;
			}

			set
			{
				this._description = value;
			}
		}

		/// <summary>
		/// </summary>
		public decimal? Price
		{
			get
			{
				return this._price;
			}

			set
			{
				this._price = value;
			}
		}

		/// <exclude />
		protected override global::System.Type _InterfaceType
		{
			 // Returns the Product interface rather than this class's own type.
			 get { return typeof(global::Domain.Entities.C1.Product); }
		}




	}
}
#pragma warning restore 1591
