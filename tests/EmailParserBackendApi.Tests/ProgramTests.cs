/*
 * Starts the built program in its own application domain through ProgramHost and calls its service
 * over TCP from a separate thread. It checks that an Exit call makes the program end with code 0.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using EmailParserBackendApi.Model;
using EmailParserBackendApi.Model.Fields;
using Xunit;

namespace EmailParserBackendApi.Tests
{
    public class ProgramTests
    {
        public ProgramTests() { TestEnvironment.Init(); }

        [Fact]
        public void ServesItsConfiguredEndpointUntilExit()
        {
            var program = new ProgramHost();
            // Mono's WCF leaves an ambient transaction on the thread that calls a service, so the
            // calls are made on a thread of their own.
            Exception error = null;
            var client = new Thread(() =>
            {
                try
                {
                    var backend = program.Connect();
                    Assert.True(backend.GetUpTime() >= 0);
                    int id = backend.GetNewId();
                    // The field carries its own test input, so TestField can return 12345 without
                    // any email.
                    backend.AddItems(ListType.fields, new List<Item> { new FieldRegExp { id = id, name = "invoice", expression = @"Invoice (?<invoice>\d+)", test_input_text = "Invoice 12345 due." } }, -1);
                    Assert.Contains(backend.GetList(ListType.fields), i => i.id == id && i is FieldRegExp);
                    Assert.Equal(new[] { "12345" }, backend.TestField(id).field_values);
                    backend.Exit();
                }
                catch (Exception e)
                {
                    // The exception is kept so the failure is reported by the Assert on the test
                    // thread.
                    error = e;
                }
            });
            client.Start();
            client.Join();

            Assert.Null(error);
            // Exit must make the program's entry point return within 30 seconds.
            Assert.True(program.WaitForExit(30000));
            Assert.Equal(0, program.ExitCode);
        }
    }
}
