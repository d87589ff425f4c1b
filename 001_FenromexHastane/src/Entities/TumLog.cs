using System;
using System.ComponentModel.DataAnnotations;
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Entities
{
	/// <summary>
	/// Class TumLog.
	/// </summary>
	[DataTableName("TUM_LOG")]
	public class TumLog : BaseEntity
	{
	    #region TumLog field definitions and properties

		/// <summary>
		/// Id is the identity column of the log row.
		/// </summary>
		private int _id;

		/// <summary>
		/// Property Id of type Int32. Int<br/>
		/// </summary>
        [Id("Id")]
		[Required]
		public int Id
		{
			get { return _id; }
			set
			{
				if(_id != value)
				{
					_id = value;
					RaisePropertyChange("Id", value);
				}
			}
		}

		private string _insertuser;

		/// <summary>
		/// Property InsertUser of type String. String<br/>
		/// 
		/// 	Length: 32<br/>
		/// 	Default: NULL
		/// </summary>
		[DataField("INSERT_USER")]
		public string InsertUser
		{
			get { return _insertuser; }
			set
			{
				if(_insertuser != value)
				{
					_insertuser = value;
					RaisePropertyChange("InsertUser", value);
				}
			}
		}

		/// <summary>
		/// The insert and update times are plain DateTime, so an unset time is DateTime.MinValue
		/// and not null.
		/// </summary>
		private System.DateTime _inserttime;

		/// <summary>
		/// Property InsertTime of type Nullable&lt;DateTime&gt;. DateTime<br/>
		/// 
		/// 	Default: NULL
		/// </summary>
		[DataField("INSERT_TIME")]
		public System.DateTime InsertTime
		{
			get { return _inserttime; }
			set
			{
				if(_inserttime != value)
				{
					_inserttime = value;
					RaisePropertyChange("InsertTime", value);
				}
			}
		}

		private string _updateuser;

		/// <summary>
		/// Property UpdateUser of type String. String<br/>
		/// 
		/// 	Length: 32<br/>
		/// 	Default: NULL
		/// </summary>
		[DataField("UPDATE_USER")]
		public string UpdateUser
		{
			get { return _updateuser; }
			set
			{
				if(_updateuser != value)
				{
					_updateuser = value;
					RaisePropertyChange("UpdateUser", value);
				}
			}
		}

		private System.DateTime _updatetime;

		/// <summary>
		/// Property UpdateTime of type Nullable&lt;DateTime&gt;. DateTime<br/>
		/// 
		/// 	Default: NULL
		/// </summary>
		[DataField("UPDATE_TIME")]
		public System.DateTime UpdateTime
		{
			get { return _updatetime; }
			set
			{
				if(_updatetime != value)
				{
					_updatetime = value;
					RaisePropertyChange("UpdateTime", value);
				}
			}
		}

		private string _insertpc;

		/// <summary>
		/// Property InsertPc of type String. String<br/>
		/// 
		/// 	Length: 32<br/>
		/// 	Default: NULL
		/// </summary>
		[DataField("INSERT_PC")]
		public string InsertPc
		{
			get { return _insertpc; }
			set
			{
				if(_insertpc != value)
				{
					_insertpc = value;
					RaisePropertyChange("InsertPc", value);
				}
			}
		}

		/// <summary>
		/// The property is named Update_pc but raises "UpdatePc" and maps to UPDATE_PC, so
		/// listeners have to use "UpdatePc".
		/// </summary>
		private string _updatepc;

		/// <summary>
		/// Property UpdatePc of type String. String<br/>
		/// 
		/// 	Length: 32<br/>
		/// 	Default: NULL
		/// </summary>
		[DataField("UPDATE_PC")]
		public string Update_pc
		{
			get { return _updatepc; }
			set
			{
				if(_updatepc != value)
				{
					_updatepc = value;
					RaisePropertyChange("UpdatePc", value);
				}
			}
		}

		/// <summary>
		/// TableName and LogText are required, so every log row has to name the table and carry
		/// text.
		/// </summary>
		private string _tablename;

		/// <summary>
		/// Property TableName of type String. String<br/>
		/// 
		/// 	Length: 64<br/>
		/// </summary>
		[Required]
		[DataField("TABLE_NAME")]
		public string TableName
		{
			get { return _tablename; }
			set
			{
				if(_tablename != value)
				{
					_tablename = value;
					RaisePropertyChange("TableName", value);
				}
			}
		}

		private string _logtext;

		/// <summary>
		/// Property LogText of type String. String<br/>
		/// </summary>
		[Required]
		[DataField("LOG_TEXT")]
		public string LogText
		{
			get { return _logtext; }
			set
			{
				if(_logtext != value)
				{
					_logtext = value;
					RaisePropertyChange("LogText", value);
				}
			}
		}

		/// <summary>
		/// TableId is the id of the affected row in TableName and defaults to 0 when it is not set.
		/// </summary>
		private int _tableid;

		/// <summary>
		/// Property TableId of type Int32. Int<br/>
		/// 
		/// 	Length: 32<br/>
		/// 	Default: NULL
		/// </summary>
		[DataField("TABLE_ID")]
		public int TableId
		{
			get { return _tableid; }
			set
			{
				if(_tableid != value)
				{
					_tableid = value;
					RaisePropertyChange("TableId", value);
				}
			}
		}

		/// <summary>
		/// SqlText is optional and may stay null.
		/// </summary>
		private string _sqltext;

		/// <summary>
		/// Property SqlText of type String. String<br/>
		/// </summary>
		[DataField("SQL_TEXT")]
		public string SqlText
		{
			get { return _sqltext; }
			set
			{
				if(_sqltext != value)
				{
					_sqltext = value;
					RaisePropertyChange("SqlText", value);
				}
			}
		}

	    #endregion
	}
}
