/*
 * Holds one word entry with an identity, a word name, a creation time and a review time. Each
 * setter stores a new value and raises PropertyChanged only when the value actually differs, so
 * bound listeners see real changes only.
 */
using System;
using System.ComponentModel;
using Telerik.OpenAccess;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;

namespace KingOfWordMemory.Domain.UserHistory
{
	public class WordCollection : INotifyPropertyChanged
	{	
		private string _wordCollectionIdentity;
		public virtual string WordCollectionIdentity
		{
			get
			{
				return this._wordCollectionIdentity;
			}
			set
			{
				// Assigning the same string again raises no event. For the nullable dates, null
				// compared with null counts as equal, so setting null twice notifies only once.
				if (this._wordCollectionIdentity != value)
				{
					this._wordCollectionIdentity = value;
					this.OnPropertyChanged("WordCollectionIdentity");
				}
			}
		}
		
		private string _wordName;
		public virtual string WordName
		{
			get
			{
				return this._wordName;
			}
			set
			{
				if (this._wordName != value)
				{
					this._wordName = value;
					this.OnPropertyChanged("WordName");
				}
			}
		}
		
		private DateTime? _createDate;
		public virtual DateTime? CreateDate
		{
			get
			{
				return this._createDate;
			}
			set
			{
				if (this._createDate != value)
				{
					this._createDate = value;
					this.OnPropertyChanged("CreateDate");
				}
			}
		}
		
		private DateTime? _reviewtime;
		public virtual DateTime? Reviewtime
		{
			get
			{
				return this._reviewtime;
			}
			set
			{
				if (this._reviewtime != value)
				{
					this._reviewtime = value;
					this.OnPropertyChanged("Reviewtime");
				}
			}
		}
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Every setter funnels through here with its own property name. Subclasses may override it
		/// to add behaviour on each change.
		/// </summary>
		protected virtual void OnPropertyChanged(string propertyName)
		{
	       // If no handler is attached, the change is stored silently and no exception is thrown.
	       if ((this.PropertyChanged != null))
	       {
	           this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
	       }
		}
	}
}
