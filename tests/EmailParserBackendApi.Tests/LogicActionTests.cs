/*
 * Tests the actions that add fields and the actions that decide which follow-up actions run, each
 * on the sample email taken as if from a folder source. After turns an action into one that
 * follows a parent item under a run condition, giving it a fresh id and its type name. Mark uses
 * After to build an action that sets one static field, yes by default, and the tests use that
 * field as a flag that a branch ran. Each test sets the source and its chain with
 * Processing.SetItems and then runs the email through them.
 */
using System.Collections.Generic;
using EmailParserBackendApi.Model;
using EmailParserBackendApi.Model.Actions;
using EmailParserBackendApi.Model.Fields;
using EmailParserBackendApi.Model.Sources;
using Xunit;

namespace EmailParserBackendApi.Tests
{
    /// <summary>The actions that add fields or decide which actions run next.</summary>
    public class LogicActionTests
    {
        /// <summary>
        /// No files are read from this folder, because every email here is built from SampleEml.
        /// </summary>
        private readonly SourceFileSystemFolder source = new SourceFileSystemFolder { id = Processing.NewId(), name = "orders", folder_path = "/tmp" };

        public LogicActionTests() { TestEnvironment.Init(); }

        private static T After<T>(int parent_id, RunCondition condition, T action) where T : Action
        {
            action.id = Processing.NewId();
            action.name = typeof(T).Name;
            action.apply_to_output_from_id = parent_id;
            action.run_condition = condition;
            return action;
        }

        private static ActionStaticFields Mark(int parent_id, RunCondition condition, string field, string value = "yes") =>
            After(parent_id, condition, new ActionStaticFields { field_names = { field }, field_values = { value } });

        [Fact]
        public void AStaticFieldNameWithoutAValueGetsAnEmptyValue()
        {
            // Two names but one value, so the unmatched name second is still added, with an empty
            // value.
            var fields = After(source.id, RunCondition.AfterSource, new ActionStaticFields { field_names = { "first", "second" }, field_values = { "1" } });
            Processing.SetItems(source, fields);
            var email = Processing.EmailFrom(Processing.SampleEml, source);

            Processing.Run(email);

            Assert.Equal("1", email.fields.GetValue("first"));
            Assert.Contains("second", email.fields.GetFieldNames());
            Assert.Equal("", email.fields.GetValue("second"));
        }

        [Fact]
        public void StaticAndParsedFieldsAreAdded()
        {
            var fields = Mark(source.id, RunCondition.AfterSource, "total", "Total: 99.50 EUR");
            // parse runs after fields, so the total field already holds the static text when the
            // regex takes the amount group from it, giving 99.50.
            var parse = After(fields.id, RunCondition.AfterAction, new ActionParseField { field = new FieldRegExp { name = "amount", get_field_from = "total", expression = @"(?<amount>[\d.]+)" } });
            Processing.SetItems(source, fields, parse);
            var email = Processing.EmailFrom(Processing.SampleEml, source);

            Processing.Run(email);

            Assert.Equal("Total: 99.50 EUR", email.fields.GetValue("total"));
            Assert.Equal("99.50", email.fields.GetValue("amount"));
        }

        [Fact]
        public void TheBifurcatorRunsTheBranchOfItsResult()
        {
            // 99.5 against 50, so the condition is met.
            var greater = After(source.id, RunCondition.AfterSource, new ActionBifurcator { left_side = "${amount}", right_side = "50", condition = BifurcatorCondition.IsGreaterThan });
            // The asserts expect the sample subject not to contain invoice, so this takes the
            // not-met branch.
            var contains = After(source.id, RunCondition.AfterSource, new ActionBifurcator { left_side = "${subject}", right_side = "invoice", condition = BifurcatorCondition.ContainsCaseInsensitive });
            // The asserts expect the subject to match Order followed by digits. This branch has
            // only a met follow-up.
            var regexp = After(source.id, RunCondition.AfterSource, new ActionBifurcator { left_side = "${subject}", right_side = @"^Order \d+$", condition = BifurcatorCondition.MatchesRegExp });
            // Each Mark hangs off one outcome of one branch point, so only the flags of the
            // outcomes taken appear.
            Processing.SetItems(source, greater, contains, regexp,
                Mark(greater.id, RunCondition.AfterActionConditionMet, "big"),
                Mark(greater.id, RunCondition.AfterActionConditionNotMet, "small"),
                Mark(contains.id, RunCondition.AfterActionConditionMet, "about_invoice"),
                Mark(contains.id, RunCondition.AfterActionConditionNotMet, "not_about_invoice"),
                Mark(regexp.id, RunCondition.AfterActionConditionMet, "order_subject"));
            var email = Processing.EmailFrom(Processing.SampleEml, source);
            // Set before the run so that ${amount} has a value to compare.
            email.fields.SetValue("amount", "99.5");

            Processing.Run(email);

            Assert.Equal("yes", email.fields.GetValue("big"));
            Assert.False(email.fields.ContainsFieldName("small"));
            Assert.Equal("yes", email.fields.GetValue("not_about_invoice"));
            Assert.False(email.fields.ContainsFieldName("about_invoice"));
            Assert.Equal("yes", email.fields.GetValue("order_subject"));
        }

        [Fact]
        public void AHubRunsAfterEachItemItFollows()
        {
            var first = Mark(source.id, RunCondition.AfterSource, "first");
            var second = Mark(source.id, RunCondition.AfterSource, "second");
            // The hub has no single parent. It follows both marks through run_after_these_items,
            // so it runs once after each of them.
            var hub = new ActionHub { id = Processing.NewId(), name = "hub", run_condition = RunCondition.AfterAction, run_after_these_items = new List<int> { first.id, second.id } };
            // Runs after every run of the hub, so its value is added twice, giving two hub_ran
            // values.
            var count = After(hub.id, RunCondition.AfterAction, new ActionStaticFields { field_names = { "hub_ran" }, field_values = { "x" } });
            Processing.SetItems(source, first, second, hub, count);
            var email = Processing.EmailFrom(Processing.SampleEml, source);

            Processing.Run(email);

            Assert.Equal(2, email.fields.GetValues("hub_ran").Count);
        }

        [Fact]
        public void RepeatRunsItsActionsOncePerValue()
        {
            var repeat = After(source.id, RunCondition.AfterSource, new ActionRepeat { iterate_on_these_fields = new List<string> { "item" } });
            // Runs once for every value of item, with ${item} bound to the current value, so seen
            // gets pen, ink and pad in that order.
            var each = After(repeat.id, RunCondition.AfterAction, new ActionStaticFields { field_names = { "seen" }, field_values = { "${item}" } });
            Processing.SetItems(source, repeat, each);
            var email = Processing.EmailFrom(Processing.SampleEml, source);
            email.fields.SetValues("item", new List<string> { "pen", "ink", "pad" });

            Processing.Run(email);

            Assert.Equal(new[] { "pen", "ink", "pad" }, email.fields.GetValues("seen"));
        }

        [Fact]
        public void RepeatSkipsAnIterateFieldTheEmailLacks()
        {
            // The email has no colour field, so only item is iterated.
            var repeat = After(source.id, RunCondition.AfterSource, new ActionRepeat { iterate_on_these_fields = new List<string> { "item", "colour" } });
            var each = After(repeat.id, RunCondition.AfterAction, new ActionStaticFields { field_names = { "seen" }, field_values = { "${item}" } });
            Processing.SetItems(source, repeat, each);
            var email = Processing.EmailFrom(Processing.SampleEml, source);
            email.fields.SetValues("item", new List<string> { "pen", "ink" });

            Processing.Run(email);

            Assert.Equal(new[] { "pen", "ink" }, email.fields.GetValues("seen"));
            // Iterating leaves the item values themselves unchanged.
            Assert.Equal(new[] { "pen", "ink" }, email.fields.GetValues("item"));
        }
    }
}
