/*
 * Forwards debug messages to output_panel once it is assigned; until then, messages are dropped.
 */
namespace EmailParserFrontendApp.InternalServices
{
    public static class DebugModeHelper
    {
        public static Tabs.OutputPanel output_panel;

        public static void
        ShowDebugMessage(string message)
        {
            if (output_panel != null)
            {
                output_panel.ShowDebugMessageFromClient(message);
            }
        }
    }
}
