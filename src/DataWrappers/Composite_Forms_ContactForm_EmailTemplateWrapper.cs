/*
 * Wraps an email template record (Id, Title, Subject, Template) so that edits build up on the
 * wrapper and reach the record only through CommitData. Each settable property gets an
 * ExtendedNullable holder on its first assignment. A read returns the holder's value when the
 * holder exists and otherwise falls through to the wrapped template. Properties that are never
 * assigned keep their values on the record.
 */
namespace CompositeGenerated.DataWrappers
{
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Forms_ContactForm_EmailTemplateWrapper : Composite.Forms.ContactForm.EmailTemplate, Composite.Data.IDataWrapper
	{
		#region Public Properties
		/// <summary>
		/// Id can be changed on the wrapper like any other field; the new Guid reaches the wrapped
		/// template only through CommitData.
		/// </summary>
		public System.Guid Id
		{
			get
			{
				if(this._idNullable != null)
				{
					return this._idNullable.Value;
				}
				else
				{
					return this._wrappedData.Id;
				}
			}
			set
			{
				if(this._idNullable == null)
				{
					this._idNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
				}
				this._idNullable.Value = value;
			}
		}
		
		public string Title
		{
			get
			{
				if(this._titleNullable != null)
				{
					return this._titleNullable.Value;
				}
				else
				{
					return this._wrappedData.Title;
				}
			}
			set
			{
				if(this._titleNullable == null)
				{
					this._titleNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				}
				this._titleNullable.Value = value;
			}
		}
		
		public string Subject
		{
			get
			{
				if(this._subjectNullable != null)
				{
					return this._subjectNullable.Value;
				}
				else
				{
					return this._wrappedData.Subject;
				}
			}
			set
			{
				if(this._subjectNullable == null)
				{
					this._subjectNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				}
				this._subjectNullable.Value = value;
			}
		}
		
		/// <summary>
		/// The template text is held as given; nothing here parses it or fills it in.
		/// </summary>
		public string Template
		{
			get
			{
				if(this._templateNullable != null)
				{
					return this._templateNullable.Value;
				}
				else
				{
					return this._wrappedData.Template;
				}
			}
			set
			{
				if(this._templateNullable == null)
				{
					this._templateNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				}
				this._templateNullable.Value = value;
			}
		}
		
		/// <summary>
		/// Has no setter, and CommitData does not copy it back.
		/// </summary>
		public Composite.Data.DataSourceId DataSourceId
		{
			get
			{
				if(this._datasourceidNullable != null)
				{
					return this._datasourceidNullable.Value;
				}
				else
				{
					return this._wrappedData.DataSourceId;
				}
			}
		}
		#endregion
		
		#region Public Properties from Wrapper
		public Composite.Data.IData WrappedData
		{
			get
			{
				return this._wrappedData;
			}
		}
		#endregion
		
		#region Constructor
		/// <summary>
		/// Keeps the given template without a null check, so with null any read of an unset
		/// property throws NullReferenceException.
		/// </summary>
		public Composite_Forms_ContactForm_EmailTemplateWrapper(Composite.Forms.ContactForm.EmailTemplate data)
		{
			this._wrappedData = data;
		}
		#endregion
		
		#region Private members
		private Composite.Forms.ContactForm.EmailTemplate _wrappedData;
		#endregion
		
		#region IDataWrapper functions
		/// <summary>
		/// Writes Id, Title, Subject and Template in that order, each only if its holder exists.
		/// For example, setting only Subject to "Hi" and committing changes Subject on the wrapped
		/// template and nothing else.
		/// </summary>
		public void CommitData()
		{
			if(this._idNullable != null)
			{
				this._wrappedData.Id = this._idNullable.Value;
			}
			if(this._titleNullable != null)
			{
				this._wrappedData.Title = this._titleNullable.Value;
			}
			if(this._subjectNullable != null)
			{
				this._wrappedData.Subject = this._subjectNullable.Value;
			}
			if(this._templateNullable != null)
			{
				this._wrappedData.Template = this._templateNullable.Value;
			}
		}
		
		private Composite.Core.Types.ExtendedNullable<System.Guid> _idNullable;
		
		private Composite.Core.Types.ExtendedNullable<System.String> _titleNullable;
		
		private Composite.Core.Types.ExtendedNullable<System.String> _subjectNullable;
		
		private Composite.Core.Types.ExtendedNullable<System.String> _templateNullable;
		
		private Composite.Core.Types.ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
		#endregion
	}
}
