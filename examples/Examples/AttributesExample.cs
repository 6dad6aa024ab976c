using System;
using Callaro.Attributes;

namespace Examples
{
    /// <summary>001: attributes &lt;file.xml&gt; &lt;name&gt; [new value]</summary>
    internal static class AttributesExample
    {
        public static int Run(string[] args)
        {
            var attributes = new Attributes(System.IO.Path.GetFullPath(args[0]));
            if (attributes.Error_Message != "")
            {
                Console.WriteLine(attributes.Error_Message);
                return 1;
            }
            for (bool more = attributes.Get_First_Record(); more; more = attributes.Get_Next_Record())
                Console.WriteLine(attributes.Field_Name + " = " + attributes.Field_Value);

            if (!attributes.Get_Specified_Row(args[1]))
            {
                Console.WriteLine("No attribute named " + args[1]);
                return 1;
            }
            Console.WriteLine("Found " + attributes.Field_Name + " = " + attributes.Field_Value);
            if (args.Length > 2 && attributes.Update_Attribute(args[1], args[2]))
                Console.WriteLine("Updated " + args[1] + " to " + args[2]);
            return 0;
        }
    }
}
