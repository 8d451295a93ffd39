/*
 * Wraps a ContactFormData record so a caller can change contact form fields on the wrapper and
 * then apply them to the record in one step. Each settable property has its own ExtendedNullable
 * holder, which is null until the first assignment. A read returns the holder's value once the
 * holder exists and otherwise reads the wrapped record. CommitData writes only the assigned
 * properties back and leaves the rest of the record as it was. DataSourceId and WrappedData can
 * only be read.
 */
namespace CompositeGenerated.DataWrappers
{
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Forms_ContactFormDataWrapper : Composite.Forms.ContactFormData, Composite.Data.IDataWrapper
	{
		#region Public Properties
		public string Name
		{
			get
			{
				if(this._nameNullable != null)
				{
					return this._nameNullable.Value;
				}
				else
				{
					return this._wrappedData.Name;
				}
			}
			// The holder is created on the first assignment and reused after that. Its existence,
			// not its content, marks Name as changed, so Name = null is remembered and later
			// committed as null.
			set
			{
				if(this._nameNullable == null)
				{
					this._nameNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				}
				this._nameNullable.Value = value;
			}
		}
		
		public string Email
		{
			get
			{
				if(this._emailNullable != null)
				{
					return this._emailNullable.Value;
				}
				else
				{
					return this._wrappedData.Email;
				}
			}
			set
			{
				if(this._emailNullable == null)
				{
					this._emailNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				}
				this._emailNullable.Value = value;
			}
		}
		
		public string Company
		{
			get
			{
				if(this._companyNullable != null)
				{
					return this._companyNullable.Value;
				}
				else
				{
					return this._wrappedData.Company;
				}
			}
			set
			{
				if(this._companyNullable == null)
				{
					this._companyNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				}
				this._companyNullable.Value = value;
			}
		}
		
		public string Website
		{
			get
			{
				if(this._websiteNullable != null)
				{
					return this._websiteNullable.Value;
				}
				else
				{
					return this._wrappedData.Website;
				}
			}
			set
			{
				if(this._websiteNullable == null)
				{
					this._websiteNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				}
				this._websiteNullable.Value = value;
			}
		}
		
		public string Address
		{
			get
			{
				if(this._addressNullable != null)
				{
					return this._addressNullable.Value;
				}
				else
				{
					return this._wrappedData.Address;
				}
			}
			set
			{
				if(this._addressNullable == null)
				{
					this._addressNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				}
				this._addressNullable.Value = value;
			}
		}
		
		public string PhoneNumber
		{
			get
			{
				if(this._phonenumberNullable != null)
				{
					return this._phonenumberNullable.Value;
				}
				else
				{
					return this._wrappedData.PhoneNumber;
				}
			}
			set
			{
				if(this._phonenumberNullable == null)
				{
					this._phonenumberNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				}
				this._phonenumberNullable.Value = value;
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
		
		public string Message
		{
			get
			{
				if(this._messageNullable != null)
				{
					return this._messageNullable.Value;
				}
				else
				{
					return this._wrappedData.Message;
				}
			}
			set
			{
				if(this._messageNullable == null)
				{
					this._messageNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				}
				this._messageNullable.Value = value;
			}
		}
		
		/// <summary>
		/// While unset, this reads the wrapped Date. Once set, it returns the stored value even if
		/// that equals default(DateTime), because the check is on the holder and not on the value.
		/// </summary>
		public System.DateTime Date
		{
			get
			{
				if(this._dateNullable != null)
				{
					return this._dateNullable.Value;
				}
				else
				{
					return this._wrappedData.Date;
				}
			}
			set
			{
				if(this._dateNullable == null)
				{
					this._dateNullable = new Composite.Core.Types.ExtendedNullable<System.DateTime>();
				}
				this._dateNullable.Value = value;
			}
		}
		
		/// <summary>
		/// Held as a plain string; the wrapper neither parses nor validates the address format.
		/// </summary>
		public string IP
		{
			get
			{
				if(this._ipNullable != null)
				{
					return this._ipNullable.Value;
				}
				else
				{
					return this._wrappedData.IP;
				}
			}
			set
			{
				if(this._ipNullable == null)
				{
					this._ipNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				}
				this._ipNullable.Value = value;
			}
		}
		
		/// <summary>
		/// Id and PageId go through an explicit cast of the wrapped record to IPageData, both in
		/// the getters and in CommitData. A record that does not implement that interface makes the
		/// cast throw InvalidCastException.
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
					return ((Composite.Data.IPageData)this._wrappedData).Id;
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
		
		/// <summary>
		/// Stored separately from Id: setting one never changes the other, and each is committed
		/// only if it was set.
		/// </summary>
		public System.Guid PageId
		{
			get
			{
				if(this._pageidNullable != null)
				{
					return this._pageidNullable.Value;
				}
				else
				{
					return ((Composite.Data.IPageData)this._wrappedData).PageId;
				}
			}
			set
			{
				if(this._pageidNullable == null)
				{
					this._pageidNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
				}
				this._pageidNullable.Value = value;
			}
		}
		
		/// <summary>
		/// Has no setter, and CommitData does not write it back.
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
		/// <summary>
		/// Returns the wrapped record as it is. Edits held in the wrapper do not appear on it until
		/// CommitData runs.
		/// </summary>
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
		/// Keeps the given record without a null check; with null, reading any unset property or
		/// committing a set one throws NullReferenceException.
		/// </summary>
		public Composite_Forms_ContactFormDataWrapper(Composite.Forms.ContactFormData data)
		{
			this._wrappedData = data;
		}
		#endregion
		
		#region Private members
		private Composite.Forms.ContactFormData _wrappedData;
		
		/// <summary>
		/// A null holder means that the matching property has not been set on this wrapper.
		/// </summary>
		private Composite.Core.Types.ExtendedNullable<System.String> _nameNullable;
		
		private Composite.Core.Types.ExtendedNullable<System.String> _emailNullable;
		
		private Composite.Core.Types.ExtendedNullable<System.String> _companyNullable;
		
		private Composite.Core.Types.ExtendedNullable<System.String> _websiteNullable;
		
		private Composite.Core.Types.ExtendedNullable<System.String> _addressNullable;
		
		private Composite.Core.Types.ExtendedNullable<System.String> _phonenumberNullable;
		
		private Composite.Core.Types.ExtendedNullable<System.String> _subjectNullable;
		
		private Composite.Core.Types.ExtendedNullable<System.String> _messageNullable;
		
		private Composite.Core.Types.ExtendedNullable<System.DateTime> _dateNullable;
		
		private Composite.Core.Types.ExtendedNullable<System.String> _ipNullable;
		#endregion
		
		#region IDataWrapper functions
		/// <summary>
		/// Only holders that exist are copied. For example, after Name = "A" and Email = null on a
		/// record whose Company is "X", this writes "A" to Name and null to Email, and Company
		/// stays "X". Holders stay in place afterwards, so repeated calls write the same values
		/// again.
		/// </summary>
		public void CommitData()
		{
			if(this._nameNullable != null)
			{
				this._wrappedData.Name = this._nameNullable.Value;
			}
			if(this._emailNullable != null)
			{
				this._wrappedData.Email = this._emailNullable.Value;
			}
			if(this._companyNullable != null)
			{
				this._wrappedData.Company = this._companyNullable.Value;
			}
			if(this._websiteNullable != null)
			{
				this._wrappedData.Website = this._websiteNullable.Value;
			}
			if(this._addressNullable != null)
			{
				this._wrappedData.Address = this._addressNullable.Value;
			}
			if(this._phonenumberNullable != null)
			{
				this._wrappedData.PhoneNumber = this._phonenumberNullable.Value;
			}
			if(this._subjectNullable != null)
			{
				this._wrappedData.Subject = this._subjectNullable.Value;
			}
			if(this._messageNullable != null)
			{
				this._wrappedData.Message = this._messageNullable.Value;
			}
			// Date is copied like the string fields: only if it was assigned, whatever its value.
			if(this._dateNullable != null)
			{
				this._wrappedData.Date = this._dateNullable.Value;
			}
			if(this._ipNullable != null)
			{
				this._wrappedData.IP = this._ipNullable.Value;
			}
			// Id and PageId are written last, through the same IPageData cast that the getters
			// use.
			if(this._idNullable != null)
			{
				((Composite.Data.IPageData)this._wrappedData).Id = this._idNullable.Value;
			}
			if(this._pageidNullable != null)
			{
				((Composite.Data.IPageData)this._wrappedData).PageId = this._pageidNullable.Value;
			}
		}
		
		/// <summary>
		/// These holders follow the same rule as the others: they stay null until their property is
		/// first assigned.
		/// </summary>
		private Composite.Core.Types.ExtendedNullable<System.Guid> _idNullable;
		
		private Composite.Core.Types.ExtendedNullable<System.Guid> _pageidNullable;
		
		private Composite.Core.Types.ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
		#endregion
	}
}
