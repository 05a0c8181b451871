namespace KingOfWordMemory.Domain.Dictionary
{
	#region Assemblies
	using Telerik.OpenAccess;
	#endregion
	
	#region EntityClasses
	
	/// <summary>
	/// Represents a BookEntity object.
	/// </summary>
	public class Book : System.ComponentModel.INotifyPropertyChanged
	{
		
		#region Private fields
		private System.String _bookIdentity;
		private System.String _publisherIdentity;
		private System.String _gradeIndentity;
		private System.Int32 _orderNumber;
		private System.String _volume;
		private System.Int32 _unitCount;
		private System.String _year;
		private System.String _name;
		private System.String _usableRange;
		private System.String _fileName;
		private System.String _remark;
		private System.Int32 _version;
		private System.Int32 _wordCount;
		private System.String _startYear;
		#endregion
		
		#region Properties
		public virtual System.String BookIdentity
		{
			get
			{
				return this._bookIdentity;
			}
			set
			{
				if (this._bookIdentity != value)
				{
					this._bookIdentity = value;
					this.OnPropertyChanged("BookIdentity");
				}
			}
		}
		
		public virtual System.String PublisherIdentity
		{
			get
			{
				return this._publisherIdentity;
			}
			set
			{
				if (this._publisherIdentity != value)
				{
					this._publisherIdentity = value;
					this.OnPropertyChanged("PublisherIdentity");
				}
			}
		}
		
		public virtual System.String GradeIndentity
		{
			get
			{
				return this._gradeIndentity;
			}
			set
			{
				if (this._gradeIndentity != value)
				{
					this._gradeIndentity = value;
					this.OnPropertyChanged("GradeIndentity");
				}
			}
		}
		
		public virtual System.Int32 OrderNumber
		{
			get
			{
				return this._orderNumber;
			}
			set
			{
				if (this._orderNumber != value)
				{
					this._orderNumber = value;
					this.OnPropertyChanged("OrderNumber");
				}
			}
		}
		
		public virtual System.String Volume
		{
			get
			{
				return this._volume;
			}
			set
			{
				if (this._volume != value)
				{
					this._volume = value;
					this.OnPropertyChanged("Volume");
				}
			}
		}
		
		public virtual System.Int32 UnitCount
		{
			get
			{
				return this._unitCount;
			}
			set
			{
				if (this._unitCount != value)
				{
					this._unitCount = value;
					this.OnPropertyChanged("UnitCount");
				}
			}
		}
		
		public virtual System.String Year
		{
			get
			{
				return this._year;
			}
			set
			{
				if (this._year != value)
				{
					this._year = value;
					this.OnPropertyChanged("Year");
				}
			}
		}
		
		public virtual System.String Name
		{
			get
			{
				return this._name;
			}
			set
			{
				if (this._name != value)
				{
					this._name = value;
					this.OnPropertyChanged("Name");
				}
			}
		}
		
		public virtual System.String UsableRange
		{
			get
			{
				return this._usableRange;
			}
			set
			{
				if (this._usableRange != value)
				{
					this._usableRange = value;
					this.OnPropertyChanged("UsableRange");
				}
			}
		}
		
		public virtual System.String FileName
		{
			get
			{
				return this._fileName;
			}
			set
			{
				if (this._fileName != value)
				{
					this._fileName = value;
					this.OnPropertyChanged("FileName");
				}
			}
		}
		
		public virtual System.String Remark
		{
			get
			{
				return this._remark;
			}
			set
			{
				if (this._remark != value)
				{
					this._remark = value;
					this.OnPropertyChanged("Remark");
				}
			}
		}
		
		public virtual System.Int32 Version
		{
			get
			{
				return this._version;
			}
			set
			{
				if (this._version != value)
				{
					this._version = value;
					this.OnPropertyChanged("Version");
				}
			}
		}
		
		public virtual System.Int32 WordCount
		{
			get
			{
				return this._wordCount;
			}
			set
			{
				if (this._wordCount != value)
				{
					this._wordCount = value;
					this.OnPropertyChanged("WordCount");
				}
			}
		}
		
		public virtual System.String StartYear
		{
			get
			{
				return this._startYear;
			}
			set
			{
				if (this._startYear != value)
				{
					this._startYear = value;
					this.OnPropertyChanged("StartYear");
				}
			}
		}
		#endregion
		
		[field:System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void OnPropertyChanged(string propertyName)
		{
			if (this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
	#endregion
}
