namespace Composite.Data.GeneratedTypes
{
	/// <exclude />
	[System.Serializable]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IPageTemplateEmptyClass : Composite.Data.Foundation.CodeGeneration.EmptyDataClassBase, Composite.Data.Types.IPageTemplate
	{
		/// <summary>
		/// Plain field-backed record with no change tracking or storage link, unlike the wrappers
		/// below.
		/// </summary>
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
namespace Composite.Data.GeneratedTypes
{
	/// <exclude />
	[System.Serializable]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IWhiteListedLocaleEmptyClass : Composite.Data.Foundation.CodeGeneration.EmptyDataClassBase, Composite.Data.Types.IWhiteListedLocale
	{
		private string _culturename;
		/// <summary>
		/// Reports which data interface this instance stands in for, since the class name alone
		/// does not carry it to the base.
		/// </summary>
		protected override System.Type _InterfaceType { get { return typeof(Composite.Data.Types.IWhiteListedLocale); } }
		/// <summary>
		/// Stored as given; no check that the text is a valid culture name.
		/// </summary>
		public System.String CultureName
		{
			get { return this._culturename; }
			set { this._culturename = value; }
		}

	}
}
