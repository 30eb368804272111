/*
 * Serialization binder that ignores the assembly name recorded in the stream and resolves each
 * type name against the currently executing assembly instead.
 */
using System;
using System.Runtime.Serialization;
using System.Reflection;

namespace BriraFen.Wohnbau.Bll
{
    public class AssemblyBinder : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            string assemblyStr = string.Empty;
            assemblyName = Assembly.GetExecutingAssembly().FullName;
            assemblyStr = string.Format("{0}, {1}", typeName, assemblyName);
            return Type.GetType(assemblyStr);
        }
    }
}
