// Stands in for Unity's Play mode: creates one script, sets its Inspector fields,
// calls its Start once and its Update once a frame.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Play
{
    const string Usage = "usage: dotnet run -- <Script> <frames> [field=value ...]";

    public static int Main(string[] args)
    {
        if (args.Length < 2 || !int.TryParse(args[1], out int frames) || frames < 0)
            return Fail("a script and a frame count are needed; " + Usage);
        Type type = typeof(Play).Assembly.GetType(args[0]);
        if (type == null || !type.IsSubclassOf(typeof(MonoBehaviour)))
            return Fail(args[0] + " is not one of the scripts; " + Usage);
        object script = Activator.CreateInstance(type);
        foreach (string arg in args.Skip(2))
        {
            string[] pair = arg.Split('=', 2);
            // Only public fields are found here, unlike Unity, whose Inspector also shows private
            // fields marked with SerializeField.
            FieldInfo field = type.GetField(pair[0], BindingFlags.Public | BindingFlags.Instance);
            if (field == null || field.IsDefined(typeof(HideInInspector)))
                return Fail(type.Name + " shows no field " + pair[0] + " in the Inspector");
            if (!TryParse(field.FieldType, pair.Length > 1 ? pair[1] : null, out object value))
                return Fail(arg + ": the field can't take this value");
            field.SetValue(script, value);
        }
        // Only Start and Update are called, unlike Unity, which also calls Awake and OnEnable
        // before Start.
        Call(script, Find(type, "Start"));
        MethodInfo update = Find(type, "Update");
        for (int frame = 0; frame < frames; frame++)
            Call(script, update);
        return 0;
    }

    static bool TryParse(Type type, string text, out object value)
    {
        value = null;
        if (type == typeof(string))
            value = text;
        else if (type == typeof(int) && int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out int i))
            value = i;
        else if (type == typeof(float) && float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out float f))
            value = f;
        else if (type.IsEnum && Enum.GetNames(type).Contains(text))
            value = Enum.Parse(type, text);
        return value != null;
    }

    // Start and Update are private in the scripts, and either may be missing.
    static MethodInfo Find(Type type, string name) =>
        type.GetMethod(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);

    // An exception inside Start or Update is logged and the frames go on.
    static void Call(object script, MethodInfo method)
    {
        try
        {
            method?.Invoke(script, null);
        }
        catch (TargetInvocationException e)
        {
            Console.WriteLine(e.InnerException.GetType().Name + ": " + e.InnerException.Message);
        }
    }

    static int Fail(string message)
    {
        Console.Error.WriteLine(message);
        return 1;
    }
}
