/*
 * Carries one XML page template record (Id, Title, PageTemplateFilePath) in private fields with
 * plain get/set properties. Nothing checks that the path points to an existing file.
 */
namespace Composite.Data.GeneratedTypes
{
	[System.Serializable]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IXmlPageTemplateEmptyClass : Composite.Data.Foundation.CodeGeneration.EmptyDataClassBase, Composite.Data.Types.IXmlPageTemplate
	{
		public Composite_Data_Types_IXmlPageTemplateEmptyClass() : 
				base()
		{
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
		public string Title
		{
			get
			{
				return this._title;
			}
			set
			{
				this._title = value;
			}
		}
		public string PageTemplateFilePath
		{
			get
			{
				return this._pagetemplatefilepath;
			}
			set
			{
				this._pagetemplatefilepath = value;
			}
		}
		/// <summary>
		/// Returns typeof(IXmlPageTemplate) as the implemented interface.
		/// </summary>
		protected override System.Type _InterfaceType
		{
			get
			{
				return typeof(Composite.Data.Types.IXmlPageTemplate);
			}
		}
		private System.Guid _id;
		private string _title;
		private string _pagetemplatefilepath;
	}
}
