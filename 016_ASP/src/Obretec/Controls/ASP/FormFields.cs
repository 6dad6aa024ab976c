/*
 * Defines the serializable shape of form fields: a base field with colors, flags, value, font and
 * position, plus check box and combo box subtypes whose constructors set their type code. Font
 * nests a Style, and each level has a CopyFrom that overwrites the receiver from another instance.
 * FormField.CopyFrom cascades into Font, Style and Rectangle, filling the receiver's existing
 * nested objects instead of taking over the source's references.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Obretec.Controls.ASP
{
    [DataContract]
    class FieldKeyValuePair
    {
        [DataMember]
        public string fieldName { get; set; }

        [DataMember]
        public string fieldValue { get; set; }
    }

    [DataContract]
    class Style
    {
        [DataMember]
        public bool bold { get; set; }

        [DataMember]
        public bool italic { get; set; }

        [DataMember]
        public bool underline { get; set; }

        /// <summary>
        /// Overwrites all three flags in place, so every object holding this Style sees the new
        /// values.
        /// </summary>
        internal void CopyFrom(Style x)
        {
            bold = x.bold;
            italic = x.italic;
            underline = x.underline;
        }
    }

    [DataContract]
    class Font
    {
        [DataMember]
        public string fallbackFontName { get; set; }

        [DataMember]
        public int sizeInPoints { get; set; }

        [DataMember]
        public Style style { get; set; } = new Style();

        [DataMember]
        public bool fontSizeAuto { get; set; }

        internal void CopyFrom(Font x)
        {
            // A null source leaves every value, the style included, unchanged.
            if (x == null)
                return;

            fallbackFontName = x.fallbackFontName;
            sizeInPoints = x.sizeInPoints;
            fontSizeAuto = x.fontSizeAuto;
            // Copies into this font's own Style rather than sharing x's instance, so a later edit
            // to one font does not change the other.
            style.CopyFrom(x.style);
        }
    }

    [DataContract]
    class FormCheckBox : FormField
    {
        public FormCheckBox()
        {
            // CopyFrom never writes fieldType, so this type code survives a copy from any other
            // field.
            fieldType = (int)ViewerFormFieldType.CheckButton;
        }

        [DataMember]
        public bool isChecked { get; set; }

        [DataMember]
        public string exportValue { get; set; }

        [DataMember]
        public int pageNumber { get; set; }
    }

    [DataContract]
    class FormComboBox : FormField
    {
        public FormComboBox()
        {
            // Fixes the combo-box type code, the same way the check box constructor does.
            fieldType = (int)ViewerFormFieldType.ComboBox;
        }

        [DataMember]
        public bool isEditable { get; set; }

        [DataMember]
        public int[] selectedItemIndices { get; set; }

        [DataMember]
        public int[] defaultSelectedItemIndices { get; set; }

        [DataMember]
        public List<string> displayValues { get; set; }

        [DataMember]
        public List<string> exportValues { get; set; }
    }

    [DataContract]
    class FormField
    {
        [DataMember]
        public string fullyQualifiedFieldName { get; set; }

        [DataMember]
        public string fieldMappingName { get; set; }

        [DataMember]
        public string fieldName { get; set; }

        /// <summary>
        /// Holds the int value of a ViewerFormFieldType member, as the subclass constructors show.
        /// </summary>
        [DataMember]
        public int fieldType { get; set; }

        [DataMember]
        public string alternateName { get; set; }

        [DataMember]
        public string backgroundColor { get; set; }

        [DataMember]
        public string borderColor { get; set; }

        [DataMember]
        public string fontColor { get; set; }

        [DataMember]
        public int borderWidth { get; set; }

        [DataMember]
        public string defaultValue { get; set; }

        [DataMember]
        public string fieldValue { get; set; }

        [DataMember]
        public bool isRequired { get; set; }

        [DataMember]
        public bool isReadonly { get; set; }

        [DataMember]
        public bool isNoExport { get; set; }

        [DataMember]
        public bool isHidden { get; set; }

        [DataMember]
        public bool isNoSpellCheck { get; set; }

        [DataMember]
        public Font font { get; set; } = new Font();

        /// <summary>
        /// A public field rather than a property, and it can be null.
        /// </summary>
        [DataMember]
        public Rectangle rectangle;

        /// <summary>
        /// Copies every base property except fieldType, so copying from another subtype keeps this
        /// object's own type code; subclass properties such as isChecked or displayValues are not
        /// copied.
        /// </summary>
        public void CopyFrom(FormField x)
        {
            alternateName = x.alternateName;
            backgroundColor = x.backgroundColor;
            borderColor = x.borderColor;
            fontColor = x.fontColor;
            borderWidth = x.borderWidth;
            defaultValue = x.defaultValue;
            fieldMappingName = x.fieldMappingName;
            fieldName = x.fieldName;
            fieldValue = x.fieldValue;
            // A null x.font is ignored by Font.CopyFrom, so this field keeps its current font
            // values.
            font.CopyFrom(x.font);
            fullyQualifiedFieldName = x.fullyQualifiedFieldName;
            isHidden = x.isHidden;
            isNoExport = x.isNoExport;
            isNoSpellCheck = x.isNoSpellCheck;
            isReadonly = x.isReadonly;
            isRequired = x.isRequired;
            // A null source rectangle leaves this one as it is; otherwise one is created on first
            // need and then filled in place.
            if (x.rectangle != null)
            {
                if (rectangle == null)
                    rectangle = new Rectangle();
                rectangle.CopyFrom(x.rectangle);
            }
        }
    }
}
