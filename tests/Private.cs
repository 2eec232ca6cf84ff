using System;
using System.IO;
using System.Reflection;
using Xunit;

// The forms share one display and the Excel stand-in prints to Console.Out
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ExCaliBAR.Tests
{
    // Reaches the forms' private members as their buttons and threads do
    static class Private
    {
        const BindingFlags Flags = BindingFlags.Instance | BindingFlags.NonPublic;

        public static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, Flags).GetValue(o);
        }

        public static void Set(object o, string name, object value)
        {
            o.GetType().GetField(name, Flags).SetValue(o, value);
        }

        public static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, Flags).Invoke(o, args);
        }

        // The lines that the Excel stand-in prints while the form's export runs
        public static string[] Printed(object o, string name)
        {
            StringWriter sheet = new StringWriter();
            TextWriter console = Console.Out;
            Console.SetOut(sheet);
            try { Call(o, name); }
            finally { Console.SetOut(console); }
            return sheet.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
        }
    }
}
