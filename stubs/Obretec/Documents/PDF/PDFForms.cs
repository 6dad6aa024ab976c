// Stand-in for the document SDK's PDF form fields (Obretec.Documents.PDF): the document's AcroForm
// fields, kept on the document in points from the page's top-left corner and written when it is saved.
using System.Collections;
using System.Drawing;

namespace Obretec.Documents.PDF
{
    public enum PDFFormType
    {
        gnUnknown = 0, gnTextField = 1, gnRadioButton = 2, gnCheckBox = 4, gnComboBox = 8, gnListBox = 16, gnPushButton = 32, gnRadioItem = 64,
    }

    public enum PDFTextAlignment
    {
        Left, Center, Right,
    }

    /// <summary>The kind of formatting script (AFNumber_Format and the like) of a text field.</summary>
    public enum PDFFormFieldFormatAction
    {
        fat_None, fat_Number, fat_Percent, fat_Date, fat_Time, fat_Special, fat_Text,
    }

    public enum PDFFormFieldActionType
    {
        None, Submit, Reset, Custom,
    }

    public enum PDFSubmitActionType
    {
        FDF, HTML, XFDF, PDF,
    }

    public class PDFFont
    {
        public float sizeInPoints = 12;
        public string fallbackFontName = "Helvetica";
    }

    public class PDFSubmitAction
    {
        public PDFSubmitActionType Type { get; set; }
        public string Url { get; set; }
        /// <summary>The fields to submit (PDFFormField objects).</summary>
        public ArrayList SelectedFormFieldList { get; } = new ArrayList();
    }

    public abstract class PDFFormField
    {
        public abstract PDFFormType FieldType { get; }

        /// <summary>The field's partial name; <see cref="GetFullName"/> gives the qualified one.</summary>
        public string FieldName { get; set; }

        internal string FullName;

        public string GetFullName()
        {
            return FullName ?? FieldName;
        }

        public string FieldValue { get; set; } = "";
        public string DefaultValue { get; set; } = "";
        public string FieldMappingName { get; set; }
        public string ToolTip { get; set; }
        public PDFAnnotationFlagType Flag { get; set; } = PDFAnnotationFlagType.afPrint;
        public RectangleF Rectangle { get; set; }
        /// <summary>One-based.</summary>
        public int PageNumber { get; set; }
        public bool ReadOnly { get; set; }
        public bool Required { get; set; }
        public Color BackgroundColor { get; set; } = Color.Empty;
        public Color BorderColor { get; set; } = Color.Empty;
        public float BorderWidth { get; set; } = 1;
        public Color FontColor { get; set; } = Color.Empty;
        public PDFFont Font { get; } = new PDFFont();
    }

    public class PDFFormTextField : PDFFormField
    {
        public override PDFFormType FieldType
        {
            get { return PDFFormType.gnTextField; }
        }

        public PDFTextAlignment Alignment { get; set; }
        public int Orientation { get; set; }
        public int MaxLength { get; set; }
        public bool Multiline { get; set; }
        public bool Password { get; set; }
        public bool IsComb { get; set; }
        public bool DoNotScroll { get; set; }
        public bool DoNotSpellCheck { get; set; }
        public bool FontSizeAuto { get; set; }
        /// <summary>The field's scripts (PDFJavaScriptAction objects).</summary>
        public ArrayList Actions { get; } = new ArrayList();
    }

    public class PDFFormCheckBox : PDFFormField
    {
        public override PDFFormType FieldType
        {
            get { return PDFFormType.gnCheckBox; }
        }

        public bool Checked { get; set; }
        public string OnStateExportValue { get; set; } = "Yes";
    }

    /// <summary>A choice field: its options are strings, or two-item lists of export value and display text.</summary>
    public abstract class PDFFormChoiceField : PDFFormField
    {
        public ArrayList OptionList { get; } = new ArrayList();
        public ArrayList ExportValues { get; } = new ArrayList();
        public int SelectedItemIndex { get; set; } = -1;
        public int[] SelectedItemIndices { get; set; } = new int[0];
    }

    public class PDFFormComboBox : PDFFormChoiceField
    {
        public override PDFFormType FieldType
        {
            get { return PDFFormType.gnComboBox; }
        }

        public bool Editable { get; set; }
    }

    public class PDFFormListBox : PDFFormChoiceField
    {
        public override PDFFormType FieldType
        {
            get { return PDFFormType.gnListBox; }
        }

        public bool MultiSelect { get; set; }
    }

    public class PDFFormRadioItem : PDFFormField
    {
        public override PDFFormType FieldType
        {
            get { return PDFFormType.gnRadioItem; }
        }

        public string OnStateExportValue { get; set; }
    }

    public class PDFFormRadioButton : PDFFormField
    {
        public override PDFFormType FieldType
        {
            get { return PDFFormType.gnRadioButton; }
        }

        /// <summary>The group's buttons (PDFFormRadioItem objects).</summary>
        public ArrayList RadioItems { get; } = new ArrayList();
        public int SelectedItemIndex { get; set; } = -1;
        public int DefaultSelectedItemIndex { get; set; } = -1;
        public bool AtLeastOneSelectedItem { get; set; }
        public bool IsInUnison { get; set; }
    }

    public class PDFFormPushButton : PDFFormField
    {
        public override PDFFormType FieldType
        {
            get { return PDFFormType.gnPushButton; }
        }

        public PDFFormFieldActionType ActionType { get; set; }
        public string JavaScript { get; set; }
        public string NormalCaption { get; set; }
        public string RolloverCaption { get; set; }
        public string DownCaption { get; set; }
        public PDFSubmitAction SubmitAction { get; } = new PDFSubmitAction();
    }
}
