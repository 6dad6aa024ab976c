using System.Collections.Generic;

namespace MatrixBuilderCanvas
{
    /// <summary>The requirements that a cross-reference report collects.</summary>
    public class XrefExcelReport
    {
        public List<RequirmentDefination> Requirments { get; set; }
    }
}
