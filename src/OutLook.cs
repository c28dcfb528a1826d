/*
 * Maps rows of the dbo.OutLook table to a plain LINQ to SQL entity with eight columns: an optional
 * integer id, six text fields and a received time. Each public property wraps a private backing
 * field named in its Column attribute. Setters write only when the new value differs, and nothing
 * else happens on a change.
 */
using System;
using System.Data;
using System.Data.Entity;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.Web.Mvc;
using System.ComponentModel.DataAnnotations;

namespace ColumnTemplate.Grid
{
	/// <summary>
	/// LINQ to SQL binds this class to dbo.OutLook; each Column's Storage names the field it reads
	/// and writes when loading rows.
	/// </summary>
	[Table(Name = "dbo.OutLook")]
	public class OutLook
    {
		private int? _OutId;

		private string _Sender;

		private string _Subject;

		private string _ReadStatus;

		private string _Attachements;

		private string _ContentsPath;

		private string _Importance;

		private DateTime? _Received;

		public OutLook()
        {
		}

		/// <summary>
		/// Int maps to the nullable int, so a database NULL arrives as null rather than zero.
		/// </summary>
		[Column(Storage = "_OutId", DbType = "Int")]
		public int? OutId
        {
			get
            {
				return this._OutId;
			}
			set
            {
				// Lifted comparison on int?: null against null counts as equal, so no write
				// happens.
				if ((this._OutId != value))
                {
					this._OutId = value;
				}
			}
		}

		[Column(Storage = "_Sender", DbType = "NVarChar(50)")]
		public string Sender
        {
			get
            {
				return this._Sender;
			}
			set
            {
				// String inequality compares contents ordinally, not references.
				if ((this._Sender != value))
                {
					this._Sender = value;
				}
			}
		}

		[Column(Storage = "_Subject", DbType = "NVarChar(50)")]
		public string Subject
        {
			get
            {
				return this._Subject;
			}
			set
            {
				if ((this._Subject != value))
                {
					this._Subject = value;
				}
			}
		}

		[Column(Storage = "_ReadStatus", DbType = "NVarChar(30)")]
		public string ReadStatus
        {
			get
            {
				return this._ReadStatus;
			}
			set
            {
				if ((this._ReadStatus != value))
                {
					this._ReadStatus = value;
				}
			}
		}

		[Column(Storage = "_Attachements", DbType = "NVarChar(30)")]
		public string Attachements
        {
			get
            {
				return this._Attachements;
			}
			set
            {
				if ((this._Attachements != value))
                {
					this._Attachements = value;
				}
			}
		}

		[Column(Storage = "_ContentsPath", DbType = "NVarChar(50)")]
		public string ContentsPath
        {
			get
            {
				return this._ContentsPath;
			}
			set
            {
				if ((this._ContentsPath != value))
                {
					this._ContentsPath = value;
				}
			}
		}

		[Column(Storage = "_Importance", DbType = "NVarChar(50)")]
		public string Importance
        {
			get
            {
				return this._Importance;
			}
			set
            {
				if ((this._Importance != value))
                {
					this._Importance = value;
				}
			}
		}

		/// <summary>
		/// SmallDateTime keeps minutes only, so seconds set here do not survive a database round
		/// trip.
		/// </summary>
		[Column(Storage = "_Received", DbType = "SmallDateTime")]
		public DateTime? Received
        {
			get
            {
				return this._Received;
			}
			set
            {
				// Same lifted null-aware comparison as OutId, applied to DateTime?.
				if ((this._Received != value))
                {
					this._Received = value;
				}
			}
		}
    }
}
