using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Host;
using Xunit;
using Xunit.Sdk;

[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: Fresh.Statics]

// Each test starts a fresh world, with PlayerPrefs in a file of its own unless it shares one on purpose.
public static class Fresh
{
    public static string PrefsFile()
    {
        return Path.Combine(Path.GetTempPath(), "prefs-" + Path.GetRandomFileName());
    }

    public static Scene Scene() => new Scene(PrefsFile());

    static List<(FieldInfo field, object value)> initial;

    // Before each test the game's statics go back to their values at the start, as on a new launch.
    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Class | AttributeTargets.Method)]
    public sealed class Statics : BeforeAfterTestAttribute
    {
        public override void Before(MethodInfo methodUnderTest)
        {
            if (initial == null)
            {
                initial = new List<(FieldInfo, object)>();
                foreach (Type t in typeof(Icon4).Assembly.GetTypes())
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (!f.IsLiteral && !f.IsInitOnly) initial.Add((f, Copy(f.GetValue(null))));
                return;
            }
            foreach (var (field, value) in initial) field.SetValue(null, Copy(value));
        }

        static object Copy(object value) => value is Array a ? a.Clone() : value;
    }
}
