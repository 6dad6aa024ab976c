namespace EmailParserFrontendApp.ApiClient.Model.Fields
{
    [System.Runtime.Serialization.DataContractAttribute(
         Name = "FieldFilteringAndReplacing",
         Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model.Fields")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    public class FieldFilteringAndReplacing : EmailParserFrontendApp.ApiClient.Model.Fields.Field
    {

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool lowercase_the_textField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool remove_all_line_breaksField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool remove_blank_linesField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool replace_any_of_the_following_charactersField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string replace_any_of_the_following_characters_textField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string replace_any_of_the_following_characters_with_this_textField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool replace_the_following_textField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string replace_the_following_text_textField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool replace_the_following_text_text_is_wildcard_expressionField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string replace_the_following_text_with_this_textField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool uppercase_the_textField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool lowercase_the_text
        {
            get
            {
                return this.lowercase_the_textField;
            }
            set
            {
                if ((this.lowercase_the_textField.Equals(value) != true))
                {
                    this.lowercase_the_textField = value;
                    this.RaisePropertyChanged("lowercase_the_text");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool remove_all_line_breaks
        {
            get
            {
                return this.remove_all_line_breaksField;
            }
            set
            {
                if ((this.remove_all_line_breaksField.Equals(value) != true))
                {
                    this.remove_all_line_breaksField = value;
                    this.RaisePropertyChanged("remove_all_line_breaks");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool remove_blank_lines
        {
            get
            {
                return this.remove_blank_linesField;
            }
            set
            {
                if ((this.remove_blank_linesField.Equals(value) != true))
                {
                    this.remove_blank_linesField = value;
                    this.RaisePropertyChanged("remove_blank_lines");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool replace_any_of_the_following_characters
        {
            get
            {
                return this.replace_any_of_the_following_charactersField;
            }
            set
            {
                if ((this.replace_any_of_the_following_charactersField.Equals(value) != true))
                {
                    this.replace_any_of_the_following_charactersField = value;
                    this.RaisePropertyChanged("replace_any_of_the_following_characters");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string replace_any_of_the_following_characters_text
        {
            get
            {
                return this.replace_any_of_the_following_characters_textField;
            }
            set
            {
                if ((object.ReferenceEquals(this.replace_any_of_the_following_characters_textField, value) != true))
                {
                    this.replace_any_of_the_following_characters_textField = value;
                    this.RaisePropertyChanged("replace_any_of_the_following_characters_text");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string replace_any_of_the_following_characters_with_this_text
        {
            get
            {
                return this.replace_any_of_the_following_characters_with_this_textField;
            }
            set
            {
                if ((object.ReferenceEquals(this.replace_any_of_the_following_characters_with_this_textField, value) != true))
                {
                    this.replace_any_of_the_following_characters_with_this_textField = value;
                    this.RaisePropertyChanged("replace_any_of_the_following_characters_with_this_text");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool replace_the_following_text
        {
            get
            {
                return this.replace_the_following_textField;
            }
            set
            {
                if ((this.replace_the_following_textField.Equals(value) != true))
                {
                    this.replace_the_following_textField = value;
                    this.RaisePropertyChanged("replace_the_following_text");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string replace_the_following_text_text
        {
            get
            {
                return this.replace_the_following_text_textField;
            }
            set
            {
                if ((object.ReferenceEquals(this.replace_the_following_text_textField, value) != true))
                {
                    this.replace_the_following_text_textField = value;
                    this.RaisePropertyChanged("replace_the_following_text_text");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool replace_the_following_text_text_is_wildcard_expression
        {
            get
            {
                return this.replace_the_following_text_text_is_wildcard_expressionField;
            }
            set
            {
                if ((this.replace_the_following_text_text_is_wildcard_expressionField.Equals(value) != true))
                {
                    this.replace_the_following_text_text_is_wildcard_expressionField = value;
                    this.RaisePropertyChanged("replace_the_following_text_text_is_wildcard_expression");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string replace_the_following_text_with_this_text
        {
            get
            {
                return this.replace_the_following_text_with_this_textField;
            }
            set
            {
                if ((object.ReferenceEquals(this.replace_the_following_text_with_this_textField, value) != true))
                {
                    this.replace_the_following_text_with_this_textField = value;
                    this.RaisePropertyChanged("replace_the_following_text_with_this_text");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool uppercase_the_text
        {
            get
            {
                return this.uppercase_the_textField;
            }
            set
            {
                if ((this.uppercase_the_textField.Equals(value) != true))
                {
                    this.uppercase_the_textField = value;
                    this.RaisePropertyChanged("uppercase_the_text");
                }
            }
        }
    }
}
