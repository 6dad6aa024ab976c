/*
 * Serializable shapes for PDF form fields of list box, push button, radio button and radio item
 * kinds. Each is a FormField whose constructor sets its own fieldType value, and whose state is
 * plain [DataMember] properties over private backing fields.
 * PdfFormFieldBinder.ExportFormFieldsJson gathers these objects into one list and writes it with
 * Newtonsoft's JsonSerializer. That serializer honors DataContract, so only [DataMember]
 * properties become JSON keys, under their property names. FormRadioButton owns its FormRadioItem
 * children through radioItems, and no class here checks or links values across properties.
 */
using System.Runtime.Serialization;

namespace Obretec.Controls.ASP
{
    /// <summary>
    /// The index arrays and value lists start null and no member allocates or validates them, so
    /// readers must handle null and out-of-range indices themselves.
    /// </summary>
    [DataContract]
    internal class FormListBox : FormField
    {
        public FormListBox()
        {
            // This runs after the base constructor, so it replaces whatever FormField assigned;
            // the four classes here each use a different number.
            fieldType = 16;
        }
        private bool isMultiselectField;
        [DataMember]
        public bool isMultiselect
        {
            get
            {
                return isMultiselectField;
            }
            set
            {
                isMultiselectField = value;
            }
        }

        /// <summary>
        /// The setter keeps the caller's array itself, not a copy, so later edits to that array
        /// show through this property.
        /// </summary>
        private int[] selectedItemIndicesField;
        [DataMember]
        public int[] selectedItemIndices
        {
            get
            {
                return selectedItemIndicesField;
            }
            set
            {
                selectedItemIndicesField = value;
            }
        }

        /// <summary>
        /// Kept apart from selectedItemIndices; nothing here makes one follow the other.
        /// </summary>
        private int[] defaultSelectedItemIndicesField;
        [DataMember]
        public int[] defaultSelectedItemIndices
        {
            get
            {
                return defaultSelectedItemIndicesField;
            }
            set
            {
                defaultSelectedItemIndicesField = value;
            }
        }

        /// <summary>
        /// Both lists are stored as given, and nothing here checks that their lengths match.
        /// </summary>
        private System.Collections.Generic.List<string> displayValuesField;
        [DataMember]
        public System.Collections.Generic.List<string> displayValues
        {
            get
            {
                return displayValuesField;
            }
            set
            {
                displayValuesField = value;
            }
        }

        private System.Collections.Generic.List<string> exportValuesField;
        [DataMember]
        public System.Collections.Generic.List<string> exportValues
        {
            get
            {
                return exportValuesField;
            }
            set
            {
                exportValuesField = value;
            }
        }
    }
    /// <summary>
    /// Captions, action settings and a script are held as independent values. actionType and
    /// submitActionType are raw ints with no range check, and every reference member stays null
    /// until assigned.
    /// </summary>
    [DataContract]
    internal class FormPushButton : FormField
    {
        public FormPushButton()
        {
            fieldType = 32;
        }
        private string normalCaptionField;
        [DataMember]
        public string normalCaption
        {
            get
            {
                return normalCaptionField;
            }
            set
            {
                normalCaptionField = value;
            }
        }

        private string rolloverCaptionField;
        [DataMember]
        public string rolloverCaption
        {
            get
            {
                return rolloverCaptionField;
            }
            set
            {
                rolloverCaptionField = value;
            }
        }

        private string downCaptionField;
        [DataMember]
        public string downCaption
        {
            get
            {
                return downCaptionField;
            }
            set
            {
                downCaptionField = value;
            }
        }

        private int actionTypeField;
        [DataMember]
        public int actionType
        {
            get
            {
                return actionTypeField;
            }
            set
            {
                actionTypeField = value;
            }
        }

        private int submitActionTypeField;
        [DataMember]
        public int submitActionType
        {
            get
            {
                return submitActionTypeField;
            }
            set
            {
                submitActionTypeField = value;
            }
        }

        private string submitUrlField;
        [DataMember]
        public string submitUrl
        {
            get
            {
                return submitUrlField;
            }
            set
            {
                submitUrlField = value;
            }
        }

        /// <summary>
        /// Stored as given, including null or empty arrays; the bool flags near them are not
        /// consulted by this class.
        /// </summary>
        private string[] submitActionFieldsField;
        [DataMember]
        public string[] submitActionFields
        {
            get
            {
                return submitActionFieldsField;
            }
            set
            {
                submitActionFieldsField = value;
            }
        }

        private bool submitActionFieldsIncludeField;
        [DataMember]
        public bool submitActionFieldsInclude
        {
            get
            {
                return submitActionFieldsIncludeField;
            }
            set
            {
                submitActionFieldsIncludeField = value;
            }
        }

        private string[] resetActionFieldsField;
        [DataMember]
        public string[] resetActionFields
        {
            get
            {
                return resetActionFieldsField;
            }
            set
            {
                resetActionFieldsField = value;
            }
        }

        private bool resetActionFieldsIncludeField;
        [DataMember]
        public bool resetActionFieldsInclude
        {
            get
            {
                return resetActionFieldsIncludeField;
            }
            set
            {
                resetActionFieldsIncludeField = value;
            }
        }
        private bool includeNoValueFieldsField;
        [DataMember]
        public bool includeNoValueFields
        {
            get
            {
                return includeNoValueFieldsField;
            }
            set
            {
                includeNoValueFieldsField = value;
            }
        }

        private string customActionScriptField;
        [DataMember]
        public string customActionScript
        {
            get
            {
                return customActionScriptField;
            }
            set
            {
                customActionScriptField = value;
            }
        }

    }

    /// <summary>
    /// When ExportFormFieldsJson finds check boxes sharing a fieldName, it builds one of these with
    /// isSimulated true and sets both index properties to -1. It then points selectedItemIndex at
    /// the last checked box in list order. For example, unchecked A at 0 and checked B at 3 with
    /// the same name give radioItems [A, B] and selectedItemIndex 1; the radio button replaces A at
    /// 0 and B is removed.
    /// </summary>
    [DataContract]
    internal class FormRadioButton : FormField
    {
        public FormRadioButton()
        {
            fieldType = 2;
        }

        /// <summary>
        /// An int defaults to 0, which would select the first item, so code that wants no selection
        /// must set -1 explicitly, as the binder does.
        /// </summary>
        private int selectedItemIndexField;
        [DataMember]
        public int selectedItemIndex
        {
            get
            {
                return selectedItemIndexField;
            }
            set
            {
                selectedItemIndexField = value;
            }
        }

        
        private int defaultSelectedItemIndexField;
        [DataMember]
        public int defaultSelectedItemIndex
        {
            get
            {
                return defaultSelectedItemIndexField;
            }
            set
            {
                defaultSelectedItemIndexField = value;
            }
        }

        private bool isRadioNoToggleToOffField;
        [DataMember]
        public bool isRadioNoToggleToOff
        {
            get
            {
                return isRadioNoToggleToOffField;
            }
            set
            {
                isRadioNoToggleToOffField = value;
            }
        }

        private bool isRadioInUnisonField;
        [DataMember]
        public bool isRadioInUnison
        {
            get
            {
                return isRadioInUnisonField;
            }
            set
            {
                isRadioInUnisonField = value;
            }
        }

        /// <summary>
        /// The index properties refer to positions in this list, as the binder's radioItems.Count -
        /// 1 shows; the list starts null.
        /// </summary>
        private System.Collections.Generic.List<FormRadioItem> radioItemsField;
        [DataMember]
        public System.Collections.Generic.List<FormRadioItem> radioItems
        {
            get
            {
                return radioItemsField;
            }
            set
            {
                radioItemsField = value;
            }
        }

        /// <summary>
        /// True only for radio buttons the binder assembles from same-named check boxes; a freshly
        /// constructed instance reads false.
        /// </summary>
        private bool isSimulatedField;
        [DataMember]
        public bool isSimulated
        {
            get
            {
                return isSimulatedField;
            }
            set
            {
                isSimulatedField = value;
            }
        }

    }

    /// <summary>
    /// The binder fills one of these per merged check box, copying names, export value, rectangle,
    /// border and page number from that box.
    /// </summary>
    [DataContract]
    internal class FormRadioItem : FormField
    {
        public FormRadioItem()
        {
            fieldType = 64;
        }

        private string exportValueField;
        [DataMember]
        public string exportValue
        {
            get
            {
                return exportValueField;
            }
            set
            {
                exportValueField = value;
            }
        }

        /// <summary>
        /// Defaults to 0 until assigned; the binder copies it from the source check box.
        /// </summary>
        private int pageNumberField;
        [DataMember]
        public int pageNumber
        {
            get
            {
                return pageNumberField;
            }
            set
            {
                pageNumberField = value;
            }
        }

    }
}
