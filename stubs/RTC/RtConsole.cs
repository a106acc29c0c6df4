// Stand-in for the RTC in-game command console asset (no console window drawn here): registers the [Command]
// methods of the provided types, runs typed command lines against them, and writes its log to the Unity log.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Text;
using UnityEngine;
using RTC.Base;
using RTC.Interface;

namespace RTC.Base
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class CommandAttribute : Attribute
    {
        public string Alias { get; set; }
        public string Description { get; set; }
        public string Usage { get; set; }
    }

    public class CommandInfo
    {
        public string Alias { get; internal set; }
        public string Description { get; internal set; }
        public string Usage { get; internal set; }
        internal MethodInfo Method;
    }

    public enum LogTypes { Log, Warning, Error }
}

namespace RTC.Interface
{
    public interface ITypesProvider
    {
        Type[] GetTypes();
    }
}

namespace RTC.Core
{
    public class RtConsole
    {
        private static RtConsole instance;
        public static RtConsole Instance { get { if (instance == null) instance = new RtConsole(); return instance; } }

        private readonly List<CommandInfo> commands = new List<CommandInfo>();
        private ITypesProvider types;

        public IEnumerable<CommandInfo> Commands { get { return commands; } }

        // When set, an exception thrown by a command is written to the console log instead of passing on.
        public bool HandleExceptions { get; set; }

        // This console has no built-in commands; the flag is kept for the callers that switch them off.
        public bool DisableBuiltInCommands { get; set; }

        // Registers every static method marked [Command] of the provided types.
        public ITypesProvider Types
        {
            get { return types; }
            set
            {
                types = value;
                commands.Clear();
                if (value == null) return;
                foreach (Type t in value.GetTypes())
                {
                    foreach (MethodInfo m in t.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                    {
                        CommandAttribute a = m.GetCustomAttribute<CommandAttribute>();
                        if (a == null) continue;
                        commands.Add(new CommandInfo { Alias = a.Alias ?? m.Name, Description = a.Description, Usage = a.Usage, Method = m });
                    }
                }
            }
        }

        public void Log(LogTypes type, string title, string message)
        {
            string text = string.IsNullOrEmpty(message) ? title : title + Environment.NewLine + message;
            switch (type)
            {
                case LogTypes.Error: Debug.LogError("[RTC] " + text); break;
                case LogTypes.Warning: Debug.LogWarning("[RTC] " + text); break;
                default: Debug.Log("[RTC] " + text); break;
            }
        }

        // Runs one command line: the alias, then its arguments separated by spaces ("quoted text" is one argument).
        public void Execute(string line)
        {
            List<string> words = Split(line ?? string.Empty);
            if (words.Count == 0) return;
            CommandInfo command = commands.Find(c => string.Equals(c.Alias, words[0], StringComparison.OrdinalIgnoreCase));
            if (command == null)
            {
                Log(LogTypes.Warning, "Unknown command", words[0]);
                return;
            }
            ParameterInfo[] ps = command.Method.GetParameters();
            if (words.Count - 1 != ps.Length)
            {
                Log(LogTypes.Error, "Wrong number of arguments for " + command.Alias, command.Usage);
                return;
            }
            object[] args = new object[ps.Length];
            try
            {
                for (int i = 0; i < ps.Length; i++)
                {
                    Type pt = ps[i].ParameterType;
                    args[i] = pt.IsEnum ? Enum.Parse(pt, words[i + 1], true) : Convert.ChangeType(words[i + 1], pt, CultureInfo.InvariantCulture);
                }
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException || e is ArgumentException)
            {
                Log(LogTypes.Error, "Bad argument for " + command.Alias, command.Usage);
                return;
            }
            try
            {
                command.Method.Invoke(null, args);
            }
            catch (TargetInvocationException e) when (HandleExceptions)
            {
                Log(LogTypes.Error, command.Alias + " failed", e.InnerException != null ? e.InnerException.ToString() : e.ToString());
            }
        }

        private static List<string> Split(string line)
        {
            var words = new List<string>();
            var word = new StringBuilder();
            bool quoted = false, any = false;
            foreach (char c in line)
            {
                if (c == '"') { quoted = !quoted; any = true; }
                else if (char.IsWhiteSpace(c) && !quoted)
                {
                    if (any) words.Add(word.ToString());
                    word.Clear(); any = false;
                }
                else { word.Append(c); any = true; }
            }
            if (any) words.Add(word.ToString());
            return words;
        }
    }

    // The console window's component on the ThemedConsole prefab: toggling shows or hides its children.
    public class ConsoleManager : MonoBehaviour
    {
        private bool visible;

        public void ToggleWindows()
        {
            visible = !visible;
            for (int i = 0; i < transform.childCount; i++) transform.GetChild(i).gameObject.SetActive(visible);
        }
    }
}

namespace RTC.Core.Extension
{
    public static class ConsoleExtensions
    {
        public static void Log(this RTC.Core.RtConsole console, string title)
        {
            console.Log(LogTypes.Log, title, null);
        }

        public static void Log(this RTC.Core.RtConsole console, string title, string message)
        {
            console.Log(LogTypes.Log, title, message);
        }

        public static bool IsNullOrWhiteSpace(this string s)
        {
            return string.IsNullOrWhiteSpace(s);
        }

        public static T[] ToOneItemArray<T>(this T item)
        {
            return new[] { item };
        }
    }
}
