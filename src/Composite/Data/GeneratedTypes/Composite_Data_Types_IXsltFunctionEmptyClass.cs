/*
 * Carries one XSLT function record in six private fields with plain get/set properties, and
 * reports IXsltFunction through _InterfaceType. Every string starts as null and Id starts as
 * Guid.Empty. Setters do no validation.
 */
namespace Composite.Data.GeneratedTypes
{
	[System.Serializable]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IXsltFunctionEmptyClass : Composite.Data.Foundation.CodeGeneration.EmptyDataClassBase, Composite.Data.Types.IXsltFunction
	{
		public Composite_Data_Types_IXsltFunctionEmptyClass() : 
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
		public string Namespace
		{
			get
			{
				return this._namespace;
			}
			set
			{
				this._namespace = value;
			}
		}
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
		public string OutputXmlSubType
		{
			get
			{
				return this._outputxmlsubtype;
			}
			set
			{
				this._outputxmlsubtype = value;
			}
		}
		/// <summary>
		/// The path is kept as a plain string; nothing here resolves it or checks that the file
		/// exists.
		/// </summary>
		public string XslFilePath
		{
			get
			{
				return this._xslfilepath;
			}
			set
			{
				this._xslfilepath = value;
			}
		}
		/// <summary>
		/// Returns typeof(IXsltFunction) as the data interface that this class implements.
		/// </summary>
		protected override System.Type _InterfaceType
		{
			get
			{
				return typeof(Composite.Data.Types.IXsltFunction);
			}
		}
		private System.Guid _id;
		private string _name;
		private string _namespace;
		private string _description;
		private string _outputxmlsubtype;
		private string _xslfilepath;
	}
}
