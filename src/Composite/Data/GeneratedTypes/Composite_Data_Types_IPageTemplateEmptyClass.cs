/*
 * Holds a blank page template record: a sealed, serializable IPageTemplate whose Id, Title and
 * PageTemplateFilePath are plain backing fields with no checks. Its _InterfaceType override
 * reports IPageTemplate to the EmptyDataClassBase it extends.
 */
namespace Composite.Data.GeneratedTypes
{
	/// <exclude />
	[System.Serializable]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IPageTemplateEmptyClass : Composite.Data.Foundation.CodeGeneration.EmptyDataClassBase, Composite.Data.Types.IPageTemplate
	{
		private System.Guid _id;
		protected override System.Type _InterfaceType { get { return typeof(Composite.Data.Types.IPageTemplate); } }
		public System.Guid Id
		{
			get { return this._id; }
			set { this._id = value; }
		}

		private string _title;
		public System.String Title
		{
			get { return this._title; }
			set { this._title = value; }
		}

		private string _pagetemplatefilepath;
		public System.String PageTemplateFilePath
		{
			get { return this._pagetemplatefilepath; }
			set { this._pagetemplatefilepath = value; }
		}

	}
}
