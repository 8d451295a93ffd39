/*
 * Carries one top navigation link record in five private fields with plain get/set properties, and
 * reports Layout.Navigation.TopLink as its interface. Values are stored without checks.
 */
namespace Composite.Data.GeneratedTypes
{
	[System.Serializable]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Layout_Navigation_TopLinkEmptyClass : Composite.Data.Foundation.CodeGeneration.EmptyDataClassBase, Layout.Navigation.TopLink
	{
		public Layout_Navigation_TopLinkEmptyClass() : 
				base()
		{
		}
		/// <summary>
		/// Page and PageId are separate Guid fields: setting one never changes the other.
		/// </summary>
		public System.Guid Page
		{
			get
			{
				return this._page;
			}
			set
			{
				this._page = value;
			}
		}
		/// <summary>
		/// A plain int that defaults to 0, with no range check, so negative or repeated positions
		/// are accepted.
		/// </summary>
		public int Position
		{
			get
			{
				return this._position;
			}
			set
			{
				this._position = value;
			}
		}
		public string SourceCultureName
		{
			get
			{
				return this._sourceculturename;
			}
			set
			{
				this._sourceculturename = value;
			}
		}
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
		public System.Guid PageId
		{
			get
			{
				return this._pageid;
			}
			set
			{
				this._pageid = value;
			}
		}
		protected override System.Type _InterfaceType
		{
			get
			{
				return typeof(Layout.Navigation.TopLink);
			}
		}
		private System.Guid _page;
		private int _position;
		private string _sourceculturename;
		private System.Guid _id;
		private System.Guid _pageid;
	}
}
