#pragma warning disable 1591

namespace PraiseSystem
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="PSystem")]
	public class PSystemDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		public PSystemDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["PSystemConnectionString"].ConnectionString, mappingSource)
		{
		}
		
		public PSystemDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public PSystemDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public PSystemDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public PSystemDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public System.Data.Linq.Table<Comment> Comments
		{
			get
			{
				return this.GetTable<Comment>();
			}
		}
		
		public System.Data.Linq.Table<Praiser> Praisers
		{
			get
			{
				return this.GetTable<Praiser>();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Comment")]
	public class Comment : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CommentID;
		
		private string _PraiserID;
		
		private string _ToPraiserID;
		
		private string _DoRight;
		
		private System.DateTime _PraiseDate;
		
		private bool _DeleteFlag;
		
		public Comment()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommentID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CommentID
		{
			get
			{
				return this._CommentID;
			}
			set
			{
				if ((this._CommentID != value))
				{
					this.SendPropertyChanging();
					this._CommentID = value;
					this.SendPropertyChanged("CommentID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PraiserID", DbType="NChar(10)")]
		public string PraiserID
		{
			get
			{
				return this._PraiserID;
			}
			set
			{
				if ((this._PraiserID != value))
				{
					this.SendPropertyChanging();
					this._PraiserID = value;
					this.SendPropertyChanged("PraiserID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToPraiserID", DbType="NChar(10)")]
		public string ToPraiserID
		{
			get
			{
				return this._ToPraiserID;
			}
			set
			{
				if ((this._ToPraiserID != value))
				{
					this.SendPropertyChanging();
					this._ToPraiserID = value;
					this.SendPropertyChanged("ToPraiserID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DoRight", DbType="VarChar(MAX)")]
		public string DoRight
		{
			get
			{
				return this._DoRight;
			}
			set
			{
				if ((this._DoRight != value))
				{
					this.SendPropertyChanging();
					this._DoRight = value;
					this.SendPropertyChanged("DoRight");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PraiseDate", DbType="DateTime NOT NULL")]
		public System.DateTime PraiseDate
		{
			get
			{
				return this._PraiseDate;
			}
			set
			{
				if ((this._PraiseDate != value))
				{
					this.SendPropertyChanging();
					this._PraiseDate = value;
					this.SendPropertyChanged("PraiseDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeleteFlag", DbType="Bit NOT NULL")]
		public bool DeleteFlag
		{
			get
			{
				return this._DeleteFlag;
			}
			set
			{
				if ((this._DeleteFlag != value))
				{
					this.SendPropertyChanging();
					this._DeleteFlag = value;
					this.SendPropertyChanged("DeleteFlag");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Praiser")]
	public class Praiser : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _PraiserID;
		
		private string _PraiserName;
		
		private string _Profile;
		
		public Praiser()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PraiserID", DbType="NChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string PraiserID
		{
			get
			{
				return this._PraiserID;
			}
			set
			{
				if ((this._PraiserID != value))
				{
					this.SendPropertyChanging();
					this._PraiserID = value;
					this.SendPropertyChanged("PraiserID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PraiserName", DbType="NChar(10) NOT NULL", CanBeNull=false)]
		public string PraiserName
		{
			get
			{
				return this._PraiserName;
			}
			set
			{
				if ((this._PraiserName != value))
				{
					this.SendPropertyChanging();
					this._PraiserName = value;
					this.SendPropertyChanged("PraiserName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Profile", DbType="NChar(10)")]
		public string Profile
		{
			get
			{
				return this._Profile;
			}
			set
			{
				if ((this._Profile != value))
				{
					this.SendPropertyChanging();
					this._Profile = value;
					this.SendPropertyChanged("Profile");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
