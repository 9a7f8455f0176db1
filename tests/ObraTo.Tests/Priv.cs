using System.Reflection;

namespace ObraTo.Tests
{
    /// <summary>
    /// Reaches a window's private controls and handlers, as a user's typing and clicks would.
    /// </summary>
    static class Priv
    {
        const BindingFlags Flags = BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, Flags).GetValue(target);
        }

        public static void Call(object target, string method, params object[] args)
        {
            target.GetType().GetMethod(method, Flags).Invoke(target, args);
        }
    }
}
