namespace EmailParserFrontendApp.ApiClient.Model.Fields
{
    [System.Runtime.Serialization.DataContractAttribute(
         Name = "FieldHTMLTag",
         Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model.Fields")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    public class FieldHTMLTag : EmailParserFrontendApp.ApiClient.Model.Fields.Field
    {

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.ObjectModel.ObservableCollection<EmailParserFrontendApp.ApiClient.Model.Fields.FieldHTMLTag.NameValueTuple> css_property_name_valuesField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EmailParserFrontendApp.ApiClient.Model.HTMLCaptureMethod html_capture_methodField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool include_tag_in_outputField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool is_enabled_css_property_name_valuesField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool is_enabled_tag_classField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool is_enabled_tag_contents_regular_expressionField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool is_enabled_tag_idField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool is_enabled_tag_regular_expressionField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool is_enabled_tag_typeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string tag_classField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string tag_contents_regular_expressionField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string tag_idField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string tag_regular_expressionField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string tag_typeField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<EmailParserFrontendApp.ApiClient.Model.Fields.FieldHTMLTag.NameValueTuple> css_property_name_values
        {
            get
            {
                return this.css_property_name_valuesField;
            }
            set
            {
                if ((object.ReferenceEquals(this.css_property_name_valuesField, value) != true))
                {
                    this.css_property_name_valuesField = value;
                    this.RaisePropertyChanged("css_property_name_values");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public EmailParserFrontendApp.ApiClient.Model.HTMLCaptureMethod html_capture_method
        {
            get
            {
                return this.html_capture_methodField;
            }
            set
            {
                if ((this.html_capture_methodField.Equals(value) != true))
                {
                    this.html_capture_methodField = value;
                    this.RaisePropertyChanged("html_capture_method");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool include_tag_in_output
        {
            get
            {
                return this.include_tag_in_outputField;
            }
            set
            {
                if ((this.include_tag_in_outputField.Equals(value) != true))
                {
                    this.include_tag_in_outputField = value;
                    this.RaisePropertyChanged("include_tag_in_output");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool is_enabled_css_property_name_values
        {
            get
            {
                return this.is_enabled_css_property_name_valuesField;
            }
            set
            {
                if ((this.is_enabled_css_property_name_valuesField.Equals(value) != true))
                {
                    this.is_enabled_css_property_name_valuesField = value;
                    this.RaisePropertyChanged("is_enabled_css_property_name_values");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool is_enabled_tag_class
        {
            get
            {
                return this.is_enabled_tag_classField;
            }
            set
            {
                if ((this.is_enabled_tag_classField.Equals(value) != true))
                {
                    this.is_enabled_tag_classField = value;
                    this.RaisePropertyChanged("is_enabled_tag_class");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool is_enabled_tag_contents_regular_expression
        {
            get
            {
                return this.is_enabled_tag_contents_regular_expressionField;
            }
            set
            {
                if ((this.is_enabled_tag_contents_regular_expressionField.Equals(value) != true))
                {
                    this.is_enabled_tag_contents_regular_expressionField = value;
                    this.RaisePropertyChanged("is_enabled_tag_contents_regular_expression");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool is_enabled_tag_id
        {
            get
            {
                return this.is_enabled_tag_idField;
            }
            set
            {
                if ((this.is_enabled_tag_idField.Equals(value) != true))
                {
                    this.is_enabled_tag_idField = value;
                    this.RaisePropertyChanged("is_enabled_tag_id");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool is_enabled_tag_regular_expression
        {
            get
            {
                return this.is_enabled_tag_regular_expressionField;
            }
            set
            {
                if ((this.is_enabled_tag_regular_expressionField.Equals(value) != true))
                {
                    this.is_enabled_tag_regular_expressionField = value;
                    this.RaisePropertyChanged("is_enabled_tag_regular_expression");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool is_enabled_tag_type
        {
            get
            {
                return this.is_enabled_tag_typeField;
            }
            set
            {
                if ((this.is_enabled_tag_typeField.Equals(value) != true))
                {
                    this.is_enabled_tag_typeField = value;
                    this.RaisePropertyChanged("is_enabled_tag_type");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string tag_class
        {
            get
            {
                return this.tag_classField;
            }
            set
            {
                if ((object.ReferenceEquals(this.tag_classField, value) != true))
                {
                    this.tag_classField = value;
                    this.RaisePropertyChanged("tag_class");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string tag_contents_regular_expression
        {
            get
            {
                return this.tag_contents_regular_expressionField;
            }
            set
            {
                if ((object.ReferenceEquals(this.tag_contents_regular_expressionField, value) != true))
                {
                    this.tag_contents_regular_expressionField = value;
                    this.RaisePropertyChanged("tag_contents_regular_expression");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string tag_id
        {
            get
            {
                return this.tag_idField;
            }
            set
            {
                if ((object.ReferenceEquals(this.tag_idField, value) != true))
                {
                    this.tag_idField = value;
                    this.RaisePropertyChanged("tag_id");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string tag_regular_expression
        {
            get
            {
                return this.tag_regular_expressionField;
            }
            set
            {
                if ((object.ReferenceEquals(this.tag_regular_expressionField, value) != true))
                {
                    this.tag_regular_expressionField = value;
                    this.RaisePropertyChanged("tag_regular_expression");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string tag_type
        {
            get
            {
                return this.tag_typeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.tag_typeField, value) != true))
                {
                    this.tag_typeField = value;
                    this.RaisePropertyChanged("tag_type");
                }
            }
        }
        [System.Runtime.Serialization.DataContractAttribute(
             Name = "FieldHTMLTag.NameValueTuple",
             Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model.Fields")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

        public class NameValueTuple : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
        {

            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string nameField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string valueField;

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
            public string name
            {
                get
                {
                    return this.nameField;
                }
                set
                {
                    if ((object.ReferenceEquals(this.nameField, value) != true))
                    {
                        this.nameField = value;
                        this.RaisePropertyChanged("name");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public string value
            {
                get
                {
                    return this.valueField;
                }
                set
                {
                    if ((object.ReferenceEquals(this.valueField, value) != true))
                    {
                        this.valueField = value;
                        this.RaisePropertyChanged("value");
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
