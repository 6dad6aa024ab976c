/*
 * Data-contract holder for one annotation's settings. Every property and both public fields carry
 * DataMember, so a data-contract serializer reads and writes all of them. The accessors only get
 * and set their backing fields, with no checks.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace Obretec.Controls.ASP
{
	[DataContract]
	internal class Annot
	{
		[DataMember]
		public int annotType
		{
			get
			{
				return this._annotType;
			}
			set
			{
				this._annotType = value;
			}
		}

		[DataMember]
		public int flags
		{
			get
			{
				return this._flags;
			}
			set
			{
				this._flags = value;
			}
		}

		[DataMember]
		public string time
		{
			get
			{
				return this._time;
			}
			set
			{
				this._time = value;
			}
		}

		[DataMember]
		public int status
		{
			get
			{
				return this._status;
			}
			set
			{
				this._status = value;
			}
		}

		[DataMember]
		public bool isLocked
		{
			get
			{
				return this._isLocked;
			}
			set
			{
				this._isLocked = value;
			}
		}

		[DataMember]
		public bool isNew
		{
			get
			{
				return this._isNew;
			}
			set
			{
				this._isNew = value;
			}
		}

		[DataMember]
		public string name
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

		private int _annotType;

		private int _flags;

		private string _time;

		private int _status;

		private bool _isLocked;

		private bool _isNew;

		private string _name;

		/// <summary>
		/// rectangle is non-null on an object made with new. annotationStates has no initializer
		/// and starts null.
		/// </summary>
		[DataMember]
		public Rectangle rectangle = new Rectangle();

		[DataMember]
		public Dictionary<string, int> annotationStates;
	}
}
