using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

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

    // Runs the action and gives the text of each message box it shows, closing them. Under Mono a
    // message box is a form of its own that keeps its text in msgbox_text.
    public static List<string> Messages(Action action)
    {
        List<string> texts = new List<string>();
        using (Timer timer = new Timer { Interval = 100 })
        {
            timer.Tick += (sender, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
                {
                    texts.Add(Get<string>(box, "msgbox_text"));
                    box.Close();
                }
            };
            timer.Start();
            action();
        }
        return texts;
    }
}
