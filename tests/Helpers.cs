using System.IO;
using System.Linq;
using System.Reflection;

static class Helpers
{
    const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

    public static string NewFolder()
    {
        return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
    }

    public static T Get<T>(object target, string field)
    {
        return (T)target.GetType().GetField(field, Any).GetValue(target);
    }

    public static void Set(object target, string field, object value)
    {
        target.GetType().GetField(field, Any).SetValue(target, value);
    }

    // Calls a private method or handler; an overload is chosen by the arguments' types.
    public static void Call(object target, string method, params object[] args)
    {
        target.GetType().GetMethod(method, Any, null, args.Select(a => a.GetType()).ToArray(), null).Invoke(target, args);
    }
}
