namespace EmailParserFrontendApp.ApiClient.Model.Sources
{
    [System.Runtime.Serialization.DataContractAttribute(
         Name = "SourceFileSystemFolder",
         Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model.Sources")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    public class SourceFileSystemFolder : EmailParserFrontendApp.ApiClient.Model.Sources.Source
    {

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string folder_pathField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string folder_path
        {
            get
            {
                return this.folder_pathField;
            }
            set
            {
                if ((object.ReferenceEquals(this.folder_pathField, value) != true))
                {
                    this.folder_pathField = value;
                    this.RaisePropertyChanged("folder_path");
                }
            }
        }
    }
}
