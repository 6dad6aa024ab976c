namespace EmailParserFrontendApp.Properties
{
    /// <summary>
    /// The sample scripts that a new script field or filter starts with, written against the
    /// backend's scripting classes (ScriptBasedParser, ScriptBasedEmailFilter).
    /// </summary>
    public static class Resources
    {
        public const string SampleScriptFieldCS =
@"using System.Collections.Generic;
using EmailParserBackendApi.ScriptingInterface;

public class FieldParser : ScriptBasedParser
{
    // Returns the values of this field found in the input text.
    public override List<string> ExtractTextFrom(string input_text)
    {
        var values = new List<string>();
        foreach (var line in input_text.Split('\n'))
            if (line.Trim().Length > 0)
            {
                values.Add(line.Trim());
                break;
            }
        return values;
    }
}
";

        public const string SampleScriptFieldJS =
@"// input_text holds the text to parse; return the values found.
function ExtractTextFrom(input_text) {
    return [input_text.split('\n')[0]];
}
";

        public const string SampleScriptFilter =
@"using System.Net.Mail;
using EmailParserBackendApi.ScriptingInterface;

public class EmailFilter : ScriptBasedEmailFilter
{
    // Returns true for the emails that pass the filter.
    public override bool FilterEmail(MailMessage msg)
    {
        return msg.Subject != null && msg.Subject.Length > 0;
    }
}
";
    }
}
