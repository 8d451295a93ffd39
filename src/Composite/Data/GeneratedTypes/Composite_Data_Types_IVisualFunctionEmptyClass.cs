/*
 * Carries one visual function definition in nine private fields, each behind a plain get/set
 * property, and names IVisualFunction as its interface through _InterfaceType. A new instance
 * starts with Guid.Empty, null strings, 0 for MaximumItemsToList and false for OrderbyAscending.
 * Setters keep values exactly as passed, so a blank name or an unknown sort field is not caught
 * here.
 */
namespace Composite.Data.GeneratedTypes
{
	[System.Serializable]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IVisualFunctionEmptyClass : Composite.Data.Foundation.CodeGeneration.EmptyDataClassBase, Composite.Data.Types.IVisualFunction
	{
		public Composite_Data_Types_IVisualFunctionEmptyClass() : 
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
		public string TypeManagerName
		{
			get
			{
				return this._typemanagername;
			}
			set
			{
				this._typemanagername = value;
			}
		}
		/// <summary>
		/// The template is kept as a raw string; nothing here parses or validates the markup.
		/// </summary>
		public string XhtmlTemplate
		{
			get
			{
				return this._xhtmltemplate;
			}
			set
			{
				this._xhtmltemplate = value;
			}
		}
		/// <summary>
		/// Stored as given: zero or negative counts are not rejected here, and the default is 0.
		/// </summary>
		public int MaximumItemsToList
		{
			get
			{
				return this._maximumitemstolist;
			}
			set
			{
				this._maximumitemstolist = value;
			}
		}
		public string OrderbyFieldName
		{
			get
			{
				return this._orderbyfieldname;
			}
			set
			{
				this._orderbyfieldname = value;
			}
		}
		/// <summary>
		/// Defaults to false until it is set.
		/// </summary>
		public bool OrderbyAscending
		{
			get
			{
				return this._orderbyascending;
			}
			set
			{
				this._orderbyascending = value;
			}
		}
		/// <summary>
		/// Returns typeof(IVisualFunction) as the data interface that this class implements.
		/// </summary>
		protected override System.Type _InterfaceType
		{
			get
			{
				return typeof(Composite.Data.Types.IVisualFunction);
			}
		}
		private System.Guid _id;
		private string _name;
		private string _namespace;
		private string _description;
		private string _typemanagername;
		private string _xhtmltemplate;
		private int _maximumitemstolist;
		private string _orderbyfieldname;
		private bool _orderbyascending;
	}
}
