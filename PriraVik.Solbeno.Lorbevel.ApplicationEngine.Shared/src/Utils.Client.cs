using System;
using System.Reflection;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared
{
    public delegate void Action();

    public delegate void Action<T>(T arg);

    public delegate void Action<T1, T2>(T1 arg1, T2 arg2);

    public static partial class Utils
    {
        /// <summary>
        /// Tells the user that a text holds characters the field cannot take.
        /// </summary>
        public delegate void GlobalizationErrMsg(string fieldValue);

        /// <summary>
        /// Creates the type named by an assembly-qualified name ("Type,Assembly") with the
        /// constructor that takes the arguments given, and gives it as T.
        /// </summary>
        public static T InstanceFromAssembly<T>(string typeNameAssemblyName, params object[] args)
        {
            Type type = Type.GetType(typeNameAssemblyName, true);
            return (T)Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, args, null);
        }
    }
}

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.UsefullHelperClasses
{
    /// <summary>
    /// The description of an enumeration value: its DescriptionAttribute, else its name.
    /// </summary>
    public static class EnumDescription
    {
        public static string GetDescription(Enum value)
        {
            FieldInfo field = value.GetType().GetField(value.ToString());
            System.ComponentModel.DescriptionAttribute attribute = field == null ? null
                : (System.ComponentModel.DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(System.ComponentModel.DescriptionAttribute));
            return attribute == null ? value.ToString() : attribute.Description;
        }
    }
}
