using System;
using System.Reflection;
using System.Windows.Forms;

namespace ixviTia.Tests
{
    /// <summary>
    /// Reaches the private controls of a window and raises their events as the user would.
    /// </summary>
    public static class Reflect
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Field<T>(object owner, string name)
        {
            Type type = owner.GetType();
            FieldInfo field = null;
            for (; field == null && type != null; type = type.BaseType)
                field = type.GetField(name, Any);
            return (T)field.GetValue(owner);
        }

        /// <summary>
        /// Calls a protected On... method of a control, e.g. OnMouseEnter, which raises the event
        /// to the handlers the window wired.
        /// </summary>
        public static void Raise(Control control, string onMethod, EventArgs args)
        {
            Type type = control.GetType();
            MethodInfo method = null;
            for (; method == null && type != null; type = type.BaseType)
                method = type.GetMethod(onMethod, Any, null, new[] { args.GetType() }, null);
            method.Invoke(control, new object[] { args });
        }
    }
}
