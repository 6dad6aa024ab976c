namespace MatrixBuilderCanvas
{
    /// <summary>One requirement allocated to an outline group, as the two reports list it.</summary>
    public class RequirmentDefination
    {
        public string POText { get; set; }
        public string OutlineGroupId { get; set; }
        public string DocName { get; set; }
        public string Section { get; set; }
        public string Header { get; set; }
        public string Text { get; set; }
    }
}
