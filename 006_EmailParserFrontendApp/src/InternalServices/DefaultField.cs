/*
 * Holds a field name together with an integer parser id.
 */
namespace EmailParserFrontendApp.InternalServices
{
    public class DefaultField
    {
        public string name { get; set; }
        public int belongs_to_parser_id;
    }
}
