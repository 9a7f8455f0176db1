/*
 * Limits BinaryFormatter to one type. BindToType accepts only T's full name, ignoring the assembly
 * name, and throws for anything else; the managers' catch blocks turn that into defaults.
 */
using System;
using System.Runtime.Serialization;

namespace ObraTo.Setting
{
    /// <summary>
    /// 只允许反序列化指定的设置类型
    /// </summary>
    internal sealed class SettingBinder<T> : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            if (typeName == typeof(T).FullName)
            {
                return typeof(T);
            }

            throw new SerializationException("Unexpected type: " + typeName);
        }
    }
}
