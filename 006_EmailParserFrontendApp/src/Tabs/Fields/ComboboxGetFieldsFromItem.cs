namespace EmailParserFrontendApp.Tabs.Fields
{
    /// <summary>
    /// An entry of the field panel's "capture text from" list: the name shown, the name stored in
    /// get_field_from, and the group it is listed under.
    /// </summary>
    public class ComboboxGetFieldsFromItem
    {
        public string displayed_name { get; set; }
        public string actual_field_name { get; set; }
        public string category { get; set; }
    }
}
