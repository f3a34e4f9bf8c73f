/*
 * Reflection helpers that let the tests reach a form's nested controls by name and call or read
 * its private instance members.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// Reaches the controls, fields and handlers a screen keeps to itself.
    /// </summary>
    public static class Reflect
    {
        public static T Find<T>(Control parent, string name) where T : Control
        {
            // Single throws unless exactly one control anywhere below the parent has that name.
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static object Call(object target, string method, params object[] args)
        {
            // Only non-public instance methods are searched, so a public name gives null and the
            // call fails with NullReferenceException.
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }
    }
}
