namespace EmailParserFrontendApp.ApiClient.Model.Fields
{
    [System.Runtime.Serialization.DataContractAttribute(
         Name = "FieldAttachmentReader",
         Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model.Fields")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    public class FieldAttachmentReader : EmailParserFrontendApp.ApiClient.Model.Fields.Field
    {

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string excel_cell_rangeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string file_filterField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool pdf_auto_spacingField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string pdf_page_rangeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool pdf_sort_text_by_positionField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool use_file_filterField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string excel_cell_range
        {
            get
            {
                return this.excel_cell_rangeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.excel_cell_rangeField, value) != true))
                {
                    this.excel_cell_rangeField = value;
                    this.RaisePropertyChanged("excel_cell_range");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string file_filter
        {
            get
            {
                return this.file_filterField;
            }
            set
            {
                if ((object.ReferenceEquals(this.file_filterField, value) != true))
                {
                    this.file_filterField = value;
                    this.RaisePropertyChanged("file_filter");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool pdf_auto_spacing
        {
            get
            {
                return this.pdf_auto_spacingField;
            }
            set
            {
                if ((this.pdf_auto_spacingField.Equals(value) != true))
                {
                    this.pdf_auto_spacingField = value;
                    this.RaisePropertyChanged("pdf_auto_spacing");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string pdf_page_range
        {
            get
            {
                return this.pdf_page_rangeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.pdf_page_rangeField, value) != true))
                {
                    this.pdf_page_rangeField = value;
                    this.RaisePropertyChanged("pdf_page_range");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool pdf_sort_text_by_position
        {
            get
            {
                return this.pdf_sort_text_by_positionField;
            }
            set
            {
                if ((this.pdf_sort_text_by_positionField.Equals(value) != true))
                {
                    this.pdf_sort_text_by_positionField = value;
                    this.RaisePropertyChanged("pdf_sort_text_by_position");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool use_file_filter
        {
            get
            {
                return this.use_file_filterField;
            }
            set
            {
                if ((this.use_file_filterField.Equals(value) != true))
                {
                    this.use_file_filterField = value;
                    this.RaisePropertyChanged("use_file_filter");
                }
            }
        }
    }
}
