// Plays the CAD program's part: creates one ZALBEZO.Interface and calls its members by name,
// through late binding as the CAD program's scripts do over COM, one call a line, read from the
// file named on the command line or else from standard input. A line is the member's name, then
// its arguments: a list (layers, text styles, coordinates) as [a,b,c], a text with spaces in
// double quotes. Each result is printed on a line of its own (arrays joined by spaces, nothing
// for void).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Host
{
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            TextReader input = args.Length > 0 ? File.OpenText(args[0]) : Console.In;
            object app = new ZALBEZO.Interface();
            ActAsEarthPage();
            int failed = 0;
            string line;
            while ((line = input.ReadLine()) != null)
            {
                List<string> words = Split(line);
                if (words.Count == 0 || words[0].StartsWith("#"))
                    continue;
                try
                {
                    object result = Call(app, words[0], words.Skip(1).ToList());
                    if (result != null)
                        Console.WriteLine(Format(result));
                }
                catch (Exception e)
                {
                    Console.WriteLine(words[0] + ": " + (e.InnerException ?? e).Message);
                    failed++;
                }
            }
            return failed == 0 ? 0 : 1;
        }

        /// <summary>
        /// The Earth window's page (whose script never runs under Mono) hands the plug-in to the
        /// window once it is open: here the plug-in stand-in, at each tick of a timer, to any
        /// Earth window that has none yet. The ticks come while a call pumps messages.
        /// </summary>
        static void ActAsEarthPage()
        {
            System.Windows.Forms.Timer page = new System.Windows.Forms.Timer { Interval = 100 };
            page.Tick += (s, e) =>
            {
                foreach (ZALBEZO.frmGE frm in System.Windows.Forms.Application.OpenForms.OfType<ZALBEZO.frmGE>().ToList())
                    if (!frm.Initialized && !frm.PlugInError)
                        frm.JSInitSuccessCallback_(new GEPluginStandIn.GEPluginStandIn(frm.WebBrowserCtrl));
            };
            page.Start();
        }

        /// <summary>
        /// Calls the member by name: a property (read with no argument, set with one), or else a
        /// method with as many parameters as there are arguments.
        /// </summary>
        static object Call(object app, string name, List<string> args)
        {
            Type type = app.GetType();
            PropertyInfo property = type.GetProperty(name);
            if (property != null && args.Count == 0)
                return property.GetValue(app, null);
            if (property != null && args.Count == 1)
            {
                property.SetValue(app, Convert(args[0], property.PropertyType), null);
                return null;
            }
            MethodInfo method = type.GetMethods().FirstOrDefault(m => m.Name == name && m.GetParameters().Length == args.Count);
            if (method == null)
                throw new MissingMemberException("no member " + name + " with " + args.Count + " arguments");
            ParameterInfo[] parameters = method.GetParameters();
            object[] values = args.Select((a, i) => Convert(a, parameters[i].ParameterType)).ToArray();
            return type.InvokeMember(name, BindingFlags.InvokeMethod, null, app, values, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A list becomes a COM-style array of numbers and texts; anything else takes the
        /// parameter's type.
        /// </summary>
        static object Convert(string arg, Type type)
        {
            if (arg.StartsWith("[") && arg.EndsWith("]"))
            {
                string body = arg.Substring(1, arg.Length - 2);
                if (body.Trim().Length == 0)
                    return new object[0];
                return body.Split(',').Select(e => e.Trim().Trim('"')).Select(e =>
                {
                    double d;
                    return double.TryParse(e, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? (object)d : e;
                }).ToArray();
            }
            if (type == typeof(object))
                return arg;
            return System.Convert.ChangeType(arg, type, CultureInfo.InvariantCulture);
        }

        static string Format(object result)
        {
            Array array = result as Array;
            if (array != null)
                return string.Join(" ", array.Cast<object>().Select(Format));
            return System.Convert.ToString(result, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Splits a line into words: a double-quoted text and a [list] each make one word.
        /// </summary>
        static List<string> Split(string line)
        {
            List<string> words = new List<string>();
            StringBuilder word = null;
            bool quoted = false, list = false, wasQuoted = false;
            foreach (char c in line)
            {
                if (word == null)
                {
                    if (char.IsWhiteSpace(c))
                        continue;
                    word = new StringBuilder();
                    wasQuoted = false;
                }
                if (c == '"' && !list)
                {
                    quoted = !quoted;
                    wasQuoted = true;
                    continue;
                }
                if (c == '[' && !quoted)
                    list = true;
                else if (c == ']' && !quoted)
                    list = false;
                else if (char.IsWhiteSpace(c) && !quoted && !list)
                {
                    words.Add(word.ToString());
                    word = null;
                    continue;
                }
                word.Append(c);
            }
            if (word != null && (word.Length > 0 || wasQuoted))
                words.Add(word.ToString());
            return words;
        }
    }
}
