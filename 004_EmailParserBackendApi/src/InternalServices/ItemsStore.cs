using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using EmailParserBackendApi.Model;
using EmailParserBackendApi.Model.Fields;
using EmailParserBackendApi.Model.Filters;
using EmailParserBackendApi.Model.Parsers;
using EmailParserBackendApi.Model.Sources;
using Action = EmailParserBackendApi.Model.Actions.Action;

namespace EmailParserBackendApi.InternalServices
{
    /// <summary>
    /// The items the program runs (sources, filters, parsers, fields, actions), their groups and the
    /// stored sign-in credentials. They are saved as a SettingsFileModel, written with the data
    /// contract serializer, in the default settings file or in a given one.
    /// </summary>
    public static class ItemsStore
    {
        public const string CONFIG_FILE_FORMAT = "1.0";

        public static List<Source> sources = new List<Source>();
        public static List<Filter> filters = new List<Filter>();
        public static List<Parser> parsers = new List<Parser>();
        public static List<Field> fields = new List<Field>();
        public static List<Action> actions = new List<Action>();
        public static List<ItemGroup> groups = new List<ItemGroup>();
        public static List<OAuthStoreElement> oauth_credentials = new List<OAuthStoreElement>();

        /// <summary>
        /// The settings file in the program's folder of the user's application data, beside its log.
        /// </summary>
        public static string GetDefaultSettingsPath()
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "EmailParser", System.Reflection.Assembly.GetEntryAssembly().GetName().Version?.ToString());
            Directory.CreateDirectory(folder);
            return Path.Combine(folder, "settings.epsettings");
        }

        /// <summary>
        /// Every item, whatever its list; null when no item has the id.
        /// </summary>
        public static Item GetItemFromId(int id)
        {
            return sources.Cast<Item>().Concat(filters).Concat(parsers).Concat(fields).Concat(actions).FirstOrDefault(i => i.id == id);
        }

        public static List<Filter> GetFiltersForSource(int source_id)
        {
            return filters.Where(f => f.filters_email_from_the_email_source_id == source_id).ToList();
        }

        /// <summary>
        /// Loads the default settings file, when there is one, and returns its path.
        /// </summary>
        public static string LoadSettingsFromDefaultPath()
        {
            string path = GetDefaultSettingsPath();
            if (File.Exists(path))
                LoadSettings(path, false);
            return path;
        }

        /// <summary>
        /// Replaces every item with those of the file. The sources being replaced are reset, so
        /// they drop their connections; with disable_sources the loaded sources start disabled.
        /// </summary>
        public static void LoadSettings(string path, bool disable_sources)
        {
            SettingsFileModel settings;
            using (var reader = XmlReader.Create(path, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                settings = (SettingsFileModel)new DataContractSerializer(typeof(SettingsFileModel)).ReadObject(reader);

            foreach (var old_source in sources)
                old_source.Reset();

            sources = settings.sources ?? new List<Source>();
            filters = settings.filters ?? new List<Filter>();
            parsers = settings.parsers ?? new List<Parser>();
            fields = settings.fields ?? new List<Field>();
            actions = settings.actions ?? new List<Action>();
            groups = settings.groups ?? new List<ItemGroup>();
            oauth_credentials = settings.oauth_credentials ?? new List<OAuthStoreElement>();
            OutputHandler.is_debug_mode_enabled = settings.is_debug_mode_enabled;

            if (disable_sources)
                foreach (var source in sources)
                    source.enabled = false;
        }

        public static void SaveSettings()
        {
            SaveSettings(GetDefaultSettingsPath());
        }

        /// <summary>
        /// Writes to a temporary file first, so a failed save leaves the old file whole.
        /// </summary>
        public static void SaveSettings(string path)
        {
            var settings = new SettingsFileModel
            {
                config_file_format = CONFIG_FILE_FORMAT,
                sources = sources,
                filters = filters,
                parsers = parsers,
                fields = fields,
                actions = actions,
                groups = groups,
                is_debug_mode_enabled = OutputHandler.is_debug_mode_enabled,
                oauth_credentials = oauth_credentials
            };
            string temp_path = path + ".tmp";
            using (var writer = XmlWriter.Create(temp_path, new XmlWriterSettings { Indent = true }))
                new DataContractSerializer(typeof(SettingsFileModel)).WriteObject(writer, settings);
            if (File.Exists(path))
                File.Delete(path);
            File.Move(temp_path, path);
        }

        /// <summary>
        /// A System.Net.Mail copy of the message for scripts: addresses, subject, the plain and HTML
        /// bodies as alternate views, and the attachments.
        /// </summary>
        public static System.Net.Mail.MailMessage ConvertToSystemNetMailMessage(MailBee.Mime.MailMessage message)
        {
            var result = new System.Net.Mail.MailMessage();
            if (!string.IsNullOrEmpty(message.From.Email))
                result.From = new System.Net.Mail.MailAddress(message.From.Email, message.From.DisplayName);
            foreach (MailBee.Mime.EmailAddress to in message.To)
                result.To.Add(new System.Net.Mail.MailAddress(to.Email, to.DisplayName));
            foreach (MailBee.Mime.EmailAddress cc in message.Cc)
                result.CC.Add(new System.Net.Mail.MailAddress(cc.Email, cc.DisplayName));
            foreach (MailBee.Mime.EmailAddress bcc in message.Bcc)
                result.Bcc.Add(new System.Net.Mail.MailAddress(bcc.Email, bcc.DisplayName));
            result.Subject = message.Subject;
            if (message.BodyPlainText.Length > 0)
                result.AlternateViews.Add(System.Net.Mail.AlternateView.CreateAlternateViewFromString(message.BodyPlainText, null, "text/plain"));
            if (message.BodyHtmlText.Length > 0)
                result.AlternateViews.Add(System.Net.Mail.AlternateView.CreateAlternateViewFromString(message.BodyHtmlText, null, "text/html"));
            foreach (MailBee.Mime.Attachment attachment in message.Attachments)
                result.Attachments.Add(new System.Net.Mail.Attachment(new MemoryStream(attachment.GetData()), attachment.Filename));
            return result;
        }
    }
}
