/*
 * Extends Annot with the look and text of a markup annotation: fill and stroke colors, stroke
 * style and width, open state, title, content, subject and a nested PopUpAnnot. All of these are
 * marked for data-contract serialization alongside the inherited members. Colors are held as plain
 * strings and are neither parsed nor checked here.
 */
using System.Runtime.Serialization;
namespace Obretec.Controls.ASP
{
	[DataContract]
	internal class MarkupAnnot : Annot
	{
		[DataMember]
		public string fillColor
		{
			get
			{
				return this._fillColor;
			}
			set
			{
				this._fillColor = value;
			}
		}

		[DataMember]
		public string strokeColor
		{
			get
			{
				return this._strokeColor;
			}
			set
			{
				this._strokeColor = value;
			}
		}

		[DataMember]
		public int strokeStyle
		{
			get
			{
				return this._strokeStyle;
			}
			set
			{
				this._strokeStyle = value;
			}
		}

		[DataMember]
		public int strokeWidth
		{
			get
			{
				return this._strokeWidth;
			}
			set
			{
				this._strokeWidth = value;
			}
		}

		[DataMember]
		public bool isOpen
		{
			get
			{
				return this._isOpen;
			}
			set
			{
				this._isOpen = value;
			}
		}

		[DataMember]
		public string title
		{
			get
			{
				return this._title;
			}
			set
			{
				this._title = value;
			}
		}

		[DataMember]
		public string content
		{
			get
			{
				return this._content;
			}
			set
			{
				this._content = value;
			}
		}

		[DataMember]
		public string subject
		{
			get
			{
				return this._subject;
			}
			set
			{
				this._subject = value;
			}
		}

		[DataMember]
		public PopUpAnnot popupAnnot
		{
			get
			{
				return this._popupAnnot;
			}
			set
			{
				this._popupAnnot = value;
			}
		}

		private string _fillColor;

		private string _strokeColor;

		private int _strokeStyle;

		private int _strokeWidth;

		private bool _isOpen;

		private string _title;

		private string _content;

		private string _subject;

		/// <summary>
		/// The initializer makes popupAnnot non-null on a newly constructed object. The setter
		/// still accepts null.
		/// </summary>
		private PopUpAnnot _popupAnnot = new PopUpAnnot();
	}
}
