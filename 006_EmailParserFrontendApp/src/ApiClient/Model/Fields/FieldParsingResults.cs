namespace EmailParserFrontendApp.ApiClient.Model.Fields
{
    [System.Runtime.Serialization.DataContractAttribute(
         Name = "FieldParsingResults",
         Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model.Fields")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    public class FieldParsingResults : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string error_messageField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.ObjectModel.ObservableCollection<string> field_valuesField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.ObjectModel.ObservableCollection<EmailParserFrontendApp.ApiClient.Model.Fields.FieldParsingResults.TextRange> field_values_text_rangesField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EmailParserFrontendApp.ApiClient.Model.Fields.FieldParsingResults.ResultType result_typeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string transformed_inputField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string warning_messageField;

        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string error_message
        {
            get
            {
                return this.error_messageField;
            }
            set
            {
                if ((object.ReferenceEquals(this.error_messageField, value) != true))
                {
                    this.error_messageField = value;
                    this.RaisePropertyChanged("error_message");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<string> field_values
        {
            get
            {
                return this.field_valuesField;
            }
            set
            {
                if ((object.ReferenceEquals(this.field_valuesField, value) != true))
                {
                    this.field_valuesField = value;
                    this.RaisePropertyChanged("field_values");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<EmailParserFrontendApp.ApiClient.Model.Fields.FieldParsingResults.TextRange> field_values_text_ranges
        {
            get
            {
                return this.field_values_text_rangesField;
            }
            set
            {
                if ((object.ReferenceEquals(this.field_values_text_rangesField, value) != true))
                {
                    this.field_values_text_rangesField = value;
                    this.RaisePropertyChanged("field_values_text_ranges");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public EmailParserFrontendApp.ApiClient.Model.Fields.FieldParsingResults.ResultType result_type
        {
            get
            {
                return this.result_typeField;
            }
            set
            {
                if ((this.result_typeField.Equals(value) != true))
                {
                    this.result_typeField = value;
                    this.RaisePropertyChanged("result_type");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string transformed_input
        {
            get
            {
                return this.transformed_inputField;
            }
            set
            {
                if ((object.ReferenceEquals(this.transformed_inputField, value) != true))
                {
                    this.transformed_inputField = value;
                    this.RaisePropertyChanged("transformed_input");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string warning_message
        {
            get
            {
                return this.warning_messageField;
            }
            set
            {
                if ((object.ReferenceEquals(this.warning_messageField, value) != true))
                {
                    this.warning_messageField = value;
                    this.RaisePropertyChanged("warning_message");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        [System.Runtime.Serialization.DataContractAttribute(
             Name = "FieldParsingResults.ResultType",
             Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model.Fields")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

        public enum ResultType
        {

            [System.Runtime.Serialization.EnumMemberAttribute()]
            NoMatches = 0,

            [System.Runtime.Serialization.EnumMemberAttribute()]
            SingleMatch = 1,

            [System.Runtime.Serialization.EnumMemberAttribute()]
            MultipleMatches = 2,

            [System.Runtime.Serialization.EnumMemberAttribute()]
            Error = 3,
        }
        [System.Runtime.Serialization.DataContractAttribute(
             Name = "FieldParsingResults.TextRange",
             Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model.Fields")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

        public class TextRange : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
        {

            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int offset_end_positionField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int offset_start_positionField;

            [System.ComponentModel.BrowsableAttribute(false)]
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData
            {
                get
                {
                    return this.extensionDataField;
                }
                set
                {
                    this.extensionDataField = value;
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public int offset_end_position
            {
                get
                {
                    return this.offset_end_positionField;
                }
                set
                {
                    if ((this.offset_end_positionField.Equals(value) != true))
                    {
                        this.offset_end_positionField = value;
                        this.RaisePropertyChanged("offset_end_position");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public int offset_start_position
            {
                get
                {
                    return this.offset_start_positionField;
                }
                set
                {
                    if ((this.offset_start_positionField.Equals(value) != true))
                    {
                        this.offset_start_positionField = value;
                        this.RaisePropertyChanged("offset_start_position");
                    }
                }
            }

            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            protected void RaisePropertyChanged(string propertyName)
            {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
                if ((propertyChanged != null))
                {
                    propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
        }
    }
}
